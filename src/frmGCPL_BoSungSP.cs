/*
 * Edits, saves and prints the list of products that one supplementary appendix adds to a
 * processing contract. Load applies the number formats and CanEdit, then RefreshForm binds the two
 * combo columns and the grid to the GC_SSP rows of ouPKHD.HD_ID and ouPKHD.PK_ID with MA_LPKBS
 * 'S13'. Ghi checks every entered row, then inserts or updates them all in one OleDb transaction
 * and closes the dialog with Yes. F8 deletes a row from the database at once, outside that
 * transaction. In prints the rows that share the current row's product type into a copy of an
 * Excel template. ouPKHD is read by the load query, so callers set it before showing the form.
 */
namespace VELBEVIK
{
    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Windows.Forms;
    using Excel = Microsoft.Office.Interop.Excel;
    using Microsoft.Office.Interop.Excel;
    using VELBEVIK.Qk;

    public partial class frmGCPL_BoSungSP : nForm {
        #region Khai báo biến
        /// <summary>
        /// Contract header values; in this form they are read only to fill the printed heading.
        /// </summary>
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
        /// <summary>
        /// Its HD_ID and PK_ID scope every query, insert, update and delete in this form.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();
        /// <summary>
        /// Read once in Load to set read-only mode, the save button, F8 and the new-row
        /// placeholder; later changes have no effect on an open form.
        /// </summary>
        public bool CanEdit = true;
        /// <summary>
        /// When false, saving first inserts one GC_DPHULUC_NOIDUNG row for this appendix (S13, SP,
        /// BS); nothing in this form sets it.
        /// </summary>
        public bool isSaveND;
        #endregion

        public frmGCPL_BoSungSP() {
            InitializeComponent();
        }

        private void frmGCPL_BoSungSP_Load(object sender, EventArgs e) {
            // "N" plus the setting gives the number of decimals, e.g. fLE_LUONG 3 makes "N3" and
            // shows 1234.5 as 1,234.500 with the current culture's separators; NullValue shows 0
            // in empty cells.
            grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            grdListData.Columns["SL_DK"].DefaultCellStyle.NullValue = "0";
            grdListData.Columns["DON_GIA"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
            grdListData.Columns["DON_GIA"].DefaultCellStyle.NullValue = "0";

            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            mF8.Enabled = CanEdit;
            grdListData.AllowUserToAddRows = CanEdit;
            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e) {
            clsPrivate.ProgressMe(prgPrss, 50);
            grdListData.RefreshEdit();
            bool xCoTrong = false;

            #region Rà soát lỗi
            // RowCount - 1 leaves out the new-row placeholder, which exists whenever the grid
            // accepts new rows.
            for (int i=0; i<grdListData.RowCount-1; i++) {
                // A row is incomplete if any required cell is empty or SL_DK is zero; a DBNull
                // value turns into "" through ToString, so it counts as empty. Incomplete rows
                // turn MistyRose and skip the duplicate check.
                if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString())
                    || string.IsNullOrEmpty(grdListData.Rows[i].Cells["MA_SP"].Value.ToString())
                    || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_SP"].Value.ToString())
                    || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString())
                    || string.IsNullOrEmpty(grdListData.Rows[i].Cells["SL_DK"].Value.ToString())
                    || Convert.ToDecimal(grdListData.Rows[i].Cells["SL_DK"].Value) == 0) {
                    xCoTrong = true;
                    grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                } else {
                    // Looks for the same MA_SP in other appendices of the contract (PK_IDBS
                    // differs); the first hit colours the row yellow and stops the whole save
                    // before any write.
                    if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_SP"].Value.ToString()) + "' AND PK_IDBS<>" + ouPKHD.PK_ID)) {
                        grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        MessageBoxHelper.Show("Mã Sản Phẩm '" + grdListData.Rows[i].Cells["MA_SP"].Value.ToString() + "' đã tồn tại trong danh mục, xin vui lòng đổi mã khác!", eAlertType.CanhBao);
                        return;
                    } else {
                        grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }
                }
            }
            // Incomplete rows are all reported together only after the loop, so each of them is
            // highlighted at once.
            if (xCoTrong) {
                MessageBoxHelper.Show("Một số dòng chưa nhập đủ thông tin hoặc lượng đăng ký bằng 0, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }
            #endregion

            // Every write below shares this transaction, so a failure on any row rolls back the
            // header row and all earlier rows.
            OleDbConnection connOLE = clsConn.getConnOLE();
            OleDbTransaction trans = connOLE.BeginTransaction();
            try {
                // RowCount > 1 means at least one real row besides the placeholder.
                if (!isSaveND && grdListData.RowCount > 1) {
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID  + "," + ouPKHD.PK_ID + ",'S13','SP','BS')", connOLE, trans);
                }
                // The code as loaded from the database (MA_SP aliased as MA_SPCU); new rows have
                // it empty, so their lookup finds nothing and they are inserted, while a loaded
                // row whose MA_SP was changed is still found by its old code.
                string xMA_SPCU;
                // One object is reused for every row; each field is overwritten on every pass.
                clsObject.objSPGC ouSP = new clsObject.objSPGC();
                for (int i = 0; i < grdListData.RowCount - 1; i++) {
                    ouSP.MA_LOAISP = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString());
                    xMA_SPCU = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_SPCU"].Value.ToString());
                    ouSP.HD_ID = ouPKHD.HD_ID;
                    ouSP.MA_SP = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_SP"].Value.ToString());
                    ouSP.TEN_SP = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_SP"].Value.ToString());
                    ouSP.MA_HS = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_HS"].Value.ToString());
                    ouSP.MA_DVT = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString());
                    ouSP.SL_DK = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["SL_DK"].Value.ToString());
                    ouSP.DON_GIA = clsAll.ChongLoiNull(clsAll.MakeMeSecure(grdListData.Rows[i].Cells["DON_GIA"].Value.ToString()));
                    ouSP.PK_IDBS = ouPKHD.PK_ID;
                    ouSP.MA_LPKBS = "S13";

                    // Matches on the loaded code, so an edited MA_SP is written by the update
                    // below rather than added as a second record.
                    if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_SSP WHERE HD_ID=" + ouSP.HD_ID + " AND MA_SP='" + xMA_SPCU + "' AND PK_IDBS=" + ouSP.PK_IDBS + " AND MA_LPKBS='S13'")) {
                        clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK,DON_GIA,PK_IDBS,MA_LPKBS) VALUES (" + ouSP.HD_ID + ",'" + ouSP.MA_LOAISP + "','" + ouSP.MA_SP + "','" + ouSP.TEN_SP + "','" + ouSP.MA_HS + "','" + ouSP.MA_DVT + "','" + ouSP.SL_DK + "','" + ouSP.DON_GIA + "','" + ouSP.PK_IDBS + "','" + ouSP.MA_LPKBS + "')", connOLE, trans);
                    } else {
                        // The WHERE uses HD_ID and the old code, and SET writes the new MA_SP,
                        // which renames the product in place.
                        clsDalOLE.AffectData("UPDATE GC_SSP SET MA_LOAISP='" + ouSP.MA_LOAISP + "',MA_SP='" + ouSP.MA_SP + "',TEN_SP='" + ouSP.TEN_SP + "',MA_HS='" + ouSP.MA_HS + "',MA_DVT='" + ouSP.MA_DVT + "',SL_DK='" + ouSP.SL_DK + "',DON_GIA='" + ouSP.DON_GIA + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + xMA_SPCU + "'", connOLE, trans);
                    }
                }
                trans.Commit();
            } catch (Exception ex) {
                // After a rollback, the message is chosen from words in the exception text:
                // "conflicted" goes to the conflict notice, "Violation" or "duplicate" to the
                // duplicate notice. The return keeps the form open with its edits intact.
                trans.Rollback();
                connOLE.Close();
                if (ex.Message.Contains("conflicted")) {
                    clsAll.ShowGlobalConflict("một trong các mã sản phẩm trong danh sách", ex, false);
                } else if (ex.Message.Contains("Violation")) {
                    clsAll.ShowGlobalDuplicate(ex);
                } else if (ex.Message.Contains("duplicate")) {
                    clsAll.ShowGlobalDuplicate(ex);
                } else {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
                return;
            }
            connOLE.Close();
            // Setting DialogResult closes a form shown with ShowDialog and returns Yes to the
            // caller.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnIN_Click(object sender, EventArgs e) {
            // With an add-row placeholder the last row is skipped; a read-only grid has none, so
            // all rows count. Example: three products give RowCount 4 when editable and 3 when
            // read-only, and both cases come to 3.
            int xRowCount = grdListData.RowCount - 1;
            if (grdListData.ReadOnly) {
                xRowCount = xRowCount + 1;
            }
            if (xRowCount < 1) {
                return;
            }
            // A null result ends the print without a message.
            Excel.Application fTRA_CONGTAC_BCO = GetExcelApp();

            if (fTRA_CONGTAC_BCO == null) {
                return;
            }
            try {
            grdListData.Rows[0].Cells[0].Selected = true;
            fTRA_CONGTAC_BCO.Visible = false;
            try {
                System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
            } catch {
            }
            // MakeID gives each printout its own file name in TEMP_DIR, and the GC_SSP.XLS
            // template is extracted to that path.
            string str = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
            clsPrivate.ExtractXLS("GC_SSP.XLS", str);
            object missing = System.Reflection.Missing.Value;
            Excel.Workbook wb = fTRA_CONGTAC_BCO.Workbooks.Open(str, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
            Excel.Worksheet worksheet = wb.Worksheets["GCSSP"] as Excel.Worksheet;
            // Value is the type code used to filter rows and query GC_DLOAISPGC; FormattedValue is
            // the display name written in the heading.
            string xMLG = grdListData.CurrentRow.Cells["TEN_LOAISP"].Value.ToString();
            string xMLG_TenMat = grdListData.CurrentRow.Cells["TEN_LOAISP"].FormattedValue.ToString();
            string xSLSPGC = clsDalOLE.GetFValue("SELECT SL_DK FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LOAISP='" + clsAll.MakeMeSecure(xMLG) + "'");
            worksheet.get_Range("B3", "B3").Value2 = "Hợp đồng gia công số: " + ouHDGC.SO_HD;
            worksheet.get_Range("E3", "E3").Value2 = "Ngày: " + ouHDGC.NGAY_KY;
            worksheet.get_Range("F3", "F3").Value2 = "Thời hạn: " + ouHDGC.NGAY_HH;
            worksheet.get_Range("B5", "B5").Value2 = "Bên thuê gia công: " + ouHDGC.BEN_THUE;
            worksheet.get_Range("E5", "E5").Value2 = "Địa chỉ: " + ouHDGC.DIA_CHI;
            worksheet.get_Range("B6", "B6").Value2 = "Bên nhận gia công: " + Settings.fTENDV;
            worksheet.get_Range("E6", "E6").Value2 = "Địa chỉ: " + Settings.fDIACHI;
            worksheet.get_Range("B7", "B7").Value2 = "Mặt hàng gia công : " + xMLG_TenMat;
            worksheet.get_Range("E7", "E7").Value2 = "Số lượng: " + xSLSPGC;
            worksheet.get_Range("B8", "B8").Value2 = "Đơn vị Hải quan làm thủ tục: " + Settings.fTENHQ;
            // index is raised before each write, so the first matching row lands on sheet row 12
            // with number 1 (index - 11). Three matches fill rows 12 to 14 and leave index at 14;
            // with no match it stays 11.
            int index = 11;
            for (int i = 0; i < xRowCount; i++) {
                if (grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString() == xMLG) {
                    index++;
                    worksheet.get_Range("A" + index, "A" + index).Value2 = index - 11;
                    worksheet.get_Range("B" + index, "B" + index).Value2 = grdListData.Rows[i].Cells["TEN_SP"].Value.ToString();
                    worksheet.get_Range("C" + index, "C" + index).Value2 = grdListData.Rows[i].Cells["MA_SP"].Value.ToString();
                    worksheet.get_Range("D" + index, "D" + index).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString();
                    worksheet.get_Range("E" + index, "E" + index).Value2 = grdListData.Rows[i].Cells["SL_DK"].Value.ToString();
                }
            }
            // Inner horizontal lines only when at least two rows were written, since one row
            // (index 12) has no inner border.
            if (index > 12) {
                worksheet.get_Range("A12", "F" + index).Borders[XlBordersIndex.xlInsideHorizontal].LineStyle = XlLineStyle.xlDash;
            }
            worksheet.get_Range("A12", "F" + index).Borders[XlBordersIndex.xlInsideVertical].LineStyle = XlLineStyle.xlContinuous;
            worksheet.get_Range("A12", "F" + index).Borders[XlBordersIndex.xlEdgeRight].LineStyle = XlLineStyle.xlContinuous;
            worksheet.get_Range("A12", "F" + index).Borders[XlBordersIndex.xlEdgeLeft].LineStyle = XlLineStyle.xlContinuous;
            worksheet.get_Range("A12", "F" + index).Borders[XlBordersIndex.xlEdgeBottom].LineStyle = XlLineStyle.xlContinuous;
            // The date and signature lines go three to five rows below the last product row, e.g.
            // index 14 puts them on rows 17, 18 and 19, each merged across D to F and centred.
            worksheet.get_Range("D" + (index + 3), "D" + (index + 3)).Value2 = "Ngày " + DateTime.Today.Day.ToString() + " tháng " + DateTime.Today.Month.ToString() + " năm " + DateTime.Today.Year.ToString();
            worksheet.get_Range("D" + (index + 4), "D" + (index + 4)).Value2 = "Giám đốc doanh nghiệp";
            worksheet.get_Range("D" + (index + 5), "D" + (index + 5)).Value2 = "(Ký tên, đóng dấu)";
            worksheet.get_Range("D" + (index + 3), "F" + (index + 3)).MergeCells = true;
            worksheet.get_Range("D" + (index + 4), "F" + (index + 4)).MergeCells = true;
            worksheet.get_Range("D" + (index + 5), "F" + (index + 5)).MergeCells = true;
            worksheet.get_Range("D" + (index + 3), "F" + (index + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            worksheet.get_Range("D" + (index + 4), "F" + (index + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            worksheet.get_Range("D" + (index + 5), "F" + (index + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            worksheet.get_Range("D" + (index + 4), "F" + (index + 4)).Font.Bold = true;
            worksheet.Select(missing);
            fTRA_CONGTAC_BCO.Visible = true;
            // Saves under the temp name with "x" added.
            fTRA_CONGTAC_BCO.Save(str + "x");
            } catch (Exception exception) {
                MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + exception.Message, this.Name, exception.StackTrace);
            } finally {
                // Excel is made visible even after a failure, so the user can see and close the
                // half-filled workbook.
                fTRA_CONGTAC_BCO.Visible = true;
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Confirmation is asked only for rows loaded from the database (MA_SPCU set). The DELETE
        /// runs at once on its own connection call, so closing with Thoát does not bring the
        /// product back. The grid row is removed only if the delete did not throw.
        /// </summary>
        private void mF8_Click(object sender, EventArgs e) {
            if (grdListData.Rows.Count > 0) {
                try {
                    grdListData.RefreshEdit();
                    if (!string.IsNullOrEmpty(grdListData.CurrentRow.Cells["MA_SPCU"].Value.ToString())) {
                        DialogResult xR = MessageBoxHelper.Show("Chú ý: Chương trình sẽ xoá vĩnh viễn luôn sản phẩm này khỏi cơ sở dữ liệu tức là nếu bạn xoá nó đi thì cho dù bạn thoát cửa sổ này (không ghi kết quả) sau đó mở lại cũng sẽ không còn sản phẩm này trong nội dung phụ lục này nữa. Bạn có quyết định xoá không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                        if (xR != DialogResult.Yes) {
                            return;
                        }
                    }
                    clsDalOLE.AffectData("DELETE * FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + clsAll.MakeMeSecure(grdListData.CurrentRow.Cells["MA_SPCU"].Value.ToString()) + "' AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S13'");
                    grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                } catch(Exception ex) {
                    if (ex.Message.Contains("conflicted")) {
                        clsAll.ShowGlobalConflict("Sản Phẩm", ex, true);
                    } else {
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }
        /// <summary>
        /// Opens the Excel import form modally and gives it this form as myParentN.
        /// </summary>
        private void mF7_Click(object sender, EventArgs e) {
            frmGCPL_BoSungSP_Excel frmGCN = new frmGCPL_BoSungSP_Excel();
            frmGCN.myParentN = this;
            frmGCN.ShowDialog();
        }

        /// <summary>
        /// A new row with no product type takes the type code of the row above it. On the first
        /// row, index - 1 makes Rows throw, and a null CurrentRow throws too; the empty catch
        /// ignores both.
        /// </summary>
        private void grdListData_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e) {
            try {
                if (string.IsNullOrEmpty(grdListData.CurrentRow.Cells["TEN_LOAISP"].FormattedValue.ToString())) {
                    int xMyRow = grdListData.CurrentRow.Index;
                    string xLSPGC = grdListData.Rows[xMyRow - 1].Cells["TEN_LOAISP"].Value.ToString();
                    grdListData.CurrentRow.Cells["TEN_LOAISP"].Value = xLSPGC;
                }
            } catch {
            }
        }

        /// <summary>
        /// The combo sources are bound before the grid so that the stored codes in TEN_LOAISP and
        /// TEN_DVT show as names. The aliases match the grid columns' DataPropertyName, and MA_SP
        /// is read twice so MA_SPCU keeps the original code for saving and deleting. The connection
        /// is closed even if a query throws.
        /// </summary>
        public void RefreshForm() {
            OleDbConnection connOLE = clsConn.getConnOLE();
            try {
            TEN_LOAISP.DataSource = clsDalOLE.GetBindBox("SELECT MA_LOAISP,TEN_LOAISP FROM V1_GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " ORDER BY TEN_LOAISP", connOLE);
            TEN_LOAISP.ValueMember = "MA_LOAISP";
            TEN_LOAISP.DisplayMember = "TEN_LOAISP";
            TEN_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", connOLE);
            TEN_DVT.ValueMember = "MA_DVT";
            TEN_DVT.DisplayMember = "TEN_DVT";
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_LOAISP AS TEN_LOAISP,MA_SP AS MA_SPCU,MA_SP,TEN_SP,MA_HS,MA_DVT AS TEN_DVT,SL_DK,DON_GIA FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S13'", connOLE);
            } finally {
                connOLE.Close();
            }
        }

        /// <summary>
        /// A product type chosen in the first row is copied to every row except the last, the
        /// placeholder, so the whole list takes that type; any exception is ignored.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
            try {
                if (e.RowIndex == 0 && e.ColumnIndex == grdListData.Columns["TEN_LOAISP"].Index) {
                    string xMA_LOAISP = grdListData.CurrentCell.Value.ToString();
                    for (int i = 0; i < grdListData.Rows.Count - 1; i++) {
                        grdListData.Rows[i].Cells["TEN_LOAISP"].Value = xMA_LOAISP;
                    }
                }
            } catch {
            }
        }
    }
}
