/*
 * Imports norm rows from a chosen Excel sheet into the GC_DDINHMUC table for the contract held in
 * ouHDGC, which the caller must set before the import runs. On load the form restores the
 * last-used column letters. btnChon_Click copies the picked workbook to the temp folder and lists
 * its sheets. btnGHI_Click opens another temp copy, reads the chosen sheet row by row from the
 * start row, and inserts every row inside one OleDb transaction. It sets DialogResult to Yes on
 * success, and btnTHOAT_Click sets it to No.
 */
#pragma warning disable 108
using System;
using System.Data.OleDb;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmGCDinhMucExcel : nForm
    {
        public frmGCDinhMucExcel()
        {
            InitializeComponent();
        }

        // đối tượng chứa thông tin đăng ký
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();

        /// <summary>
        /// Fills the four column-letter boxes from registry keys, passing "A" to "D" as the second
        /// argument of each read. If any read throws, the error is swallowed and the letters set in
        /// the designer stay.
        /// </summary>
        private void frmGCDinhMucExcel_Load(object sender, EventArgs e)
        {
            try
            {
                // gán thông tin cố định
                txtMASP.Text = clsAll.GetRegValue("HQGC_MASP", "A");
                txtMANPL.Text = clsAll.GetRegValue("HQGC_MANPL", "B");    
                txtDMSD.Text = clsAll.GetRegValue("HQGC_DMSD", "C");
                txtTLHH.Text = clsAll.GetRegValue("HQGC_TLHH", "D");
            }
            catch { }
        }

        /// <summary>
        /// Cancelling the dialog clears the path, and the else branch below then empties the sheet
        /// list.
        /// </summary>
        private void btnChon_Click(object sender, EventArgs e)
        {
            // chọn file import
            System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
            ofd.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            ofd.FilterIndex = 0;
            System.Windows.Forms.DialogResult drPath = ofd.ShowDialog();
            if (drPath == System.Windows.Forms.DialogResult.OK)
            {
                // lấy địa chỉ file chọn
                this.txtFileName.Text = ofd.FileName;
            }
            else
            {
                this.txtFileName.Text = "";
            }

            // cập nhật danh sách sheet name lên listbox
            if (!string.IsNullOrEmpty(this.txtFileName.Text))
            {
                // Both start as null so the catch block can tell which Excel objects were created
                // and must be released.
                Excel.Application excelApp = null;
                Excel.Workbook workbook = null;
                try
                {
                    this.cbxSheetName.Items.Clear();
                    this.ProgressMe();
                    // tao cau truc thu muc lưu file tam
                    try
                    {
                        // A failure here is ignored. If the folder is really missing, the copy
                        // below throws and the user sees the error message.
                        System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
                    }
                    catch { }
                    // copy file import ra một nơi khác để mở an toàn hơn
                    string fileNamePath = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    // The temp name comes from clsSecurity.MakeID plus the original extension, so
                    // the workbook is opened from a separate copy rather than from the user's
                    // path.
                    System.IO.File.Copy(this.txtFileName.Text, fileNamePath, true);

                    // mo file và duyệt các sheet name
                    System.Reflection.Missing miss = System.Reflection.Missing.Value;
                    excelApp = new Excel.ApplicationClass();
                    workbook = excelApp.Workbooks.Open(fileNamePath,
                        miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);
                    // Sheets are added in workbook order, so list position n matches Excel sheet
                    // index n+1, which btnGHI_Click depends on.
                    foreach (Excel.Worksheet sheet in excelApp.Worksheets)
                    {
                        this.cbxSheetName.Items.Add(sheet.Name);
                    }
                    // Preselects the first sheet so the import has a valid selection by default.
                    this.cbxSheetName.SelectedIndex = 0;
                    // đóng và thoát
                    workbook.Close(false, fileNamePath, miss);
                    excelApp.Quit();
                    workbook = null;
                    excelApp = null;
                }
                catch (Exception ex)
                {
                    // Each cleanup call has its own empty catch, so a failed Close or Quit cannot
                    // stop the error message from showing.
                    if (workbook != null) { try { workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
                    if (excelApp != null) { try { excelApp.Quit(); } catch { } }
                    this.txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, Name, ex.StackTrace);
                }
            }
            else
            {
                // trường hợp rỗng tên file thì nen reset lại danh sách sheetname
                for (int i = this.cbxSheetName.Items.Count - 1; i >= 0; i--)
                {
                    // Removing item 0 Count times empties the list.
                    this.cbxSheetName.Items.RemoveAt(0);
                }
            }
            prgRefresh.Value = 0;
        }

        // hàm đếm thời gian 
        internal void ProgressMe()
        {
            int I = 0;
            prgRefresh.Value = 0;
            for (I = 1; I <= 100; I++)
            {
                prgRefresh.Value = I;
                System.Windows.Forms.Application.DoEvents();
            }
            prgRefresh.Value = 0;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, the flag is cleared and the handler returns
            // without importing.
            if (this.btnGHI.StopError)
            {
                this.btnGHI.StopError = false;
                return;
            }
            // BeginTransaction is called at once, so the connection returned must already be open.
            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction transOLE = conn.BeginTransaction();
            try
            {
                Excel.Application ExcelApp = new Excel.ApplicationClass();
                 ProgressMe();

                // tao file xls tam để xử lý import
                string fileNamePath = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, fileNamePath, true);

                // mở file tam
                System.Reflection.Missing miss = System.Reflection.Missing.Value;
                Excel.Workbook workbook = ExcelApp.Workbooks.Open(fileNamePath,
                                miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);

                // láy sheet name dữ liệu để xử lý
                Excel.Worksheet ws = workbook.Worksheets[this.cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;

                // khai báo các biến phục vụ tính toán
                string MASP, MANPL, DMSD, TLHH;
                // Cell addresses are the column letter joined to the row number, e.g. "A" and 5
                // give "A5". The designer limits each letter box to one character.
                string MASPF = txtMASP.Text;
                string MANPLF = txtMANPL.Text;
                string DMSDF = txtDMSD.Text;
                string DVTF = txtTLHH.Text;

                // lưu các thông tin dữ liệu nếu không lỗi lại để làm lần import kế tiếp nhanh hơn
                try
                {
                    // The letters are saved before any row is read, so they persist even if the
                    // import later fails.
                    clsAll.SetRegValue("HQGC_MASP", MASPF);
                    clsAll.SetRegValue("HQGC_MANPL", MANPLF);   
                    clsAll.SetRegValue("HQGC_DMSD", DMSDF);
                    clsAll.SetRegValue("HQGC_TLHH", DVTF);
                }
                catch { }

                // thực biện xử lý import dữ liệu từ hàng tương tứng
                for (int i = System.Convert.ToInt32(txtDongSo.Text); i <= 65000; i++)
                {
                    // cacs biến sẽ được cập nhật ma trận tương ứng
                    try
                    {
                        // An empty cell has a null Value, so ToString throws. The first blank
                        // product code therefore ends the import, and later rows are ignored.
                        MASP = ws.get_Range(MASPF + i, MASPF + i).Value.ToString();
                    }
                    // gặp dòng trống thì đừng lại vì excel ko đếm đu
                    catch
                    {
                        MASP = ""; 
                        break;
                    }

                    try
                    {
                        // A blank material code does not stop the loop; it is stored as an empty
                        // string.
                        MANPL = ws.get_Range(MANPLF + i, MANPLF + i).Value.ToString();
                    }
                    catch
                    {
                        MANPL = "";
                    }

                    try
                    {
                        // Numeric values are formatted with fLE_DM decimals and the current
                        // culture's separators. For example, with 3 decimals, 1234.5 becomes
                        // "1,234.500" in an English culture. A null cell formats to "" and becomes
                        // "0" below.
                        DMSD = string.Format("{0:N" + Qk.Settings.fLE_DM + "}", ws.get_Range(DMSDF + i, DMSDF + i).Value);
                    }
                    catch
                    {
                        DMSD = "";
                    }
                    if (string.IsNullOrEmpty(DMSD)) DMSD = "0";

                    try
                    {
                        // The loss rate is stored as the cell's raw text, and a blank becomes "0".
                        TLHH = ws.get_Range(DVTF + i, DVTF + i).Value.ToString();
                    }
                    catch
                    {
                        TLHH = "";
                    }
                    if (string.IsNullOrEmpty(TLHH)) TLHH = "0";

                    // phục vụ hiển thị lên cho biết tiến trình
                    this.txtTrangThai.Text = "đang ghi dữ liệu:" + Convert.ToString(System.Convert.ToInt32(i - System.Convert.ToInt32(txtDongSo.Text)));

                    // thực hiện insert
                    string strSQL = "INSERT INTO GC_DDINHMUC(HD_ID,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES(?,?,?,?,?)";

                    // OleDb binds ? placeholders by position, so the parameters must be added in
                    // the column-list order; their names are not used.
                    using (OleDbCommand cmd = new OleDbCommand(strSQL, conn, transOLE))
                    {
                        cmd.Parameters.AddWithValue("@HD_ID", string.Concat(ouHDGC.HD_ID));
                        cmd.Parameters.AddWithValue("@MA_SP", MASP);
                        cmd.Parameters.AddWithValue("@MA_NPL", MANPL);
                        cmd.Parameters.AddWithValue("@DM_SD", DMSD);
                        cmd.Parameters.AddWithValue("@TL_HH", TLHH);
                        cmd.ExecuteNonQuery();
                    }
                    // Lets the status label repaint between inserts.
                    System.Windows.Forms.Application.DoEvents();
                }

                // đóng các đối tượng và commit nếu mọi thứ ok
                workbook.Close(false, fileNamePath, miss);
                ExcelApp.Quit();
                ws = null;
                workbook = null;
                ExcelApp = null;
                // Commit runs only after the whole loop and the Excel shutdown succeed. Any
                // earlier exception rolls back every inserted row.
                transOLE.Commit();
                conn.Close();
                // Yes tells the calling code the rows were saved. Setting DialogResult closes a
                // modally shown form.
                DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            catch (Exception ex)
            {
                // lỗi là rollback
                transOLE.Rollback();
                // The connection is closed after the catch on both the success and the failure
                // path.
                MessageBoxHelper.Show("Có lỗi khi nhập đinh mức từ file Excel. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }

            // dọn rác
            conn.Close();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // No tells the caller that nothing was imported through this dialog.
            DialogResult = System.Windows.Forms.DialogResult.No;
        }
    }
}
#pragma warning restore 108
