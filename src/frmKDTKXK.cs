/*
 * Edits one export customs declaration: a header of parties, permits, contract, countries,
 * currency and totals, plus a grid of goods lines, stored in DTOKHAIMD and DHANGMDDK through SQL
 * text built by hand over OleDb. Saving first validates every grid line, then writes the header
 * and each line inside one transaction, working out a customs value and three stacked taxes for
 * each line. The other buttons delete, search, start a new declaration, duplicate, open an
 * approval dialog or declare the record. The handlers share ouTKMD, whose TK_ID names the loaded
 * declaration, and two flags on btnGHI: ChếĐộUpdate chooses UPDATE over INSERT, and LastError
 * reports a failed save. Declaring presses the save button first and goes on only if LastError
 * stays false.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using System.Drawing;
using System.Web.Services.Protocols;

using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmKDTKXK : nForm
    {
        /// <summary>
        /// Header of the declaration the form is working on. btnTKMOI_Click clears TK_ID to empty
        /// text, btnAPDAT_Click treats an empty TK_ID as no declaration chosen, and delete, copy
        /// and declare put TK_ID straight into their SQL.
        /// </summary>
        public clsObject.objTKMD ouTKMD = new clsObject.objTKMD();
        bool isHotKey = true;

        public frmKDTKXK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every apostrophe so the text can sit inside a single-quoted SQL literal, for
        /// example "A'B" becomes "A''B". Null comes back unchanged, and concatenating it into "'" +
        /// value + "'" gives an empty literal.
        /// </summary>
        private static string QuoteSafe(string value)
        {
            if (value == null)
                return value;
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Parses the text as a whole number with the invariant culture and prints it back in
        /// canonical form, so "007" becomes "7" and " 42 " becomes "42". Text that is not an
        /// integer throws FormatException, and values outside the long range throw
        /// OverflowException. Both calls sit inside the save's try block, so a bad id rolls the
        /// transaction back.
        /// </summary>
        private static string IntegerId(string value)
        {
            return long.Parse(value, NumberStyles.Integer, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets grid number formats from settings, for example "N" plus a fLE_GIA of 2 gives "N2",
        /// then loads the goods grid for id "0", the same call btnTKMOI_Click makes for a new
        /// declaration.
        /// </summary>
        private void frmKDTKXK_Load(object sender, EventArgs e)
        {
            // Định dạng dữ liệu ở lưới hiển thị
            grdListData.Columns["LUONG"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["DGIA_KB"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            grdListData.Columns["TRIGIA_KB"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            // Customs values, tax rates and tax amounts are shown as whole numbers with group
            // separators.
            grdListData.Columns["TRIGIA_TT"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["TS_XNK"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["TS_TTDB"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["TS_VAT"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["THUE_XNK"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["THUE_TTDB"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["THUE_VAT"].DefaultCellStyle.Format = "N0";
            grdListData.Columns["THUE_TONG"].DefaultCellStyle.Format = "N0";

            // Gói giao diện
            MA_HS.MaxInputLength = Settings.fLE_HS;
            LoadHangTKMD("0");
        }

        /// <summary>
        /// Validates the goods grid, settles the customs-office question, then writes the header
        /// and all goods lines in one transaction. Every early exit sets btnGHI.LastError so that
        /// btnKHAIBAO_Click, which calls this through PerformClick, can stop.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            // StopError is set outside this method. The handler shows the header tab, reports
            // failure through LastError and clears StopError so the next click runs the full save.
            if (btnGHI.StopError)
            {
                tabControl1.SelectTab("T1");
                btnGHI.LastError = true;
                btnGHI.StopError = false;
                return;
            }

            string _TENHANG = "", _MA_HS = "", _NUOC, _DVT;
            decimal _TRIGIANH;
            bool isConfirm = false;
            // Stops one short of RowCount, leaving out the grid's final row, which is the new-row
            // placeholder when adding rows is enabled.
            for (int i = 0; i < grdListData.RowCount - 1; i++)
            {
                _TENHANG = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                // Each required-field check works the same way: on the first row with an empty
                // value it paints the STT cell red, switches to the goods tab, sets LastError,
                // warns and returns. A row that passes gets its normal colour back. The checks run
                // in this order: name, HS code, origin, unit.
                if (string.IsNullOrEmpty(_TENHANG))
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

                _MA_HS = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                if (string.IsNullOrEmpty(_MA_HS))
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

                _NUOC = grdListData.Rows[i].Cells["NUOC_XX"].Value.ToString();
                if (string.IsNullOrEmpty(_NUOC))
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

                _DVT = grdListData.Rows[i].Cells["MA_DVT"].Value.ToString();
                if (string.IsNullOrEmpty(_DVT))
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

                try
                {
                    _TRIGIANH = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    // The question about a zero or negative value is asked at most once per save.
                    // Answering Yes marks the row and aborts so it can be fixed. Answering No sets
                    // isConfirm, so later rows at or below zero are accepted without asking, and
                    // they go through the else branch, which resets their colour.
                    if (_TRIGIANH <= 0 && !isConfirm)
                    {
                        if (MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, bạn có muốn điều chỉnh lại không?", Settings.lLuaChon, eButtonType.CoKhong, "Có", "Không", eAlertType.HoiDap) == System.Windows.Forms.DialogResult.Yes)
                        {
                            grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                            grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
                            tabControl1.SelectTab("T2");
                            btnGHI.LastError = true;
                            return;
                        }
                        else
                            isConfirm = true;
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

            // Runs only when a loaded declaration belongs to another customs office than the
            // configured one. Yes ("Đổi Lại") updates the same record under the new office. No
            // ("Tạo Mới") switches to insert mode and sets every HANG_ID to "0", so all lines are
            // inserted again under a new TK_ID. Any other answer cancels the save.
            if (!string.IsNullOrEmpty(ouTKMD.MA_HQ) && ouTKMD.MA_HQ != Settings.fMAHQ)
            {
                DialogResult okRET = MessageBoxHelper.Show("Đơn vị Hải quan của tờ khai vốn là '" + ouTKMD.MA_HQ + "', bạn có muốn ghi đổi thành '" + Settings.fMAHQ + "' theo như đang cấu hình khai báo hay lưu thành 1 bản khác và vẫn giữ tờ khai thuộc mã Hải quan cũ là '" + ouTKMD.MA_HQ + "'?", Settings.lLuaChon, eButtonType.CoKhong, "Đổi Lại", "Tạo Mới", eAlertType.HoiDap);
                if (okRET == DialogResult.Yes)
                    btnGHI.ChếĐộUpdate = true;
                else if (okRET == DialogResult.No)
                {
                    btnGHI.ChếĐộUpdate = false;
                    for (int i = 0; i < grdListData.RowCount - 1; i++)
                    { grdListData.Rows[i].Cells["HANG_ID"].Value = "0"; }
                } 
                else 
                { btnGHI.LastError = true; return; }
            }

            // Every write below passes con and trans, so the header and all goods lines are
            // committed or rolled back together.
            OleDbConnection con = clsConn.getConnOLE();
            OleDbTransaction trans = con.BeginTransaction();

            try
            {
                clsObject.objTKMD HEAD;
                clsObject.objHANGTK ITEM;

                HEAD = new clsObject.objTKMD();
                ITEM = new clsObject.objHANGTK();

                // Called before TONGTGKB and TONGTGTT are read into the header and before CPHI1USD
                // is used in the line loop below.
                TinhLaiTriGia();

                //INSERT VÀO BẢNG DTOKHAIMD
                HEAD.TK_ID = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM DTOKHAIMD");

                HEAD.MA_LH = cbxTENLH.SelectedValue.ToString();
                HEAD.MA_HQ = Settings.fMAHQ;
                HEAD.MA_DV = Settings.fMADV;
                HEAD.DV_DT = QuoteSafe(txtTENDT.Text);
                HEAD.MA_DVUT = QuoteSafe(txtMAUT.Text);
                HEAD.TEN_DVUT = QuoteSafe(txtTENUT.Text);
                HEAD.MA_DLY = QuoteSafe(txtMADL.Text);
                HEAD.TEN_DLY = QuoteSafe(txtTENDL.Text);
                HEAD.TENCH = QuoteSafe(txtTENCH.Text);
                HEAD.SO_GP = QuoteSafe(txtSOGP.Text);
                // The date helpers' results go into the SQL without added quotes, so each result
                // must already be a complete SQL value.
                HEAD.NGAY_GP = clsAll.DateVN2SQL(txtNGAYGP.Text);
                HEAD.NGAY_HHGP = clsAll.DateVN2SQL(txtNGAYHHGP.Text);
                HEAD.SO_HD = QuoteSafe(txtSOHD.Text);
                HEAD.NGAY_HD = clsAll.DateVN2SQL(txtNGAYKYHD.Text);
                HEAD.NGAY_HHHD = clsAll.DateVN2SQL(txtNGAYHHHD.Text);
                // The exporting country is fixed to "VN". The importing country comes from the
                // country combo.
                HEAD.NUOC_XK = "VN";
                HEAD.NUOC_NK = cbxTENNUOC.SelectedValue.ToString();
                HEAD.MA_CK = cbxTENCK.SelectedValue.ToString();
                HEAD.MA_GH = cbxDKGH.SelectedValue.ToString();
                HEAD.MA_NT = cbxTENNT.SelectedValue.ToString();
                HEAD.MA_PTTT = cbxTENPTTT.SelectedValue.ToString();
                // The exchange rate is kept as the raw text of txtTYGIA. The line loop also parses
                // that same text with Convert.ToDecimal under the current culture.
                HEAD.TYGIA_VND = QuoteSafe(txtTYGIA.Text);
                HEAD.SO_KIEN = QuoteSafe(txtSOKIEN.Text);
                HEAD.TR_LUONG = QuoteSafe(txtTRLUONG.Text);
                HEAD.SO_CONTAINER = QuoteSafe(txtCONT20.Text);
                HEAD.SO_CONTAINER40 = QuoteSafe(txtCONT40.Text);
                HEAD.TONG_TGKB = TONGTGKB.ToString();
                HEAD.TONG_TGTT = TONGTGTT.ToString();
                HEAD.CHUNG_TU = QuoteSafe(txtCHUNGTU.Text);
                HEAD.SO_PLTK = QuoteSafe(txtSOPL.Text);

                // An empty agent code becomes the bare keyword NULL. Any other code is wrapped in
                // quotes here, which is why both SQL builders insert MA_DVUT without quotes of
                // their own.
                if (string.IsNullOrEmpty(HEAD.MA_DVUT))
                    HEAD.MA_DVUT = "NULL";
                else
                    HEAD.MA_DVUT = "'" + HEAD.MA_DVUT + "'";

                if (string.IsNullOrEmpty(HEAD.TK_ID)) HEAD.TK_ID = "1";
                string SQL;

                // Insert mode writes every column, including MA_DV and the new TK_ID. Update mode
                // takes TK_ID from txtTKID, leaves MA_DV untouched and stamps NGAY_NHAP with the
                // Access date() function.
                if (!btnGHI.ChếĐộUpdate)
                {
                    SQL = "INSERT INTO DTOKHAIMD(";
                    SQL += "TK_ID,";
                    SQL += "MA_LH,";
                    SQL += "MA_HQ,";
                    SQL += "MA_DV,";
                    SQL += "DV_DT,";
                    SQL += "MA_DVUT,";
                    SQL += "TEN_DVUT,";
                    SQL += "MA_DLY,";
                    SQL += "TEN_DLY,";
                    SQL += "TENCH,";
                    SQL += "SO_GP,";
                    SQL += "NGAY_GP,";
                    SQL += "NGAY_HHGP,";
                    SQL += "SO_HD,";
                    SQL += "NGAY_HD,";
                    SQL += "NGAY_HHHD,";
                    SQL += "NUOC_XK,";
                    SQL += "NUOC_NK,";
                    SQL += "MA_CK,";
                    SQL += "CANGNN,";
                    SQL += "MA_GH,";
                    SQL += "MA_NT,";
                    SQL += "MA_PTTT,";
                    SQL += "TYGIA_VND,";
                    SQL += "TONG_TGKB,";
                    SQL += "TONG_TGTT,";
                    SQL += "CHUNG_TU,";
                    SQL += "SO_KIEN,";
                    SQL += "TR_LUONG,";
                    SQL += "SO_CONTAINER,";
                    SQL += "SO_CONTAINER40,";
                    SQL += "SO_PLTK) VALUES(";
                    // TK_ID is the only header value written unquoted, as a number. The date
                    // fields and MA_DVUT carry their own formatting.
                    SQL += HEAD.TK_ID + ",";
                    SQL += "'" + HEAD.MA_LH + "',";
                    SQL += "'" + HEAD.MA_HQ + "',";
                    SQL += "'" + HEAD.MA_DV + "',";
                    SQL += "'" + HEAD.DV_DT + "',";
                    SQL += HEAD.MA_DVUT + ",";
                    SQL += "'" + HEAD.TEN_DVUT + "',";
                    SQL += "'" + HEAD.MA_DLY + "',";
                    SQL += "'" + HEAD.TEN_DLY + "',";
                    SQL += "'" + HEAD.TENCH + "',";
                    SQL += "'" + HEAD.SO_GP + "',";
                    SQL += HEAD.NGAY_GP + ",";
                    SQL += HEAD.NGAY_HHGP + ",";
                    SQL += "'" + HEAD.SO_HD + "',";
                    SQL += HEAD.NGAY_HD + ",";
                    SQL += HEAD.NGAY_HHHD + ",";
                    SQL += "'" + HEAD.NUOC_XK + "',";
                    SQL += "'" + HEAD.NUOC_NK + "',";
                    SQL += "'" + HEAD.MA_CK + "',";
                    SQL += "'" + HEAD.CANGNN + "',";
                    SQL += "'" + HEAD.MA_GH + "',";
                    SQL += "'" + HEAD.MA_NT + "',";
                    SQL += "'" + HEAD.MA_PTTT + "',";
                    SQL += "'" + HEAD.TYGIA_VND + "',";
                    SQL += "'" + HEAD.TONG_TGKB + "',";
                    SQL += "'" + HEAD.TONG_TGTT + "',";
                    SQL += "'" + HEAD.CHUNG_TU + "',";
                    SQL += "'" + HEAD.SO_KIEN + "',";
                    SQL += "'" + HEAD.TR_LUONG + "',";
                    SQL += "'" + HEAD.SO_CONTAINER + "',";
                    SQL += "'" + HEAD.SO_CONTAINER40 + "',";
                    SQL += "'" + HEAD.SO_PLTK + "')";
                }
                else
                {
                    // IntegerId throws on a non-numeric txtTKID, and the catch below turns that
                    // into a rollback with an error message.
                    HEAD.TK_ID = IntegerId(txtTKID.Text);
                    SQL = "UPDATE DTOKHAIMD SET ";
                    SQL += "MA_LH='" + HEAD.MA_LH + "',";
                    SQL += "MA_HQ='" + HEAD.MA_HQ + "',";
                    SQL += "DV_DT='" + HEAD.DV_DT + "',";
                    SQL += "MA_DVUT=" + HEAD.MA_DVUT + ",";
                    SQL += "TEN_DVUT='" + HEAD.TEN_DVUT + "',";
                    SQL += "MA_DLY='" + HEAD.MA_DLY + "',";
                    SQL += "TEN_DLY='" + HEAD.TEN_DLY + "',";
                    SQL += "TENCH='" + HEAD.TENCH + "',";
                    SQL += "SO_GP='" + HEAD.SO_GP + "',";
                    SQL += "NGAY_GP=" + HEAD.NGAY_GP + ",";
                    SQL += "NGAY_HHGP=" + HEAD.NGAY_HHGP + ",";
                    SQL += "SO_HD='" + HEAD.SO_HD + "',";
                    SQL += "NGAY_HD=" + HEAD.NGAY_HD + ",";
                    SQL += "NGAY_HHHD=" + HEAD.NGAY_HHHD + ",";
                    SQL += "NUOC_XK='" + HEAD.NUOC_XK + "',";
                    SQL += "NUOC_NK='" + HEAD.NUOC_NK + "',";
                    SQL += "MA_CK='" + HEAD.MA_CK + "',";
                    SQL += "CANGNN='" + HEAD.CANGNN + "',";
                    SQL += "MA_GH='" + HEAD.MA_GH + "',";
                    SQL += "MA_NT='" + HEAD.MA_NT + "',";
                    SQL += "MA_PTTT='" + HEAD.MA_PTTT + "',";
                    SQL += "TYGIA_VND='" + HEAD.TYGIA_VND + "',";
                    SQL += "TONG_TGKB='" + HEAD.TONG_TGKB + "',";
                    SQL += "TONG_TGTT='" + HEAD.TONG_TGTT + "',";
                    SQL += "CHUNG_TU='" + HEAD.CHUNG_TU + "',";
                    SQL += "SO_KIEN='" + HEAD.SO_KIEN + "',";
                    SQL += "TR_LUONG='" + HEAD.TR_LUONG + "',";
                    SQL += "SO_CONTAINER='" + HEAD.SO_CONTAINER + "',";
                    SQL += "SO_CONTAINER40='" + HEAD.SO_CONTAINER40 + "',";
                    SQL += "SO_PLTK='" + HEAD.SO_PLTK + "',NGAY_NHAP=date() WHERE TK_ID=" + HEAD.TK_ID;
                }

                clsDalOLE.AffectData(SQL, con, trans);

                //INSERT VÀO BẢNG DHANGMDDK

                int STT = 0;
                // SWITCH returns 0 when DHANGMDDK has no rows and MAX(HANG_ID) otherwise, giving
                // the base for numbering new lines.
                int _max_row = Convert.ToInt32(clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(HANG_ID))=TRUE,0,ISNULL(MAX(HANG_ID))=FALSE,MAX(HANG_ID)) AS HANG_ID FROM DHANGMDDK"));
                for (int i = 0; i < grdListData.RowCount - 1; i++)
                {
                    // Blank tax-rate cells are written back as "0" so the Convert.ToInt32 calls
                    // below get a number, and the "0" also stays visible in the grid.
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString()))
                        grdListData.Rows[i].Cells["TS_XNK"].Value = "0";
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString()))
                        grdListData.Rows[i].Cells["TS_TTDB"].Value = "0";
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString()))
                        grdListData.Rows[i].Cells["TS_VAT"].Value = "0";

                    STT++;
                    _max_row++;
                    string _TEN_HANG;
                    decimal _TRIGIA_KB;
                    decimal _TRIGIA_TT, _DGIA_TT;
                    decimal _THUE_XNK, _THUE_TTDB, _THUE_VAT, _THUE_TONG;

                    // The goods name goes through clsAll.MakeMeSecure, while the other text cells
                    // go through QuoteSafe.
                    _TEN_HANG = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString());
                    _MA_HS = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                    _TRIGIA_KB = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    // Customs value in VND is the declared value plus the CPHI1USD share of it,
                    // times the exchange rate. Example: 1000 declared, CPHI1USD 0.05, rate 23000
                    // gives (1000 + 50) × 23000 = 24,150,000.
                    _TRIGIA_TT = (_TRIGIA_KB + _TRIGIA_KB * CPHI1USD) * Convert.ToDecimal(txtTYGIA.Text);
                    // Unit customs value is the line value divided by quantity, and a quantity of
                    // 0 gives 0 instead of a division by zero. Example: 24,150,000 over 10 units
                    // gives 2,415,000.
                    _DGIA_TT = Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value) == 0 ? 0 : _TRIGIA_TT / Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value);
                    // The taxes build on each other. Import/export tax is charged on the customs
                    // value, the special tax on value plus that tax, and VAT on all three.
                    // Example: a value of 1,000,000 at 10%, 0% and 10% gives 100,000, 0 and
                    // 110,000, so 210,000 in total. The rates are parsed as Int32, so a rate such
                    // as "5.5" throws and rolls the save back. The multiplication is decimal, so
                    // dividing by 100 keeps fractions.
                    _THUE_XNK = _TRIGIA_TT * Convert.ToInt32(grdListData.Rows[i].Cells["TS_XNK"].Value) / 100;
                    _THUE_TTDB = (_TRIGIA_TT + _THUE_XNK) * Convert.ToInt32(grdListData.Rows[i].Cells["TS_TTDB"].Value) / 100;
                    _THUE_VAT = (_TRIGIA_TT + _THUE_XNK + _THUE_TTDB) * Convert.ToInt32(grdListData.Rows[i].Cells["TS_VAT"].Value) / 100;
                    _THUE_TONG = _THUE_XNK + _THUE_TTDB + _THUE_VAT;

                    // One ITEM object is reused for every row. Each field used in the SQL is
                    // reassigned on every pass, so nothing carries over from the previous line.
                    ITEM.TK_ID = HEAD.TK_ID;
                    ITEM.HANG_ID = _max_row.ToString();
                    ITEM.STT = STT.ToString();
                    ITEM.TEN_HANG = _TEN_HANG;
                    ITEM.MA_HS = QuoteSafe(_MA_HS);
                    ITEM.NUOC_XX = QuoteSafe(grdListData.Rows[i].Cells["NUOC_XX"].Value.ToString());
                    ITEM.LUONG = QuoteSafe(grdListData.Rows[i].Cells["LUONG"].Value.ToString());
                    ITEM.MA_DVT = QuoteSafe(grdListData.Rows[i].Cells["MA_DVT"].Value.ToString());
                    ITEM.DGIA_KB = QuoteSafe(grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString());
                    ITEM.TRIGIA_KB = QuoteSafe(grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString());
                    ITEM.DGIA_TT = _DGIA_TT.ToString();
                    ITEM.TRIGIA_TT = _TRIGIA_TT.ToString();
                    ITEM.TS_XNK = QuoteSafe(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                    ITEM.TS_TTDB = QuoteSafe(grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString());
                    ITEM.TS_VAT = QuoteSafe(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                    ITEM.THUE_XNK = _THUE_XNK.ToString();
                    ITEM.THUE_TTDB = _THUE_TTDB.ToString();
                    ITEM.THUE_VAT = _THUE_VAT.ToString();
                    ITEM.THUE_TONG = _THUE_TONG.ToString();

                    // HANG_ID "0" marks a line not yet stored, and it is inserted under the next
                    // _max_row id. Any other value updates the stored line, keyed by TK_ID and the
                    // parsed HANG_ID. The decrement hands back the id this row did not use, so the
                    // numbering of new lines stays continuous.
                    string _HID = grdListData.Rows[i].Cells["HANG_ID"].Value.ToString();
                    if (_HID == "0")
                    {
                        clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG, MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,DGIA_TT,TRIGIA_KB,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,THUE_XNK,THUE_TTDB,THUE_VAT,THUE_TONG) "
                                            + "VALUES(" + ITEM.TK_ID + ",'" + ITEM.HANG_ID + "','" + ITEM.STT + "','" + ITEM.TEN_HANG + "','" + ITEM.MA_HS + "','" + ITEM.NUOC_XX + "','" + ITEM.LUONG + "','" + ITEM.MA_DVT + "','" + ITEM.DGIA_KB + "','" + ITEM.DGIA_TT + "','" + ITEM.TRIGIA_KB + "','" + ITEM.TRIGIA_TT + "','" + ITEM.TS_XNK + "','" + ITEM.TS_TTDB + "','" + ITEM.TS_VAT + "','" + ITEM.THUE_XNK + "','" + ITEM.THUE_TTDB + "','" + ITEM.THUE_VAT + "','" + ITEM.THUE_TONG + "')",
                                            con, trans);
                    }
                    else
                    {
                        _max_row--;
                        clsDalOLE.AffectData("UPDATE DHANGMDDK SET STT='" + STT + "',TEN_HANG='" + ITEM.TEN_HANG + "', MA_HS='" + ITEM.MA_HS + "',NUOC_XX='" + ITEM.NUOC_XX + "',LUONG='" + ITEM.LUONG + "',MA_DVT='" + ITEM.MA_DVT + "',DGIA_KB='" + ITEM.DGIA_KB + "',DGIA_TT='" + ITEM.DGIA_TT + "',TRIGIA_KB='" + ITEM.TRIGIA_KB + "',TRIGIA_TT='" + ITEM.TRIGIA_TT + "',TS_XNK='" + ITEM.TS_XNK + "',TS_TTDB='" + ITEM.TS_TTDB + "',TS_VAT='" + ITEM.TS_VAT + "',THUE_XNK='" + ITEM.THUE_XNK + "',THUE_TTDB='" + ITEM.THUE_TTDB + "',THUE_VAT='" + ITEM.THUE_VAT + "',THUE_TONG='" + ITEM.THUE_TONG + "' WHERE TK_ID=" + HEAD.TK_ID + " AND HANG_ID=" + IntegerId(_HID), con, trans);
                    }
                }

                // After the commit the form is cleared and the declaration is loaded again from
                // its TK_ID, so the grid shows the stored HANG_ID values instead of the "0"
                // markers.
                trans.Commit();

                RefreshForm(false);
                LoadTKMD(HEAD.TK_ID);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // The failure is told apart by the provider's English error text. "cannot be
                // deleted" means a referenced record, "duplicate" means a key collision, and "too
                // small to accept" is shown as a tax rate above 1000%.
                trans.Rollback();
                btnGHI.LastError = true;

                //200|Không xóa được bản ghi đang tham chiếu|DTOKHAIMD|ON DELETE RESTRICT|
                if (ex.Message.Contains("cannot be deleted"))
                    clsAll.ShowGlobalConflict("Tờ khai xuất khẩu", ex, false);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("too small to accept"))
                    MessageBoxHelper.Show("Không ghi được tờ khai do trong danh sách hàng phần THUẾ SUẤT quá lớn, vượt quá mức cho phép (<=1000%). Lỗi này thường do người sử dụng sơ xuất không kiểm tra lại khi nhập hàng từ file Excel!", this.Name, ex.StackTrace);
                else
                    MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
            // Closed after both the commit path and the rollback path.
            con.Close();
        }

        /// <summary>
        /// Works only in update mode, meaning a stored declaration is loaded. After confirmation it
        /// deletes the header by ouTKMD.TK_ID without the transaction used by saving. On success it
        /// presses the new-declaration button to clear the form.
        /// </summary>
        private void btnXOATK_Click(object sender, EventArgs e)
        {
            if (btnGHI.ChếĐộUpdate)
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
                        btnTKMOI.PerformClick();
                        clsAll.ShowGlobalSuccess("xoá tờ khai");
                    }
                    catch (Exception ex)
                    {
                        //200|Không xóa được bản ghi đang tham chiếu|DTOKHAIMD|ON DELETE RESTRICT|
                        if (ex.Message.Contains("cannot be deleted"))
                            clsAll.ShowGlobalConflict("Tờ khai", ex, true);
                        else
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
            }
        }

        /// <summary>
        /// Opens the chooser pre-set to the current TK_ID with type "X" and its type selector
        /// hidden. Only a Yes result loads the chosen declaration.
        /// </summary>
        private void btnTIMTK_Click(object sender, EventArgs e)
        {
            frmKDChonTKMD frmChon = new frmKDChonTKMD();
            frmChon.TKID = ouTKMD.TK_ID;
            frmChon.xTYPE = "X";
            frmChon.xTYPE_VISIBLE = false;
            frmChon.ListSearchData();
            DialogResult yy = frmChon.ShowDialog();

            if (yy == DialogResult.Yes)
            {
                LoadTKMD(frmChon.SelectedTKID);
                //Vì userinput ở tờ khai mở các control chặn lỗi nên phải gỡ bỏ lỗi đi
                if (btnGHI.LastError)
                {
                    btnGHI.LastError = false;
                    clsAll.IsMeValid(btnGHI.PhạmViKiểmTra);
                }
            }
        }

        /// <summary>
        /// Empties TK_ID so the other handlers see no declaration, clears the form, shows the
        /// header tab and loads the goods grid for id "0".
        /// </summary>
        private void btnTKMOI_Click(object sender, EventArgs e)
        {
            ouTKMD.TK_ID = "";
            RefreshForm(false);
            tabControl1.SelectTab("T1");
            LoadHangTKMD("0");
        }

        /// <summary>
        /// Hands the current header's id, number, registration date, office, type code and status
        /// to the approval dialog. On Yes it reloads the declaration so any change made there is
        /// shown. Without a TK_ID it only warns.
        /// </summary>
        private void btnAPDAT_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ouTKMD.TK_ID))
            {
                frmKDTuDuyetTKKD frm = new frmKDTuDuyetTKKD();
                frm.xTKID = ouTKMD.TK_ID;
                frm.xSOTK = ouTKMD.SOTK;
                frm.xNGAYDK = ouTKMD.NGAY_DK;
                frm.xMAHQ = ouTKMD.MA_HQ;
                frm.xMALH = ouTKMD.MA_LH;
                frm.xTRANGTHAI = ouTKMD.TRANG_THAI;
                DialogResult k = frm.ShowDialog();
                if (k == DialogResult.Yes)
                {
                    LoadTKMD(ouTKMD.TK_ID);
                    return;
                }
            }
            else
                MessageBoxHelper.Show("Xin vui lòng tìm và chọn tờ khai trước khi tự duyệt khai báo!", eAlertType.CanhBao);
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }

        /// <summary>
        /// Duplicates the loaded declaration under MAX(TK_ID)+1, using two staging tables so the
        /// rows can be copied with SELECT * and no column list. Each staging table is emptied first
        /// so it holds only this declaration's rows. The copied header gets the new id and loses
        /// its registration and reply fields, with TRANG_THAI reset to 0. The goods lines are
        /// copied back only when chkCOPYLIST is checked. With no declaration loaded, OLD_TK_ID is
        /// empty, the statement ends in "TK_ID=", and the resulting error is rolled back and
        /// reported.
        /// </summary>
        private void btnCOPY_Click(object sender, EventArgs e)
        {
            bool IsError = false;
            string OLD_TK_ID = ouTKMD.TK_ID;
            string NEW_TK_ID = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM DTOKHAIMD");

            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction trans = conn.BeginTransaction();

            try
            {
                clsDalOLE.AffectData("DELETE * FROM ZKD_TOKHAIMD_COPY", conn, trans);
                clsDalOLE.AffectData("DELETE * FROM ZKD_HANGMDDK_COPY", conn, trans);

                clsDalOLE.AffectData("INSERT INTO ZKD_TOKHAIMD_COPY SELECT * FROM DTOKHAIMD WHERE TK_ID=" + OLD_TK_ID, conn, trans);
                clsDalOLE.AffectData("INSERT INTO ZKD_HANGMDDK_COPY SELECT * FROM DHANGMDDK WHERE TK_ID=" + OLD_TK_ID, conn, trans);

                clsDalOLE.AffectData("UPDATE ZKD_TOKHAIMD_COPY SET TK_ID='" + NEW_TK_ID + "',SOTK=NULL,NGAY_DK=NULL,NAMDK=NULL, TRANG_THAI=0,NGAY_KB=NULL,HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL", conn, trans);
                clsDalOLE.AffectData("UPDATE ZKD_HANGMDDK_COPY SET TK_ID='" + NEW_TK_ID + "'", conn, trans);

                clsDalOLE.AffectData("INSERT INTO DTOKHAIMD SELECT * FROM ZKD_TOKHAIMD_COPY", conn, trans);
                if (chkCOPYLIST.Checked)
                {
                    clsDalOLE.AffectData("INSERT INTO DHANGMDDK SELECT * FROM ZKD_HANGMDDK_COPY", conn, trans);
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                IsError = true;
                trans.Rollback();
                MessageBoxHelper.Show("Nhân bản tờ khi bị lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
            conn.Close();

            // IsError keeps a failed copy from loading the new id, which was never committed.
            if (!IsError)
            {
                LoadTKMD(NEW_TK_ID);
                clsAll.ShowFlashMess("Đã nhân bản thành công!", 1);
                tabControl1.SelectTab("T1");
            }
        }

        /// <summary>
        /// Saves through btnGHI first and stops if LastError was set, clearing it for the next
        /// attempt. It then needs at least one stored goods line for ouTKMD.TK_ID. If HQ_REFERENCE
        /// shows the declaration was already sent, Yes ("Phải Hồi") calls XACNHANKHAIBAO when
        /// txtSOTNDT holds text and LAYPHANHOI otherwise. Any other answer, including closing the
        /// dialog, checks the contract and calls KHAIBAO again.
        /// </summary>
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            btnGHI.LastError = false;
            btnGHI.PerformClick();
            if (btnGHI.LastError)
            {
                btnGHI.LastError = false;
                return;
            }


            // This relies on ouTKMD.TK_ID naming the declaration the save above has just written
            // and reloaded.
            if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID)) <= 0)
            {
                MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
                tabControl1.SelectTab("T2");
                return;
            }

            // Kiểm tra tờ khai có trả về số không. Nếu có rồi thì bật đối thoại lên hỏi có cần khai lại nữa hay không ?
            string _HQ_REFERENCE = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            if (!string.IsNullOrEmpty(_HQ_REFERENCE))
            {
                DialogResult yn = MessageBoxHelper.Show("Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                if (yn == DialogResult.Yes)
                {
                    if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                        XACNHANKHAIBAO();
                    else
                        LAYPHANHOI();
                }
                else
                {
                    if (!KiemTraHopDong())
                        return;
                    KHAIBAO();                    
                }
            }
            else
            {
                // A first declaration takes the same contract check as a resend before KHAIBAO
                // runs.
                if(!KiemTraHopDong())
                    return;
                KHAIBAO();
            }
        }
    }
}
