/*
 * Saves one declaration from this form to the database: a header row in DTOKHAIMD and one row per
 * grid line in DHANGMDDK. On load, the grid columns get their number formats. When btnGHI is
 * clicked, each row is checked first, and the first failing row stops the save with a red STT cell
 * and the T2 tab shown. After that the user may confirm a change of the configured MA_HQ. The
 * header and every line are then written inside a single OleDb transaction, with each line's
 * amounts recomputed from its grid cells. The transaction is committed and the declaration
 * reloaded, or rolled back and the error shown by matching its message text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
    /// <summary> 
    /// Chức năng: Người dùng khai tờ khai nhập khẩu hoặc sửa tờ khai đã khai xong.
    /// </summary>	
    public partial class frmKDTKNK : VELBEVIK.nForm
    {
        /// <summary>
        /// In the code below, only this object's MA_HQ is read, by the save handler to detect that
        /// the declaration's MA_HQ differs from Qk.Settings.fMAHQ; an empty MA_HQ skips that check.
        /// </summary>
        public clsObject.objTKMD ouTKMD = new VELBEVIK.clsObject.objTKMD();
        private bool isHotKey = true;

        public frmKDTKNK()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the display formats first and calls LoadHangTKMD("0") last.
        /// </summary>
        private void frmKDTKNK_Load(object sender, EventArgs e)
        {
            // Builds a standard numeric format string from the configured digit count; for example
            // a setting of 3 gives "N3", which shows 1234.5 as 1,234.500 under the current
            // culture.
            LUONG.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            DGIA_KB.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
            TRIGIA_KB.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
            // Money columns in the N0 format are shown with no decimals; the TS and TL rate
            // columns below get one decimal place.
            TRIGIA_TT.DefaultCellStyle.Format = "N0";
            TS_XNK.DefaultCellStyle.Format = "N1";
            TS_TTDB.DefaultCellStyle.Format = "N1";
            TS_VAT.DefaultCellStyle.Format = "N1";
            TL_PHU_THU.DefaultCellStyle.Format = "N1";
            THUE_XNK.DefaultCellStyle.Format = "N0";
            THUE_TTDB.DefaultCellStyle.Format = "N0";
            THUE_VAT.DefaultCellStyle.Format = "N0";
            PHU_THU.DefaultCellStyle.Format = "N0";
            THUE_TONG.DefaultCellStyle.Format = "N0";
            // Caps how many characters a user can type into an MA_HS cell, using the configured
            // length.
            MA_HS.MaxInputLength = Qk.Settings.fLE_HS;

            LoadHangTKMD("0");
        }

        /// <summary>
        /// Checks the grid and the MA_HQ setting, then writes the header and lines in one
        /// transaction. Every early return sets btnGHI.LastError, so an early return and a failed
        /// save end in the same state.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            #region Kiểm tra Lỗi Grid (Có mệnh lệnh Return)

            // When StopError is set, this click does nothing except show tab T1. The flag is
            // cleared here, so the next click goes on to the checks unless something sets it
            // again.
            if (btnGHI.StopError)
            {
                tabControl1.SelectTab("T1");
                btnGHI.LastError = true;
                btnGHI.StopError = false;
                return;
            }
            #endregion Kiểm tra Lỗi Grid (Có mệnh lệnh Return)

            #region Kiểm tra bắt buộc là có hàng, giá trị dòng hàng phải lớn hơn 0

            string tenhang = "";
            string mahs = "";
            string nxx = "";
            string dvt = "";
            decimal trigia_temp = 0;
            bool bChoPhep = false;

            // Loops to RowCount - 1, so the last grid row is never checked; the save loop further
            // down uses the same bound.
            for (int i = 0; i < grdListData.RowCount - 1; i++)
            {
                // Fields are checked in a fixed order: TEN_HANG, MA_HS, NUOC_XX, MA_DVT, then
                // TRIGIA_KB and the exemption reason. Only the first failure is reported, and the
                // method returns right away, leaving that row's STT cell red.
                tenhang = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                if (string.IsNullOrEmpty(tenhang))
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
                    // Each passing check turns the STT cell back to the control colour, so a row
                    // flagged red on an earlier click looks normal again once it is fixed.
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                }
                mahs = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                if (string.IsNullOrEmpty(mahs))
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
                nxx = grdListData.Rows[i].Cells["NUOC_XX"].Value.ToString();
                if (string.IsNullOrEmpty(nxx))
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
                dvt = grdListData.Rows[i].Cells["MA_DVT"].Value.ToString();
                if (string.IsNullOrEmpty(dvt))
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
                    // A value that Convert.ToDecimal cannot parse throws and is handled by the
                    // catch below, which treats it like a zero value.
                    trigia_temp = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    // A zero or negative value triggers a question. Yes stops the save so the row
                    // can be edited. No sets bChoPhep, so later zero rows in this same click pass
                    // without being asked about again.
                    if (trigia_temp <= 0 && !bChoPhep)
                    {
                        if (MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, bạn có muốn điều chỉnh lại không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Có", "Không", eAlertType.HoiDap) == DialogResult.Yes)
                        {
                            grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                            grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                            tabControl1.SelectTab("T2");
                            btnGHI.LastError = true;
                            return;
                        }
                        else
                        {
                            // Once set, the condition above is false for all remaining rows, so a
                            // later zero row takes the else branch and gets its STT colour reset.
                            bChoPhep = true;
                        }
                    }
                    else
                    {
                        grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                        grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
                    }
                }
                catch
                {
                    // Parse failures are reported with the same zero-value wording and also stop
                    // the save.
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, xin vui lòng bổ sung lượng, đơn giá!", eAlertType.CanhBao);
                    return;
                }

                // Both exemption flags default to false when the cell is null or DBNull, so an
                // untouched checkbox means no exemption.
                bool bMienThueVAT = false;
                if (grdListData.Rows[i].Cells["MIENTHUEVAT"].Value != null
                    && grdListData.Rows[i].Cells["MIENTHUEVAT"].Value != DBNull.Value)
                {
                    bMienThueVAT = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEVAT"].Value);
                }

                bool bMienThueXNK = false;
                if (grdListData.Rows[i].Cells["MIENTHUEXNK"].Value != null
                    && grdListData.Rows[i].Cells["MIENTHUEXNK"].Value != DBNull.Value)
                {
                    bMienThueXNK = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEXNK"].Value);
                }

                // A row with neither exemption flag skips the reason check and the colour reset at
                // the end of the loop.
                if (!bMienThueVAT && !bMienThueXNK)
                {
                    continue;
                }

                // If either flag is set, LYDOMIENTHUE must be non-null, non-DBNull and non-empty;
                // when it is, the empty block falls through to the reset below.
                if (grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value != null
                    && grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value != DBNull.Value
                    && !string.IsNullOrEmpty(grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString()))
                {

                }
                else
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;

                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng chưa nhập lý do miễn thuế, xin vui lòng bổ sung!", eAlertType.CanhBao);
                    return;
                }
                // Only reached by rows with an exemption and a reason; other rows had their colour
                // reset by the earlier checks.
                grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
            }

            #endregion Kiểm tra bắt buộc là có hàng

            #region Check thay đổi đơn vị hải quan đăng ký tờ khai

            // Runs only when the loaded declaration has an MA_HQ and it differs from the
            // configured one. Both answers below save under the configured MA_HQ, because
            // objTKMD.MA_HQ is always taken from Qk.Settings.fMAHQ.
            if (!string.IsNullOrEmpty(ouTKMD.MA_HQ)
                && ouTKMD.MA_HQ != Qk.Settings.fMAHQ)
            {
                DialogResult bTaoMoi = MessageBoxHelper.Show("Đơn vị Hải quan của tờ khai vốn là '" + ouTKMD.MA_HQ + "', bạn có muốn ghi đổi thành '"
                                            + Qk.Settings.fMAHQ + "' theo như đang cấu hình khai báo hay lưu thành 1 bản khác và vẫn giữ tờ khai thuộc mã Hải quan cũ là '" + ouTKMD.MA_HQ + "'?",
                                            Qk.Settings.lLuaChon, eButtonType.CoKhong, "Đổi Lại", "Tạo Mới", eAlertType.HoiDap);
                // Yes, the "Đổi Lại" button, switches to update mode so the existing TK_ID row is
                // overwritten with the new MA_HQ.
                if (bTaoMoi == DialogResult.Yes)
                {
                    btnGHI.ChếĐộUpdate = true;
                }
                else if (bTaoMoi == DialogResult.No)
                {
                    // No, the "Tạo Mới" button, switches to insert mode. Every HANG_ID is set to
                    // "0" so the save loop inserts all lines as new rows under the new TK_ID
                    // instead of updating the old declaration's lines.
                    btnGHI.ChếĐộUpdate = false;

                    for (int i = 0; i < grdListData.RowCount - 1; i++)
                    {
                        grdListData.Rows[i].Cells["HANG_ID"].Value = "0";
                    }
                }
                else
                {
                    // Any other dialog result, such as closing the box, cancels the save before a
                    // connection is opened.
                    btnGHI.LastError = true;
                    return;
                }
            }

            #endregion Xóa số tham chiếu của hàng, bắt ghi tham chiếu đúng theo quy tắc mã Hải quan

            #region Truyền dữ liệu dùng giao dịch, thuần kết nối

            // BeginTransaction is called straight away, so the connection returned here must
            // already be open. Every INSERT and UPDATE below runs on this connection and
            // transaction, so they commit or roll back together.
            OleDbConnection objConnDB = clsConn.getConnOLE();
            OleDbTransaction objTranDB = objConnDB.BeginTransaction();

            #region Khởi tạo các trị mặc định và lấy (mã, giá) từ Grid

            try
            {
                clsObject.objTKMD objTKMD = new VELBEVIK.clsObject.objTKMD();
                clsObject.objHANGTK objHANGTK = new VELBEVIK.clsObject.objHANGTK();

                // Runs before the header fields are filled in; TONGTGKB and TONGTGTT are read
                // afterwards for the header totals.
                TinhLaiTriGia();

                #endregion Khởi tạo các trị mặc định và lấy (mã, giá) từ Grid

                #region Tờ khai nhập khẩu

                // Gets the next TK_ID as the table maximum plus one, with SWITCH turning the NULL
                // from an empty table into 0. For example, a maximum of 41 gives 42 and an empty
                // table gives 1. In update mode this value is replaced by txtTKID.
                objTKMD.TK_ID = clsDalOLE.GetFValue("SELECT (SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID)))+1 AS TK_ID FROM DTOKHAIMD");
                // Text values have each single quote doubled, so a quote in the user's text does
                // not end the quoted SQL literal it is placed in.
                objTKMD.MA_LH = cbxTENLH.SelectedValue.ToString().Replace("'", "''");
                objTKMD.MA_HQ = Qk.Settings.fMAHQ;
                objTKMD.MA_DV = Qk.Settings.fMADV;

                objTKMD.DV_DT = txtTENDT.Text.Replace("'", "''");
                objTKMD.MA_DVUT = txtMAUT.Text.Replace("'", "''");
                objTKMD.TEN_DVUT = txtTENUT.Text.Replace("'", "''");
                objTKMD.MA_DLY = txtMADL.Text.Replace("'", "''");
                objTKMD.TEN_DLY = txtTENDL.Text.Replace("'", "''");
                objTKMD.TENCH = txtTENCH.Text.Replace("'", "''");
                objTKMD.SO_GP = txtSOGP.Text.Replace("'", "''");
                // The DateVN2SQL results are placed into the SQL without surrounding quotes, so
                // each string returned is used as a complete SQL value.
                objTKMD.NGAY_GP = clsAll.DateVN2SQL(txtNGAYGP.Text);
                objTKMD.NGAY_HHGP = clsAll.DateVN2SQL(txtNGAYHHGP.Text);
                objTKMD.SO_HD = txtSOHD.Text.Replace("'", "''");
                objTKMD.NGAY_HD = clsAll.DateVN2SQL(txtNGAYKYHD.Text);
                objTKMD.NGAY_HHHD = clsAll.DateVN2SQL(txtNGAYHHHD.Text);
                objTKMD.SO_HDTM = txtSOHDTM.Text.Replace("'", "''");
                objTKMD.NGAY_HDTM = clsAll.DateVN2SQL(txtNGAYHDTM.Text);
                objTKMD.MA_PTVT = cbxTENPTVT.SelectedValue.ToString().Replace("'", "''");
                objTKMD.TEN_PTVT = txtSOHIEUPTVT.Text.Replace("'", "''");
                objTKMD.NGAYDEN = clsAll.DateVN2SQL(txtNGAYPTVT.Text);
                objTKMD.VAN_DON = txtSOVTDON.Text.Replace("'", "''");
                objTKMD.NGAY_VANDON = clsAll.DateVN2SQL(txtNGAYVTDON.Text);
                objTKMD.NUOC_XK = cbxTENNUOC.SelectedValue.ToString().Replace("'", "''");
                objTKMD.NUOC_NK = "VN";
                objTKMD.MA_CK = cbxTENCK.SelectedValue.ToString().Replace("'", "''");
                objTKMD.CANGNN = txtCANGXEP.Text.Replace("'", "''");
                objTKMD.MA_GH = cbxDKGH.SelectedValue.ToString().Replace("'", "''");
                objTKMD.MA_NT = cbxTENNT.SelectedValue.ToString().Replace("'", "''");
                objTKMD.MA_PTTT = cbxTENPTTT.SelectedValue.ToString().Replace("'", "''");
                objTKMD.TYGIA_VND = txtTYGIA.Text.Replace("'", "''");//Tỷ giá sẽ ghi vào tờ khai nhập mới (phần tlai giá VND)
                objTKMD.PHI_VC = txtPHIVC.Text.Replace("'", "''");
                objTKMD.PHI_BH = txtPHIBH.Text.Replace("'", "''");
                objTKMD.TONG_TGKB = TONGTGKB.ToString(); //tổng của các dòng hàng, ko dùng thông số riêng biệt
                objTKMD.TONG_TGTT = TONGTGTT.ToString(); //Tong tien dongf hang
                objTKMD.CHUNG_TU = txtCHUNGTU.Text.Replace("'", "''");
                objTKMD.SO_KIEN = txtSOKIEN.Text.Replace("'", "''");
                objTKMD.TR_LUONG = txtTRLUONG.Text.Replace("'", "''");
                objTKMD.SO_CONTAINER = txtCONT20.Text.Replace("'", "''");
                objTKMD.SO_CONTAINER40 = txtCONT40.Text.Replace("'", "''");
                objTKMD.SO_PLTK = txtSOPL.Text.Replace("'", "''");

                // MA_DVUT is the one text field written without quotes in both statements. An
                // empty value becomes the bare keyword NULL, and anything else is wrapped in
                // quotes here.
                if (string.IsNullOrEmpty(objTKMD.MA_DVUT))
                {
                    objTKMD.MA_DVUT = "NULL";
                }
                else
                {
                    objTKMD.MA_DVUT = "'" + objTKMD.MA_DVUT + "'";
                }

                // Fallback for when GetFValue returned an empty string, so the INSERT still gets a
                // numeric id.
                if (string.IsNullOrEmpty(objTKMD.TK_ID))
                {
                    objTKMD.TK_ID = "1";
                }

                // Insert creates a new header row with the TK_ID computed above. Update rewrites
                // the row whose TK_ID is in txtTKID.
                if (!btnGHI.ChếĐộUpdate)
                {
                    string sql = "INSERT INTO DTOKHAIMD(";
                    sql += "TK_ID,";
                    sql += "MA_LH,";
                    sql += "MA_HQ,";
                    sql += "MA_DV,";
                    sql += "DV_DT,";
                    sql += "MA_DVUT,";
                    sql += "TEN_DVUT,";
                    sql += "MA_DLY,";
                    sql += "TEN_DLY,";
                    sql += "TENCH,";
                    sql += "SO_GP,";
                    sql += "NGAY_GP,";
                    sql += "NGAY_HHGP,";
                    sql += "SO_HD,";
                    sql += "NGAY_HD,";
                    sql += "NGAY_HHHD,";
                    sql += "SO_HDTM,";
                    sql += "NGAY_HDTM,";
                    sql += "MA_PTVT,";
                    sql += "TEN_PTVT,";
                    sql += "NGAYDEN,";
                    sql += "VAN_DON,";
                    sql += "NGAY_VANDON,";
                    sql += "NUOC_XK,";
                    sql += "NUOC_NK,";
                    sql += "MA_CK,";
                    sql += "CANGNN,";
                    sql += "MA_GH,";
                    sql += "MA_NT,";
                    sql += "MA_PTTT,";
                    sql += "TYGIA_VND,";
                    sql += "PHI_VC,";
                    sql += "PHI_BH,";
                    sql += "TONG_TGKB,";
                    sql += "TONG_TGTT,";
                    sql += "CHUNG_TU,";
                    sql += "SO_KIEN,";
                    sql += "TR_LUONG,";
                    sql += "SO_CONTAINER,";
                    sql += "SO_CONTAINER40,";
                    sql += "SO_PLTK) VALUES(";
                    // TK_ID goes in unquoted as a number. The remaining values are quoted text,
                    // except MA_DVUT and the dates, which were prepared above.
                    sql += objTKMD.TK_ID + ",";
                    sql += "'" + objTKMD.MA_LH + "',";
                    sql += "'" + objTKMD.MA_HQ + "',";
                    sql += "'" + objTKMD.MA_DV + "',";
                    sql += "'" + objTKMD.DV_DT + "',";
                    sql += objTKMD.MA_DVUT + ",";
                    sql += "'" + objTKMD.TEN_DVUT + "',";
                    sql += "'" + objTKMD.MA_DLY + "',";
                    sql += "'" + objTKMD.TEN_DLY + "',";
                    sql += "'" + objTKMD.TENCH + "',";
                    sql += "'" + objTKMD.SO_GP + "',";
                    sql += objTKMD.NGAY_GP + ",";
                    sql += objTKMD.NGAY_HHGP + ",";
                    sql += "'" + objTKMD.SO_HD + "',";
                    sql += objTKMD.NGAY_HD + ",";
                    sql += objTKMD.NGAY_HHHD + ",";
                    sql += "'" + objTKMD.SO_HDTM + "',";
                    sql += objTKMD.NGAY_HDTM + ",";
                    sql += "'" + objTKMD.MA_PTVT + "',";
                    sql += "'" + objTKMD.TEN_PTVT + "',";
                    sql += objTKMD.NGAYDEN + ",";
                    sql += "'" + objTKMD.VAN_DON + "',";
                    sql += objTKMD.NGAY_VANDON + ",";
                    sql += "'" + objTKMD.NUOC_XK + "',";
                    sql += "'" + objTKMD.NUOC_NK + "',";
                    sql += "'" + objTKMD.MA_CK + "',";
                    sql += "'" + objTKMD.CANGNN + "',";
                    sql += "'" + objTKMD.MA_GH + "',";
                    sql += "'" + objTKMD.MA_NT + "',";
                    sql += "'" + objTKMD.MA_PTTT + "',";
                    sql += "'" + objTKMD.TYGIA_VND + "',";
                    sql += "'" + objTKMD.PHI_VC + "',";
                    sql += "'" + objTKMD.PHI_BH + "',";
                    sql += "'" + objTKMD.TONG_TGKB + "',";
                    sql += "'" + objTKMD.TONG_TGTT + "',";
                    sql += "'" + objTKMD.CHUNG_TU + "',";
                    sql += "'" + objTKMD.SO_KIEN + "',";
                    sql += "'" + objTKMD.TR_LUONG + "',";
                    sql += "'" + objTKMD.SO_CONTAINER + "',";
                    sql += "'" + objTKMD.SO_CONTAINER40 + "',";
                    sql += "'" + objTKMD.SO_PLTK + "')";

                    // Runs inside the transaction; if it throws, the catch below rolls back and no
                    // line rows are written.
                    clsDalOLE.AffectData(sql, objConnDB, objTranDB);
                }
                else
                {
                    // Converting through Int32 makes a non-numeric txtTKID throw here, and the
                    // catch handles it with a rollback. The same id is used in the WHERE clause
                    // and later for the line rows.
                    objTKMD.TK_ID = Convert.ToInt32(txtTKID.Text).ToString();
                    string sql = "UPDATE DTOKHAIMD SET ";
                    sql += "MA_LH='" + objTKMD.MA_LH + "',";
                    sql += "MA_HQ='" + objTKMD.MA_HQ + "',";
                    sql += "DV_DT='" + objTKMD.DV_DT + "',";
                    sql += "MA_DVUT=" + objTKMD.MA_DVUT + ",";
                    sql += "TEN_DVUT='" + objTKMD.TEN_DVUT + "',";
                    sql += "MA_DLY='" + objTKMD.MA_DLY + "',";
                    sql += "TEN_DLY='" + objTKMD.TEN_DLY + "',";
                    sql += "TENCH='" + objTKMD.TENCH + "',";
                    sql += "SO_GP='" + objTKMD.SO_GP + "',";
                    sql += "NGAY_GP=" + objTKMD.NGAY_GP + ",";
                    sql += "NGAY_HHGP=" + objTKMD.NGAY_HHGP + ",";
                    sql += "SO_HD='" + objTKMD.SO_HD + "',";
                    sql += "NGAY_HD=" + objTKMD.NGAY_HD + ",";
                    sql += "NGAY_HHHD=" + objTKMD.NGAY_HHHD + ",";
                    sql += "SO_HDTM='" + objTKMD.SO_HDTM + "',";
                    sql += "NGAY_HDTM=" + objTKMD.NGAY_HDTM + ",";
                    sql += "MA_PTVT='" + objTKMD.MA_PTVT + "',";
                    sql += "TEN_PTVT='" + objTKMD.TEN_PTVT + "',";
                    sql += "NGAYDEN=" + objTKMD.NGAYDEN + ",";
                    sql += "VAN_DON='" + objTKMD.VAN_DON + "',";
                    sql += "NGAY_VANDON=" + objTKMD.NGAY_VANDON + ",";
                    sql += "NUOC_XK='" + objTKMD.NUOC_XK + "',";
                    sql += "NUOC_NK='" + objTKMD.NUOC_NK + "',";
                    sql += "MA_CK='" + objTKMD.MA_CK + "',";
                    sql += "CANGNN='" + objTKMD.CANGNN + "',";
                    sql += "MA_GH='" + objTKMD.MA_GH + "',";
                    sql += "MA_NT='" + objTKMD.MA_NT + "',";
                    sql += "MA_PTTT='" + objTKMD.MA_PTTT + "',";
                    sql += "TYGIA_VND='" + objTKMD.TYGIA_VND + "',";
                    sql += "PHI_VC='" + objTKMD.PHI_VC + "',";
                    sql += "PHI_BH='" + objTKMD.PHI_BH + "',";
                    sql += "TONG_TGKB='" + objTKMD.TONG_TGKB + "',";
                    sql += "TONG_TGTT='" + objTKMD.TONG_TGTT + "',";
                    sql += "CHUNG_TU='" + objTKMD.CHUNG_TU + "',";
                    sql += "SO_KIEN='" + objTKMD.SO_KIEN + "',";
                    sql += "TR_LUONG='" + objTKMD.TR_LUONG + "',";
                    sql += "SO_CONTAINER='" + objTKMD.SO_CONTAINER + "',";
                    sql += "SO_CONTAINER40='" + objTKMD.SO_CONTAINER40 + "',";
                    // The UPDATE also stamps NGAY_NHAP with the database's date(), which the
                    // INSERT does not set. MA_DV is set only by the INSERT and is left unchanged
                    // here.
                    sql += "SO_PLTK='" + objTKMD.SO_PLTK + "',NGAY_NHAP=date() WHERE TK_ID=" + objTKMD.TK_ID;

                    clsDalOLE.AffectData(sql, objConnDB, objTranDB);
                }

                #endregion Tờ khai nhập khẩu

                #region Hàng của tờ khai nhập khẩu

                int stt = 0;
                // Starts from the current highest HANG_ID in DHANGMDDK, or 0 for an empty table.
                // Each line is pre-incremented before use, so a new line gets the maximum plus
                // one.
                int lastHANGID = Convert.ToInt32(clsDalOLE.GetFValue("SELECT (SWITCH(ISNULL(MAX(HANG_ID))=TRUE,0,ISNULL(MAX(HANG_ID))=FALSE,MAX(HANG_ID))) AS HANG_ID FROM DHANGMDDK"));
                for (int i = 0; i < grdListData.RowCount - 1; i++)
                {
                    // Blank rate and PHU_THU cells are written back as "0" so that the
                    // Convert.ToDecimal calls below get a number, and the grid then shows the
                    // zeros.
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

                    // stt numbers every saved row from 1 in grid order, including updated ones, so
                    // after a save STT always follows the current grid order.
                    stt++;
                    lastHANGID++;

                    // TEN_HANG goes through clsAll.MakeMeSecure, while the other text cells use
                    // the quote doubling.
                    string ten_hang = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString());
                    string ma_hs = grdListData.Rows[i].Cells["MA_HS"].Value.ToString().Replace("'", "''");

                    bool bMienThueVAT = false;
                    if (grdListData.Rows[i].Cells["MIENTHUEVAT"].Value != null
                        && grdListData.Rows[i].Cells["MIENTHUEVAT"].Value != DBNull.Value)
                    {
                        bMienThueVAT = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEVAT"].Value);
                    }

                    bool bMienThueXNK = false;
                    if (grdListData.Rows[i].Cells["MIENTHUEXNK"].Value != null
                        && grdListData.Rows[i].Cells["MIENTHUEXNK"].Value != DBNull.Value)
                    {
                        bMienThueXNK = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEXNK"].Value);
                    }


                    #region Tính Thuế

                    // TRIGIA_KB has already passed Convert.ToDecimal in the checking loop, so this
                    // conversion works on a value that was parsed once before.
                    decimal trigiakb = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    // TRIGIA_TT is the declared value raised by the CPHI1USD share and then
                    // multiplied by the rate in txtTYGIA. For example, 100 with CPHI1USD 0.05 and
                    // a rate of 23000 gives 105 × 23000 = 2,415,000.
                    decimal trigiatt = (trigiakb + trigiakb * CPHI1USD) * Convert.ToDecimal(txtTYGIA.Text);
                    // A LUONG of zero gives a unit price of 0 instead of dividing by zero;
                    // otherwise 2,415,000 over a LUONG of 10 gives 241,500.
                    decimal dongia_tt = Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value) == 0 ? 0 : trigiatt / Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value);
                    // TS_XNK is a percentage of TRIGIA_TT: 10 on 2,415,000 gives 241,500.
                    decimal thuexnk = trigiatt * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_XNK"].Value) / 100;
                    // The TTDB base leaves out thuexnk when MIENTHUEXNK is set. With TS_TTDB 0 in
                    // the example, thuettdb is 0 either way.
                    decimal thuettdb = (trigiatt + (bMienThueXNK ? 0 : thuexnk)) * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_TTDB"].Value) / 100;
                   
                    // When TL_PHU_THU is positive, phuthu is that percentage of TRIGIA_TT, so 2 on
                    // 2,415,000 gives 48,300. Otherwise the fixed PHU_THU cell is taken as is.
                    decimal phuthu;

                    //xử lý phụ thu
                    if (Convert.ToDecimal(grdListData.Rows[i].Cells["TL_PHU_THU"].Value) > 0)
                    { 
                        phuthu = trigiatt * Convert.ToDecimal(grdListData.Rows[i].Cells["TL_PHU_THU"].Value) / 100;
                    }
                    else
                    {
                        phuthu = Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }

                    // The VAT base adds TRIGIA_TT, thuexnk (unless that exemption is set),
                    // thuettdb and phuthu. In the example with phuthu 0 and TS_VAT 10, this is
                    // (2,415,000 + 241,500) × 10% = 265,650, or 241,500 when MIENTHUEXNK is set.
                    decimal thuevat =
                        (trigiatt + (bMienThueXNK ? 0 : thuexnk) + thuettdb +  //bổ sung phụ thu vào công thức tính
                         phuthu) * Convert.ToDecimal(grdListData.Rows[i].Cells["TS_VAT"].Value) / 100;

                    
                    // Exempt parts drop out of the total: with no exemptions the example gives
                    // 241,500 + 0 + 265,650 + 0 = 507,150, and with MIENTHUEXNK set it gives
                    // 241,500. The stored THUE_XNK and THUE_VAT below still hold the computed
                    // amounts.
                    decimal thuetong = (bMienThueXNK ? 0 : thuexnk) + thuettdb + (bMienThueVAT ? 0 : thuevat) + phuthu;

                    #endregion Tính Thuế


                    #region Gán dữ liệu vào structure tham số

                    // One objHANGTK instance is reused for every row; each field is overwritten
                    // before that row's SQL is built.
                    objHANGTK.TK_ID = objTKMD.TK_ID;
                    objHANGTK.HANG_ID = lastHANGID.ToString();
                    objHANGTK.STT = stt.ToString();
                    objHANGTK.TEN_HANG = ten_hang;
                    objHANGTK.MA_HS = ma_hs;
                    objHANGTK.NUOC_XX = grdListData.Rows[i].Cells["NUOC_XX"].Value.ToString().Replace("'", "''");
                    objHANGTK.LUONG = grdListData.Rows[i].Cells["LUONG"].Value.ToString().Replace("'", "''");
                    objHANGTK.MA_DVT = grdListData.Rows[i].Cells["MA_DVT"].Value.ToString().Replace("'", "''");
                    objHANGTK.DGIA_KB = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString().Replace("'", "''");
                    objHANGTK.DGIA_TT = dongia_tt.ToString();
                    objHANGTK.TRIGIA_KB = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString().Replace("'", "''");
                    objHANGTK.TRIGIA_TT = trigiatt.ToString();
                    objHANGTK.TS_XNK = grdListData.Rows[i].Cells["TS_XNK"].Value.ToString().Replace("'", "''");
                    objHANGTK.TS_TTDB = grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString().Replace("'", "''");
                    objHANGTK.TS_VAT = grdListData.Rows[i].Cells["TS_VAT"].Value.ToString().Replace("'", "''");
                    objHANGTK.TL_PHU_THU = grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString().Replace("'", "''");
                    objHANGTK.THUE_XNK = thuexnk.ToString();
                    objHANGTK.THUE_TTDB = thuettdb.ToString();
                    objHANGTK.PHU_THU = phuthu.ToString();
                    objHANGTK.THUE_VAT = thuevat.ToString();
                    objHANGTK.THUE_TONG = thuetong.ToString();
                    // bool.ToString gives True or False, and these are placed into the SQL without
                    // quotes so they are read as boolean literals.
                    objHANGTK.MIENTHUEXNK = bMienThueXNK.ToString();
                    objHANGTK.MIENTHUEVAT = bMienThueVAT.ToString();
                    objHANGTK.LYDOMIENTHUE = grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString().Replace("'", "''");

                    #endregion Gán dữ liệu vào structure tham số


                    // A HANG_ID of "0" marks a line that is not in the database yet; this covers
                    // new rows and every row after "Tạo Mới" cleared the ids.
                    string idInGrid = grdListData.Rows[i].Cells["HANG_ID"].Value.ToString();
                    if (idInGrid == "0")
                    {
                        // Inserts under the header's TK_ID with the newly counted HANG_ID. Most
                        // values are quoted text, except TK_ID and the two exemption flags.
                        clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG, MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,DGIA_TT,TRIGIA_KB,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,THUE_XNK,THUE_TTDB,THUE_VAT,THUE_TONG,MIENTHUEXNK,MIENTHUEVAT,LYDOMIENTHUE,TL_PHU_THU,PHU_THU) VALUES("
                                    + objHANGTK.TK_ID + ",'"
                                    + objHANGTK.HANG_ID + "','"
                                    + objHANGTK.STT + "','"
                                    + objHANGTK.TEN_HANG + "','"
                                    + objHANGTK.MA_HS + "','"
                                    + objHANGTK.NUOC_XX + "','"
                                    + objHANGTK.LUONG + "','"
                                    + objHANGTK.MA_DVT + "','"
                                    + objHANGTK.DGIA_KB + "','"
                                    + objHANGTK.DGIA_TT + "','"
                                    + objHANGTK.TRIGIA_KB + "','"
                                    + objHANGTK.TRIGIA_TT + "','"
                                    + objHANGTK.TS_XNK + "','"
                                    + objHANGTK.TS_TTDB + "','"
                                    + objHANGTK.TS_VAT + "','"
                                    + objHANGTK.THUE_XNK + "','"
                                    + objHANGTK.THUE_TTDB + "','"
                                    + objHANGTK.THUE_VAT + "','"
                                    + objHANGTK.THUE_TONG + "',"
                                    + objHANGTK.MIENTHUEXNK + ","
                                    + objHANGTK.MIENTHUEVAT + ",'"
                                    + objHANGTK.LYDOMIENTHUE + "','"
                                    + objHANGTK.TL_PHU_THU + "','"
                                    + objHANGTK.PHU_THU + "')", objConnDB, objTranDB);
                    }
                    else
                    {
                        // Existing lines keep their own id, so the counter is stepped back. For
                        // example, with a maximum of 10 and rows new, existing 5, new, the new
                        // rows get 11 and 12.
                        lastHANGID--;

                        // Matches on TK_ID and on the grid's HANG_ID parsed as an integer. STT and
                        // every amount are rewritten, so a moved row gets its new position.
                        clsDalOLE.AffectData("UPDATE DHANGMDDK SET STT='" + stt + "'"
                                        + ",TEN_HANG='" + objHANGTK.TEN_HANG + "', MA_HS='" + objHANGTK.MA_HS + "'"
                                        + ",NUOC_XX='" + objHANGTK.NUOC_XX + "',LUONG='" + objHANGTK.LUONG + "',MA_DVT='" + objHANGTK.MA_DVT + "'"
                                        + ",DGIA_KB='" + objHANGTK.DGIA_KB + "',DGIA_TT='" + objHANGTK.DGIA_TT + "'"
                                        + ",TRIGIA_KB='" + objHANGTK.TRIGIA_KB + "',TRIGIA_TT='" + objHANGTK.TRIGIA_TT + "'"
                                        + ",TS_XNK='" + objHANGTK.TS_XNK + "',TS_TTDB='" + objHANGTK.TS_TTDB + "',TS_VAT='" + objHANGTK.TS_VAT + "'"
                                        + ",THUE_XNK='" + objHANGTK.THUE_XNK + "',THUE_TTDB='" + objHANGTK.THUE_TTDB + "',THUE_VAT='" + objHANGTK.THUE_VAT + "',THUE_TONG='" + objHANGTK.THUE_TONG + "'"
                                        + ", MIENTHUEXNK=" + objHANGTK.MIENTHUEXNK
                                        + ", MIENTHUEVAT=" + objHANGTK.MIENTHUEVAT
                                        + ", LYDOMIENTHUE='" + objHANGTK.LYDOMIENTHUE + "'"
                                        + ", TL_PHU_THU='" + objHANGTK.TL_PHU_THU + "'"
                                        + ", PHU_THU='" + objHANGTK.PHU_THU + "'"
                        + " WHERE TK_ID=" + objTKMD.TK_ID + " AND HANG_ID=" + Convert.ToInt32(idInGrid), objConnDB, objTranDB);
                    }

                }

                #endregion Hàng của tờ khai nhập khẩu

                // Reached only after the header and every line have succeeded. The grid refresh
                // and reload run after the commit, so the data they read has already been saved.
                objTranDB.Commit();
                RefreshForm(false);

                // Called with the id actually written: the new maximum-plus-one on insert, or
                // txtTKID's value on update.
                LoadTKMD(objTKMD.TK_ID);

                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Undoes the header and any lines already written in this click, then sets
                // LastError as the validation failures do.
                objTranDB.Rollback();
                btnGHI.LastError = true;

                // The branches are chosen by substrings of the provider's exception message,
                // checked in order; the first match decides which message the user sees.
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
                    // This branch reports that the TS rates in the grid are too large.
                    MessageBoxHelper.Show("Không ghi được tờ khai do trong danh sách hàng phần THUẾ SUẤT quá lớn, vượt quá mức cho phép (<=1000%). Lỗi này thường do người sử dụng sơ xuất không kiểm tra lại khi nhập hàng từ file Excel!", this.Name, ex.StackTrace);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }

            // Runs after both the committed and the rolled-back paths; each validation return
            // above exits before the connection is obtained.
            objConnDB.Close();

            #endregion Truyền dữ liệu dùng giao dịch, thuần kết nối
        }
    }
}
