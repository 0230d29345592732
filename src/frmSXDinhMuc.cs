/*
 * Lets the user pick a product and view, edit, delete, copy, import and print its norm rows, one
 * per material, each with a base norm, a loss rate in percent and the norm including loss.
 * RefreshForm does the loading. Its first flag queries the product list, filtered by the status
 * radios and the "no norms" option, and sets the edit mode. Its second flag loads the norm rows of
 * the product held in ouSP into grdListData. ShowDinhMuc copies the current product row into ouSP
 * and spINDEX before calling it, and the CurRowIndex sentinel decides whether the norm grid really
 * rebinds. Saves use OleDb UPDATE statements in one transaction, deletes run single commands, and
 * hidden items in the form menu give F6, F7, F8, F9 and F11 to the same handlers.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmSXDinhMuc : nForm
    {
        /// <summary>
        /// Row index of the product whose norms were last bound into grdListData; RefreshForm
        /// rebinds only when the current product row differs from it. Callers set 99999 to force
        /// the next rebind, since no row of a grid with fewer than 100000 rows has that index.
        /// </summary>
        int CurRowIndex = 99999;
        /// <summary>
        /// Selected product, shared by RefreshForm, the save and delete commands and the copy
        /// dialog; an empty MA_SP means no product is chosen. It is public and not created in this
        /// class, so it must be assigned before Load runs, because Load already reads ouSP.MA_SP.
        /// </summary>
        public clsObject.objSPSX ouSP;
        /// <summary>
        /// Status radio clicked last; each chk handler compares against it so a repeat click on the
        /// same option skips the reload.
        /// </summary>
        nRadioButton myCurRadio;
        nRadioButton myLastRadio;
        /// <summary>
        /// Row of grdSP whose product is in ouSP; RefreshForm recolors that row's code after
        /// loading its norms.
        /// </summary>
        public int spINDEX;
        public frmSXDinhMuc()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Formats the three numeric columns with the decimal places from settings: a setting of 3
        /// gives format N3, so 2.5 shows as 2.500. It then loads the product list and edit mode
        /// without the norm grid, and ShowDinhMuc loads the norms of the current product row.
        /// </summary>
        private void frmSXDinhMuc_Load(object sender, EventArgs e)
        {
            grdListData.Columns["DM_SD"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
            grdListData.Columns["TL_HH"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_KHAC;
            grdListData.Columns["DM_CHUNG"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
            RefreshForm(true,false);
            CurRowIndex = 99999;
            ShowDinhMuc();
        }
        #region 3 Contextual menu đại diện cho 2 thanh phím nóng F7 F8 F9 F11
        /// <summary>
        /// Also reached by F9 through a hidden form menu item. Opens the material picker for the
        /// selected product; only a Yes result rebinds the norm grid, with the sentinel reset so
        /// the rebind is not skipped.
        /// </summary>
        private void mThemNPL_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(ouSP.MA_SP))
            {
                //Hiển thị màn hình cho nhập NPL
                frmSXChonNPL2DM f = new frmSXChonNPL2DM();
                f.MA_SP = ouSP.MA_SP;
                DialogResult r = f.ShowDialog();
                if (r == DialogResult.Yes)  //Nên Refresh nếu vừa mới nhập vào
                {
                    CurRowIndex = 99999;
                    RefreshForm(false, true);
                }
            }
            else
            {
                MessageBoxHelper.Show("Bạn chưa chọn sản phẩm cần nhập định mức. Để chọn sản phẩm, hãy nhấn double-click vào mã sản phẩm hoặc nhấn phím Enter. Khi sản phẩm được chọn, bạn sẽ thấy tên sản phẩm bên trên khung Bảng định mức!", eAlertType.CanhBao);
            }
        }
        /// <summary>
        /// Shared by the grid menu, F8 and the Xóa NPL button; deletes only the current material
        /// row, after confirmation.
        /// </summary>
        private void mXoaNPL_Click(object sender, EventArgs e)
        {
            XoaDuLieu(false);
        }
        /// <summary>
        /// Shared by the grid menu and F11; deletes every norm row of the selected product.
        /// </summary>
        private void mXoaHet_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }
        /// <summary>
        /// F7 opens the Excel import dialog; on Yes both the product list and the norm grid reload,
        /// so list colors and norms reflect the database afterward.
        /// </summary>
        private void mF7_Click(object sender, EventArgs e)
        {
            //Excel
            frmSXDinhMucExcel f = new frmSXDinhMucExcel();
            DialogResult r = f.ShowDialog();

            if (r == DialogResult.Yes)
            {
                CurRowIndex = 99999;
                RefreshForm(true,true);
            }
        }
        #endregion
        /// <summary>
        /// The grid menu item and F6 in the next handler run the same copy flow.
        /// </summary>
        private void mCopy_Click(object sender, EventArgs e)
        {
            SaoChepDinhMuc();
        }
        private void mF6_Click(object sender, EventArgs e)
        {
            SaoChepDinhMuc();
        }
        /// <summary>
        /// Shows the declaration package dialog modally, then reloads the product list and edit
        /// mode; the norm grid stays as it was because ReloadGRD is false.
        /// </summary>
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            frmSXGoiKBDM f = new frmSXGoiKBDM();
            f.RefreshForm();            
            f.ShowDialog();
            RefreshForm(true,false);
        }
        /// <summary>
        /// Fills an Excel template with the selected product and its norm rows and leaves the
        /// workbook on screen: header text in A3, A4, A6, C6 and H6, data from row 10, borders
        /// around the table and two signature blocks three rows below it.
        /// </summary>
        private void btnIN_Click(object sender, EventArgs e)
        {
            Excel.Application oExcel = GetExcelApp();
            // With no Excel instance the print ends before anything is written.
            if (oExcel == null) return;
            try
            {
                // Kept hidden while cells are filled; the finally block shows it again after
                // success or failure.
                oExcel.Visible = false;
                //Copy->File->. OpenRs
                try
                {
                    // A failure to create the folder is ignored here; if the folder is then
                    // missing, extraction or Open fails and the catch reports it.
                    System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
                }
                catch
                {
                }
                // A new ID per print gives every run its own file, so repeated prints do not
                // overwrite one another.
                string tmpFile = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("SX_DINHMUC.XLS", tmpFile);                
                object missing = System.Reflection.Missing.Value;
                Excel.Workbook oBook = oExcel.Workbooks.Open(tmpFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // The template must contain a sheet named SXDM; otherwise the lookup throws and
                // the catch shows the error.
                Excel.Worksheet oSheet = (Excel.Worksheet)oBook.Worksheets["SXDM"];
                //Ghi dứ liệu ra Excel
                oSheet.get_Range("A3", "A3").Value2 = "Tên doanh nghiệp: " + Qk.Settings.fTENDV + "     Địa chỉ: " + Qk.Settings.fDIACHI;
                oSheet.get_Range("A4", "A4").Value2 = "Mã số doanh nghiệp: " + Qk.Settings.fMADV;
                // Needs a current product row; with an empty product grid CurrentRow is null and
                // the resulting exception is reported by the catch.
                oSheet.get_Range("A6", "A6").Value2 = "Mã sản phẩm: " + grdSP.CurrentRow.Cells["MA_SP"].Value.ToString();
                oSheet.get_Range("C6", "C6").Value2 = "Tên sản phẩm: " + grdSP.CurrentRow.Cells["TEN_SP"].Value.ToString();
                oSheet.get_Range("H6", "H6").Value2 = "Đơn vị tính SP: " + grdSP.CurrentRow.Cells["DVT_SP"].Value.ToString();
                // Starts one above the first data row because it is incremented before each write:
                // three norm rows go to rows 10, 11 and 12, leaving RowIndex at 12.
                int RowIndex = 9;
                for (int i = 0; i < grdListData.Rows.Count; i++)
                {
                    RowIndex++;
                    oSheet.get_Range("A" + RowIndex, "A" + RowIndex).Value2 = grdListData.Rows[i].Cells["STT"].Value.ToString();
                    oSheet.get_Range("B" + RowIndex, "B" + RowIndex).Value2 = grdListData.Rows[i].Cells["TEN_NPL"].Value.ToString();
                    oSheet.get_Range("C" + RowIndex, "C" + RowIndex).Value2 = grdListData.Rows[i].Cells["MA_NPL"].Value.ToString();
                    oSheet.get_Range("D" + RowIndex, "D" + RowIndex).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString();
                    oSheet.get_Range("E" + RowIndex, "E" + RowIndex).Value2 = grdListData.Rows[i].Cells["DM_SD"].Value.ToString();
                    oSheet.get_Range("F" + RowIndex, "F" + RowIndex).Value2 = grdListData.Rows[i].Cells["TL_HH"].Value.ToString();
                    oSheet.get_Range("G" + RowIndex, "G" + RowIndex).Value2 = grdListData.Rows[i].Cells["DM_CHUNG"].Value.ToString();
                }
                // Inner horizontal lines are drawn only when there are two or more data rows, that
                // is RowIndex 11 or more.
                if (RowIndex > 10)
                {
                    oSheet.get_Range("A10", "H" + RowIndex).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                }
                // Outer border of A10 to H and the last row; with no norm rows RowIndex stays 9,
                // and Excel treats A10:H9 as rows 9 to 10.
                oSheet.get_Range("A10", "H" + RowIndex).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = 1;
                oSheet.get_Range("A10", "H" + RowIndex).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = 1;
                oSheet.get_Range("A10", "H" + RowIndex).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = 1;
                oSheet.get_Range("A10", "H" + RowIndex).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = 1;

                // Signature blocks start three rows under the table: with the last data row at 12
                // they fill rows 15 to 17, the left one in column B, the right one merged across F
                // to H.
                oSheet.get_Range("B" + (RowIndex + 3), "B" + (RowIndex + 3)).Value2 = "Ngày       tháng       năm       ";
                oSheet.get_Range("B" + (RowIndex + 4), "B" + (RowIndex + 4)).Value2 = "Công chức hải quan tiếp nhận";
                oSheet.get_Range("B" + (RowIndex + 5), "B" + (RowIndex + 5)).Value2 = "(Ký tên, đóng dấu công chức)";

                // The right block carries today's date, while the left one keeps blanks for a date
                // written by hand.
                oSheet.get_Range("F" + (RowIndex + 3), "F" + (RowIndex + 3)).Value2 = "Ngày " + DateTime.Today.Day + " tháng " + DateTime.Today.Month + " năm " + DateTime.Today.Year;
                oSheet.get_Range("F" + (RowIndex + 4), "F" + (RowIndex + 4)).Value2 = "Giám đốc doanh nghiệp";
                oSheet.get_Range("F" + (RowIndex + 5), "F" + (RowIndex + 5)).Value2 = "(Ký tên, đóng dấu)";

                oSheet.get_Range("F" + (RowIndex + 3), "H" + (RowIndex + 3)).MergeCells = true;
                oSheet.get_Range("F" + (RowIndex + 4), "H" + (RowIndex + 4)).MergeCells = true;
                oSheet.get_Range("F" + (RowIndex + 5), "H" + (RowIndex + 5)).MergeCells = true;

                oSheet.get_Range("B" + (RowIndex + 3), "H" + (RowIndex + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("B" + (RowIndex + 4), "H" + (RowIndex + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("B" + (RowIndex + 5), "H" + (RowIndex + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("B" + (RowIndex + 4), "H" + (RowIndex + 4)).Font.Bold = true;
                //Kết quả
                oSheet.Select(missing);
                oExcel.Save(tmpFile + "x");//Vì Excel 12
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                oExcel.Visible = true;
            }
        }

        /// <summary>
        /// Writes DM_SD and TL_HH of every grid row back to SXXK_DDINHMUC; DM_CHUNG is only shown
        /// and is not stored here.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // StopError is a flag on the button; when it is set, this click only clears it and
            // saves nothing.
            if (btnSave.StopError)
            {
                btnSave.StopError = false;
                return;
            }
            bool hasError = false;
            // Any row whose combined norm is 0 triggers a question, and only Yes continues to the
            // save.
            for (int i = 0; i < grdListData.Rows.Count; i++)
            {
                if (Convert.ToDecimal(grdListData.Rows[i].Cells["DM_CHUNG"].Value) == 0)
                {
                    hasError = true;
                    break;
                }
            }
            if (hasError)
            {
                DialogResult r2 = MessageBoxHelper.Show("Một số dòng chưa có số liệu định mức. Bạn có tiếp tục ghi không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r2 != DialogResult.Yes) return;                
            }
            //Ghi dữ liệu mới
            System.Data.OleDb.OleDbConnection conn  = clsConn.getConnOLE();
            try
            {
            // All rows go in one transaction: one failing UPDATE rolls back every row of this
            // save, and the outer finally closes the connection in every case.
            System.Data.OleDb.OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                clsPrivate.ProgressMe(prgPrss, 50);
                for (int i = 0; i < grdListData.Rows.Count; i++)
                {
                    decimal _DM_SD = Convert.ToDecimal(grdListData.Rows[i].Cells["DM_SD"].Value);
                    decimal _TL_HH = Convert.ToDecimal(grdListData.Rows[i].Cells["TL_HH"].Value);
                    // Only updates records already keyed by MA_DV, MA_HQ, MA_SP and MA_NPL, so a
                    // grid row without a matching record changes nothing. OleDb binds the ?
                    // placeholders by position, so the AddWithValue calls must stay in placeholder
                    // order; their names do not matter.
                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("UPDATE SXXK_DDINHMUC SET DM_SD=?,TL_HH=? WHERE MA_DV=? AND MA_HQ=? AND MA_SP=? AND MA_NPL=?", conn, trans);
                    cmd.Parameters.AddWithValue("@DM_SD", _DM_SD);
                    cmd.Parameters.AddWithValue("@TL_HH", _TL_HH);
                    cmd.Parameters.AddWithValue("@MA_DV", Qk.Settings.fMADV);
                    cmd.Parameters.AddWithValue("@MA_HQ", Qk.Settings.fMAHQ);
                    // A null product code is sent as an empty string rather than a null parameter.
                    cmd.Parameters.AddWithValue("@MA_SP", ouSP.MA_SP ?? "");
                    cmd.Parameters.AddWithValue("@MA_NPL", grdListData.Rows[i].Cells["MA_NPL"].Value.ToString());
                    cmd.ExecuteNonQuery();
                }
                trans.Commit();
                clsAll.ShowFlashMess("Ghi định mức thành công!");
            }
            catch (Exception ex)
            {
                trans.Rollback();
                clsAll.ShowGlobalError(this.Name, ex);
            }
            }
            finally
            {
                conn.Close();
            }
        }
        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Filters the product grid by code as the user types. When exactly one product matches,
        /// its norms are shown at once. When none match or the box is emptied, the selected product
        /// is cleared before refreshing. Focus returns to the box each time because RefreshForm
        /// focuses the product grid.
        /// </summary>
        private void txtLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // A new checked box is built on every keystroke and passed to SysTextChange; it is
                // never placed on the form.
                nCheckBox chk = new nCheckBox();
                chk.Checked = true;
                clsPrivate.SysTextChange(chk, grdSP, "MA_SP", txtLOC.Text);
                if (grdSP.Rows.Count == 1) //Lọc ra đúng 1 record
                {
                    CurRowIndex = 99999;
                    ShowDinhMuc();
                    txtLOC.Focus();
                }
                else if (grdSP.Rows.Count == 0 || txtLOC.Text == "") //Lọc ra 0 hoặc xoá hết lọc
                {
                    // If rows remain (box emptied), RefreshForm rebinds the norms for the empty
                    // code and the title loses the product; with zero rows it leaves the norm grid
                    // untouched.
                    ouSP.MA_SP = "";
                    CurRowIndex = 99999;
                    RefreshForm(false, true);
                    txtLOC.Focus();
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// After any cell edit, recomputes the combined norm as DM_SD plus DM_SD times TL_HH/100:
        /// DM_SD 2.5 with TL_HH 4 gives 2.5 + 2.5 × 0.04 = 2.6. Zero is shown red and anything else
        /// blue, the same colors used after binding. If a value cannot be converted, the exception
        /// is swallowed and DM_CHUNG keeps its previous value.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                decimal y = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells["TL_HH"].Value) / 100;
                //Cài đặt DM_CHUNG
                decimal x = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells["DM_SD"].Value) + Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells["DM_SD"].Value) * y;
                grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Value = x;
                if (Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Value) == 0)
                {
                    grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Style.ForeColor = Color.Red;
                    grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Style.SelectionForeColor = Color.Red;
                }
                else
                {
                    grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Style.ForeColor = Color.Blue;
                    grdListData.Rows[e.RowIndex].Cells["DM_CHUNG"].Style.SelectionForeColor = Color.Blue;
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// After each bind, shows a combined norm of 0 in red and the rest in blue; the save check
        /// treats the same zero rows as lacking figures.
        /// </summary>
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (Convert.ToDecimal(grdListData.Rows[i].Cells["DM_CHUNG"].Value) == 0)
                {
                    grdListData.Rows[i].Cells["DM_CHUNG"].Style.ForeColor = Color.Red;
                    grdListData.Rows[i].Cells["DM_CHUNG"].Style.SelectionForeColor = Color.Red;
                }
                else
                {
                    grdListData.Rows[i].Cells["DM_CHUNG"].Style.ForeColor = Color.Blue;
                    grdListData.Rows[i].Cells["DM_CHUNG"].Style.SelectionForeColor = Color.Blue;
                }
            }
        }
        /// <summary>
        /// Colors each product code black when CO_DM is "1" and red otherwise. Colors the status
        /// text by the raw MA_TT in the same colors as the status radios: green for empty or 0,
        /// gray for 1, brown for 2, red for 3. Any other value, such as 4, keeps the default color.
        /// </summary>
        private void grdSP_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < grdSP.RowCount; i++)
            {
                if (grdSP.Rows[i].Cells["CO_DM"].Value.ToString() == "1")
                {
                    grdSP.Rows[i].Cells["MA_SP"].Style.ForeColor = SystemColors.WindowText;
                    grdSP.Rows[i].Cells["MA_SP"].Style.SelectionForeColor = SystemColors.WindowText;
                }
                else
                {
                    grdSP.Rows[i].Cells["MA_SP"].Style.ForeColor = Color.Red;
                    grdSP.Rows[i].Cells["MA_SP"].Style.SelectionForeColor = Color.Red;
                }
                // A NULL status arrives as DBNull, whose ToString is an empty string, which is why
                // "" is tested together with "0".
                string MA_TT = grdSP.Rows[i].Cells["MA_TT"].Value.ToString();
                if (MA_TT == "" || MA_TT == "0")
                {
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
                }
                else if (MA_TT == "1")
                {
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
                }
                else if (MA_TT == "2")
                {
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
                }
                else if (MA_TT == "3")
                {
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
                    grdSP.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
                }
            }
            // An empty product list binds the norm grid to GetDS_DM("") so norms of an earlier
            // product do not stay on screen.
            if (grdSP.RowCount == 0)
            {
                grdListData.DataSource = clsObject.GetDS_DM("").Tables[0];//Xoá dữ liệu trên lưới
            }
        }
        /// <summary>
        /// This menu item is visible only while editing is off and a product is selected. A Yes
        /// unlocks the grid and commands until the next product list reload applies the filter's
        /// mode again.
        /// </summary>
        private void mBatCheDoSua_Click(object sender, EventArgs e)
        {
            DialogResult r2 = MessageBoxHelper.Show("Chú ý: Việc sủa lại dữ liệu nếu đã khai báo đến Hải quan có thể gây sai lệch dữ liệu giữa Doanh nghiệp và Hải quan và ảnh hưởng đến quá trình thanh khoản hợp đồng gia công sau này.Vì vậy, chỉ nên sửa dữ liệu trong một số tình huống đặc biệt nào đó nhằm mục đích làm cho dữ liệu chính xác hơn. Một khi chương trình không cho sửa nghĩa là nhằm bảo vệ dữ liệu tránh bị thay đổi ngoài ý muốn. Bạn có quyết định chuyển sang chế độ sửa không?", Qk.Settings.lLuaChon, eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (r2 == DialogResult.Yes)
            {
                CheDoSua(true);
            }
        }
        /// <summary>
        /// Switches the product panel between narrow and wide. Widening sets nGroupBox4 to 725 (125
        /// + 600), moves the norm box 600 right and makes it 600 narrower (left 134 and width 650
        /// become 734 and 50), and shows the name, package and status columns. The other branch
        /// reverses exactly these steps.
        /// </summary>
        private void nPTExpand1_Click(object sender, EventArgs e)
        {
            if (nPTExpand1.HuớngTrái)
            {
                nGroupBox4.Width = 725;
                nGroupBox3.Width = nGroupBox3.Width - 600;
                nGroupBox3.Left = nGroupBox3.Left + 600;
                grdSP.Columns["TEN_SP"].Visible = true;
                grdSP.Columns["KB_ID"].Visible = true;
                grdSP.Columns["TRANG_THAI"].Visible = true;
            }
            else
            {
                nGroupBox4.Width = 125;
                nGroupBox3.Width = nGroupBox3.Width + 600;
                nGroupBox3.Left = nGroupBox3.Left - 600;
                grdSP.Columns["TEN_SP"].Visible = false;
                grdSP.Columns["KB_ID"].Visible = false;
                grdSP.Columns["TRANG_THAI"].Visible = false;
            }
        }

        /// <summary>
        /// Each status handler acts only when a different option is picked. It records the choice,
        /// checks "Cả Hai" so the no-norm filter is dropped, clears the product, reloads list and
        /// grid, then shows the norms of the current row.
        /// </summary>
        private void chk0_Click(object sender, EventArgs e)
        {
            if (myCurRadio != chk0)
            {
                myLastRadio = myCurRadio;
                myCurRadio = chk0;
                chk0.Checked = true;
                rTATCA.Checked = true;
                ouSP.MA_SP = "";
                RefreshForm(true, true);
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
        }
        /// <summary>
        /// Unlike the other status handlers this one does not check rTATCA, so a checked rCHUACO
        /// stays in force together with this filter.
        /// </summary>
        private void chk1_Click(object sender, EventArgs e)
        {
            if (myCurRadio != chk1)
            {
                myLastRadio = myCurRadio;
                myCurRadio = chk1;
                chk1.Checked = true;
                ouSP.MA_SP = "";
                RefreshForm(true, true);
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
        }
        private void chk2_Click(object sender, EventArgs e)
        {
            if (myCurRadio != chk2)
            {
                myLastRadio = myCurRadio;
                myCurRadio = chk2;
                chk2.Checked = true;
                rTATCA.Checked = true;
                ouSP.MA_SP = "";
                RefreshForm(true, true);
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
        }
        private void chk3_Click(object sender, EventArgs e)
        {
            if (myCurRadio != chk3)
            {
                myLastRadio = myCurRadio;
                myCurRadio = chk3;
                chk3.Checked = true;
                rTATCA.Checked = true;
                ouSP.MA_SP = "";
                RefreshForm(true, true);
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
        }
        private void chk4_Click(object sender, EventArgs e)
        {
            if (myCurRadio != chk4)
            {
                myLastRadio = myCurRadio;
                myCurRadio = chk4;
                chk4.Checked = true;
                rTATCA.Checked = true;
                ouSP.MA_SP = "";
                RefreshForm(true, true);
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
        }

        /// <summary>
        /// Limits the list to products with CO_DM '0' under the current status filter, then
        /// reselects as the status handlers do; it reloads even when already checked.
        /// </summary>
        private void rCHUACO_Click(object sender, EventArgs e)
        {
            rCHUACO.Checked = true;
            ouSP.MA_SP = "";
            RefreshForm(true, true);
            CurRowIndex = 99999;
            ShowDinhMuc();
        }
        /// <summary>
        /// Lists products with and without norms again under the current status filter.
        /// </summary>
        private void rTATCA_Click(object sender, EventArgs e)
        {
            rTATCA.Checked = true;
            ouSP.MA_SP = "";
            RefreshForm(true, true);
            CurRowIndex = 99999;
            ShowDinhMuc();
        }
        /// <summary>
        /// A click on any cell loads that product's norms; resetting the sentinel forces the rebind
        /// even on the same row, and errors are ignored.
        /// </summary>
        private void grdSP_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                CurRowIndex = 99999;
                ShowDinhMuc();
            }
            catch
            {
            }
        }
        private void PictSTNV_Click(object sender, EventArgs e)
        {
            clsPrivate.SoTayNghiepVu("STNV_SXXK_DINHMUC.txt");
        }
        #region Sub Private
        /// <summary>
        /// ReloadCBX builds a WHERE clause from the checked status radio, optionally keeps only
        /// products without norms, binds grdSP and sets the edit mode. ReloadGRD binds the norms of
        /// ouSP.MA_SP, but only when the current product row differs from CurRowIndex.
        /// </summary>
        public void RefreshForm(bool ReloadCBX, bool ReloadGRD)
        {
            nGroupBox1.Enabled = true;
            if (ReloadCBX) //Load Lại lưới
            {
                //Query
                string Where = string.Empty;
                bool Lock = false;
                // Status filter: chk0 shows all, chk1 TRANG_THAI 0 or NULL, chk2 1 or 4, chk3 2,
                // chk4 3, and with none checked all are shown. Only chk1 sets Lock true, and Lock
                // is passed to CheDoSua as CanEdit, so editing starts enabled only under that
                // filter.
                if (chk0.Checked)
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "'";
                    Lock = false;
                }
                else if (chk1.Checked)
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND (TRANG_THAI=0 OR TRANG_THAI IS NULL)";
                    Lock = true;
                }
                else if (chk2.Checked)
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND (TRANG_THAI=1 OR TRANG_THAI=4)";
                    Lock = false;
                }
                else if (chk3.Checked)
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND TRANG_THAI=2";
                    Lock = false;
                }
                else if (chk4.Checked)
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND TRANG_THAI=3";
                    Lock = false;
                }
                else
                {
                    Where = " WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "'";
                    Lock = false;
                }
                
                // SWITCH turns the status into display text, MA_TT keeps the raw value for
                // coloring, and DVT_SP supplies the unit that btnIN prints.
                if (!rCHUACO.Checked)
                {
                    // With automatic columns off, only the designer columns appear and each binds
                    // to the query column named in its DataPropertyName.
                    grdSP.AutoGenerateColumns = false; // Không phải thường xuyên, sẽ điều khiển bởi thiết kế!
                    grdSP.DataSource = clsDalOLE.GetBindView("SELECT MA_SP,TEN_SP,CO_DM,KB_ID, "
                        + "                                                                                     SWITCH   (TRANG_THAI IS NULL,'Chưa khai báo', "
                        + "                                                                                                       TRANG_THAI=0,'Chưa khai báo', "
                        + "                                                                                                       TRANG_THAI=1,'Khai chưa có phản hồi', "
                        + "                                                                                                       TRANG_THAI=2,'Đã khai báo thành công', "
                        + "                                                                                                       TRANG_THAI=3,'Hải quan đã duyệt', "
                        + "                                                                                                       TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI, "
                        + "                                                                                    TRANG_THAI AS MA_TT, "
                        + "                                                                                    TEN_DVT AS DVT_SP " 
                        + "                                                                 FROM V2_SXXK_SSPCODM " + Where + " ORDER BY MA_SP");
                }
                else //Chỉ hiển thị danh sách nào chưa có định mức
                {
                    grdSP.AutoGenerateColumns = false; // Không phải thường xuyên, sẽ điều khiển bởi thiết kế!
                    // Same query with CO_DM='0' appended, so only products without norms are
                    // listed.
                    grdSP.DataSource = clsDalOLE.GetBindView("SELECT MA_SP,TEN_SP,CO_DM,KB_ID, SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI,TRANG_THAI AS MA_TT,TEN_DVT AS DVT_SP FROM V2_SXXK_SSPCODM " + Where + " AND CO_DM='0' ORDER BY MA_SP");
                }

                CheDoSua(Lock);
            }
            if (ReloadGRD)
            {
                // After a list reload the product comes from the grid's current row, replacing
                // whatever ouSP held, and the sentinel is reset so the norms rebind.
                if (ReloadCBX && grdSP.RowCount > 0)
                {
                    ouSP.MA_SP = grdSP.CurrentRow.Cells["MA_SP"].Value.ToString();
                    ouSP.TEN_SP = grdSP.CurrentRow.Cells["TEN_SP"].Value.ToString();
                    ouSP.KB_ID = grdSP.CurrentRow.Cells["KB_ID"].Value.ToString();
                    spINDEX = grdSP.CurrentRow.Index;
                    CurRowIndex = 99999;
                }
                // Skips the rebind when the same product row is still current, for example row 3
                // with CurRowIndex already 3. With an empty product list nothing in this block
                // runs.
                if ((grdSP.RowCount > 0) && (grdSP.CurrentRow.Index != CurRowIndex))
                {
                    BindingSource bs = new BindingSource();
                    bs.DataSource = clsObject.GetDS_DM(ouSP.MA_SP).Tables[0];
                    grdListData.AutoGenerateColumns = false;
                    grdListData.DataSource = bs;
                    //Show thông tin sản phẩm lên thanh tiêu đề
                    if (string.IsNullOrEmpty(ouSP.MA_SP))
                    {
                        nGroupBox3.Text = "Định mức  (F7:Excel  F8: Xoá NPL   F9: Thêm NPL)";
                    }
                    else
                    {
                        nGroupBox3.Text = "Định mức  (F7:Excel  F8: Xoá NPL   F9: Thêm NPL) --> [" + ouSP.MA_SP + "] " + ouSP.TEN_SP;    
                    }
                    // Recolors the selected product's code from the fresh result, black when it
                    // has norm rows and red when it has none, so additions and deletions show in
                    // the list at once.
                    if (!string.IsNullOrEmpty(ouSP.MA_SP))
                    {
                        if (grdListData.RowCount > 0)
                        {
                            grdSP.Rows[spINDEX].Cells["MA_SP"].Style.ForeColor = SystemColors.WindowText;
                            grdSP.Rows[spINDEX].Cells["MA_SP"].Style.SelectionForeColor = SystemColors.WindowText;
                        }
                        else
                        {
                            grdSP.Rows[spINDEX].Cells["MA_SP"].Style.ForeColor = Color.Red;
                            grdSP.Rows[spINDEX].Cells["MA_SP"].Style.SelectionForeColor = Color.Red;
                        }
                    }
                    grdSP.Focus();
                    // Records the row just bound, so a later call for the same row changes nothing
                    // until 99999 is set again.
                    CurRowIndex = grdSP.CurrentRow.Index;
                }
            }
        }
        /// <summary>
        /// Deletes norm rows of the selected product after a Yes: all of them when XoaHet is true,
        /// otherwise only the current row's material. Nothing happens when the norm grid is empty.
        /// Each delete is one command with no transaction; on success the grid rebinds and a short
        /// notice appears.
        /// </summary>
        private void XoaDuLieu(bool XoaHet)
        {
            if (grdListData.RowCount > 0)//Strong-Typing nên phải check
            {
                //Xoá các NPL
                if (XoaHet)
                {
                    DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                    if (r == DialogResult.Yes)
                    {
                        try
                        {
                            //Change
                            System.Data.OleDb.OleDbConnection conn = clsConn.getConnOLE();
                            try
                            {
                                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("DELETE * FROM SXXK_DDINHMUC WHERE MA_DV=? AND MA_HQ=? AND MA_SP=?", conn);
                                cmd.Parameters.AddWithValue("@MA_DV", Qk.Settings.fMADV);
                                cmd.Parameters.AddWithValue("@MA_HQ", Qk.Settings.fMAHQ);
                                cmd.Parameters.AddWithValue("@MA_SP", ouSP.MA_SP ?? "");
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {
                                // The connection is closed before the refresh, whether or not the
                                // delete succeeded.
                                conn.Close();
                            }
                            //Refresh
                            CurRowIndex = 99999;
                            RefreshForm(false,true);
                            clsAll.ShowFlashMess("Xoá định mức thành công!");
                        }
                        catch (Exception ex)
                        {
                            // Errors whose message contains "conflicted" go to the conflict
                            // handler, others show their message and stack trace; in both cases
                            // the refresh is skipped because it sits in the same try.
                            if (ex.Message.Contains("conflicted"))
                            {
                                clsAll.ShowGlobalConflict("Định mức", ex, true);
                            }
                            else
                            {
                                MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                            }
                        }                      
                    }
                }
                else
                {
                    // The current row's material code is shown in the question and is also the key
                    // of the delete.
                    DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng định mức của nguyên phụ liệu có mã '" + grdListData.CurrentRow.Cells["MA_NPL"].Value.ToString() + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                    if (r == DialogResult.Yes)
                    {
                        try
                        {
                            //Change
                            System.Data.OleDb.OleDbConnection conn = clsConn.getConnOLE();
                            try
                            {
                                System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand("DELETE * FROM SXXK_DDINHMUC WHERE MA_DV=? AND MA_HQ=? AND MA_SP=? AND MA_NPL=?", conn);
                                cmd.Parameters.AddWithValue("@MA_DV", Qk.Settings.fMADV);
                                cmd.Parameters.AddWithValue("@MA_HQ", Qk.Settings.fMAHQ);
                                cmd.Parameters.AddWithValue("@MA_SP", ouSP.MA_SP ?? "");
                                cmd.Parameters.AddWithValue("@MA_NPL", grdListData.CurrentRow.Cells["MA_NPL"].Value.ToString());
                                cmd.ExecuteNonQuery();
                            }
                            finally
                            {
                                conn.Close();
                            }
                            //Refresh
                            CurRowIndex = 99999;
                            RefreshForm(false,true);
                            clsAll.ShowFlashMess("Đã xóa NPL khỏi bảng định mức");
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("conflicted"))
                            {
                                clsAll.ShowGlobalConflict("Định mức", ex, true);
                            }
                            else
                            {
                                MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                            }
                        }  
                    }
                }
            }
        }
        /// <summary>
        /// Takes the current product row into ouSP and spINDEX, then rebinds its norms if the
        /// sentinel allows. With no current row the NullReferenceException is swallowed and nothing
        /// changes.
        /// </summary>
        private void ShowDinhMuc()
        {
            try
            {
                ouSP.MA_SP = grdSP.CurrentRow.Cells["MA_SP"].Value.ToString();
                ouSP.TEN_SP = grdSP.CurrentRow.Cells["TEN_SP"].Value.ToString();
                ouSP.KB_ID = grdSP.CurrentRow.Cells["KB_ID"].Value.ToString();
                spINDEX = grdSP.CurrentRow.Index;
                RefreshForm(false, true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Switches editing of the two input columns and every add, delete and save command on or
        /// off together.
        /// </summary>
        private void CheDoSua(bool CanEdit)
        {
            
            grdListData.Columns["DM_SD"].ReadOnly = !CanEdit;
            grdListData.Columns["TL_HH"].ReadOnly = !CanEdit;
            mF8.Enabled = CanEdit;
            mF9.Enabled = CanEdit;
            mF11.Enabled = CanEdit;
            mThemNPL.Enabled = CanEdit;
            mXoaNPL.Enabled = CanEdit;
            mXoaHet.Enabled = CanEdit;
            btnSave.Enabled = CanEdit;
            btnXOA.Enabled = CanEdit;
            // ouSP.MA_SP is read at call time, so during a list reload it still holds the previous
            // product; the status handlers clear it first, which keeps the unlock item hidden
            // after a filter change.
            if (!string.IsNullOrEmpty(ouSP.MA_SP))
            {
                mSep2.Visible = !CanEdit;
                mBatCheDoSua.Visible = !CanEdit;
            }
            else
            {
                mSep2.Visible = false;
                mBatCheDoSua.Visible = false;
            }
        }
        /// <summary>
        /// Shows the copy dialog for the current product. On Yes it reloads the list, moves to the
        /// product named by f.xMASP, shows that product's norms and unlocks editing whatever the
        /// status filter.
        /// </summary>
        private void SaoChepDinhMuc()
        {
            //Copy ĐM
            frmSXDinhMucCopy f = new frmSXDinhMucCopy();
            f.ouSP = ouSP;
            f.LoadData(); //Load dữ liệu
            //Hiện thỉ
            DialogResult r = f.ShowDialog();
            if(r==DialogResult.Yes)
            {
                RefreshForm(true,true);
                // The cast requires GetBindView's result to be a BindingSource; Find locates the
                // target row by its MA_SP value.
                BindingSource bs = (BindingSource)grdSP.DataSource;
                bs.Position = bs.Find("MA_SP", f.xMASP);
                CurRowIndex = 99999;
                ShowDinhMuc();
                //Mở sửa
                CheDoSua(true);
            }
        }
        #endregion Sub Private
    }
}
