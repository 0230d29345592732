/*
 * Runs a Windows Forms screen for one header record and its grid of goods rows, stored in the
 * SXXK_DTOKHAIMD and SXXK_DHANGMDDK tables through OLE DB. Loading formats the grid's number
 * columns from Qk.Settings precision values and then calls LoadHangTKMD("0"). Saving checks every
 * grid row, then writes the header and each row inside one transaction, recomputing each row's
 * taxes on the way. The delete, print, submit, cancel and response buttons route to helper
 * routines, keyed by ouTKMD.TK_ID and the stored HQ_REFERENCE. btnGHI.LastError is the shared flag
 * that tells btnKHAIBAO_Click whether the save it triggered failed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Diagnostics;

namespace VELBEVIK
{
    public partial class frmSXTKNK : VELBEVIK.nForm
    {
        /// <summary>
        /// Its TK_ID keys the delete, the row count and the HQ_REFERENCE lookups in the button
        /// handlers below. None of these handlers assign it, so it must already point at the saved
        /// record before those buttons are used.
        /// </summary>
        public clsObject.objTKMD ouTKMD = new clsObject.objTKMD();
        bool isHotKey = true;

        public frmSXTKNK()
        {
            InitializeComponent();
        }

        private void frmSXTKNK_Load(object sender, EventArgs e)
        {
            // The decimal count comes from settings. For example, fLE_LUONG = 3 gives the format
            // "N3", so 1234.5 shows with three decimals and group separators. Money and tax
            // amounts below use N0 (whole numbers), and rate columns use N1 (one decimal).
            this.grdListData.Columns["LUONG"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            this.grdListData.Columns["DGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
            this.grdListData.Columns["TRIGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
            this.grdListData.Columns["TRIGIA_TT"].DefaultCellStyle.Format = "N0";
            this.grdListData.Columns["TS_XNK"].DefaultCellStyle.Format = "N1";
            this.grdListData.Columns["TS_TTDB"].DefaultCellStyle.Format = "N1";
            this.grdListData.Columns["TS_VAT"].DefaultCellStyle.Format = "N1";
            this.grdListData.Columns["TL_PHU_THU"].DefaultCellStyle.Format = "N1";
            this.grdListData.Columns["THUE_XNK"].DefaultCellStyle.Format = "N0";
            this.grdListData.Columns["THUE_TTDB"].DefaultCellStyle.Format = "N0";
            this.grdListData.Columns["THUE_VAT"].DefaultCellStyle.Format = "N0";
            this.grdListData.Columns["PHU_THU"].DefaultCellStyle.Format = "N0";
            this.grdListData.Columns["THUE_TONG"].DefaultCellStyle.Format = "N0";

            // Caps what a user can type into the MA_HS grid column at fLE_HS characters.
            this.MA_HS.MaxInputLength = Qk.Settings.fLE_HS;

            LoadHangTKMD("0");
        }

        /// <summary>
        /// Has two stages. First it validates the grid and returns on the first bad row. Then it
        /// writes inside a transaction, so the header and all rows are committed or rolled back
        /// together. Every failure path sets btnGHI.LastError to true, and nothing in this method
        /// sets it back to false. A caller that uses PerformClick must clear the flag first and
        /// read it afterwards.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            #region <Kiểm tra dữ liệu bắt buộc>

            // StopError makes this click a no-op that only switches to tab T1 and flags an error.
            // Clearing StopError here means the next click goes on to validate and save as normal.
            if (btnGHI.StopError)
            {
                tabControl1.SelectTab("T1");
                btnGHI.LastError = true;
                btnGHI.StopError = false;
                return;
            }

            string Tenhang = "";
            string Mahs = "";
            string Xuatxu = "";
            string DVT = "";
            decimal TriGia = 0;
            bool isError = false;
            // Checks each row in order: TEN_HANG, MA_HS, NUOC_XX, MA_DVT, then TRIGIA_KB. The
            // first empty field turns that row's STT cell red, switches to tab T2 and stops the
            // save. Each check that passes resets STT to the control colour, which clears a red
            // mark left by an earlier attempt.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                Tenhang = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                if (string.IsNullOrEmpty(Tenhang))
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng chưa tên hàng, xin vui lòng bổ sung!", eAlertType.CanhBao);

                    return;
                }
                else
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                }

                Mahs = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                if (string.IsNullOrEmpty(Mahs))
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng chưa có mã HS, xin vui lòng bổ sung!", eAlertType.CanhBao);

                    return;
                }
                else
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                }


                Xuatxu = grdListData.Rows[i].Cells["NUOC_XX"].Value.ToString();
                if (string.IsNullOrEmpty(Xuatxu))
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng chưa có nước xuất xứ, xin vui lòng bổ sung!", eAlertType.CanhBao);

                    return;
                }
                else
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                }

                DVT = grdListData.Rows[i].Cells["MA_DVT"].Value.ToString();
                if (string.IsNullOrEmpty(DVT))
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng chưa có đơn vị tính, xin vui lòng bổ sung!", eAlertType.CanhBao);

                    return;
                }
                else
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                }

                // A value of zero or less asks the user once. Yes marks the row and aborts the
                // save. No sets isError, so later zero-value rows are not asked about again and go
                // through the else branch, which only resets their colour. A value
                // Convert.ToDecimal cannot convert lands in the catch and blocks the save.
                try
                {
                    TriGia = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    if (TriGia <= 0 && !isError)
                    {
                        if (MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, bạn có muốn điều chỉnh lại không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Có", "Không", eAlertType.HoiDap) == DialogResult.Yes)
                        {
                            grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                            grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                            tabControl1.SelectTab("T2");

                            btnGHI.LastError = true;
                            return;
                        }

                        isError = true;
                    }
                    else
                    {
                        grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                        grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                    }
                }
                catch
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, xin vui lòng bổ sung lượng, đơn giá!", eAlertType.CanhBao);

                    return;
                }
            }

            #endregion

            // BeginTransaction needs an open connection, so getConnOLE must return one already
            // open. Every write below passes objConn and objTrans. The id lookups made through
            // GetFValue take neither, so they read outside this transaction.
            OleDbConnection objConn = clsConn.getConnOLE();
            OleDbTransaction objTrans = objConn.BeginTransaction();

            try
            {
                clsObject.objTKMD objTKMD = new clsObject.objTKMD();
                clsObject.objHANGTK objHANGTK = new clsObject.objHANGTK();

                // Runs before TONGTGKB, TONGTGTT and CPHI1USD are read further down, so the header
                // totals and the per-row value formula use whatever state it leaves.
                TinhLaiTriGia();

                #region <Đưa dữ liệu lên đối tượng tờ khai>

                // Takes the next id as MAX(TK_ID)+1. SWITCH turns the NULL MAX of an empty table
                // into 0, so the first id is 1; with a current maximum of 41 the result is 42. In
                // update mode this value is replaced by txtTKID.
                objTKMD.TK_ID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM SXXK_DTOKHAIMD");
                objTKMD.MA_LH = cbxTENLH.SelectedValue.ToString();
                objTKMD.MA_HQ = Qk.Settings.fMAHQ;
                objTKMD.MA_DV = Qk.Settings.fMADV;
                // Doubling single quotes lets each text sit inside a single-quoted SQL literal:
                // ab'c becomes ab''c. Fields taken from combo boxes or settings are not treated
                // this way.
                objTKMD.DV_DT = txtTENDT.Text.Replace("'", "''");
                objTKMD.MA_DVUT = txtMAUT.Text.Replace("'", "''");
                objTKMD.TEN_DVUT = txtTENUT.Text.Replace("'", "''");
                objTKMD.MA_DLY = txtMADL.Text.Replace("'", "''");
                objTKMD.TEN_DLY = txtTENDL.Text.Replace("'", "''");
                objTKMD.TENCH = txtTENCH.Text.Replace("'", "''");
                objTKMD.SO_GP = txtSOGP.Text.Replace("'", "''");
                // DateVN2SQL output is concatenated into the SQL without added quotes, so whatever
                // it returns must already be a complete date expression or NULL for the database.
                objTKMD.NGAY_GP = clsAll.DateVN2SQL(txtNGAYGP.Text);
                objTKMD.NGAY_HHGP = clsAll.DateVN2SQL(txtNGAYHHGP.Text);
                objTKMD.SO_HD = txtSOHD.Text.Replace("'", "''");
                objTKMD.NGAY_HD = clsAll.DateVN2SQL(txtNGAYKYHD.Text);
                objTKMD.NGAY_HHHD = clsAll.DateVN2SQL(txtNGAYHHHD.Text);
                objTKMD.SO_HDTM = txtSOHDTM.Text.Replace("'", "''");
                objTKMD.NGAY_HDTM = clsAll.DateVN2SQL(txtNGAYHDTM.Text);
                objTKMD.MA_PTVT = cbxTENPTVT.SelectedValue.ToString();
                objTKMD.TEN_PTVT = txtSOHIEUPTVT.Text.Replace("'", "''");
                objTKMD.NGAYDEN = clsAll.DateVN2SQL(txtNGAYPTVT.Text);
                objTKMD.VAN_DON = txtSOVTDON.Text.Replace("'", "''");
                objTKMD.NGAY_VANDON = clsAll.DateVN2SQL(txtNGAYVTDON.Text);
                objTKMD.NUOC_XK = cbxTENNUOC.SelectedValue.ToString();
                // NUOC_NK and LOAI_HANG are fixed values for every record saved from this form,
                // whatever the user enters.
                objTKMD.NUOC_NK = "VN";
                objTKMD.MA_CK = cbxTENCK.SelectedValue.ToString();
                objTKMD.CANGNN = txtCANGXEP.Text.Replace("'", "''");
                objTKMD.MA_GH = cbxDKGH.SelectedValue.ToString();
                objTKMD.MA_NT = cbxTENNT.SelectedValue.ToString();
                objTKMD.MA_PTTT = cbxTENPTTT.SelectedValue.ToString();
                objTKMD.TYGIA_VND = txtTYGIA.Text.Replace("'", "''");
                objTKMD.PHI_VC = txtPHIVC.Text.Replace("'", "''");
                objTKMD.PHI_BH = txtPHIBH.Text.Replace("'", "''");
                objTKMD.TONG_TGKB = TONGTGKB.ToString();
                objTKMD.TONG_TGTT = TONGTGTT.ToString();
                objTKMD.CHUNG_TU = txtCHUNGTU.Text.Replace("'", "''");
                objTKMD.SO_KIEN = txtSOKIEN.Text.Replace("'", "''");
                objTKMD.TR_LUONG = txtTRLUONG.Text.Replace("'", "''");
                objTKMD.SO_CONTAINER = txtCONT20.Text.Replace("'", "''");
                objTKMD.SO_CONTAINER40 = txtCONT40.Text.Replace("'", "''");
                objTKMD.SO_PLTK = txtSOPL.Text.Replace("'", "''");
                objTKMD.LOAI_HANG = "N";

                // MA_DVUT gets its quotes here rather than in the SQL builders, which concatenate
                // it bare. An empty code therefore becomes an unquoted NULL, and any other code
                // becomes a quoted literal. This step must stay after the Replace above and before
                // the statements are built.
                if (string.IsNullOrEmpty(objTKMD.MA_DVUT))
                {
                    objTKMD.MA_DVUT = "NULL";
                }
                else
                {
                    objTKMD.MA_DVUT = "'" + objTKMD.MA_DVUT + "'";
                }

                // Falls back to id 1 if the id query returned nothing.
                if (string.IsNullOrEmpty(objTKMD.TK_ID)) { objTKMD.TK_ID = "1"; }
                #endregion

                #region <Ghi tờ khai>
                string sUpdate;
                // ChếĐộUpdate false inserts a new header under the computed TK_ID. True updates
                // the existing header whose id is typed in txtTKID.
                if (!btnGHI.ChếĐộUpdate)
                {
                    // The column list and the VALUES list must stay in the same order, one entry
                    // each. Adding or removing a column means editing both halves. Text fields are
                    // quoted here, while TK_ID, MA_DVUT and the date fields are inserted bare.
                    sUpdate = "INSERT INTO SXXK_DTOKHAIMD(";
                    sUpdate += "TK_ID,";
                    sUpdate += "MA_LH,";
                    sUpdate += "MA_HQ,";
                    sUpdate += "MA_DV,";
                    sUpdate += "DV_DT,";
                    sUpdate += "MA_DVUT,";
                    sUpdate += "TEN_DVUT,";
                    sUpdate += "MA_DLY,";
                    sUpdate += "TEN_DLY,";
                    sUpdate += "TENCH,";
                    sUpdate += "SO_GP,";
                    sUpdate += "NGAY_GP,";
                    sUpdate += "NGAY_HHGP,";
                    sUpdate += "SO_HD,";
                    sUpdate += "NGAY_HD,";
                    sUpdate += "NGAY_HHHD,";
                    sUpdate += "SO_HDTM,";
                    sUpdate += "NGAY_HDTM,";
                    sUpdate += "MA_PTVT,";
                    sUpdate += "TEN_PTVT,";
                    sUpdate += "NGAYDEN,";
                    sUpdate += "VAN_DON,";
                    sUpdate += "NGAY_VANDON,";
                    sUpdate += "NUOC_XK,";
                    sUpdate += "NUOC_NK,";
                    sUpdate += "MA_CK,";
                    sUpdate += "CANGNN,";
                    sUpdate += "MA_GH,";
                    sUpdate += "MA_NT,";
                    sUpdate += "MA_PTTT,";
                    sUpdate += "TYGIA_VND,";
                    sUpdate += "PHI_VC,";
                    sUpdate += "PHI_BH,";
                    sUpdate += "TONG_TGKB,";
                    sUpdate += "TONG_TGTT,";
                    sUpdate += "CHUNG_TU,";
                    sUpdate += "SO_KIEN,";
                    sUpdate += "TR_LUONG,";
                    sUpdate += "SO_CONTAINER,";
                    sUpdate += "SO_CONTAINER40,";
                    sUpdate += "SO_PLTK,";
                    sUpdate += "LOAI_HANG) VALUES(";
                    sUpdate = sUpdate + objTKMD.TK_ID + ",";
                    sUpdate = sUpdate + "'" + objTKMD.MA_LH + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_HQ + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_DV + "',";
                    sUpdate = sUpdate + "'" + objTKMD.DV_DT + "',";
                    sUpdate = sUpdate + objTKMD.MA_DVUT + ",";
                    sUpdate = sUpdate + "'" + objTKMD.TEN_DVUT + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_DLY + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TEN_DLY + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TENCH + "',";
                    sUpdate = sUpdate + "'" + objTKMD.SO_GP + "',";
                    sUpdate = sUpdate + objTKMD.NGAY_GP + ",";
                    sUpdate = sUpdate + objTKMD.NGAY_HHGP + ",";
                    sUpdate = sUpdate + "'" + objTKMD.SO_HD + "',";
                    sUpdate = sUpdate + objTKMD.NGAY_HD + ",";
                    sUpdate = sUpdate + objTKMD.NGAY_HHHD + ",";
                    sUpdate = sUpdate + "'" + objTKMD.SO_HDTM + "',";
                    sUpdate = sUpdate + objTKMD.NGAY_HDTM + ",";
                    sUpdate = sUpdate + "'" + objTKMD.MA_PTVT + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TEN_PTVT + "',";
                    sUpdate = sUpdate + objTKMD.NGAYDEN + ",";
                    sUpdate = sUpdate + "'" + objTKMD.VAN_DON + "',";
                    sUpdate = sUpdate + objTKMD.NGAY_VANDON + ",";
                    sUpdate = sUpdate + "'" + objTKMD.NUOC_XK + "',";
                    sUpdate = sUpdate + "'" + objTKMD.NUOC_NK + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_CK + "',";
                    sUpdate = sUpdate + "'" + objTKMD.CANGNN + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_GH + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_NT + "',";
                    sUpdate = sUpdate + "'" + objTKMD.MA_PTTT + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TYGIA_VND + "',";
                    sUpdate = sUpdate + "'" + objTKMD.PHI_VC + "',";
                    sUpdate = sUpdate + "'" + objTKMD.PHI_BH + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TONG_TGKB + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TONG_TGTT + "',";
                    sUpdate = sUpdate + "'" + objTKMD.CHUNG_TU + "',";
                    sUpdate = sUpdate + "'" + objTKMD.SO_KIEN + "',";
                    sUpdate = sUpdate + "'" + objTKMD.TR_LUONG + "',";
                    sUpdate = sUpdate + "'" + objTKMD.SO_CONTAINER + "',";
                    sUpdate = sUpdate + "'" + objTKMD.SO_CONTAINER40 + "',";
                    sUpdate = sUpdate + "'" + objTKMD.SO_PLTK + "',";
                    sUpdate = sUpdate + "'" + objTKMD.LOAI_HANG + "')";

                    clsDalOLE.AffectData(sUpdate, objConn, objTrans);
                }
                else
                {
                    // Converting txtTKID to Int64 and back keeps only a number in the WHERE
                    // clause. A non-numeric value throws FormatException, which the catch below
                    // turns into a rollback.
                    objTKMD.TK_ID = Convert.ToInt64(txtTKID.Text).ToString();

                    // Unlike the INSERT, this statement leaves MA_DV unchanged and stamps
                    // NGAY_NHAP with the database's date() function.
                    sUpdate = "UPDATE SXXK_DTOKHAIMD SET ";
                    sUpdate = sUpdate + "MA_LH='" + objTKMD.MA_LH + "',";
                    sUpdate = sUpdate + "MA_HQ='" + objTKMD.MA_HQ + "',";
                    sUpdate = sUpdate + "DV_DT='" + objTKMD.DV_DT + "',";
                    sUpdate = sUpdate + "MA_DVUT=" + objTKMD.MA_DVUT + ",";
                    sUpdate = sUpdate + "TEN_DVUT='" + objTKMD.TEN_DVUT + "',";
                    sUpdate = sUpdate + "MA_DLY='" + objTKMD.MA_DLY + "',";
                    sUpdate = sUpdate + "TEN_DLY='" + objTKMD.TEN_DLY + "',";
                    sUpdate = sUpdate + "TENCH='" + objTKMD.TENCH + "',";
                    sUpdate = sUpdate + "SO_GP='" + objTKMD.SO_GP + "',";
                    sUpdate = sUpdate + "NGAY_GP=" + objTKMD.NGAY_GP + ",";
                    sUpdate = sUpdate + "NGAY_HHGP=" + objTKMD.NGAY_HHGP + ",";
                    sUpdate = sUpdate + "SO_HD='" + objTKMD.SO_HD + "',";
                    sUpdate = sUpdate + "NGAY_HD=" + objTKMD.NGAY_HD + ",";
                    sUpdate = sUpdate + "NGAY_HHHD=" + objTKMD.NGAY_HHHD + ",";
                    sUpdate = sUpdate + "SO_HDTM='" + objTKMD.SO_HDTM + "',";
                    sUpdate = sUpdate + "NGAY_HDTM=" + objTKMD.NGAY_HDTM + ",";
                    sUpdate = sUpdate + "MA_PTVT='" + objTKMD.MA_PTVT + "',";
                    sUpdate = sUpdate + "TEN_PTVT='" + objTKMD.TEN_PTVT + "',";
                    sUpdate = sUpdate + "NGAYDEN=" + objTKMD.NGAYDEN + ",";
                    sUpdate = sUpdate + "VAN_DON='" + objTKMD.VAN_DON + "',";
                    sUpdate = sUpdate + "NGAY_VANDON=" + objTKMD.NGAY_VANDON + ",";
                    sUpdate = sUpdate + "NUOC_XK='" + objTKMD.NUOC_XK + "',";
                    sUpdate = sUpdate + "NUOC_NK='" + objTKMD.NUOC_NK + "',";
                    sUpdate = sUpdate + "MA_CK='" + objTKMD.MA_CK + "',";
                    sUpdate = sUpdate + "CANGNN='" + objTKMD.CANGNN + "',";
                    sUpdate = sUpdate + "MA_GH='" + objTKMD.MA_GH + "',";
                    sUpdate = sUpdate + "MA_NT='" + objTKMD.MA_NT + "',";
                    sUpdate = sUpdate + "MA_PTTT='" + objTKMD.MA_PTTT + "',";
                    sUpdate = sUpdate + "TYGIA_VND='" + objTKMD.TYGIA_VND + "',";
                    sUpdate = sUpdate + "PHI_VC='" + objTKMD.PHI_VC + "',";
                    sUpdate = sUpdate + "PHI_BH='" + objTKMD.PHI_BH + "',";
                    sUpdate = sUpdate + "TONG_TGKB='" + objTKMD.TONG_TGKB + "',";
                    sUpdate = sUpdate + "TONG_TGTT='" + objTKMD.TONG_TGTT + "',";
                    sUpdate = sUpdate + "CHUNG_TU='" + objTKMD.CHUNG_TU + "',";
                    sUpdate = sUpdate + "SO_KIEN='" + objTKMD.SO_KIEN + "',";
                    sUpdate = sUpdate + "TR_LUONG='" + objTKMD.TR_LUONG + "',";
                    sUpdate = sUpdate + "SO_CONTAINER='" + objTKMD.SO_CONTAINER + "',";
                    sUpdate = sUpdate + "SO_CONTAINER40='" + objTKMD.SO_CONTAINER40 + "',";
                    sUpdate = sUpdate + "SO_PLTK='" + objTKMD.SO_PLTK + "',";
                    sUpdate = sUpdate + "NGAY_NHAP=date(), ";
                    sUpdate = sUpdate + "LOAI_HANG='" + objTKMD.LOAI_HANG + "' ";
                    sUpdate = sUpdate + "WHERE TK_ID=" + objTKMD.TK_ID;

                    clsDalOLE.AffectData(sUpdate, objConn, objTrans);
                }
                #endregion

                #region <Ghi hàng tờ khai>
                // hangID numbers the rows 1..n for STT. MAXhangID starts at the table's current
                // maximum HANG_ID (0 when empty) and is bumped once per row. Example: maximum 10,
                // grid rows [new, existing 7, new]. The first row inserts HANG_ID 11. The second
                // bumps to 12, then steps back to 11 and updates row 7. The third inserts 12. STT
                // becomes 1, 2, 3.
                int hangID = 0;
                int MAXhangID = Convert.ToInt32(clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(HANG_ID))=TRUE,0,ISNULL(MAX(HANG_ID))=FALSE,MAX(HANG_ID)) AS HANG_ID FROM SXXK_DHANGMDDK"));
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Blank rate and surcharge cells are written back into the grid as "0". This
                    // keeps the Convert.ToDecimal calls below from failing on an empty string and
                    // makes SqlText store 0. The change stays visible in the grid.
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString()))
                    {
                        grdListData.Rows[i].Cells["TS_XNK"].Value = "0";
                    }

                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString()))
                    {
                        grdListData.Rows[i].Cells["TS_TTDB"].Value = "0";
                    }

                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString()))
                    {
                        grdListData.Rows[i].Cells["TS_VAT"].Value = "0";
                    }

                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString()))
                    {
                        grdListData.Rows[i].Cells["TL_PHU_THU"].Value = "0";
                    }

                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["PHU_THU"].Value.ToString()))
                    {
                        grdListData.Rows[i].Cells["PHU_THU"].Value = "0";
                    }

                    hangID++;
                    MAXhangID++;
                    // The goods code and name pass through clsAll.MakeMeSecure, while the other
                    // text cells pass through SqlText, which doubles quotes.
                    string mahang = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_HANG"].Value.ToString());
                    string tenhang = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString());
                    string mahs = SqlText(grdListData.Rows[i].Cells["MA_HS"].Value);

                    decimal TGKB = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    // The value is the declared value plus its CPHI1USD share, times the rate in
                    // txtTYGIA, which is parsed again for each row. Example: TGKB 1000, CPHI1USD
                    // 0.02, rate 23000 gives (1000 + 20) × 23000 = 23,460,000.
                    decimal TGTT = (TGKB + TGKB * CPHI1USD) * Convert.ToDecimal(txtTYGIA.Text);
                    // A LUONG of 0 gives a unit value of 0 instead of dividing by zero. With LUONG
                    // 100, the example above gives 234,600.
                    decimal DGTT = Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value) == 0 ? 0 : TGTT / Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value);
                    // Each tax is built on the ones before it. TTDB is charged on TGTT plus
                    // THUE_XNK, and VAT on TGTT plus all three earlier amounts. Continuing the
                    // example with TS_XNK 10, TS_TTDB 0, no surcharge and TS_VAT 10: THUE_XNK =
                    // 2,346,000 and THUE_VAT = 2,580,600, so THUE_TONG = 4,926,600.
                    decimal THUE_XNK = TGTT * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_XNK"].Value) / 100;
                    decimal THUE_TTDB = (TGTT + THUE_XNK) * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_TTDB"].Value) / 100;
                    decimal PHU_THU = 0;
                    // A positive TL_PHU_THU rate wins and is applied to TGTT. Otherwise the amount
                    // typed in the PHU_THU cell is used as it stands.
                    if (Convert.ToDecimal(grdListData.Rows[i].Cells["TL_PHU_THU"].Value) > 0)
                    {
                        PHU_THU = TGTT * Convert.ToDecimal(grdListData.Rows[i].Cells["TL_PHU_THU"].Value) / 100;
                    }
                    else
                    {
                        PHU_THU = Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }
                    decimal THUE_VAT = (TGTT + THUE_XNK + THUE_TTDB + PHU_THU) * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_VAT"].Value) / 100;
                    decimal THUE_TONG = THUE_XNK + THUE_TTDB + THUE_VAT + PHU_THU;

                    // objHANGTK is reused for every row. Each field the statements read is
                    // reassigned here, so no value carries over from the previous row.
                    objHANGTK.TK_ID = objTKMD.TK_ID;
                    objHANGTK.HANG_ID = MAXhangID.ToString();
                    objHANGTK.STT = hangID.ToString();
                    objHANGTK.MA_HANG = mahang;
                    objHANGTK.TEN_HANG = tenhang;
                    objHANGTK.MA_HS = mahs;
                    objHANGTK.NUOC_XX = SqlText(grdListData.Rows[i].Cells["NUOC_XX"].Value);
                    objHANGTK.LUONG = SqlText(grdListData.Rows[i].Cells["LUONG"].Value);
                    objHANGTK.MA_DVT = SqlText(grdListData.Rows[i].Cells["MA_DVT"].Value);
                    objHANGTK.DGIA_KB = SqlText(grdListData.Rows[i].Cells["DGIA_KB"].Value);
                    objHANGTK.DGIA_TT = DGTT.ToString();
                    objHANGTK.TRIGIA_KB = SqlText(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    objHANGTK.TRIGIA_TT = TGTT.ToString();
                    objHANGTK.TS_XNK = SqlText(grdListData.Rows[i].Cells["TS_XNK"].Value);
                    objHANGTK.TS_TTDB = SqlText(grdListData.Rows[i].Cells["TS_TTDB"].Value);
                    objHANGTK.TS_VAT = SqlText(grdListData.Rows[i].Cells["TS_VAT"].Value);
                    objHANGTK.TL_PHU_THU = SqlText(grdListData.Rows[i].Cells["TL_PHU_THU"].Value);
                    objHANGTK.THUE_XNK = THUE_XNK.ToString();
                    objHANGTK.THUE_TTDB = THUE_TTDB.ToString();
                    objHANGTK.PHU_THU = PHU_THU.ToString();
                    objHANGTK.THUE_VAT = THUE_VAT.ToString();
                    objHANGTK.THUE_TONG = THUE_TONG.ToString();

                    // A HANG_ID cell of "0" marks a row not yet stored, which gets inserted. Any
                    // other value updates the stored row with that TK_ID and HANG_ID. This loop
                    // only inserts or updates; it issues no DELETE for rows that are no longer in
                    // the grid.
                    string hangID1 = grdListData.Rows[i].Cells["HANG_ID"].Value.ToString();
                    if (hangID1 == "0")
                    {
                        sUpdate = "INSERT INTO SXXK_DHANGMDDK(TK_ID,";
                        sUpdate += "HANG_ID,STT,";
                        sUpdate += "MA_HANG,TEN_HANG, ";
                        sUpdate += "MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,";
                        sUpdate += "DGIA_TT,TRIGIA_KB,TRIGIA_TT,TS_XNK,";
                        sUpdate += "TS_TTDB,TS_VAT,THUE_XNK,";
                        sUpdate += "THUE_TTDB,THUE_VAT,THUE_TONG,TL_PHU_THU,PHU_THU) VALUES(";
                        sUpdate += objHANGTK.TK_ID + ",";
                        sUpdate += "'" + objHANGTK.HANG_ID + "',";
                        sUpdate += "'" + objHANGTK.STT + "',";
                        sUpdate += "'" + objHANGTK.MA_HANG + "',";
                        sUpdate += "'" + objHANGTK.TEN_HANG + "',";
                        sUpdate += "'" + objHANGTK.MA_HS + "',";
                        sUpdate += "'" + objHANGTK.NUOC_XX + "',";
                        sUpdate += "'" + objHANGTK.LUONG + "',";
                        sUpdate += "'" + objHANGTK.MA_DVT + "',";
                        sUpdate += "'" + objHANGTK.DGIA_KB + "',";
                        sUpdate += "'" + objHANGTK.DGIA_TT + "',";
                        sUpdate += "'" + objHANGTK.TRIGIA_KB + "',";
                        sUpdate += "'" + objHANGTK.TRIGIA_TT + "',";
                        sUpdate += "'" + objHANGTK.TS_XNK + "',";
                        sUpdate += "'" + objHANGTK.TS_TTDB + "',";
                        sUpdate += "'" + objHANGTK.TS_VAT + "',";
                        sUpdate += "'" + objHANGTK.THUE_XNK + "',";
                        sUpdate += "'" + objHANGTK.THUE_TTDB + "',";
                        sUpdate += "'" + objHANGTK.THUE_VAT + "',";
                        sUpdate += "'" + objHANGTK.THUE_TONG + "',";
                        sUpdate += "'" + objHANGTK.TL_PHU_THU + "',";
                        sUpdate += "'" + objHANGTK.PHU_THU + "')";

                        clsDalOLE.AffectData(sUpdate, objConn, objTrans);
                    }
                    else
                    {
                        // Undoes the increment above, because an existing row keeps its own
                        // HANG_ID and the next new row should get the id that was skipped.
                        MAXhangID--;

                        sUpdate = "UPDATE ";
                        sUpdate += "SXXK_DHANGMDDK ";
                        sUpdate += "SET ";
                        // STT is rewritten to the row's current position in the grid, so
                        // reordering the grid renumbers rows that are already stored.
                        sUpdate = sUpdate + "STT='" + hangID + "',";
                        sUpdate = sUpdate + "MA_HANG='" + objHANGTK.MA_HANG + "',";
                        sUpdate = sUpdate + "TEN_HANG='" + objHANGTK.TEN_HANG + "',";
                        sUpdate = sUpdate + "MA_HS='" + objHANGTK.MA_HS + "',";
                        sUpdate = sUpdate + "NUOC_XX='" + objHANGTK.NUOC_XX + "',";
                        sUpdate = sUpdate + "LUONG='" + objHANGTK.LUONG + "',";
                        sUpdate = sUpdate + "MA_DVT='" + objHANGTK.MA_DVT + "',";
                        sUpdate = sUpdate + "DGIA_KB='" + objHANGTK.DGIA_KB + "',";
                        sUpdate = sUpdate + "DGIA_TT='" + objHANGTK.DGIA_TT + "',";
                        sUpdate = sUpdate + "TRIGIA_KB='" + objHANGTK.TRIGIA_KB + "',";
                        sUpdate = sUpdate + "TRIGIA_TT='" + objHANGTK.TRIGIA_TT + "',";
                        sUpdate = sUpdate + "TS_XNK='" + objHANGTK.TS_XNK + "',";
                        sUpdate = sUpdate + "TS_TTDB='" + objHANGTK.TS_TTDB + "',";
                        sUpdate = sUpdate + "TS_VAT='" + objHANGTK.TS_VAT + "',";
                        sUpdate = sUpdate + "THUE_XNK='" + objHANGTK.THUE_XNK + "',";
                        sUpdate = sUpdate + "THUE_TTDB='" + objHANGTK.THUE_TTDB + "',";
                        sUpdate = sUpdate + "THUE_VAT='" + objHANGTK.THUE_VAT + "',";
                        sUpdate = sUpdate + "THUE_TONG='" + objHANGTK.THUE_TONG + "', ";
                        sUpdate = sUpdate + "TL_PHU_THU='" + objHANGTK.TL_PHU_THU + "', ";
                        sUpdate = sUpdate + "PHU_THU='" + objHANGTK.PHU_THU + "' ";
                        // Converting hangID1 to Int64 keeps only a number in the condition.
                        // Non-numeric text throws, and the catch rolls the save back.
                        sUpdate = sUpdate + "WHERE TK_ID=" + objTKMD.TK_ID + " AND HANG_ID=" + Convert.ToInt64(hangID1);

                        clsDalOLE.AffectData(sUpdate, objConn, objTrans);
                    }
                }
                #endregion

                // Commits only after the header and every row have been written. The form is then
                // reset and reloaded from the saved TK_ID.
                objTrans.Commit();
                RefreshForm(false);
                LoadTKMD(objTKMD.TK_ID);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Rolling back undoes the header and any rows already written. The exception text
                // picks which dialog the user sees. The "too small to accept" case is shown as a
                // tax-rate-too-large message (the limit is 1000%).
                objTrans.Rollback();
                btnGHI.LastError = true;
                if (ex.Message.Contains("cannot be deleted"))
                {
                    clsAll.ShowGlobalConflict("Tờ khai nhập khẩu", ex, false);
                }
                else if (ex.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else if (ex.Message.Contains("too small to accept"))
                {
                    MessageBoxHelper.Show("Không ghi được tờ khai do trong danh sách hàng phần THUẾ SUẤT quá lớn, vượt quá mức cho phép (<=1000%). Lỗi này thường do người sử dụng sơ xuất không kiểm tra lại khi nhập hàng từ file Excel!", this.Name, ex.StackTrace);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }

            // The commit path and the rollback path both fall through to this single Close.
            objConn.Close();
        }

        /// <summary>
        /// Convert.ToString turns null and DBNull into an empty string. Doubling the quotes then
        /// lets the result sit inside a single-quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Deletes only in update mode and only after the user confirms. The DELETE is keyed on
        /// ouTKMD.TK_ID rather than txtTKID, runs without a transaction, and touches only the
        /// header table. A "cannot be deleted" error gets the conflict dialog; anything else shows
        /// the raw message. On success, btnTKMOI is clicked.
        /// </summary>
        private void btnXOATK_Click(object sender, EventArgs e)
        {
            if (btnGHI.ChếĐộUpdate == true)
            {
                DialogResult bRes = MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (bRes == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
                        btnTKMOI.PerformClick();

                        clsAll.ShowGlobalSuccess("xoá tờ khai");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Tờ khai", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yes prints on plain paper, choosing InGiayTron15 when fInTheoTT15 is set and InGiayTron
        /// otherwise. No prints with InAnChi. Any other dialog result prints nothing.
        /// </summary>
        private void btnIN_Click(object sender, EventArgs e)
        {
            DialogResult bRes = MessageBoxHelper.Show("Bạn muốn in lên giấy trơn hay in lên ấn chỉ?", "Chú ý!", eButtonType.CoKhong, "Giấy Trơn", "Ấn Chỉ", eAlertType.HoiDap);
            if (bRes == DialogResult.Yes)
            {
                if (Qk.Settings.fInTheoTT15)
                {
                    InGiayTron15();
                }
                else
                {
                    InGiayTron();
                }
            }
            if (bRes == DialogResult.No)
            {
                InAnChi();
            }
        }

        /// <summary>
        /// Saves first through btnGHI, then requires at least one stored row. Next it branches on
        /// HQ_REFERENCE. If there is a stored reference, the user chooses between fetching a
        /// response and submitting a new package. If there is none, the code goes straight to
        /// KiemTraHopDong and KHAIBAO.
        /// </summary>
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {

            #region <Kiểm tra dữ liệu trước khai báo>
            
            // The flag must be cleared before the click, because btnGHI_Click only ever sets it to
            // true; a stale true would otherwise block submission after a good save.
            btnGHI.LastError = false;
            btnGHI.LastError = false;
            btnGHI.PerformClick();

            // Resets the flag after reading it so the next caller starts clean. A failed save
            // stops the submission here.
            if (btnGHI.LastError)
            {
                btnGHI.LastError = false;
                return;
            }

            // Counts stored rows under ouTKMD.TK_ID rather than the grid, so rows must have been
            // written by the save above. It also relies on ouTKMD pointing at that record.
            if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID)) <= 0)
            {
                MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
                tabControl1.SelectTab("T2");
                return;
            }

            #endregion

            string hq_reference = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);

            if (!string.IsNullOrEmpty(hq_reference))
            {
                // Yes fetches a response: XACNHANKHAIBAO when txtSOTNDT holds a value, LAYPHANHOI
                // otherwise. No resubmits, but only if KiemTraHopDong returns true.
                DialogResult bRes = MessageBoxHelper.Show("Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                if (bRes == DialogResult.Yes)
                {
                    if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                    {
                        XACNHANKHAIBAO();
                    }
                    else
                    {
                        LAYPHANHOI();
                    }
                }
                else
                {
                    if (KiemTraHopDong())
                    {
                        KHAIBAO();
                    }
                }
            }
            else
            {
                if (KiemTraHopDong())
                {
                    KHAIBAO();
                }
            }
        }

        /// <summary>
        /// Cancelling is offered only when HQ_REFERENCE is non-empty. An empty reference gets a
        /// warning that the record was never submitted.
        /// </summary>
        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            string hq_reference = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            if (!string.IsNullOrEmpty(hq_reference))
            {
                HUYKHAIBAO();
            }
            else
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
            }
        }

        /// <summary>
        /// Uses the same branch as the response choice in btnKHAIBAO_Click, but is reachable only
        /// once HQ_REFERENCE is set, and it does not save first.
        /// </summary>
        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            string hq_reference = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            if (!string.IsNullOrEmpty(hq_reference))
            {
                if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                {
                    XACNHANKHAIBAO();
                }
                else
                {
                    LAYPHANHOI();
                }
            }
            else
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
            }
        }
    }
}
