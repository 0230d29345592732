/*
 * Saves the current user's default settings from this form. The Save handler first runs up to
 * three prompts, and any of them can end the save before anything is written. The prompts check
 * that the company code exists in SDONVI, that the customs server address is set, and that the
 * customs user name and password are set. Past the prompts, it stores the print offsets in the
 * registry and reads every combo box and text box into local strings, with fallbacks. It then
 * deletes this user's rows from SMACDINH and reinserts 70 key/value rows, and inserts or updates
 * the customs login in SIPCONFIG. Last, it refreshes defaults, registration data and the open
 * windows.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Web;
using System.Net.NetworkInformation;

namespace VELBEVIK
{
    public partial class frmDefault : nForm
    {
        /// <summary>
        /// Prepares a value for a single-quoted SQL literal by doubling each apostrophe, so it's
        /// becomes it''s and the quote no longer ends the literal. A null input returns null, and
        /// string concatenation renders that as nothing, giving ''. The margins and the fixed X/O
        /// and True/False values are concatenated without it because they cannot contain a quote.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Handles the Save button. The prompts below can return before any database work starts.
        /// Once past them, every exception inside the outer try is caught and shown to the user as
        /// a message box rather than thrown to the caller.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The code typed in txtMADV must exist in SDONVI, and the count query is built from
            // the escaped text. The code saved later as MA_DV comes from cbxTENDV's selected
            // value, not from this text box, so the two can differ.
            if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM SDONVI WHERE MA_DV='" + EscapeSql(this.txtMADV.Text) + "'"))
            {
                DialogResult tlSS = MessageBoxHelper.Show("Mã doanh nghiệp hiện để trống hoặc chưa được nhập vào danh mục chuẩn. Xin vui lòng đọc qua hướng dẫn sử dụng 1 lần để biết cách sử dụng phần mềm này. Bạn có muốn chuyển qua chức năng cập nhật mã doanh nghiệp sử dụng không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                // Yes opens the guided setup through HuongDanThongMinh and then continues with the
                // remaining checks and the save. No also continues. Any other result ends the
                // handler without saving anything.
                if (tlSS == DialogResult.Yes)
                {
                    this.HuongDanThongMinh();
                }
                else if (tlSS != DialogResult.No)
                {
                    return;
                }
            }

            // Only an empty string triggers this warning. Text made only of spaces passes here and
            // is then stored as empty, because HQIP is trimmed before it is saved.
            if (string.IsNullOrEmpty(this.txtHQIP.Text))
            {
                // timer3 is started before the prompt and is not stopped anywhere in this handler,
                // whatever the answer.
                timer3.Start();
                DialogResult dialogResult = MessageBoxHelper.Show("Chú ý: Địa chỉ IP của Hải quan hiện tại còn thiếu (đang bị để trống) nên chắc chắn khi khai báo sẽ bị lỗi! Bạn có muốn quay lại để nhập địa chỉ IP của Hải quan không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.CanhBao);
                // Going back is the default here. Every answer except No selects tab T1, focuses
                // the IP box and returns, so the user must answer No to save with a blank address.
                if (dialogResult != DialogResult.No)
                {
                    this.tabControl1.SelectTab("T1");
                    this.txtHQIP.Focus();
                    return;
                }
            }

            // Fires when either the customs user name or the password is empty. As with the IP
            // check, only No lets the save continue, and timer1 is started first regardless of the
            // answer.
            if (string.IsNullOrEmpty(this.txtHQUSER.Text) || string.IsNullOrEmpty(this.txtHQPASS.Text))
            {
                timer1.Start();
                if (MessageBoxHelper.Show("Chú ý: Tên hoặc mật khẩu kết nối với Hải quan hiện còn thiếu (đang bị để trống). Nếu đã có tên và mật khẩu kết nối thì bạn nên nhập vào để có thể khai báo tới Hải quan được. Nếu chỉ cần hoặc tên hoặc mật khẩu để trống hoặc nhập không chính xác thì chắc chắn khi khai báo sẽ bị lỗi! Bạn có muốn quay lại để nhập tên và mật khẩu kết nối tới Hải quan không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.CanhBao) != DialogResult.No)
                {
                    this.tabControl1.SelectTab("T1");
                    this.txtHQUSER.Focus();
                    return;
                }
            }

            // The print offsets are written to the registry before the database work and outside
            // the main try. They therefore persist even if the writes below fail. They are stored
            // as raw text with no number check, and any registry error is ignored.
            try
            {
                clsAll.SetRegValue("LeftPrint", txtLEFT.Text);
                clsAll.SetRegValue("TopPrint", txtTOP.Text);
            }
            catch { }

            clsPrivate.ProgressMe(this.prgPrss, 100);

            // Everything from reading the controls to refreshing the main window runs inside this
            // try. The first exception anywhere skips all remaining steps and is reported by the
            // catch at the end.
            try
            {
                // Luu thong tin
                string maHQ;
                string tenHQ;
                // The code and the name share one try. If cbxTENHQ has no selected value,
                // SelectedValue.ToString throws and both become empty, even though the combo box
                // text may still hold a name. The code is trimmed; the name is stored as shown.
                try
                {
                    maHQ = this.cbxTENHQ.SelectedValue.ToString().Trim();
                    tenHQ = this.cbxTENHQ.Text;
                }
                catch
                {
                    maHQ = "";
                    tenHQ = "";
                }

                string maDV, tenDV, diaChi;
                // The company fields follow the same pattern. A null selected value in cbxTENDV
                // blanks the code, the name and the address, including txtDIACHI's text, because
                // all three are assigned in one try.
                try
                {
                    maDV = this.cbxTENDV.SelectedValue.ToString().Trim();
                    tenDV = this.cbxTENDV.Text;
                    diaChi = this.txtDIACHI.Text;
                }
                catch
                {
                    maDV = "";
                    tenDV = "";
                    diaChi = "";
                }

                // Each margin falls back to a fixed default when int.Parse fails, which covers
                // empty text, non-digits and values outside the Int32 range. LUONG, GIA and KHAC
                // fall back to 2, DINHMUC to 6 and LEHS to 10. For example, an empty txtDINHMUC
                // stores LE_DM as 6, while -3 parses and is kept as -3.
                int luoLong, luoGia, luoDM, luoKhac, luoLeHS;
                try { luoLong = int.Parse(this.txtLUONG.Text); }
                catch { luoLong = 2; }
                try { luoGia = int.Parse(this.txtGIA.Text); }
                catch { luoGia = 2; }
                try { luoDM = int.Parse(this.txtDINHMUC.Text); }
                catch { luoDM = 6; }
                try { luoKhac = int.Parse(this.txtKHAC.Text); }
                catch { luoKhac = 2; }
                try { luoLeHS = int.Parse(this.txtLEHS.Text); }
                catch { luoLeHS = 10; }
                //Xưởng sản xuất
                string SXmaLHN;
                // The fallback NSX01 applies only when a selection exists but its value converts
                // to an empty string. With no selection, SelectedValue is null, ToString throws,
                // and the catch stores an empty string instead. XSX01, NGC01 and XGC01 below
                // follow the same rule.
                try { SXmaLHN = this.SXcbxN_TENLH.SelectedValue.ToString(); if (string.IsNullOrEmpty(SXmaLHN)) SXmaLHN = "NSX01"; }
                catch { SXmaLHN = ""; }

                string SXnamDKN;
                // Text box values such as the registration year are taken as typed, with no
                // trimming or validation, and saved as text.
                SXnamDKN = this.SXtxtN_NAMDK.Text;

                string SXmaPTTTN;
                // Every combo box read below uses one guard: the selected value as a string, or an
                // empty string when there is no selection.
                try { SXmaPTTTN = this.SXcbxN_MATT.SelectedValue.ToString(); }
                catch { SXmaPTTTN = ""; }

                string SXmaNTEN;
                try { SXmaNTEN = this.SXcbxN_TENNT.SelectedValue.ToString(); }
                catch { SXmaNTEN = ""; }

                string SXmaGHN;
                try { SXmaGHN = this.SXcbxN_MAGH.SelectedValue.ToString(); }
                catch { SXmaGHN = ""; }

                string SXmaCKN;
                try { SXmaCKN = this.SXcbxN_TENCK.SelectedValue.ToString(); }
                catch { SXmaCKN = ""; }

                string SXdoiTacN;
                SXdoiTacN = this.SXtxtN_DOITAC.Text;

                string SXmaLHX;
                try { SXmaLHX = this.SXcbxX_TENLH.SelectedValue.ToString(); if (string.IsNullOrEmpty(SXmaLHX)) SXmaLHX = "XSX01"; }
                catch { SXmaLHX = ""; }

                string SXnamDKX;
                SXnamDKX = this.SXtxtX_NAMDK.Text;

                string SXmaPTTTX;
                try { SXmaPTTTX = this.SXcbxX_MATT.SelectedValue.ToString(); }
                catch { SXmaPTTTX = ""; }

                string SXmaNTEX;
                try { SXmaNTEX = this.SXcbxX_TENNT.SelectedValue.ToString(); }
                catch { SXmaNTEX = ""; }

                string SXmaGHX;
                try { SXmaGHX = this.SXcbxX_MAGH.SelectedValue.ToString(); }
                catch { SXmaGHX = ""; }

                string SXmaCKX;
                try { SXmaCKX = this.SXcbxX_TENCK.SelectedValue.ToString(); }
                catch { SXmaCKX = ""; }

                string SXdoiTacX;
                SXdoiTacX = this.SXtxtX_DOITAC.Text;

                //Ngoài xưởng sản xuất
                string maLHN;
                // The groups read from the cbxN_ and cbxX_ controls have no fallback type code,
                // unlike the SX and GC groups, so an empty value is stored as empty.
                try { maLHN = this.cbxN_TENLH.SelectedValue.ToString(); }
                catch { maLHN = ""; }

                string namDKN;
                namDKN = this.txtN_NAMDK.Text;

                string maPTTTN;
                try { maPTTTN = this.cbxN_MATT.SelectedValue.ToString(); }
                catch { maPTTTN = ""; }

                string maNTEN;
                try { maNTEN = this.cbxN_TENNT.SelectedValue.ToString(); }
                catch { maNTEN = ""; }

                string maGHN;
                try { maGHN = this.cbxN_MAGH.SelectedValue.ToString(); }
                catch { maGHN = ""; }

                string maCKN;
                try { maCKN = this.cbxN_TENCK.SelectedValue.ToString(); }
                catch { maCKN = ""; }

                string doiTacN;
                doiTacN = this.txtN_DOITAC.Text;

                string maLHX;
                try { maLHX = this.cbxX_TENLH.SelectedValue.ToString(); }
                catch { maLHX = ""; }

                string namDKX;
                namDKX = this.txtX_NAMDK.Text;

                string maPTTTX;
                try { maPTTTX = this.cbxX_MATT.SelectedValue.ToString(); }
                catch { maPTTTX = ""; }

                string maNTEX;
                try { maNTEX = this.cbxX_TENNT.SelectedValue.ToString(); }
                catch { maNTEX = ""; }

                string maGHX;
                try { maGHX = this.cbxX_MAGH.SelectedValue.ToString(); }
                catch { maGHX = ""; }

                string maCKX;
                try { maCKX = this.cbxX_TENCK.SelectedValue.ToString(); }
                catch { maCKX = ""; }

                string doiTacX;
                doiTacX = this.txtX_DOITAC.Text;

                string maLHNGC;//NGC01
                // The fallback for the GC import type, like NSX01, is reached only when a
                // selection exists whose value is empty.
                try { maLHNGC = this.GCcbxN_TENLH.SelectedValue.ToString(); if (string.IsNullOrEmpty(maLHNGC)) maLHNGC = "NGC01"; }
                catch { maLHNGC = ""; }

                string namDKNGC;
                namDKNGC = this.GCtxtN_NAMDK.Text;

                string maPTTTNGC;
                try { maPTTTNGC = this.GCcbxN_MATT.SelectedValue.ToString(); }
                catch { maPTTTNGC = ""; }

                string maNTENGC;
                try { maNTENGC = this.GCcbxN_TENNT.SelectedValue.ToString(); }
                catch { maNTENGC = ""; }

                string maGHNGC;
                try { maGHNGC = this.GCcbxN_MAGH.SelectedValue.ToString(); }
                catch { maGHNGC = ""; }

                string maCKNGC;
                try { maCKNGC = this.GCcbxN_TENCK.SelectedValue.ToString(); }
                catch { maCKNGC = ""; }

                string doiTacNGC;
                doiTacNGC = this.GCtxtN_DOITAC.Text;

                string maLHXGC;//XGC01
                try { maLHXGC = this.GCcbxX_TENLH.SelectedValue.ToString(); if (string.IsNullOrEmpty(maLHXGC)) maLHXGC = "XGC01"; }
                catch { maLHXGC = ""; }

                string namDKXGC;
                namDKXGC = this.GCtxtX_NAMDK.Text;

                string maPTTTXGC;
                try { maPTTTXGC = this.GCcbxX_MATT.SelectedValue.ToString(); }
                catch { maPTTTXGC = ""; }

                string maNTEXGC;
                try { maNTEXGC = this.GCcbxX_TENNT.SelectedValue.ToString(); }
                catch { maNTEXGC = ""; }

                string maGHXGC;
                try { maGHXGC = this.GCcbxX_MAGH.SelectedValue.ToString(); }
                catch { maGHXGC = ""; }

                string maCKXGC;
                try { maCKXGC = this.GCcbxX_TENCK.SelectedValue.ToString(); }
                catch { maCKXGC = ""; }

                string doiTacXGC;
                doiTacXGC = this.GCtxtX_DOITAC.Text;

                string HQIP;
                // Among the connection settings only the server address is trimmed. The LAN field,
                // user names, passwords and proxy values are saved exactly as typed, including any
                // surrounding spaces.
                HQIP = this.txtHQIP.Text.Trim();

                string HQLAN;
                HQLAN = this.txtHQLAN.Text;

                string HQUSER;
                HQUSER = this.txtHQUSER.Text;

                string HQPASS;
                HQPASS = this.txtHQPASS.Text;

                string PROXYIP;
                PROXYIP = this.txtPROXYIP.Text;

                string PROXYPORT;
                PROXYPORT = this.txtPROXYPORT.Text;

                string PROXYUSER;
                PROXYUSER = this.txtPROXYUSER.Text;

                string PROXYPASS;
                PROXYPASS = this.txtPROXYPASS.Text;
                
                // One connection from clsConn serves the delete and all 70 inserts into SMACDINH,
                // and it is closed after the SIPCONFIG step. The SIPCONFIG statements use the
                // AffectData overload that takes no connection.
                System.Data.OleDb.OleDbConnection cnn = clsConn.getConnOLE();
                // The login name is escaped once and reused as the LOGIN_NAME of every row written
                // below.
                string logname = EscapeSql(Qk.Settings.myUserName);

                // Settings are replaced, not updated. All of this user's rows are deleted first,
                // and each setting is reinserted as one LOGIN_NAME, MA_GT, GIA_TRI row. Without
                // the delete, a second save would add a duplicate row for every key. If an insert
                // fails partway, the keys after it are not written.
                clsDalOLE.AffectData("DELETE * FROM SMACDINH WHERE LOGIN_NAME='" + logname + "'", cnn);
                // DoEvents after each statement lets the window process pending messages, such as
                // repaints, during the long run of writes.
                Application.DoEvents();
                // Mã Hải quan *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','MAHQ','" + EscapeSql(maHQ) + "')", cnn);
                Application.DoEvents();

                // Tên Hải quan *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','TENHQ','" + EscapeSql(tenHQ) + "')", cnn);
                Application.DoEvents();

                // Mã đơn vị *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','MA_DV','" + EscapeSql(maDV) + "')", cnn);
                Application.DoEvents();

                // Tên đơn vị *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','TEN_DV','" + EscapeSql(tenDV) + "')", cnn);
                Application.DoEvents();

                // Địa chỉ *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','DIACHI','" + EscapeSql(diaChi) + "')", cnn);
                // GIA_TRI holds text for every key. The five margins that follow are int values
                // concatenated straight into the literal, so a margin of 6 is written as '6'.
                Application.DoEvents();

                // Lề lường số hàng in ra bảng kê hàng a4 *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','LE_LUONG','" + luoLong + "')", cnn);
                Application.DoEvents();

                // Lề giá ngoại tệ (in khổ A4) *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','LE_GIA','" + luoGia + "')", cnn);
                Application.DoEvents();

                // Lề định mức (Hàng A4) *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','LE_DM','" + luoDM + "')", cnn);
                Application.DoEvents();

                // Lề loại khác (Hàng A4) *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','LE_KHAC','" + luoKhac + "')", cnn);
                Application.DoEvents();

                // Lề bảng kê hồ sơ (Hàng A4) *******************************************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                    + logname + "','LE_HS','" + luoLeHS + "')", cnn);
                Application.DoEvents();

                // Each declaration group writes seven keys sharing the suffixes _MALH, _NAMDK,
                // _PTTT, _NGTE, _DKGH, _CK and _DOITAC. The prefixes are TKN/TKX, SXTKN/SXTKX or
                // GCTKN/GCTKX, and code reading these rows must use the same names.
                Application.DoEvents();

                // Ma Loai Hinh N ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_MALH','" + EscapeSql(maLHN) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_NAMDK','" + EscapeSql(namDKN) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt N **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_PTTT','" + EscapeSql(maPTTTN) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te N *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_NGTE','" + EscapeSql(maNTEN) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_DKGH','" + EscapeSql(maGHN) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau N ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_CK','" + EscapeSql(maCKN) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac N ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKN_DOITAC','" + EscapeSql(doiTacN) + "')", cnn);
                Application.DoEvents();

                // Ma loai hinh X ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_MALH','" + EscapeSql(maLHX) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_NAMDK','" + EscapeSql(namDKX) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt X **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_PTTT','" + EscapeSql(maPTTTX) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te X *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_NGTE','" + EscapeSql(maNTEX) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_DKGH','" + EscapeSql(maGHX) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau X ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_CK','" + EscapeSql(maCKX) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac X ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TKX_DOITAC','" + EscapeSql(doiTacX) + "')", cnn);
                Application.DoEvents();
                // The SX group comes next. Its type values may carry the NSX01 or XSX01 fallback
                // chosen when the controls were read.
                Application.DoEvents();

                //XSX01 Xưởng sản xuất
                // Ma Loai Hinh N ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_MALH','" + EscapeSql(SXmaLHN) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_NAMDK','" + EscapeSql(SXnamDKN) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt N **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_PTTT','" + EscapeSql(SXmaPTTTN) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te N *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_NGTE','" + EscapeSql(SXmaNTEN) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_DKGH','" + EscapeSql(SXmaGHN) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau N ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_CK','" + EscapeSql(SXmaCKN) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac N ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKN_DOITAC','" + EscapeSql(SXdoiTacN) + "')", cnn);
                Application.DoEvents();

                // Ma loai hinh X ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_MALH','" + EscapeSql(SXmaLHX) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_NAMDK','" + EscapeSql(SXnamDKX) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt X **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_PTTT','" + EscapeSql(SXmaPTTTX) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te X *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_NGTE','" + EscapeSql(SXmaNTEX) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_DKGH','" + EscapeSql(SXmaGHX) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau X ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_CK','" + EscapeSql(SXmaCKX) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac X ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','SXTKX_DOITAC','" + EscapeSql(SXdoiTacX) + "')", cnn);
                Application.DoEvents();

                // Ma hop dong *********************************
                string maHD;
                // The contract value is read just before it is written. It gets the same
                // empty-string fallback when cbxSOHD has no selection.
                try { maHD = cbxSOHD.SelectedValue.ToString(); }
                catch { maHD = ""; }

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','HD_ID','" + EscapeSql(maHD) + "')", cnn);
                Application.DoEvents();

                string tuyetDoi;
                // The checkbox is stored as a single letter: X when checked, O when not.
                if (chkLUON.Checked)
                    tuyetDoi = "X";
                else
                    tuyetDoi = "O";

                // TUYETDOI can only be one of the two fixed letters, so it is concatenated without
                // escaping.
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','TUYETDOI','" + tuyetDoi + "')", cnn);
                Application.DoEvents();
                // The GC group follows. Its keys carry the GC prefix, and its type values may hold
                // the NGC01 or XGC01 fallback.
                Application.DoEvents();

                //Ngoài gia công XGC01
                // Ma Loai Hinh N ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_MALH','" + EscapeSql(maLHNGC) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_NAMDK','" + EscapeSql(namDKNGC) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt N **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_PTTT','" + EscapeSql(maPTTTNGC) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te N *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_NGTE','" + EscapeSql(maNTENGC) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang N *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_DKGH','" + EscapeSql(maGHNGC) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau N ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_CK','" + EscapeSql(maCKNGC) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac N ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKN_DOITAC','" + EscapeSql(doiTacNGC) + "')", cnn);
                Application.DoEvents();

                // Ma loai hinh X ***************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_MALH','" + EscapeSql(maLHXGC) + "')", cnn);
                Application.DoEvents();

                // Nam Dang ky X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_NAMDK','" + EscapeSql(namDKXGC) + "')", cnn);
                Application.DoEvents();

                // Ma ptvt X **************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_PTTT','" + EscapeSql(maPTTTXGC) + "')", cnn);
                Application.DoEvents();

                // Ma nguyen te X *********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_NGTE','" + EscapeSql(maNTEXGC) + "')", cnn);
                Application.DoEvents();

                // Ma giao hang X *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_DKGH','" + EscapeSql(maGHXGC) + "')", cnn);
                Application.DoEvents();

                // Ma cua khau X ************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_CK','" + EscapeSql(maCKXGC) + "')", cnn);
                Application.DoEvents();

                // Ten doi tac X ***********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','GCTKX_DOITAC','" + EscapeSql(doiTacXGC) + "')", cnn);
                // The customs and proxy connection rows follow, using the values read into locals
                // above rather than reading the controls again.
                Application.DoEvents();

                // Địa chỉ máy chủ Hải quan **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','HQIP','" + EscapeSql(HQIP) + "')", cnn);
                Application.DoEvents();

                // Ung dung cua hai quan (ECUS 5...) **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','HQLAN','" + EscapeSql(HQLAN) + "')", cnn);
                Application.DoEvents();

                // Ten dang nhap vao he thong Hai quan **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','HQUSER','" + EscapeSql(HQUSER) + "')", cnn);
                Application.DoEvents();

                // Mat khau dang nhap vao he thong Hai quan *************************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','HQPASS','" + EscapeSql(HQPASS) + "')", cnn);
                Application.DoEvents();

                // Dia chi may chu Proxy  **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','PROXYIP','" + EscapeSql(PROXYIP) + "')", cnn);
                Application.DoEvents();

                // Cong cua may chu Proxy  **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','PROXYPORT','" + EscapeSql(PROXYPORT) + "')", cnn);
                Application.DoEvents();

                // Ten dang nhap may chu Proxy  **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','PROXYUSER','" + EscapeSql(PROXYUSER) + "')", cnn);
                Application.DoEvents();

                // Mat khau dang nhap may chu Proxy  **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','PROXYPASS','" + EscapeSql(PROXYPASS) + "')", cnn);
                Application.DoEvents();

                // và các thông tin còn lại **********************************
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','INLYDOMIENTHUE','" + this.chkInLyDoMienThue.Checked.ToString() + "')", cnn);
                Application.DoEvents();

                // Both this row and the one before it store bool.ToString output, the text True or
                // False. Code reading them back has to compare against those words.
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                        + logname + "','INTT15','" + this.chkInTT15.Checked.ToString() + "')", cnn);
                Application.DoEvents();

                // The DL_ fields are read straight from their text boxes and trimmed before
                // escaping, so leading and trailing spaces are not saved.
                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','DL_MA','" + EscapeSql(this.txtDL_MA.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                        + logname + "','DL_TEN','" + EscapeSql(this.txtDL_TEN.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','DL_EMAIL','" + EscapeSql(this.txtDL_EMAIL.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                        + logname + "','DL_DIENTHOAIBAN','" + EscapeSql(this.txtDL_DIENTHOAIBAN.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','DL_DIENTHOAIDIDONG','" + EscapeSql(this.txtDL_DIENTHOAIDIDONG.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                clsDalOLE.AffectData(@"INSERT INTO SMACDINH(LOGIN_NAME,MA_GT,GIA_TRI) values('"
                + logname + "','DL_DIACHI','" + EscapeSql(this.txtDL_DIACHI.Text.Trim()) + "')", cnn);
                Application.DoEvents();

                // LoadVariable runs after all SMACDINH rows are written and before the SIPCONFIG
                // step. That step uses the fields xMACUCHQ and xMADV, not the maHQ and maDV locals
                // read above.
                LoadVariable();
                //Đăng ký kết nối tới Hải quan
                try
                {
                    // Inserts or updates the customs login, keyed by MA_CUC and MA_DV. When the
                    // INSERT throws for any reason, including an existing row for that pair, the
                    // catch updates the user name and password instead. A failure of the UPDATE
                    // reaches the outer catch.
                    clsDalOLE.AffectData("INSERT INTO SIPCONFIG(MA_CUC,MA_DV,IP_USER,IP_PASS) VALUES('"
                        + EscapeSql(xMACUCHQ) + "','" + EscapeSql(xMADV) + "','" + EscapeSql(this.txtHQUSER.Text) + "','" + EscapeSql(this.txtHQPASS.Text) + "')");
                }
                catch
                {
                    clsDalOLE.AffectData("UPDATE SIPCONFIG SET IP_USER='" + EscapeSql(this.txtHQUSER.Text)
                        + "',IP_PASS='" + EscapeSql(this.txtHQPASS.Text)
                        + "' WHERE MA_CUC='" + EscapeSql(xMACUCHQ) + "' AND MA_DV='" + EscapeSql(xMADV) + "'");
                }
                // The steps from here on run only when every write above succeeded. GetDefault is
                // then called with the unescaped user name, and the registration data is
                // refreshed.
                cnn.Close();
                clsDalOLE.GetDefault(Qk.Settings.myUserName);

                clsReg.LayThongTinDangKy();

                // The confirmation appears only after all writes and both refresh calls have
                // returned without an exception.
                clsAll.ShowFlashMess("Ghi thành công!");
                // All MDI child windows are closed after the confirmation. The main window, held
                // in Qk.Settings, then refreshes through GetStatus.
                clsMdiParent.CloseAllChild();
                frmMDIMain f = Qk.Settings.myMDIMain;
                f.GetStatus();
            }
            catch (Exception error)
            {
                // Any exception from the reads, the writes or the refresh steps ends up here. The
                // message shows error.Message, and the form name and the stack trace are passed to
                // the helper as well.
                MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + error.Message, this.Name, error.StackTrace);
            }
        }
    }
}
