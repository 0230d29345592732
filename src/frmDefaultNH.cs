/*
 * Part of a settings form that loads reference lists from an OLE DB database into combo boxes and
 * fills text boxes and check boxes from the static Settings values. It also fills customs server
 * address, user and password fields from a local table and a remote service call, reads the proxy
 * from the Internet Settings registry key, and offers lookup dialogs and a browser check of the
 * server address. LoadVariable sets the shared fields xMACUCHQ and xMADV from the code boxes, and
 * LoadIPUserPass and Asyn_ReadHQIP read those fields, so LoadVariable has to run first. Three
 * timers flash labels or red backgrounds to draw attention to empty or wrong fields, and typing in
 * the flagged box stops the flashing.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Microsoft.Win32;

namespace VELBEVIK {    
    public partial class frmDefault : nForm
    {

        /// <summary>
        /// Doubles each single quote so a value can sit inside a '...' SQL literal, e.g. O'Hara
        /// becomes O''Hara. A null input returns null, which string concatenation then joins as an
        /// empty literal ''.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region "'Nap loai du lieu"
        /// <summary>
        /// Binds every combo box first and only then assigns SelectedValue from Settings, because a
        /// WinForms combo can only select a value that is already among its bound items.
        /// </summary>
        public void LoadValues()
        {
            // One connection is opened here, passed to each GetBindBox call below, and closed once
            // after the last list is bound.
            var myConn = clsConn.getConnOLE();
            // MID(MA_HQ,2,2) sorts by the second and third characters of the code, so a code like
            // A12B sorts under 12 rather than by its leading letter.
            cbxTENHQ.DataSource = clsDalOLE.GetBindBox("SELECT MA_HQ,TEN_HQ FROM SHAIQUAN WHERE HIEN_THI=1 ORDER BY MID(MA_HQ,2,2)", myConn);
            cbxTENHQ.DisplayMember = "TEN_HQ";
            cbxTENHQ.ValueMember = "MA_HQ";
			
            // ValueMember holds the code and DisplayMember the text shown to the user, and the
            // same pairing is used for every combo below.
            cbxTENDV.DataSource = clsDalOLE.GetBindBox("SELECT MA_DV,TEN_DV FROM SDONVI ORDER BY TEN_DV", myConn);
            cbxTENDV.DisplayMember = "TEN_DV";
            cbxTENDV.ValueMember = "MA_DV";
			
			//TAN KHAI NHAP
            cbxN_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH	FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            // The LIKE 'N%' filter keeps only codes that start with N, and the export list further
            // down uses 'X%' in the same way.
            cbxN_TENLH.DisplayMember = "TEN_LH";
            cbxN_TENLH.ValueMember = "MA_LH";
			
            cbxN_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", myConn);
            cbxN_TENCK.DisplayMember = "TEN_CK";
            cbxN_TENCK.ValueMember = "MA_CK";
			
			//TAN KHAI XUAT
			
            cbxX_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'X%' AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            cbxX_TENLH.DisplayMember = "TEN_LH";
            cbxX_TENLH.ValueMember = "MA_LH";
			
			
            // Payment, currency, delivery term and border gate lists are each bound separately for
            // the N and X tabs, so every combo gets its own list and picking in one does not move
            // the other.
            cbxN_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            cbxN_MATT.DisplayMember = "MA_PTTT";
            cbxN_MATT.ValueMember = "MA_PTTT";
			
            cbxX_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            cbxX_MATT.DisplayMember = "MA_PTTT";
            cbxX_MATT.ValueMember = "MA_PTTT";
			
            cbxN_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            cbxN_TENNT.DisplayMember = "TEN_NT";
            cbxN_TENNT.ValueMember = "MA_NT";
			
            cbxX_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            cbxX_TENNT.DisplayMember = "TEN_NT";
            cbxX_TENNT.ValueMember = "MA_NT";
			
            cbxN_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            cbxN_MAGH.DisplayMember = "MA_GH";
            cbxN_MAGH.ValueMember = "MA_GH";
            
			
            cbxX_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            cbxX_MAGH.DisplayMember = "MA_GH";
            cbxX_MAGH.ValueMember = "MA_GH";
			
            cbxX_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", myConn);
            cbxX_TENCK.DisplayMember = "TEN_CK";
            cbxX_TENCK.ValueMember = "MA_CK";
			
			//SXXK NHAP
            SXcbxN_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH	FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND NOT MA_LH LIKE '%KD%' AND NOT MA_LH LIKE '%GC%'  AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            // Besides the N prefix, this list drops codes that contain KD or GC anywhere. For
            // example, a code NSX01 appears here but is left out of the GC list, which drops SX
            // and KD instead.
            SXcbxN_TENLH.DisplayMember = "TEN_LH";
            SXcbxN_TENLH.ValueMember = "MA_LH";
			
            // This gate list is ordered by code, while the cbxN_TENCK and the X gate lists are
            // ordered by name.
            SXcbxN_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY MA_CK", myConn);
            SXcbxN_TENCK.DisplayMember = "TEN_CK";
            SXcbxN_TENCK.ValueMember = "MA_CK";
			
			//SXXK XUAT
			
            SXcbxX_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'X%' AND NOT MA_LH LIKE '%KD%' AND NOT MA_LH LIKE '%GC%'  AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            SXcbxX_TENLH.DisplayMember = "TEN_LH";
            SXcbxX_TENLH.ValueMember = "MA_LH";
			
			
            SXcbxN_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            SXcbxN_MATT.DisplayMember = "MA_PTTT";
            SXcbxN_MATT.ValueMember = "MA_PTTT";
			
            SXcbxX_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            SXcbxX_MATT.DisplayMember = "MA_PTTT";
            SXcbxX_MATT.ValueMember = "MA_PTTT";
			
            SXcbxN_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            SXcbxN_TENNT.DisplayMember = "TEN_NT";
            SXcbxN_TENNT.ValueMember = "MA_NT";
			
            SXcbxX_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            SXcbxX_TENNT.DisplayMember = "TEN_NT";
            SXcbxX_TENNT.ValueMember = "MA_NT";
			
            SXcbxN_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            SXcbxN_MAGH.DisplayMember = "MA_GH";
            SXcbxN_MAGH.ValueMember = "MA_GH";
            
			
            SXcbxX_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            SXcbxX_MAGH.DisplayMember = "MA_GH";
            SXcbxX_MAGH.ValueMember = "MA_GH";
			
            SXcbxX_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", myConn);
            SXcbxX_TENCK.DisplayMember = "TEN_CK";
            SXcbxX_TENCK.ValueMember = "MA_CK";
			
			//GIA CONG
            cbxSOHD.DataSource = clsDalOLE.GetBindBox("SELECT HD_ID, SO_HD FROM GC_DHDGC WHERE MA_DV='" + QuoteSql(Settings.fMADV) + "' AND MA_HQ='" + QuoteSql(Settings.fMAHQ) + "' ORDER BY SO_HD", myConn);
            cbxSOHD.DisplayMember = "SO_HD";
            cbxSOHD.ValueMember = "HD_ID";
			
			//GCXK NHAP
            GCcbxN_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH	FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND NOT MA_LH LIKE '%SX%' AND NOT MA_LH LIKE '%KD%' AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            GCcbxN_TENLH.DisplayMember = "TEN_LH";
            GCcbxN_TENLH.ValueMember = "MA_LH";
			
            GCcbxN_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY MA_CK", myConn);
            GCcbxN_TENCK.DisplayMember = "TEN_CK";
            GCcbxN_TENCK.ValueMember = "MA_CK";
			
			//GCXK XUAT
			
            GCcbxX_TENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'X%' AND NOT MA_LH LIKE '%SX%' AND NOT MA_LH LIKE '%KD%'  AND HIEN_THI=1 ORDER BY TEN_LH", myConn);
            GCcbxX_TENLH.DisplayMember = "TEN_LH";
            GCcbxX_TENLH.ValueMember = "MA_LH";
			
			
            GCcbxN_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            GCcbxN_MATT.DisplayMember = "MA_PTTT";
            GCcbxN_MATT.ValueMember = "MA_PTTT";
			
            GCcbxX_MATT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", myConn);
            GCcbxX_MATT.DisplayMember = "MA_PTTT";
            GCcbxX_MATT.ValueMember = "MA_PTTT";
			
            GCcbxN_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            GCcbxN_TENNT.DisplayMember = "TEN_NT";
            GCcbxN_TENNT.ValueMember = "MA_NT";
			
            GCcbxX_TENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT	FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", myConn);
            GCcbxX_TENNT.DisplayMember = "TEN_NT";
            GCcbxX_TENNT.ValueMember = "MA_NT";
			
            GCcbxN_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            GCcbxN_MAGH.DisplayMember = "MA_GH";
            GCcbxN_MAGH.ValueMember = "MA_GH";
            
			
            GCcbxX_MAGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH	FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", myConn);
            GCcbxX_MAGH.DisplayMember = "MA_GH";
            GCcbxX_MAGH.ValueMember = "MA_GH";
			
            GCcbxX_TENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", myConn);
            GCcbxX_TENCK.DisplayMember = "TEN_CK";
            GCcbxX_TENCK.ValueMember = "MA_CK";
			
            // Every lookup has been bound by this point, so the remaining steps only copy Settings
            // values into controls and need no connection.
            myConn.Close();
			
			//THONG SO KHAI BAO
            txtMAHQ.Text = Settings.fMAHQ;
            txtMADV.Text = Settings.fMADV;
			
            // Numeric settings are shown with ToString(), which formats them in the current
            // culture.
            txtLUONG.Text = Settings.fLE_LUONG.ToString();
            txtGIA.Text = Settings.fLE_GIA.ToString();
            txtDINHMUC.Text = Settings.fLE_DM.ToString();
            txtKHAC.Text = Settings.fLE_KHAC.ToString();
            txtLEHS.Text = Settings.fLE_HS.ToString();
            txtLEFT.Text = Settings.fLE_LEFT;
            txtTOP.Text = Settings.fLE_TOP;
			
            txtN_MALH.Text = Settings.fTKN_MALH;
            txtN_NAMDK.Text = Settings.fTKN_NAMDK;
            // If the saved code is not in the bound list, WinForms leaves the selection unchanged
            // instead of raising an error.
            cbxN_MATT.SelectedValue = Settings.fTKN_PTTT;
            txtN_MANT.Text = Settings.fTKN_NGTE;
            cbxN_MAGH.SelectedValue = Settings.fTKN_DKGH;
            cbxN_TENCK.SelectedValue = Settings.fTKN_CK;
            txtN_DOITAC.Text = Settings.fTKN_DOITAC;
			
            chkInLyDoMienThue.Checked = Settings.fInLyDoMienThue;
            chkInTT15.Checked = Settings.fInTheoTT15;
			
			
            txtX_MALH.Text = Settings.fTKX_MALH;
            txtX_NAMDK.Text = Settings.fTKX_NAMDK;
            cbxX_MATT.SelectedValue = Settings.fTKX_PTTT;
            txtX_MANT.Text = Settings.fTKX_NGTE;
            cbxX_MAGH.SelectedValue = Settings.fTKX_DKGH;
            cbxX_TENCK.SelectedValue = Settings.fTKX_CK;
            txtX_DOITAC.Text = Settings.fTKX_DOITAC;
			
			//SXXK
            SXtxtN_MALH.Text = Settings.fSXTKN_MALH;
            SXtxtN_NAMDK.Text = Settings.fSXTKN_NAMDK;
            SXcbxN_MATT.SelectedValue = Settings.fSXTKN_PTTT;
            SXtxtN_MANT.Text = Settings.fSXTKN_NGTE;
            SXcbxN_MAGH.SelectedValue = Settings.fSXTKN_DKGH;
            SXcbxN_TENCK.SelectedValue = Settings.fSXTKN_CK;
            SXtxtN_DOITAC.Text = Settings.fSXTKN_DOITAC;
			
            SXtxtX_MALH.Text = Settings.fSXTKX_MALH;
            SXtxtX_NAMDK.Text = Settings.fSXTKX_NAMDK;
            SXcbxX_MATT.SelectedValue = Settings.fSXTKX_PTTT;
            SXtxtX_MANT.Text = Settings.fSXTKX_NGTE;
            SXcbxX_MAGH.SelectedValue = Settings.fSXTKX_DKGH;
            SXcbxX_TENCK.SelectedValue = Settings.fSXTKX_CK;
            SXtxtX_DOITAC.Text = Settings.fSXTKX_DOITAC;

            //GIA CONG
            try
            {
                // A saved contract id that Convert.ToInt32 cannot parse throws, and the empty
                // catch then leaves cbxSOHD on whatever item binding selected.
                cbxSOHD.SelectedValue = Convert.ToInt32(Settings.fHDID);
            }
            catch 
            {}

            // The comparison is exact and case-sensitive, so only the string "X" checks the box,
            // and "x", null or an empty string leave it unchecked.
            if ((Settings.fTUYETDOI == "X"))
            {
                chkLUON.Checked = true;
            }
            else
            {
                chkLUON.Checked = false;
            }

            GCtxtN_MALH.Text = Settings.fGCTKN_MALH;
            GCtxtN_NAMDK.Text = Settings.fGCTKN_NAMDK;
            GCcbxN_MATT.SelectedValue = Settings.fGCTKN_PTTT;
            GCtxtN_MANT.Text = Settings.fGCTKN_NGTE;
            GCcbxN_MAGH.SelectedValue = Settings.fGCTKN_DKGH;
            GCcbxN_TENCK.SelectedValue = Settings.fGCTKN_CK;
            GCtxtN_DOITAC.Text = Settings.fGCTKN_DOITAC;

            GCtxtX_MALH.Text = Settings.fGCTKX_MALH;
            GCtxtX_NAMDK.Text = Settings.fGCTKX_NAMDK;
            GCcbxX_MATT.SelectedValue = Settings.fGCTKX_PTTT;
            GCtxtX_MANT.Text = Settings.fGCTKX_NGTE;
            GCcbxX_MAGH.SelectedValue = Settings.fGCTKX_DKGH;
            GCcbxX_TENCK.SelectedValue = Settings.fGCTKX_CK;            
            GCtxtX_DOITAC.Text = Settings.fGCTKX_DOITAC;
            
            
			
            // Server address, LAN address and credentials are shown exactly as stored in Settings.
            // LoadIPUserPass and Asyn_ReadHQIP may overwrite them later.
            txtHQIP.Text = Settings.ktxHQIP;
            txtHQLAN.Text = Settings.ktxHQLAN;
            txtHQUSER.Text = Settings.ktxHQUser;
            txtHQPASS.Text = Settings.ktxHQPass;

            txtPROXYIP.Text = Settings.ktxProxyIP;
            txtPROXYPORT.Text = Settings.ktxProxyPort;
            txtPROXYUSER.Text = Settings.ktxProxyUser;
            txtPROXYPASS.Text = Settings.ktxProxyPass;

            txtDL_MA.Text = Settings.fDL_MA;
            txtDL_TEN.Text = Settings.fDL_TEN;
            txtDL_EMAIL.Text = Settings.fDL_EMAIL;
            txtDL_DIACHI.Text = Settings.fDL_DIACHI;
            txtDL_DIENTHOAIBAN.Text = Settings.fDL_DIENTHOAIBAN;
            txtDL_DIENTHOAIDIDONG.Text = Settings.fDL_DIENTHOAIDIDONG;
            // Focus ends on the office code box, the first field whose emptiness timer2 flags.
            txtMAHQ.Focus();
        }

        /// <summary>
        /// Makes each label blink while its text box is empty or holds only whitespace: every tick
        /// flips Visible. Once the box has text the label is forced back to visible, so it never
        /// stays hidden after a blink.
        /// </summary>
        void timer2_Tick(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtMAHQ.Text.Trim()))
            {
                lblDVHQ.Visible = !lblDVHQ.Visible;
            }
            else
            {
                lblDVHQ.Visible = true;
            }

            if (string.IsNullOrEmpty(txtMADV.Text.Trim()))
            {
                lblXNK.Visible = !lblXNK.Visible;
            }
            else
            {
                lblXNK.Visible = true;
            }

        }

        #region private void LoadIPUserPass() "'Lay thong tin IP HQ de kich hoat chuc nang dia chi mang HQ"
        /// <summary>
        /// Uses xMACUCHQ and xMADV, set by LoadVariable, to find credentials in SIPCONFIG. It takes
        /// columns 0 and 1 of the first matching row and clears both boxes when no row matches.
        /// </summary>
        private void LoadIPUserPass()
        {
            try
            {
                // This GetDataSet call passes no connection, unlike the GetBindBox calls in
                // LoadValues.
                DataSet ds =
                    clsDalOLE.GetDataSet("SELECT IP_USER,IP_PASS FROM SIPCONFIG WHERE MA_CUC='" + QuoteSql(xMACUCHQ)
                                               + "' AND MA_DV='" + QuoteSql(xMADV) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    txtHQUSER.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                    txtHQPASS.Text = ds.Tables[0].Rows[0].ItemArray[1].ToString();
                }
                else
                {
                    txtHQUSER.Text = "";
                    txtHQPASS.Text = "";
                }
            }
            catch
            {
            }
        }
        #endregion

        /// <summary>
        /// Looks up the office's STT value from V1_SHAIQUAN for the typed code and stores it in
        /// xMACUCHQ, then copies the unit code. Both fields feed later queries, so call this after
        /// the code boxes change.
        /// </summary>
        private void LoadVariable()
        {
            // GetFValue returns a single value. If no row matches, xMACUCHQ holds whatever
            // GetFValue returns for an empty result.
            xMACUCHQ = clsDalOLE.GetFValue("SELECT STT FROM V1_SHAIQUAN WHERE MA_HQ='" + QuoteSql(txtMAHQ.Text) + "'");
            xMADV = txtMADV.Text;
        }

        #region private void Asyn_ReadHQIP() "'Doc IP KBHQ tu server cua NORLELIO"
        /// <summary>
        /// Sends the trimmed office code to the remote service and reads IP_KDT, IP_USER, IP_PASS
        /// and AUTO_CONFIG from row 0, plus a LAN address from row 1 when there is one. An empty
        /// office code skips the call, and any exception is swallowed.
        /// </summary>
        private void Asyn_ReadHQIP()
        {
            try
            {
                if (!string.IsNullOrEmpty(txtMAHQ.Text.Trim()))
                {
                    clsNORLELIOService svc = new clsNORLELIOService();
                    // Ma_DV gets "INIT" followed by the current millisecond (0 to 999), e.g.
                    // INIT437, so it varies from call to call.
                    svc.Ma_DV = "INIT" + DateTime.Now.Millisecond;
                    svc.Content = string.Format("<MA_HQ>{0}</MA_HQ>", txtMAHQ.Text.Trim());
                    DataSet ds = svc.Send<DataSet>(clsNORLELIOService.GETHQIP) as DataSet;
                    // If the service returns no rows, Rows[0] throws and the catch below leaves
                    // every field untouched.
                    string xIPHQ = ds.Tables[0].Rows[0]["IP_KDT"].ToString();
                    string userName = ds.Tables[0].Rows[0]["IP_USER"].ToString();
                    string passWord = ds.Tables[0].Rows[0]["IP_PASS"].ToString();
                    string autoconfig = ds.Tables[0].Rows[0]["AUTO_CONFIG"].ToString();
                    string xipLan = string.Empty;
                    // A second row, when present, supplies the LAN address. Otherwise xipLan stays
                    // empty and the LAN box is cleared in every branch below.
                    if (ds.Tables[0].Rows.Count > 1)
                    {
                        xipLan = ds.Tables[0].Rows[1]["IP_KDT"].ToString();
                    }
                    if (!string.IsNullOrEmpty(xIPHQ))
                    {
                        // Only when the returned address differs from xIPVELBEVIK is it shown and
                        // written to SCUCHQ for the office in xMACUCHQ. When the two match, only
                        // the LAN address and credentials are updated.
                        if (xIPHQ != xIPVELBEVIK)
                        {
                            txtHQIP.Text = xIPHQ;
                            txtHQLAN.Text = xipLan;
                            clsDalOLE.AffectData("UPDATE SCUCHQ SET IP_KTX='" + QuoteSql(xIPHQ) + "' WHERE MA_CUC='" + QuoteSql(xMACUCHQ) + "'");
                            // Credentials from the service fill the boxes only if the user box is
                            // still empty and AUTO_CONFIG is exactly "1", so values the user typed
                            // are never replaced.
                            if ((string.IsNullOrEmpty(txtHQUSER.Text) && (autoconfig == "1")))
                            {
                                txtHQUSER.Text = userName;
                                txtHQPASS.Text = passWord;
                            }
                        }
                        else
                        {
                            txtHQLAN.Text = xipLan;
                            if ((string.IsNullOrEmpty(txtHQUSER.Text) && (autoconfig == "1")))
                            {
                                txtHQUSER.Text = userName;
                                txtHQPASS.Text = passWord;
                            }
                        }
                    }
                    else
                    {
                        // An empty main address still updates the LAN box and leaves the main
                        // address and credentials as they are.
                        txtHQLAN.Text = xipLan;
                    }
                }
            }
            catch
            {
            }
        }
        #endregion 

        #endregion
        #region private void LoadProxy()'Load cau hinh proxy (xem trong IE khong can set them de tro bang tay or qua script)
        /// <summary>
        /// Reads the ProxyServer value from the current user's Internet Settings key and splits it
        /// into host and port. A missing or empty value clears both boxes.
        /// </summary>
        private void LoadProxy()
        {
            try
            {
                string ProxyServer = Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "ProxyServer", "").ToString();
                if (!string.IsNullOrEmpty(ProxyServer))
                {
                    // Only the first ';'-separated entry is used. For
                    // http=proxyhost:8080;https=otherhost:443 the entry is http=proxyhost:8080,
                    // the text after '=' is proxyhost:8080, which gives host proxyhost and port
                    // 8080.
                    string entry = ProxyServer.Split(';')[0];
                    int iEq = entry.IndexOf('=');
                    if (iEq >= 0)
                    {
                        entry = entry.Substring(iEq + 1);
                    }
                    // A value with no colon, such as proxyhost, becomes the host with an empty
                    // port. A plain proxyhost:3128 has no '=' and gives proxyhost and 3128.
                    int iPos = entry.IndexOf(':');
                    string ip = iPos >= 0 ? entry.Substring(0, iPos) : entry;
                    string port = iPos >= 0 ? entry.Substring(iPos + 1) : "";
                    txtPROXYIP.Text = ip;
                    txtPROXYPORT.Text = port;
                }
                else
                {
                    txtPROXYIP.Text = "";
                    txtPROXYPORT.Text = "";
                }
            }
            catch
            {
            }
        }


        #endregion

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it without saving anything from its fields.
            Dispose();
        }

        #region Nhi?m v? l?p Timer khi d? 2 user,password
        /// <summary>
        /// Flips the user and password boxes together between red and white on each tick, using the
        /// user box's current color as the state.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (txtHQUSER.BackColor == Color.Red)
            {
                txtHQUSER.BackColor = Color.White;
                txtHQPASS.BackColor = Color.White;
            }
            else
            {
                txtHQUSER.BackColor = Color.Red;
                txtHQPASS.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Any edit in either credential box stops timer1 and resets both boxes to white, so the
        /// flashing ends as soon as the user starts typing.
        /// </summary>
        private void txtHQUSER_TextChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            txtHQUSER.BackColor = Color.White;
            txtHQPASS.BackColor = Color.White;
        }

        private void txtHQPASS_TextChanged(object sender, EventArgs e)
        {
            timer1.Stop();
            txtHQUSER.BackColor = Color.White;
            txtHQPASS.BackColor = Color.White;
        }
        #endregion
        #region  Timer3
        /// <summary>
        /// Flashes the server address box the same way timer1 flashes the credential boxes, using
        /// the box's own color as the state.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (txtHQIP.BackColor == Color.Red)
            {

                txtHQIP.BackColor = Color.White;
            }
            else
            {

                txtHQIP.BackColor = Color.Red;
            }
        }
        #endregion


        /// <summary>
        /// Editing the address stops timer3 and leaves the box white.
        /// </summary>
        private void txtHQIP_TextChanged(object sender, EventArgs e)
        {
            timer3.Stop();
            txtHQIP.BackColor = Color.White;
        }

        /// <summary>
        /// Opens the unit dialog modally and disposes it, then reloads the unit list without a
        /// connection argument, so any unit added in the dialog shows up. The unit code box is then
        /// refilled from Settings.fMADV, which may have been changed while the dialog was open.
        /// </summary>
        private void HuongDanThongMinh()
        {
            frmSysDONVI objN = new frmSysDONVI();
            frmMDIMain objMain = Settings.myMDIMain as frmMDIMain;
            objN.ShowDialog();
            objN.Dispose();
            // DoEvents lets pending paint messages run before the list is rebound.
            Application.DoEvents();
            cbxTENDV.DataSource = clsDalOLE.GetBindBox("SELECT MA_DV,TEN_DV FROM SDONVI ORDER BY TEN_DV");
            cbxTENDV.DisplayMember = "TEN_DV";
            cbxTENDV.ValueMember = "MA_DV";
            txtMADV.Text = Settings.fMADV;
        }

        #region private void btnTIMHQ_Click(object sender, EventArgs e)"'Chuc nang tim Hai Quan"

        /// <summary>
        /// Passes this form to the search dialog through objF. After the dialog closes, a non-empty
        /// xMAHQ replaces the office code, and an empty one leaves the box unchanged.
        /// </summary>
        private void btnTIMHQ_Click(object sender, EventArgs e)
        {
            frmTimHQ objH = new frmTimHQ();
            objH.objF = this;
            objH.ShowDialog();
            Application.DoEvents();
            if (!string.IsNullOrEmpty(objH.xMAHQ))
            {
                txtMAHQ.Text = objH.xMAHQ;
            }
        }

        /// <summary>
        /// Routes the menu item through PerformClick so that the menu and the button both run the
        /// same search handler.
        /// </summary>
        private void mF2_Click(object sender, EventArgs e)
        {
            btnTIMHQ.PerformClick();
        }
        #endregion

        #region private void lblCheck_Click(object sender, EventArgs e)" Chuc nang check IP cua HQ

        private void lblCheck_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtHQIP.Text.IndexOf("/", StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    Process.Start(string.Format("http://{0}/KDTService.asmx", txtHQIP.Text.Trim()));
                }
                else
                {
                    Process.Start(string.Format("http://{0}/KDTService/KDTService.asmx", txtHQIP.Text.Trim()));
                }
            }
            catch
            {
            }
        }
        #endregion

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void nTextBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Flips masking on each of the three password boxes on its own, so if one box starts out
        /// of step with the others it stays out of step after every toggle.
        /// </summary>
        private void mnuHienPass_Click(object sender, EventArgs e)
        {
            txtHQPASS.UseSystemPasswordChar = !txtHQPASS.UseSystemPasswordChar;
            txtPROXYPASS.UseSystemPasswordChar = !txtPROXYPASS.UseSystemPasswordChar;
            txtSYNCPASS.UseSystemPasswordChar = !txtSYNCPASS.UseSystemPasswordChar;
        }
    }
}
