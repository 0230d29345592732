/*
 * Imports equipment rows from one sheet of an Excel workbook into the table behind the parent
 * form's grid. Choosing a file opens a temporary copy through Excel interop only to list its sheet
 * names. The import then reads each row cell by cell, using the column letters the user typed. It
 * can convert TCVN3 or VNI text to Unicode, swaps unit, country and currency names for codes found
 * by lookup, and adds a DataRow for each sheet row. The column letters are saved by
 * clsAll.SetRegValue on import and restored by clsAll.GetRegValue on the next load. isNeedAddNew
 * decides whether the grid's existing rows are cleared before the first new row is added.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO;
using System.Reflection;


using Excel = Microsoft.Office.Interop.Excel;

using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Web.Services;

using VELBEVIK.Qk;
using VELBEVIK;

namespace VELBEVIK
{
    /// <summary>
    /// Modal dialog opened from frmGCPL_BoSungTB. The caller must set myParentN before the form
    /// loads, because both Load and the import use its grid.
    /// </summary>
    public class frmGCPL_BoSungTB_Excel : nForm
    {
        /// <summary>
        /// Owning form whose grdListData receives the rows; its DataSource must be a BindingSource
        /// over a DataView, since the import casts to both.
        /// </summary>
        internal frmGCPL_BoSungTB myParentN;
        /// <summary>
        /// False means the parent grid counts as empty, so its rows are removed before the first
        /// imported row is added; the flag then becomes true, so the clearing happens at most once
        /// per dialog.
        /// </summary>
        private bool isNeedAddNew = false;
        private BindingSource myBind1 = new BindingSource();
        public frmGCPL_BoSungTB_Excel()
        {
            InitializeComponent();
        }


        private void frmGCPL_BoSungTB_Excel_Load(object sender, EventArgs e)
        {
            try
            {
                txtMATB.Text = clsAll.GetRegValue("HQGC_MATB", "A");
                txtTENTB.Text = clsAll.GetRegValue("HQGC_TENTB", "B");
                txtMAHS.Text = clsAll.GetRegValue("HQGC_MAHS", "C");
                txtDVT.Text = clsAll.GetRegValue("HQGC_DVT", "D");
                txtXuatXu.Text = clsAll.GetRegValue("HQGC_XUATXU","E");
                txtNgTe.Text = clsAll.GetRegValue("HQGC_NGTE","F");
                txtLUONGDK.Text = clsAll.GetRegValue("HQGC_LUONG", "G");
                txtDONGIA.Text = clsAll.GetRegValue("HQGC_DONGIA", "H");
                txtTINHTRANG.Text = clsAll.GetRegValue("HQGC_TINHTRANG", "I");
            }
            catch
            {
            }
            // With more than one grid row the existing data is kept and imports are appended; with
            // one row or none the grid is cleared at the first imported row.
            if (myParentN.grdListData.Rows.Count > 1)
            {
                isNeedAddNew = true;
            }
            try
            {
             // Throws, and is ignored, when the grid has no rows or no TEN_TB column.
             myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["TEN_TB"];
            }
            catch
            {
            }

        }

        /// <summary>
        /// Lets the user pick a workbook and fills cbxSheetName with its sheet names, in workbook
        /// order. Cancelling the dialog clears both the path and the list.
        /// </summary>
        private void btnChon_Click(object sender, EventArgs e)
        {

            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            openFileDialog1.FilterIndex = 0;


            DialogResult dr = openFileDialog1.ShowDialog();
            if (dr == DialogResult.OK)
            {
                txtFileName.Text = openFileDialog1.FileName;
            }
            else
                txtFileName.Text = "";

            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application appExcel = null;
                Excel.Workbook mySheet = null;
                try
                {
                    cbxSheetName.Items.Clear();
                    this.ProgressMe();

                    try
                    {
                        System.IO.Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
                    }
                    catch
                    {
                    }
                    // Excel opens a copy in TEMP_DIR with a generated name and the original
                    // extension, so the user's own file is never opened by Excel here.
                    string fileang = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    System.IO.File.Copy(txtFileName.Text, fileang, true);
                    System.Reflection.Missing mis = System.Reflection.Missing.Value;
                    appExcel = new Excel.ApplicationClass();
                    mySheet = appExcel.Workbooks.Open(fileang, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis);
                    foreach (Excel.Worksheet aSheet in appExcel.Worksheets)
                    {
                        cbxSheetName.Items.Add(aSheet.Name);
                    }

                    // Selects the first sheet; btnGHI_Click later adds 1 to this 0-based index to
                    // address the 1-based Worksheets collection.
                    cbxSheetName.SelectedIndex = 0;

                    // Closes without saving and quits this Excel instance, so the listing leaves
                    // no workbook open.
                    mySheet.Close(false, fileang, mis);
                    appExcel.Quit();
                    mySheet = null;
                    appExcel = null;
                    
                }
                catch (Exception ex)
                {
                    // On failure the workbook and Excel are closed where they exist, any close
                    // error is ignored, and the path is cleared so the bad file is not used for an
                    // import.
                    if (mySheet != null) { try { mySheet.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
                    if (appExcel != null) { try { appExcel.Quit(); } catch { } }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
                }
               
            }
            else
            {
                // Runs once per item and always removes index 0, so the list ends up empty.
                for (int i = cbxSheetName.Items.Count - 1; i >= 0; i--)
                {
                    cbxSheetName.Items.RemoveAt(0);
                }
            }
            prgRefresh.Value = 0;
        }

        /// <summary>
        /// Reads the chosen sheet from the start row downwards and appends one table row per sheet
        /// row. It sets DialogResult to Yes once the loop ends, and shows a message for any
        /// exception not caught per cell.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When btnGHI signals StopError the flag is reset and the click does nothing else.
            if (this.btnGHI.StopError)
            {
                this.btnGHI.StopError = false;
                return;
            }
            try
            {

                // Each import starts its own Excel instance and opens a fresh temporary copy of
                // the chosen file.
                Excel.Application appExcel = new Excel.ApplicationClass();
                this.ProgressMe();
                string fileang = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, fileang, true);
                System.Reflection.Missing mis = System.Reflection.Missing.Value;
                Excel.Workbook mySheet = appExcel.Workbooks.Open(fileang, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis, mis);
                // SelectedIndex 0 gives Worksheets[1]. With no selection the index is -1,
                // Worksheets[0] fails, and the outer catch reports the error.
                Excel.Worksheet myWorkSheet = mySheet.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;

                //ma_tb 
                String sMa_tb = "";
                //ten_tb
                String sTen_tb = "";
                String sTen_dvt = "";
                String sMa_hs = "";
                String sDon_gia = "";

                String sTen_nuoc = "";
                String sTen_nt = "";
                String sSl_dk = "";
                String sTinh_trang = "";

                String a = txtMATB.Text;
                String b = txtTENTB.Text;
                String c = txtDVT.Text;
                String d = txtMAHS.Text;
                String e1 = txtXuatXu.Text;
                String f = txtNgTe.Text;
                String g = txtLUONGDK.Text;
                String h = txtDONGIA.Text;
                String i = txtTINHTRANG.Text;
                try
                {
                    // Stores the current letters under the same keys that Load reads, so the next
                    // dialog starts with this mapping.
                    clsAll.SetRegValue("HQGC_MATB", a);
                    clsAll.SetRegValue("HQGC_TENTB", b);
                    clsAll.SetRegValue("HQGC_MAHS", d);
                    clsAll.SetRegValue("HQGC_DVT", c);
                    clsAll.SetRegValue("HQGC_XUATXU", e1);
                    clsAll.SetRegValue("HQGC_NGTE", f);
                    clsAll.SetRegValue("HQGC_LUONG", g);
                    clsAll.SetRegValue("HQGC_DONGIA", h);
                    clsAll.SetRegValue("HQGC_TINHTRANG", i);
                }
                catch
                {
                }


                BindingSource myBinding = new BindingSource();

                // From here on myBinding is the parent grid's own BindingSource, so removals and
                // additions below change the parent's data directly.
                myBinding = (BindingSource)myParentN.grdListData.DataSource;
                int intRow = 0;
                // Text that is not a number throws here and is reported by the outer catch before
                // any row is read.
                intRow = Convert.ToInt32(txtDongSo.Text);

                // Reads rows from the start row up to row 65000 inclusive. The loop ends early at
                // the first row whose MA_TB cell cannot be read: an empty cell's Value is null, so
                // ToString throws and the catch breaks. Example: start row 2 with data in rows 2
                // to 10 gives 9 rows added, and row 11 ends the loop.
                for (int iRow = intRow; iRow <= 65000; iRow++)
                {
                    try
                    {
                        // The address is the column letter followed by the row number, for example
                        // "A" and 5 give the single cell A5.
                        sMa_tb = ((Excel.Worksheet)myWorkSheet).get_Range(txtMATB.Text + iRow.ToString(), txtMATB.Text + iRow.ToString()).Value.ToString();
                        // The Click handlers uncheck the other box when one is clicked, so
                        // normally at most one conversion is applied.
                        if (chkTCVN3.Checked == true)
                            sMa_tb = clsAll.T2U(sMa_tb);
                        if (chkVNI.Checked == true)
                            sMa_tb = clsAll.VN2UN(sMa_tb);

                    }
                    catch
                    {
                        sMa_tb = "";
                        break;
                    }

                    try
                    {
                        // A missing name becomes an empty string, but the row is still added.
                        sTen_tb = ((Excel.Worksheet)myWorkSheet).get_Range(txtTENTB.Text + iRow.ToString(), txtTENTB.Text + iRow.ToString()).Value.ToString();
                        if (chkTCVN3.Checked == true)
                            sTen_tb = clsAll.T2U(sTen_tb);
                        if (chkVNI.Checked == true)
                            sTen_tb = clsAll.VN2UN(sTen_tb);

                    }
                    catch
                    {
                        sTen_tb = "";
                    }
                  
                    try
                    {
                        sTen_dvt = ((Excel.Worksheet)myWorkSheet).get_Range(txtDVT.Text + iRow.ToString(), txtDVT.Text + iRow.ToString()).Value.ToString();                        
                    }
                    catch
                    {
                        sTen_dvt = "";
                    }
                    // A non-empty unit name is converted first and then looked up in SDVT; single
                    // quotes are doubled so the text fits inside the SQL literal. When no code is
                    // found the name itself is stored.
                    if (!string.IsNullOrEmpty(sTen_dvt))
                    {
                        if (chkTCVN3.Checked == true)
                            sTen_dvt = clsAll.T2U(sTen_dvt);
                        if (chkVNI.Checked == true)
                            sTen_dvt = clsAll.VN2UN(sTen_dvt);
                        string ma_dvt = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + sTen_dvt.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(ma_dvt))
                        {
                            sTen_dvt = ma_dvt;
                        }
                        
                    }
                    try
                    {
                        sMa_hs = ((Excel.Worksheet)myWorkSheet).get_Range(txtMAHS.Text + iRow.ToString(), txtMAHS.Text + iRow.ToString()).Value.ToString();                        
                    }
                    catch
                    {
                        sMa_hs = "";
                    }
                    // A missing HS code is stored as "0".
                    if (String.IsNullOrEmpty(sMa_hs))
                        sMa_hs = "0";

                    try
                    {
                        sTen_nuoc = ((Excel.Worksheet)myWorkSheet).get_Range(txtXuatXu.Text + iRow.ToString(), txtXuatXu.Text + iRow.ToString()).Value.ToString();
                        

                    }
                    catch
                    {
                        sTen_nuoc = "";
                    }
                    if (!string.IsNullOrEmpty(sTen_nuoc))
                    {
                        if (chkTCVN3.Checked == true)
                            sTen_nuoc = clsAll.T2U(sTen_nuoc);
                        if (chkVNI.Checked == true)
                            sTen_nuoc = clsAll.VN2UN(sTen_nuoc);
                        // Same lookup pattern as the unit name, against SNUOC; the name is kept
                        // when no code is found.
                        string ma_nuoc = clsDalOLE.GetFValue("SELECT MA_NUOC FROM SNUOC WHERE TEN_NUOC='" + sTen_nuoc.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(ma_nuoc))
                        {
                            sTen_nuoc = ma_nuoc;
                        }
                        
                    }

                    try
                    {
                        sTen_nt= ((Excel.Worksheet)myWorkSheet).get_Range(txtNgTe.Text + iRow.ToString(), txtNgTe.Text + iRow.ToString()).Value.ToString();
                        
                    }
                    catch
                    {
                        sTen_nt = "";
                    }
                    if (!string.IsNullOrEmpty(sTen_nt))
                    {
                        if (chkTCVN3.Checked == true)
                            sTen_nt = clsAll.T2U(sTen_nt);
                        if (chkVNI.Checked == true)
                            sTen_nt = clsAll.VN2UN(sTen_nt);
                        // The currency text is matched against the TEN_NUOC column of SNGTE, and
                        // MA_NT replaces the text only when a match is found.
                        string ma_ng_te = clsDalOLE.GetFValue("SELECT MA_NT FROM SNGTE WHERE TEN_NUOC='" + sTen_nt.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(ma_ng_te))
                        {
                            sTen_nt = ma_ng_te;
                        }
                        
                    }


                    try
                    {
                        sSl_dk = ((Excel.Worksheet)myWorkSheet).get_Range(txtLUONGDK.Text + iRow.ToString(), txtLUONGDK.Text + iRow.ToString()).Value.ToString();
                    }
                    catch
                    {
                        // An unreadable or empty quantity cell becomes "0", and the unit price
                        // below is handled the same way.
                        sSl_dk = "0";
                    }
                    if (String.IsNullOrEmpty(sSl_dk))
                        sSl_dk= "0";

                    try
                    {
                        sDon_gia = ((Excel.Worksheet)myWorkSheet).get_Range(txtDONGIA.Text + iRow.ToString(), txtDONGIA.Text + iRow.ToString()).Value.ToString();
                        
                    }
                    catch
                    {
                        sDon_gia = "0";
                    }
                    if (String.IsNullOrEmpty(sDon_gia))
                        sDon_gia = "0";
                   

                    try
                    {
                        sTinh_trang = ((Excel.Worksheet)myWorkSheet).get_Range(txtTINHTRANG.Text + iRow.ToString(), txtTINHTRANG.Text + iRow.ToString()).Value.ToString();
                        if (chkTCVN3.Checked == true)
                            sTinh_trang = clsAll.T2U(sTinh_trang);
                        if (chkVNI.Checked == true)
                            sTinh_trang = clsAll.VN2UN(sTinh_trang);
                    }
                    catch
                    {
                        sTinh_trang = "";
                    }
                   
                    // Counts the rows done before this one, for example start row 2 and iRow 5
                    // give 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + (iRow - Convert.ToInt32(txtDongSo.Text)).ToString();
                    if (!isNeedAddNew)
                    {
                        // Lưới trống: bỏ các dòng lưới vừa mở khi đặt ô hiện hành (Mono ghi cả chúng vào bảng); bỏ khi lưới
                        // không nghe rồi dựng lại lưới (nó lấy dòng đầu thêm vào làm dòng hiện hành): lưới của Mono giữ ô hiện hành trên dòng đã bỏ (in, F8 hỏng)
                        myParentN.grdListData.CurrentCell = null;
                        myBinding.RaiseListChangedEvents = false;
                        while (myBinding.Count > 0)
                            myBinding.RemoveAt(0);
                        myBinding.RaiseListChangedEvents = true;
                        myBinding.ResetBindings(false);
                        isNeedAddNew = true;
                    }
                    // Dòng mới thêm thẳng vào bảng: sau AddNew lưới của Mono ghi ô đang sửa vào dòng khác
                    System.Data.DataRow drMoi = ((System.Data.DataView)myBinding.List).Table.NewRow();
                    // Values are assigned as strings. If the table's column type cannot take the
                    // text, the assignment throws and the outer catch reports it; rows added
                    // before that stay in the table.
                    drMoi["MA_TB"] = sMa_tb;
                    drMoi["TEN_DVT"] = sTen_dvt;
                    drMoi["TEN_NUOC"] = sTen_nuoc;
                    drMoi["TEN_NT"] = sTen_nt;
                    drMoi["TEN_TB"] = sTen_tb;
                    drMoi["MA_HS"] = sMa_hs;
                    drMoi["SL_DK"] = sSl_dk;
                    drMoi["DON_GIA"] = sDon_gia;
                    drMoi["TINH_TRANG"] = sTinh_trang;
                    drMoi.Table.Rows.Add(drMoi);
                    // Lets the status label repaint and keeps the window responsive between rows.
                    Application.DoEvents();
                }
                mySheet.Close(false, fileang, mis);
                appExcel.Quit();
                myWorkSheet = null;
                mySheet = null;
                appExcel = null;

                // Setting DialogResult on the modal dialog closes it and returns Yes to the
                // parent.
                DialogResult = System.Windows.Forms.DialogResult.Yes;

            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        /// <summary>
        /// Closes the dialog with No, and nothing is imported.
        /// </summary>
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Together with chkVNI_Click this keeps the two encoding boxes from both being checked
        /// through clicks.
        /// </summary>
        private void chkTCVN3_Click(object sender, EventArgs e)
        {
            chkVNI.Checked = false;
        }

        private void chkVNI_Click(object sender, EventArgs e)
        {
            chkTCVN3.Checked = false;
        }

        /// <summary>
        /// Sweeps the bar from 1 to 100 and back to 0 as a visual cue only; it does not track the
        /// actual work.
        /// </summary>
        internal void ProgressMe()
        {
            int i;
            prgRefresh.Value = 0;

            for (i = 1; i <= 100; i++)
            {
                prgRefresh.Value = i;
                Application.DoEvents();
            }
            prgRefresh.Value = 0;
        }


        #region Designer
        private System.ComponentModel.IContainer components = null;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private nGroupBox nGroupBox1;
        private nLabel nLabel1;
        private nListBox cbxSheetName;
        private nButton btnChon;
        private nTextBox txtFileName;
        private nLabel nLabel2;
        private ctrSmProgress prgRefresh;
        private nLabel txtTrangThai;
        private nLabel nLabel5;
        private nLabel nLabel4;
        private nLabel nLabel6;
        private nTextBox txtDONGIA;
        private nTextBox txtLUONGDK;
        private nTextBox txtMAHS;
        private nTextBox txtDVT;
        private nTextBox txtTENTB;
        private nTextBox txtMATB;
        private nLabel nLabel9;
        private nLabel nLabel8;
        private nLabel nLabel7;
        private nTextBox txtDongSo;
        private nLabel nLabel12;
        private nLabel nLabel13;
        private nCheckBox chkVNI;
        private nCheckBox chkTCVN3;
        private nLabel nLabel11;
        private nLabel nLabel10;
        private nTextBox txtNgTe;
        private nLabel nLabel14;
        private nTextBox txtXuatXu;
        private nLabel nLabel3;
        private nTextBox txtTINHTRANG;
        private nLabel nLabel16;

        /// <summary>
        /// Errors raised while disposing designer components are ignored so that base disposal
        /// still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nLabel11 = new nLabel(this.components);
            this.nLabel10 = new nLabel(this.components);
            this.nLabel13 = new nLabel(this.components);
            this.txtDongSo = new nTextBox(this.components);
            this.txtDONGIA = new nTextBox(this.components);
            this.txtLUONGDK = new nTextBox(this.components);
            this.txtMAHS = new nTextBox(this.components);
            this.txtDVT = new nTextBox(this.components);
            this.txtTENTB = new nTextBox(this.components);
            this.txtMATB = new nTextBox(this.components);
            this.prgRefresh = new ctrSmProgress();
            this.nLabel12 = new nLabel(this.components);
            this.nLabel9 = new nLabel(this.components);
            this.txtTrangThai = new nLabel(this.components);
            this.nLabel8 = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.cbxSheetName = new nListBox(this.components);
            this.btnChon = new nButton(this.components);
            this.txtFileName = new nTextBox(this.components);
            this.chkTCVN3 = new nCheckBox(this.components);
            this.chkVNI = new nCheckBox(this.components);
            this.txtXuatXu = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtNgTe = new nTextBox(this.components);
            this.nLabel14 = new nLabel(this.components);
            this.txtTINHTRANG = new nTextBox(this.components);
            this.nLabel16 = new nLabel(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "NHẬP THIẾT BỊ TỪ FILE EXCEL";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(473, 201);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 13;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(7, 201);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox1;
            this.btnGHI.Size = new System.Drawing.Size(120, 27);
            this.btnGHI.TabIndex = 12;
            this.btnGHI.Text = "Thực Hiện";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.txtTINHTRANG);
            this.nGroupBox1.Controls.Add(this.nLabel16);
            this.nGroupBox1.Controls.Add(this.txtNgTe);
            this.nGroupBox1.Controls.Add(this.nLabel14);
            this.nGroupBox1.Controls.Add(this.txtXuatXu);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.chkVNI);
            this.nGroupBox1.Controls.Add(this.chkTCVN3);
            this.nGroupBox1.Controls.Add(this.nLabel11);
            this.nGroupBox1.Controls.Add(this.nLabel10);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtDONGIA);
            this.nGroupBox1.Controls.Add(this.txtLUONGDK);
            this.nGroupBox1.Controls.Add(this.txtMAHS);
            this.nGroupBox1.Controls.Add(this.txtDVT);
            this.nGroupBox1.Controls.Add(this.txtTENTB);
            this.nGroupBox1.Controls.Add(this.txtMATB);
            this.nGroupBox1.Controls.Add(this.prgRefresh);
            this.nGroupBox1.Controls.Add(this.nLabel12);
            this.nGroupBox1.Controls.Add(this.nLabel9);
            this.nGroupBox1.Controls.Add(this.txtTrangThai);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.nLabel7);
            this.nGroupBox1.Controls.Add(this.nLabel6);
            this.nGroupBox1.Controls.Add(this.nLabel5);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.Controls.Add(this.btnTHOAT);
            this.nGroupBox1.Controls.Add(this.cbxSheetName);
            this.nGroupBox1.Controls.Add(this.btnGHI);
            this.nGroupBox1.Controls.Add(this.btnChon);
            this.nGroupBox1.Controls.Add(this.txtFileName);
            this.nGroupBox1.Location = new System.Drawing.Point(6, 29);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(554, 235);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.ForeColor = System.Drawing.Color.Red;
            this.nLabel11.Location = new System.Drawing.Point(349, 55);
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Size = new System.Drawing.Size(17, 13);
            this.nLabel11.TabIndex = 20;
            this.nLabel11.Text = "(*)";
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.ForeColor = System.Drawing.Color.Red;
            this.nLabel10.Location = new System.Drawing.Point(241, 55);
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Size = new System.Drawing.Size(17, 13);
            this.nLabel10.TabIndex = 20;
            this.nLabel10.Text = "(*)";
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.ForeColor = System.Drawing.Color.Red;
            this.nLabel13.Location = new System.Drawing.Point(182, 55);
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Size = new System.Drawing.Size(17, 13);
            this.nLabel13.TabIndex = 20;
            this.nLabel13.Text = "(*)";
            // 
            // txtDongSo
            // 
            this.txtDongSo.BackColor = System.Drawing.SystemColors.Window;
            this.txtDongSo.BẫyLỗiKiểuSố = true;
            this.txtDongSo.CặpĐôiComboBox = null;
            this.txtDongSo.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDongSo.ĐộDàiTốiThiểu = 0;
            this.txtDongSo.ĐổiMàu = true;
            this.txtDongSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDongSo.ForeColor = System.Drawing.Color.Red;
            this.txtDongSo.KhóaDấuNháy = true;
            this.txtDongSo.KhoáGõPhímSố = true;
            this.txtDongSo.Location = new System.Drawing.Point(383, 146);
            this.txtDongSo.MàuNền = true;
            this.txtDongSo.Name = "txtDongSo";
            this.txtDongSo.Size = new System.Drawing.Size(37, 31);
            this.txtDongSo.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtDongSo.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDongSo.TabIndex = 12;
            this.txtDongSo.Text = "1";
            this.txtDongSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDONGIA
            // 
            this.txtDONGIA.BackColor = System.Drawing.SystemColors.Window;
            this.txtDONGIA.CặpĐôiComboBox = null;
            this.txtDONGIA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDONGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDONGIA.ĐộDàiTốiThiểu = 0;
            this.txtDONGIA.ĐổiMàu = true;
            this.txtDONGIA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDONGIA.KhóaDấuNháy = true;
            this.txtDONGIA.Location = new System.Drawing.Point(140, 123);
            this.txtDONGIA.MàuChữ = true;
            this.txtDONGIA.MàuNền = true;
            this.txtDONGIA.MaxLength = 1;
            this.txtDONGIA.Name = "txtDONGIA";
            this.txtDONGIA.Size = new System.Drawing.Size(52, 20);
            this.txtDONGIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtDONGIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDONGIA.TabIndex = 9;
            this.txtDONGIA.Text = "H";
            this.txtDONGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUONGDK
            // 
            this.txtLUONGDK.BackColor = System.Drawing.SystemColors.Window;
            this.txtLUONGDK.CặpĐôiComboBox = null;
            this.txtLUONGDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLUONGDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtLUONGDK.ĐộDàiTốiThiểu = 0;
            this.txtLUONGDK.ĐổiMàu = true;
            this.txtLUONGDK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLUONGDK.KhóaDấuNháy = true;
            this.txtLUONGDK.Location = new System.Drawing.Point(489, 80);
            this.txtLUONGDK.MàuChữ = true;
            this.txtLUONGDK.MàuNền = true;
            this.txtLUONGDK.MaxLength = 1;
            this.txtLUONGDK.Name = "txtLUONGDK";
            this.txtLUONGDK.Size = new System.Drawing.Size(52, 20);
            this.txtLUONGDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtLUONGDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLUONGDK.TabIndex = 8;
            this.txtLUONGDK.Text = "G";
            this.txtLUONGDK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMAHS
            // 
            this.txtMAHS.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAHS.CặpĐôiComboBox = null;
            this.txtMAHS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMAHS.ĐộDàiTốiThiểu = 0;
            this.txtMAHS.ĐổiMàu = true;
            this.txtMAHS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMAHS.KhóaDấuNháy = true;
            this.txtMAHS.Location = new System.Drawing.Point(256, 80);
            this.txtMAHS.MàuChữ = true;
            this.txtMAHS.MàuNền = true;
            this.txtMAHS.MaxLength = 1;
            this.txtMAHS.Name = "txtMAHS";
            this.txtMAHS.Size = new System.Drawing.Size(52, 20);
            this.txtMAHS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMAHS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMAHS.TabIndex = 7;
            this.txtMAHS.Text = "C";
            this.txtMAHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDVT
            // 
            this.txtDVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtDVT.CặpĐôiComboBox = null;
            this.txtDVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDVT.ĐộDàiTốiThiểu = 0;
            this.txtDVT.ĐổiMàu = true;
            this.txtDVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDVT.KhóaDấuNháy = true;
            this.txtDVT.Location = new System.Drawing.Point(314, 80);
            this.txtDVT.MàuChữ = true;
            this.txtDVT.MàuNền = true;
            this.txtDVT.MaxLength = 1;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Size = new System.Drawing.Size(52, 20);
            this.txtDVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtDVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDVT.TabIndex = 6;
            this.txtDVT.Text = "D";
            this.txtDVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTENTB
            // 
            this.txtTENTB.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENTB.CặpĐôiComboBox = null;
            this.txtTENTB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENTB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENTB.ĐộDàiTốiThiểu = 0;
            this.txtTENTB.ĐổiMàu = true;
            this.txtTENTB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENTB.KhóaDấuNháy = true;
            this.txtTENTB.Location = new System.Drawing.Point(198, 80);
            this.txtTENTB.MàuChữ = true;
            this.txtTENTB.MàuNền = true;
            this.txtTENTB.MaxLength = 1;
            this.txtTENTB.Name = "txtTENTB";
            this.txtTENTB.Size = new System.Drawing.Size(52, 20);
            this.txtTENTB.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENTB.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENTB.TabIndex = 5;
            this.txtTENTB.Text = "B";
            this.txtTENTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMATB
            // 
            this.txtMATB.BackColor = System.Drawing.SystemColors.Window;
            this.txtMATB.CặpĐôiComboBox = null;
            this.txtMATB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMATB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMATB.ĐộDàiTốiThiểu = 0;
            this.txtMATB.ĐổiMàu = true;
            this.txtMATB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMATB.KhóaDấuNháy = true;
            this.txtMATB.Location = new System.Drawing.Point(140, 80);
            this.txtMATB.MàuChữ = true;
            this.txtMATB.MàuNền = true;
            this.txtMATB.MaxLength = 1;
            this.txtMATB.Name = "txtMATB";
            this.txtMATB.Size = new System.Drawing.Size(52, 20);
            this.txtMATB.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMATB.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMATB.TabIndex = 4;
            this.txtMATB.Text = "A";
            this.txtMATB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prgRefresh
            // 
            this.prgRefresh.Location = new System.Drawing.Point(147, 185);
            this.prgRefresh.Maximum = 100;
            this.prgRefresh.Minimum = 0;
            this.prgRefresh.Name = "prgRefresh";
            this.prgRefresh.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgRefresh.Size = new System.Drawing.Size(401, 10);
            this.prgRefresh.TabIndex = 19;
            this.prgRefresh.Value = 0;
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.ForeColor = System.Drawing.Color.Red;
            this.nLabel12.Location = new System.Drawing.Point(170, 157);
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new System.Drawing.Size(207, 13);
            this.nLabel12.TabIndex = 3;
            this.nLabel12.Text = "Bắt đầu đọc dữ liệu trên sheet từ hàng số:";
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.Location = new System.Drawing.Point(143, 107);
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(46, 13);
            this.nLabel9.TabIndex = 3;
            this.nLabel9.Text = "Đơn Giá";
            // 
            // txtTrangThai
            // 
            this.txtTrangThai.Location = new System.Drawing.Point(245, 201);
            this.txtTrangThai.Name = "txtTrangThai";
            this.txtTrangThai.Size = new System.Drawing.Size(165, 13);
            this.txtTrangThai.TabIndex = 3;
            this.txtTrangThai.Text = "trạng thái xử lý";
            this.txtTrangThai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.Location = new System.Drawing.Point(488, 64);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(55, 13);
            this.nLabel8.TabIndex = 3;
            this.nLabel8.Text = "Lượng ĐK";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.Location = new System.Drawing.Point(262, 64);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(40, 13);
            this.nLabel7.TabIndex = 3;
            this.nLabel7.Text = "Mã HS";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.Location = new System.Drawing.Point(326, 64);
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(29, 13);
            this.nLabel6.TabIndex = 3;
            this.nLabel6.Text = "ĐVT";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.Location = new System.Drawing.Point(203, 64);
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(43, 13);
            this.nLabel5.TabIndex = 3;
            this.nLabel5.Text = "Tên TB";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.Location = new System.Drawing.Point(147, 64);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(39, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Mã TB";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.Location = new System.Drawing.Point(7, 64);
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(57, 13);
            this.nLabel2.TabIndex = 3;
            this.nLabel2.Text = "Tên Sheet";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.Location = new System.Drawing.Point(7, 11);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(85, 13);
            this.nLabel1.TabIndex = 3;
            this.nLabel1.Text = "Nơi lưu file Excel";
            // 
            // cbxSheetName
            // 
            this.cbxSheetName.BackColor = System.Drawing.SystemColors.Window;
            this.cbxSheetName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxSheetName.FormattingEnabled = true;
            this.cbxSheetName.Location = new System.Drawing.Point(7, 80);
            this.cbxSheetName.MàuChữ = true;
            this.cbxSheetName.MàuNền = true;
            this.cbxSheetName.Name = "cbxSheetName";
            this.cbxSheetName.Size = new System.Drawing.Size(120, 108);
            this.cbxSheetName.TabIndex = 2;
            // 
            // btnChon
            // 
            this.btnChon.CâuThôngBáoLỗi = "";
            this.btnChon.ĐộCao = true;
            this.btnChon.Image = global::VELBEVIK.Properties.Resources.excel;
            this.btnChon.Location = new System.Drawing.Point(473, 25);
            this.btnChon.Name = "btnChon";
            this.btnChon.PhạmViKiểmTra = null;
            this.btnChon.Size = new System.Drawing.Size(75, 27);
            this.btnChon.TabIndex = 1;
            this.btnChon.Text = "Chọn...";
            this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChon.UseVisualStyleBackColor = true;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor = System.Drawing.SystemColors.Window;
            this.txtFileName.BẫyLỗiĐểTrống = true;
            this.txtFileName.CặpĐôiComboBox = null;
            this.txtFileName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtFileName.ĐộDàiTốiThiểu = 0;
            this.txtFileName.ĐổiMàu = true;
            this.txtFileName.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtFileName.KhóaDấuNháy = true;
            this.txtFileName.Location = new System.Drawing.Point(7, 27);
            this.txtFileName.MàuChữ = true;
            this.txtFileName.MàuNền = true;
            this.txtFileName.MaxLength = 250;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new System.Drawing.Size(460, 20);
            this.txtFileName.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtFileName.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFileName.TabIndex = 0;
            // 
            // chkTCVN3
            // 
            this.chkTCVN3.AutoSize = true;
            this.chkTCVN3.ForeColor = System.Drawing.Color.Blue;
            this.chkTCVN3.Location = new System.Drawing.Point(433, 145);
            this.chkTCVN3.Name = "chkTCVN3";
            this.chkTCVN3.Size = new System.Drawing.Size(106, 17);
            this.chkTCVN3.TabIndex = 21;
            this.chkTCVN3.Text = "Bảng mã TCVN3";
            this.chkTCVN3.UseVisualStyleBackColor = true;
            this.chkTCVN3.Click += new System.EventHandler(this.chkTCVN3_Click);
            // 
            // chkVNI
            // 
            this.chkVNI.AutoSize = true;
            this.chkVNI.ForeColor = System.Drawing.Color.Blue;
            this.chkVNI.Location = new System.Drawing.Point(433, 163);
            this.chkVNI.Name = "chkVNI";
            this.chkVNI.Size = new System.Drawing.Size(120, 17);
            this.chkVNI.TabIndex = 21;
            this.chkVNI.Text = "Bảng mã VNI-Times";
            this.chkVNI.UseVisualStyleBackColor = true;
            this.chkVNI.Click += new System.EventHandler(this.chkVNI_Click);
            // 
            // txtXuatXu
            // 
            this.txtXuatXu.BackColor = System.Drawing.SystemColors.Window;
            this.txtXuatXu.CặpĐôiComboBox = null;
            this.txtXuatXu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXuatXu.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtXuatXu.ĐộDàiTốiThiểu = 0;
            this.txtXuatXu.ĐổiMàu = true;
            this.txtXuatXu.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtXuatXu.KhóaDấuNháy = true;
            this.txtXuatXu.Location = new System.Drawing.Point(372, 80);
            this.txtXuatXu.MàuChữ = true;
            this.txtXuatXu.MàuNền = true;
            this.txtXuatXu.MaxLength = 1;
            this.txtXuatXu.Name = "txtXuatXu";
            this.txtXuatXu.Size = new System.Drawing.Size(52, 20);
            this.txtXuatXu.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtXuatXu.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtXuatXu.TabIndex = 23;
            this.txtXuatXu.Text = "E";
            this.txtXuatXu.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.Location = new System.Drawing.Point(377, 64);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(43, 13);
            this.nLabel3.TabIndex = 22;
            this.nLabel3.Text = "Xuất xứ";
            // 
            // txtNgTe
            // 
            this.txtNgTe.BackColor = System.Drawing.SystemColors.Window;
            this.txtNgTe.CặpĐôiComboBox = null;
            this.txtNgTe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNgTe.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNgTe.ĐộDàiTốiThiểu = 0;
            this.txtNgTe.ĐổiMàu = true;
            this.txtNgTe.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNgTe.KhóaDấuNháy = true;
            this.txtNgTe.Location = new System.Drawing.Point(431, 80);
            this.txtNgTe.MàuChữ = true;
            this.txtNgTe.MàuNền = true;
            this.txtNgTe.MaxLength = 1;
            this.txtNgTe.Name = "txtNgTe";
            this.txtNgTe.Size = new System.Drawing.Size(52, 20);
            this.txtNgTe.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtNgTe.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNgTe.TabIndex = 25;
            this.txtNgTe.Text = "F";
            this.txtNgTe.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel14
            // 
            this.nLabel14.AutoSize = true;
            this.nLabel14.Location = new System.Drawing.Point(441, 64);
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.Size = new System.Drawing.Size(33, 13);
            this.nLabel14.TabIndex = 24;
            this.nLabel14.Text = "Ng tệ";
            // 
            // txtTINHTRANG
            // 
            this.txtTINHTRANG.BackColor = System.Drawing.SystemColors.Window;
            this.txtTINHTRANG.CặpĐôiComboBox = null;
            this.txtTINHTRANG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTINHTRANG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTINHTRANG.ĐộDàiTốiThiểu = 0;
            this.txtTINHTRANG.ĐổiMàu = true;
            this.txtTINHTRANG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTINHTRANG.KhóaDấuNháy = true;
            this.txtTINHTRANG.Location = new System.Drawing.Point(198, 123);
            this.txtTINHTRANG.MàuChữ = true;
            this.txtTINHTRANG.MàuNền = true;
            this.txtTINHTRANG.MaxLength = 1;
            this.txtTINHTRANG.Name = "txtTINHTRANG";
            this.txtTINHTRANG.Size = new System.Drawing.Size(52, 20);
            this.txtTINHTRANG.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTINHTRANG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTINHTRANG.TabIndex = 29;
            this.txtTINHTRANG.Text = "I";
            this.txtTINHTRANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.Location = new System.Drawing.Point(201, 107);
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.Size = new System.Drawing.Size(45, 13);
            this.nLabel16.TabIndex = 28;
            this.nLabel16.Text = "T.Trạng";
            // 
            // frmGCPL_BoSungTB_Excel
            // 
            this.AcceptButton = this.btnChon;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 270);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_BoSungTB_Excel";
            this.Text = "GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_BoSungTB_Excel_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion



    }
}
