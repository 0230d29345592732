/*
 * Imports equipment rows from one sheet of an Excel workbook into GC_DTHIETBI for the contract in
 * ouHDGC. Load restores the column letters saved by the last import, and btnChon copies the chosen
 * file to a temp name, opens it through Excel interop and lists its sheet names. btnGHI makes a
 * new copy and reads each row from the start row on, converting TCVN3 or VNI text when checked and
 * mapping unit, origin and currency names to codes. All inserts share one OLE DB transaction, so a
 * failure anywhere rolls every row back. The caller must set ouHDGC before the import runs.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Reflection;
using VELBEVIK.Qk;
using Microsoft.VisualBasic;
using Excel = Microsoft.Office.Interop.Excel;
namespace VELBEVIK
{
    /// <summary>
    /// Modal dialog that closes with DialogResult.Yes after a committed import and No when the user
    /// exits.
    /// </summary>
    public class frmGCTBNhapExcel : nForm
    {
        public frmGCTBNhapExcel()
        {
            InitializeComponent();
        }
        #region Declare
        /// <summary>
        /// Its HD_ID goes unquoted into every insert, so it must be assigned before btnGHI is
        /// clicked.
        /// </summary>
        public clsObject.objHDGC ouHDGC = default(clsObject.objHDGC);
        #endregion
        #region Events
        private void frmGCTBNhapExcel_Load(System.Object eventSender, System.EventArgs eventArgs)
        {
            try
            {
                txtMATB.Text = clsAll.GetRegValue("HQGC_MATB", "A");
                txtTENTB.Text = clsAll.GetRegValue("HQGC_TENTB", "B");
                txtMAHS.Text = clsAll.GetRegValue("HQGC_MAHS", "C");
                txtDVT.Text = clsAll.GetRegValue("HQGC_DVT", "D");
                txtXuatXu.Text = clsAll.GetRegValue("HQGC_XUATXU", "E");
                txtNgTe.Text = clsAll.GetRegValue("HQGC_NGTE", "F");
                txtLUONGDK.Text = clsAll.GetRegValue("HQGC_LUONG", "G");
                txtDONGIA.Text = clsAll.GetRegValue("HQGC_DONGIA", "H");
                txtTINHTRANG.Text = clsAll.GetRegValue("HQGC_TINHTRANG", "I");
            }
            catch {}
        }
        #endregion

        #region Event handle
        /// <summary>
        /// Cancelling the dialog clears both the path and the sheet list, so btnGHI never sees a
        /// stale sheet choice.
        /// </summary>
        private void btnChon_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog open = new OpenFileDialog();
            open.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            open.FilterIndex = 0;
            DialogResult r = open.ShowDialog();
            if (r == DialogResult.OK)
            {
                txtFileName.Text = open.FileName;
            }
            else
            {
                txtFileName.Text = "";
            }
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application excelApp = null;
                Excel.Workbook excelWorkbook = null;
                try
                {
                    cbxSheetName.Items.Clear();
                    ProgressMe();
                    try
                    {
                        // btnGHI relies on this directory already existing, because it does not
                        // create it itself.
                        Directory.CreateDirectory(Settings.TEMP_DIR); //chua tao
                    }
                    catch { }
                    // Excel opens this uniquely named copy, never the chosen file itself.
                    var tempFile = Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                    File.Copy(txtFileName.Text, tempFile, true);

                    Object oMissing = System.Reflection.Missing.Value;
                    excelApp = new Excel.ApplicationClass();
                    excelWorkbook = excelApp.Workbooks.Open(tempFile, oMissing, oMissing, oMissing, oMissing, oMissing,
                      oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);

                    // Names are added in workbook order, so list index i matches Worksheets[i + 1]
                    // in btnGHI.
                    foreach (Excel.Worksheet sheet in excelApp.Worksheets)
                    {
                        cbxSheetName.Items.Add(sheet.Name);
                    }
                    // Preselecting the first sheet gives btnGHI a valid index even if the user
                    // picks nothing.
                    cbxSheetName.SelectedIndex = 0;
                    excelWorkbook.Close(false, tempFile, oMissing);
                    excelApp.Quit();
                    excelWorkbook = null;
                    excelApp = null;
                }
                catch (Exception ex)
                {
                    // Close and Quit each sit in their own try, so a failed Close still lets Excel
                    // quit.
                    try
                    {
                        if (excelWorkbook != null) excelWorkbook.Close(false, Missing.Value, Missing.Value);
                    }
                    catch { }
                    try
                    {
                        if (excelApp != null) excelApp.Quit();
                    }
                    catch { }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
                }
            }
            else
            {
                cbxSheetName.Items.Clear();
            }
            // Reset runs on both paths because ProgressMe already ends at zero and the error path
            // may leave it mid-way.
            prgRefresh.Value = 0;
        }

        private void btnGHI_Click(object sender, System.EventArgs eventArgs)
        {
            // When the button's StopError flag is set, the flag is cleared and this click does
            // nothing.
            if (btnGHI.StopError) { btnGHI.StopError = false; return; }
            // The transaction is opened before Excel so that every row is inserted inside it.
            OleDbConnection dconn = clsConn.getConnOLE();
            OleDbTransaction dtran = dconn.BeginTransaction();
            Excel.Application excelApp = null;
            Excel.Workbook excelWorkbook = null;
            try
            {
                excelApp = new Excel.ApplicationClass();
                ProgressMe();
                var tempFile = Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                File.Copy(txtFileName.Text, tempFile, true);
                Object oMissing = System.Reflection.Missing.Value;
                excelWorkbook = excelApp.Workbooks.Open(tempFile, oMissing, oMissing, oMissing, oMissing, oMissing,
                  oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                // Worksheets is 1-based while the list index is 0-based, hence the + 1.
                Excel.Worksheet excelSheet = excelWorkbook.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;
                // Letter-to-value map: S→S1 code, S0→S2 name, S2a→S3 unit, S1a→S41 HS code, S3a→S5
                // origin, S4a→S6 currency, S5a→S4 quantity, S6a→S7 price, S7a→S8 status.
                string S1, S2, S3, S41, S4, S5, S6, S7, S8;
                var S = txtMATB.Text;
                var S0 = txtTENTB.Text;
                var S2a = txtDVT.Text;
                var S1a = txtMAHS.Text;
                var S3a = txtXuatXu.Text; //xuat xu
                var S4a = txtNgTe.Text; //ng te
                var S5a = txtLUONGDK.Text;
                var S6a = txtDONGIA.Text;
                var S7a = txtTINHTRANG.Text; //tinh trang
                // The letters are stored before reading, so the next Load shows them even if this
                // import fails.
                try
                {
                    clsAll.SetRegValue("HQGC_MATB", S);
                    clsAll.SetRegValue("HQGC_TENTB", S0);
                    clsAll.SetRegValue("HQGC_MAHS", S1a);
                    clsAll.SetRegValue("HQGC_DVT", S2a);
                    clsAll.SetRegValue("HQGC_XUATXU", S3a);
                    clsAll.SetRegValue("HQGC_NGTE", S4a);
                    clsAll.SetRegValue("HQGC_LUONG", S5a);
                    clsAll.SetRegValue("HQGC_DONGIA", S6a);
                    clsAll.SetRegValue("HQGC_TINHTRANG", S7a);
                }
                catch { }
                // A non-numeric start row throws here, and the outer catch then rolls back and
                // reports the error.
                int I = Convert.ToInt32(txtDongSo.Text);
                // 65000 is only a ceiling, because the loop normally ends at the first row whose
                // code cell cannot be read.
                for (int R = I; R <= 65000; R++)
                {
                    try
                    {
                        // The address is the letter plus the row, e.g. "A" and 7 give "A7". An
                        // empty cell has a null Value, so ToString throws and the break ends the
                        // import without inserting that row.
                        S1 = excelSheet.get_Range(S + R, S + R).Value.ToString();
                        // The checkbox click handlers keep at most one encoding checked, so
                        // normally only one conversion runs.
                        if (chkTCVN3.Checked) S1 = clsAll.T2U(S1);
                        if (chkVNI.Checked) S1 = clsAll.VN2UN(S1);
                    }
                    catch { S1 = ""; break; }
                    try
                    {
                        S2 = excelSheet.get_Range(S0 + R, S0 + R).Value.ToString();
                        if (chkTCVN3.Checked) S2 = clsAll.T2U(S2);
                        if (chkVNI.Checked) S2 = clsAll.VN2UN(S2);
                    }
                    catch { S2 = ""; }
                    try
                    {
                        S3 = excelSheet.get_Range(S2a + R, S2a + R).Value.ToString();
                    }
                    catch { S3 = ""; }
                    // A unit name found in SDVT is replaced by its code, while an unmatched name
                    // is stored as read.
                    if (!string.IsNullOrEmpty(S3))
                    {
                        if (chkTCVN3.Checked) S3 = clsAll.T2U(S3);
                        if (chkVNI.Checked) S3 = clsAll.VN2UN(S3);
                        var value = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + SqlText(S3) + "'");
                        if (!string.IsNullOrEmpty(value))
                        {
                            S3 = value;
                        }
                    }
                    try
                    {
                        S41 = excelSheet.get_Range(S1a + R, S1a + R).Value.ToString();
                    }
                    catch { S41 = ""; }
                    // A missing HS code is stored as "0".
                    if (string.IsNullOrEmpty(S41))
                    {
                        S41 = "0";
                    }
                    try
                    {
                        S5 = excelSheet.get_Range(S3a + R, S3a + R).Value.ToString();
                    }
                    catch { S5 = ""; }
                    // Origin follows the same lookup-or-keep rule as the unit, using SNUOC.
                    if (!string.IsNullOrEmpty(S5))
                    {
                        if (chkTCVN3.Checked) S5 = clsAll.T2U(S5);
                        if (chkVNI.Checked) S5 = clsAll.VN2UN(S5);
                        var value = clsDalOLE.GetFValue("SELECT MA_NUOC FROM SNUOC WHERE TEN_NUOC='" + SqlText(S5) + "'");
                        if (!string.IsNullOrEmpty(value))
                        {
                            S5 = value;
                        }
                    }
                    try
                    {
                        S6 = excelSheet.get_Range(S4a + R, S4a + R).Value.ToString();
                    }
                    catch { S6 = ""; }
                    // Currency uses the same lookup-or-keep rule, against SNGTE.
                    if (!string.IsNullOrEmpty(S6))
                    {
                        if (chkTCVN3.Checked) S6 = clsAll.T2U(S6);
                        if (chkVNI.Checked) S6 = clsAll.VN2UN(S6);
                        var value = clsDalOLE.GetFValue("SELECT MA_NT FROM SNGTE WHERE TEN_NUOC='" + SqlText(S6) + "'");
                        if (!string.IsNullOrEmpty(value))
                        {
                            S6 = value;
                        }
                    }
                    try
                    {
                        // Quantity and price default to "0" when unreadable or empty, and are
                        // inserted as quoted text.
                        S4 = excelSheet.get_Range(S5a + R, S5a + R).Value.ToString();
                    }
                    catch { S4 = "0"; }
                    if (string.IsNullOrEmpty(S4)) S4 = "0";
                    try
                    {
                        S7 = excelSheet.get_Range(S6a + R, S6a + R).Value.ToString();
                    }
                    catch { S7 = "0"; }
                    if (string.IsNullOrEmpty(S7)) S7 = "0";
                    try
                    {
                        S8 = excelSheet.get_Range(S7a + R, S7a + R).Value.ToString();
                        if (chkTCVN3.Checked) S8 = clsAll.T2U(S8);
                        if (chkVNI.Checked) S8 = clsAll.VN2UN(S8);
                    }
                    catch { S8 = ""; }
                    // This shows the rows already written, e.g. start row 2 and R = 5 displays 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + (R - Convert.ToInt32(txtDongSo.Text));
                    // Every cell value passes through SqlText before being placed in quotes.
                    clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_DVT,MA_NUOC,MA_NT,SL_DK,DON_GIA,TINH_TRANG) VALUES(" + ouHDGC.HD_ID + ",'" + SqlText(S1) + "','" + SqlText(S2) + "','" + SqlText(S41) + "','" + SqlText(S3) + "','" + SqlText(S5) + "','" + SqlText(S6) + "','" + SqlText(S4) + "','" + SqlText(S7) + "','" + SqlText(S8) + "')", dconn, dtran);
                    // DoEvents lets the label repaint during the long loop.
                    Application.DoEvents();
                }
                // Excel is released before the commit, and the commit runs only after the whole
                // loop finishes.
                excelWorkbook.Close(false, tempFile, oMissing);
                excelApp.Quit();
                excelSheet = null;
                excelWorkbook = null;
                excelApp = null;
                dtran.Commit();
                dconn.Close();
                DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            catch (Exception ex)
            {
                // Rollback discards every row inserted in this click before Excel is cleaned up.
                dtran.Rollback();
                dconn.Close();
                try
                {
                    if (excelWorkbook != null) excelWorkbook.Close(false, Missing.Value, Missing.Value);
                }
                catch { }
                try
                {
                    if (excelApp != null) excelApp.Quit();
                }
                catch { }
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        private void btnTHOAT_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            DialogResult = System.Windows.Forms.DialogResult.No;
        }

        /// <summary>
        /// Checking TCVN3 unchecks VNI, and the handler below does the reverse, so the two
        /// conversions exclude each other.
        /// </summary>
        private void chkTCVN3_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            chkVNI.Checked = false;
        }
        private void chkVNI_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            chkTCVN3.Checked = false;
        }

        /// <summary>
        /// This is a visual sweep from 1 to 100 and back to 0 that does not track real import
        /// progress.
        /// </summary>
        internal void ProgressMe()
        {
            prgRefresh.Value = 0;
            for (int i = 1; i <= 100; i++)
            {
                prgRefresh.Value = i;
                Application.DoEvents();
            }
            prgRefresh.Value = 0;
        }

        /// <summary>
        /// Single quotes are doubled for SQL literals, e.g. a'b becomes a''b, and null is returned
        /// unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion

        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;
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
        /// Exceptions from disposing components are swallowed so that base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column box has MaxLength 1 and upper casing, so only the single letters A to Z can
        /// be entered. AcceptButton makes Enter open the file picker.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.chkVNI = new nCheckBox(this.components);
            this.chkTCVN3 = new nCheckBox(this.components);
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
            this.nLabelTitle1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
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
            this.btnTHOAT.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = VELBEVIK.Properties.Resources.Thoat;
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
            this.btnGHI.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = VELBEVIK.Properties.Resources.btn_AddFileTL;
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
            this.txtDongSo.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtDongSo.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDongSo.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDongSo.TabIndex = 12;
            this.txtDongSo.Text = "1";
            this.txtDongSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDONGIA
            // 
            this.txtDONGIA.BackColor = System.Drawing.SystemColors.Window;
            this.txtDONGIA.CặpĐôiComboBox = null;
            this.txtDONGIA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDONGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtDONGIA.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDONGIA.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDONGIA.TabIndex = 9;
            this.txtDONGIA.Text = "H";
            this.txtDONGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUONGDK
            // 
            this.txtLUONGDK.BackColor = System.Drawing.SystemColors.Window;
            this.txtLUONGDK.CặpĐôiComboBox = null;
            this.txtLUONGDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLUONGDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtLUONGDK.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtLUONGDK.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLUONGDK.TabIndex = 8;
            this.txtLUONGDK.Text = "G";
            this.txtLUONGDK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMAHS
            // 
            this.txtMAHS.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAHS.CặpĐôiComboBox = null;
            this.txtMAHS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtMAHS.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMAHS.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMAHS.TabIndex = 7;
            this.txtMAHS.Text = "C";
            this.txtMAHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDVT
            // 
            this.txtDVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtDVT.CặpĐôiComboBox = null;
            this.txtDVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtDVT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDVT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDVT.TabIndex = 6;
            this.txtDVT.Text = "D";
            this.txtDVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTENTB
            // 
            this.txtTENTB.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENTB.CặpĐôiComboBox = null;
            this.txtTENTB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENTB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtTENTB.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENTB.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENTB.TabIndex = 5;
            this.txtTENTB.Text = "B";
            this.txtTENTB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMATB
            // 
            this.txtMATB.BackColor = System.Drawing.SystemColors.Window;
            this.txtMATB.CặpĐôiComboBox = null;
            this.txtMATB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMATB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtMATB.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMATB.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.btnChon.Image = VELBEVIK.Properties.Resources.excel;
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
            this.txtFileName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtFileName.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtFileName.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtFileName.TabIndex = 0;
            // 
            // txtXuatXu
            // 
            this.txtXuatXu.BackColor = System.Drawing.SystemColors.Window;
            this.txtXuatXu.CặpĐôiComboBox = null;
            this.txtXuatXu.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtXuatXu.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtXuatXu.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtXuatXu.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.txtNgTe.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtNgTe.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtNgTe.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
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
            this.txtTINHTRANG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtTINHTRANG.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTINHTRANG.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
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
            // frmGCTBNhapExcel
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
            this.Name = "frmGCTBNhapExcel";
            this.Text = "GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCTBNhapExcel_Load);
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
