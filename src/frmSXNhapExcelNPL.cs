/*
 * Lets the user pick an Excel workbook and a sheet, name the columns for MA_NPL, TEN_NPL, MA_HS
 * and MA_DVT by letter, and then copies sheet rows into the parent form's grid through its
 * BindingSource. btnChon_Click opens a temporary copy of the file through Excel interop only to
 * fill cbxSheetName with sheet names. btnGHI_Click opens a new copy and reads rows from the chosen
 * start row until a code or name cell cannot be read. The Load handler sets isNeedAddNew, which
 * decides whether the grid's first row is replaced before rows are appended. Text can be passed
 * through clsAll.T2U or clsAll.VN2UN, chosen by two checkboxes that are kept mutually exclusive.
 */
using VELBEVIK.Qk;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmSXNhapExcelNPL : nForm
    {
        private System.Windows.Forms.BindingSource myBind1 = new System.Windows.Forms.BindingSource(); private System.Windows.Forms.BindingSource myBind2 = new System.Windows.Forms.BindingSource();

        public frmSXNhapExcelNPL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Moving the parent grid to row 0 is allowed to fail, for example when the grid has no
        /// rows. With more than one row, isNeedAddNew is true and the import only appends;
        /// otherwise the first imported record replaces item 0.
        /// </summary>
        private void frmSXNhapExcelNPL_Load(object sender, EventArgs e)
        {
            try
            {
                myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["MA_NPL"];
            }
            catch { }
            if (myParentN.grdListData.Rows.Count > 1)
            {
                isNeedAddNew = true;
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the file name, and the else branch below then empties the
        /// sheet list.
        /// </summary>
        private void btnChon_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            openFileDialog.FilterIndex = 0;
            DialogResult dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                this.txtFileName.Text = openFileDialog.FileName;
            }
            else
            {
                this.txtFileName.Text = "";
            }
            if (!string.IsNullOrEmpty(this.txtFileName.Text))
            {
                Excel.Application application = null;
                Excel.Workbook workbook = null;
                try
                {
                    this.cbxSheetName.Items.Clear();
                    this.ProgressMe();
                    try
                    {
                        Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    catch { }
                    // The file is copied to a name built from clsSecurity.MakeID plus the original
                    // extension, so Excel opens the copy and not the user's file.
                    string tempXls = Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                    File.Copy(this.txtFileName.Text, tempXls, true);
                    object missing = Type.Missing;
                    application = new Excel.ApplicationClass();
                    workbook = application.Workbooks.Open(tempXls, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // application.Worksheets belongs to the active workbook, which is the one just
                    // opened. List order follows sheet order, and btnGHI_Click relies on this by
                    // opening Worksheets[SelectedIndex + 1].
                    foreach (Excel.Worksheet worksheet in application.Worksheets)
                    {
                        this.cbxSheetName.Items.Add(worksheet.Name);
                    }
                    this.cbxSheetName.SelectedIndex = 0;
                    workbook.Close(false, tempXls, missing);
                    application.Quit();
                    workbook = null;
                    application = null;
                }
                catch (Exception exception)
                {
                    // On failure, Excel is closed where possible and txtFileName is cleared, so
                    // the form does not keep a file it could not read.
                    if (workbook != null) { try { workbook.Close(false, Type.Missing, Type.Missing); } catch { } }
                    if (application != null) { try { application.Quit(); } catch { } }
                    this.txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + exception.Message, this.Name, exception.StackTrace);
                }
            }
            else
            {
                checked
                {
                    // Removing index 0 once for each item leaves the list empty.
                    for (int i = this.cbxSheetName.Items.Count - 1; i >= 0; i--)
                    {
                        this.cbxSheetName.Items.RemoveAt(0);
                    }
                }
            }
            this.prgRefresh.Value = 0;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When StopError is set, the click is used up and the flag is reset, so the next click
            // runs normally.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            
            try
            {
                Excel.Application application = new Excel.ApplicationClass();
                this.ProgressMe();
                string tempXls = Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                File.Copy(this.txtFileName.Text, tempXls, true);
                object missing = Type.Missing;
                Excel.Workbook workbook = application.Workbooks.Open(tempXls, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // Excel sheet indexes start at 1, so list index 0 maps to Worksheets[1].
                Excel.Worksheet worksheet = workbook.Worksheets[checked(this.cbxSheetName.SelectedIndex + 1)] as Excel.Worksheet;
                // These are column letters; the defaults A, B, C, D with start row 1 give the
                // ranges "A1", "B1", "C1" and "D1" for the first record.
                string colMANPL = this.txtMANPL.Text;
                string colTENNPL = this.txtTENNPL.Text;
                string colMAHS = this.txtMAHS.Text;
                string colDVT = this.txtDVT.Text;
                BindingSource myBindingSource = (BindingSource)myParentN.grdListData.DataSource;
                int i = checked(Convert.ToInt32(this.txtDongSo.Text));
                while (true)
                {
                    // A fixed cap of 65000 rows stops the loop even if the cells never go blank.
                    if (i > 65000)
                    {
                        break;
                    }
                    string maNPL;
                    try
                    {
                        // An empty cell's Value is null, so ToString throws and the catch ends the
                        // loop; a blank code cell marks the end of the data.
                        maNPL = worksheet.get_Range(colMANPL + i.ToString(), colMANPL + i.ToString()).Value.ToString();
                        if (chkTCVN3.Checked)
                        {
                            maNPL = clsAll.T2U(maNPL);
                        }
                        if (chkVNI.Checked)
                            maNPL = clsAll.VN2UN(maNPL);
                    }
                    catch
                    {
                        maNPL = "";
                        break;
                    }
                    string tenNPL;
                    try
                    {
                        // A blank name cell also ends the import, even when the code cell in that
                        // row has a value.
                        tenNPL = worksheet.get_Range(colTENNPL + i.ToString(), colTENNPL + i.ToString()).Value.ToString();
                        if (chkTCVN3.Checked)
                        {
                            tenNPL = clsAll.T2U(tenNPL);
                        }

                        if (chkVNI.Checked)
                            tenNPL = clsAll.VN2UN(tenNPL);
                    }
                    catch
                    {
                        tenNPL = "";
                        break;
                    }
                    string maHS;
                    try
                    {
                        // Unlike the code and name, a blank HS or unit cell does not stop the
                        // loop; it becomes "".
                        maHS = worksheet.get_Range(colMAHS + i.ToString(), colMAHS + i.ToString()).Value.ToString();
                    }
                    catch
                    {
                        maHS = "";
                    }
                    string dVT;
                    try
                    {
                        dVT = worksheet.get_Range(colDVT + i.ToString(), colDVT + i.ToString()).Value.ToString();
                    }
                    catch
                    {
                        dVT = "";
                    }
                    if (!string.IsNullOrEmpty(dVT))
                    {
                        if (chkTCVN3.Checked)
                        {
                            dVT = clsAll.T2U(dVT);
                        }
                        if (chkVNI.Checked)
                            dVT = clsAll.VN2UN(dVT);
                        
                        // The unit text is looked up by name in SDVT, with single quotes doubled.
                        // When a MA_DVT is found it replaces the name; when none is found, the
                        // converted name is stored as it is.
                        string sql2 = "SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + dVT.Replace("'", "''") + "'";
                        string fValue;
                        fValue = clsDalOLE.GetFValue(sql2);
                        if (!string.IsNullOrEmpty(fValue))
                        {
                            dVT = fValue;
                        }
                    }
                    // Shows how many rows have been written so far; with start row 3, at i = 5 it
                    // shows 2.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + checked(i - Convert.ToInt32(this.txtDongSo.Text)).ToString();
                    if (!isNeedAddNew)
                    {
                        // Happens only once: item 0 is dropped before the first new record, and
                        // the flag then makes every later row a plain append.
                        myBindingSource.RemoveAt(0);
                        myBindingSource.AddNew();
                        isNeedAddNew = true;
                    }
                    else
                    {
                        myBindingSource.AddNew();
                    }
                    // MoveLast makes the new item the grid's CurrentRow, so the cell writes below
                    // fill the row just added.
                    myBindingSource.MoveLast();
                    myParentN.grdListData.CurrentRow.Cells["MA_NPLCU"].Value = "";
                    myParentN.grdListData.CurrentRow.Cells["MA_NPL"].Value = maNPL;
                    myParentN.grdListData.CurrentRow.Cells["TEN_NPL"].Value = tenNPL;
                    myParentN.grdListData.CurrentRow.Cells["MA_HS"].Value = maHS;
                    myParentN.grdListData.CurrentRow.Cells["MA_DVT"].Value = dVT;
                    // DoEvents lets the status label and grid repaint during a long read.
                    Application.DoEvents();
                    checked
                    {
                        i++;
                    }
                }
                // The copy is closed without saving.
                workbook.Close(false, tempXls, missing);
                application.Quit();
                worksheet = null;
                workbook = null;
                application = null;
                // Setting DialogResult ends the dialog and returns Yes to its caller.
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                // Any failure here shows a message and leaves the dialog open; such failures
                // include an unreadable file, a bad sheet index, a non-numeric start row or a grid
                // error.
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Only one encoding conversion can be on at a time; ticking one box clears the other.
        /// </summary>
        private void chkTCVN3_Click(object sender, EventArgs e)
        {
            this.chkVNI.Checked = false;
        }

        private void chkVNI_Click(object sender, EventArgs e)
        {
            this.chkTCVN3.Checked = false;
        }

        /// <summary>
        /// Sweeps the bar from 1 to 100, calling DoEvents at each step, and then resets it to 0. It
        /// is a visual cue before the Excel work and does not follow real progress.
        /// </summary>
        internal void ProgressMe()
        {
            checked
            {
                this.prgRefresh.Value = 0;
                int i = 1;
                while (true)
                {
                    if (i > 100)
                    {
                        break;
                    }
                    this.prgRefresh.Value = i;
                    Application.DoEvents();
                    i++;
                }
                this.prgRefresh.Value = 0;
            }
        }
    }
}
