/*
 * Imports rows of NPL data from a chosen Excel worksheet into the GC_SNPL table for the contract
 * held in ouHDGC. Load restores the spreadsheet column letters saved in the registry. btnChon
 * copies the chosen file to the temp folder, opens the copy through Excel COM automation and lists
 * its sheet names. btnGHI opens a fresh copy and saves the column letters. It then reads row after
 * row from the start row, converts the text encoding and maps unit names to codes. Every row is
 * inserted inside one OLE DB transaction, which is committed at the end or rolled back as a whole.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;
namespace VELBEVIK
{
    public class frmGCNhapExcelNPL : VELBEVIK.nForm
    {
        private System.ComponentModel.IContainer components;
        private VELBEVIK.nLabelTitle nLabelTitle1;
        private VELBEVIK.nButton btnTHOAT;
        private VELBEVIK.nButton btnGHI;
        private VELBEVIK.nGroupBox nGroupBox1;
        private VELBEVIK.nLabel nLabel1;
        private VELBEVIK.nListBox cbxSheetName;
        private VELBEVIK.nButton btnChon;
        private VELBEVIK.nTextBox txtFileName;
        private VELBEVIK.nLabel nLabel2;
        private VELBEVIK.ctrSmProgress prgRefresh;
        private VELBEVIK.nLabel txtTrangThai;
        private VELBEVIK.nTextBox txtMANPL;
        private VELBEVIK.nLabel nLabel5;
        private VELBEVIK.nLabel nLabel4;
        private VELBEVIK.nLabel nLabel3;
        private VELBEVIK.nLabel nLabel6;
        private VELBEVIK.nTextBox txtDVT;
        private VELBEVIK.nTextBox txtMAHS;
        private VELBEVIK.nTextBox txtTENNPL;
        private VELBEVIK.nTextBox txtDongSo;
        private VELBEVIK.nLabel nLabel12;
        private VELBEVIK.nLabel nLabel13;
        private VELBEVIK.nCheckBox chkVNI;
        private VELBEVIK.nCheckBox chkTCVN3;
        private VELBEVIK.nTextBox txtDONGIA;
        private VELBEVIK.nTextBox txtLUONG;
        private VELBEVIK.nLabel nLabel8;
        private VELBEVIK.nLabel nLabel7;
        /// <summary>
        /// Its HD_ID is written into every inserted row, so it has to be assigned before btnGHI
        /// runs.
        /// </summary>
        public clsObject.objHDGC ouHDGC = default(clsObject.objHDGC);
        public frmGCNhapExcelNPL()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Each column box gets its saved letter, or A to F when nothing is saved. Any failure is
        /// swallowed, so the boxes not yet filled keep their designer text.
        /// </summary>
        private void frmGCNhapExcelNPL_Load(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.txtMANPL.Text = clsAll.GetRegValue("HQGCNL_MANPL", "A");
                this.txtTENNPL.Text = clsAll.GetRegValue("HQGCNL_TENNPL", "B");
                this.txtMAHS.Text = clsAll.GetRegValue("HQGCNL_MAHS", "C");
                this.txtDVT.Text = clsAll.GetRegValue("HQGCNL_DVT", "D");
                this.txtLUONG.Text = clsAll.GetRegValue("HQGCNL_LUONG", "E");
                this.txtDONGIA.Text = clsAll.GetRegValue("HQGCNL_DONGIA", "F");
            }
            catch
            {
            }
        }
        private void btnChon_Click(System.Object sender, System.EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            openFileDialog1.FilterIndex = 0;
            DialogResult result = openFileDialog1.ShowDialog();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                this.txtFileName.Text = openFileDialog1.FileName;
            }
            else
            {
                this.txtFileName.Text = "";
            }
            // Only a chosen file is opened; a cancelled dialog clears the path and empties the
            // sheet list in the else branch.
            if (!string.IsNullOrEmpty(this.txtFileName.Text))
            {
                Excel.Application xls = null;
                Excel.Workbook theWorkbook = null;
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
                    // Excel opens a uniquely named copy in TEMP_DIR; the user's file is only
                    // touched by File.Copy.
                    string strFile = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, VELBEVIK.clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    System.IO.File.Copy(txtFileName.Text, strFile, true);
                    object m = System.Reflection.Missing.Value;
                    xls = new Excel.ApplicationClass();
                    // The thirteen Missing values leave every optional Open parameter at Excel's
                    // default.
                    theWorkbook = xls.Workbooks.Open(strFile, m, m, m, m, m, m, m, m, m, m, m, m);
                    foreach (Excel.Worksheet sheet in xls.Worksheets)
                    {
                        cbxSheetName.Items.Add(sheet.Name);
                    }
                    // The first sheet is preselected; btnGHI reads whichever sheet is selected
                    // when it runs.
                    cbxSheetName.SelectedIndex = 0;
                    // The copy is closed without saving, and Excel is quit so no hidden instance
                    // stays running.
                    theWorkbook.Close(false, strFile, m);
                    xls.Quit();
                    theWorkbook = null; xls = null;
                }
                catch (Exception ex)
                {
                    // Each cleanup call is guarded on its own, so a failed Close still lets Quit
                    // run; the path is then cleared.
                    try { if (theWorkbook != null) theWorkbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { }
                    try { if (xls != null) xls.Quit(); } catch { }
                    this.txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
                }
            }
            else
            {
                // Each pass removes index 0, and the loop runs Count times; with 3 items i goes 2,
                // 1, 0 and all three are removed.
                int i = 0;
                for (i = cbxSheetName.Items.Count - 1; i >= 0; i--)
                    cbxSheetName.Items.RemoveAt(0);
            }
            this.prgRefresh.Value = 0;
        }
        private void btnGHI_Click(System.Object sender, System.EventArgs e)
        {
            // When StopError is set, it is cleared and this click does nothing else.
            if (btnGHI.StopError) { btnGHI.StopError = false; return; }

            // The connection and transaction come first so every INSERT in the loop shares them
            // and can be rolled back together.
            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction transaction = conn.BeginTransaction();
            Excel.Application xls = null;
            Excel.Workbook theWorkbook = null;
            try
            {
                xls = new Excel.ApplicationClass();
                this.ProgressMe();
                // This handler does not create TEMP_DIR; it uses the folder btnChon created.
                string strFile = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, strFile, true);
                object m = System.Reflection.Missing.Value;
                theWorkbook = xls.Workbooks.Open(strFile, m, m, m, m, m, m, m, m, m, m, m, m);
                // The Excel Worksheets collection is 1-based, so list index 0 maps to sheet 1;
                // with no selection the index is 0, which fails and lands in the catch.
                Excel.Worksheet theWorksheet = theWorkbook.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;
                string maNPL, tenNPL, maHS, DVT;
                string strA = txtMANPL.Text;
                string strB = txtTENNPL.Text;
                string strC = txtMAHS.Text;
                string strD = txtDVT.Text;
                string strL = txtLUONG.Text;
                string strF = txtDONGIA.Text;

               
                // The letters are saved before any row is read, so the next Load restores them
                // even if the import fails.
                try { 
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_MANPL", strA);
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_TENNPL", strB);
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_MAHS", strC);
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_DVT", strD);
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_LUONG", strL);
                    VELBEVIK.clsAll.SetRegValue("HQGCNL_DONGIA", strF);
                } catch {}
                int i = 0;
                // The loop starts at the row typed in txtDongSo and stops at row 65000 at most; a
                // non-numeric start row throws and the whole import rolls back.
                for (i = Convert.ToInt32(this.txtDongSo.Text); i <= 65000; i += 1)
                {
                    try { 
                        // The address is column letter plus row number, so "A" and 5 give the
                        // single cell A5. An empty cell yields a null Value, ToString throws, and
                        // the break ends the import at the first row without a code.
                        maNPL = theWorksheet.Range[strA + i.ToString(), strA + i.ToString()].Value.ToString();
                        // At most one conversion applies after a click, because each checkbox
                        // handler unchecks the other.
                        if (chkTCVN3.Checked) { maNPL = VELBEVIK.clsAll.T2U(maNPL); }
                        if (chkVNI.Checked) { maNPL = VELBEVIK.clsAll.VN2UN(maNPL); }
                    }
                    catch { maNPL = ""; break; }

                    try { 
                        // An empty name cell also ends the import, just as an empty code cell
                        // does.
                        tenNPL = theWorksheet.Range[strB + i.ToString(), strB + i.ToString()].Value.ToString();
                        if (chkTCVN3.Checked) { tenNPL = VELBEVIK.clsAll.T2U(tenNPL); }
                        if (chkVNI.Checked) { tenNPL = VELBEVIK.clsAll.VN2UN(tenNPL); }
                    }
                    catch { tenNPL = ""; break; }

                    try { 
                        // The HS code is optional; an empty or unreadable cell becomes "".
                        maHS = theWorksheet.Range[strC + i.ToString(), strC + i.ToString()].Value.ToString();
                    }
                    catch { maHS = ""; }

                    try { 
                        DVT = theWorksheet.Range[strD + i.ToString(), strD + i.ToString()].Value.ToString();
                    }
                    catch { DVT = ""; }

                    // A non-empty unit is converted first, then looked up by name in SDVT. When a
                    // MA_DVT is found it replaces the name, otherwise the name itself is stored.
                    if (!string.IsNullOrEmpty(DVT))
                    {
                        {
                            if (chkTCVN3.Checked) { DVT = VELBEVIK.clsAll.T2U(DVT); }
                            if (chkVNI.Checked) { DVT = VELBEVIK.clsAll.VN2UN(DVT); }
                        }
                        string _MaDVT = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + DVT.Replace("'", "''") + "'");
                        {
                            if (!string.IsNullOrEmpty(_MaDVT))
                                DVT = _MaDVT;
                        }
                    }

                    string strL1 = "";
                    try { 
                        strL1 = theWorksheet.Range[strL + i.ToString(), strL + i.ToString()].Value.ToString();
                    }
                    catch { strL1 = ""; }
                    // An empty quantity cell is stored as "0"; the price below follows the same
                    // rule.
                    if (string.IsNullOrEmpty(strL1)) { strL1="0"; }

                    string strF1 = "";
                    try { 
                        strF1 = theWorksheet.Range[strF + i.ToString(), strF + i.ToString()].Value.ToString();
                    }
                    catch { strF1 = ""; }
                    if (string.IsNullOrEmpty(strF1)) { strF1="0"; }

                    // Shows the count of rows written so far: with start row 2 and i = 5 it shows
                    // 3.
                    this.txtTrangThai.Text = "đang ghi dữ liệu:" + (i - Convert.ToInt32(this.txtDongSo.Text)).ToString();
                    // One INSERT per row; single quotes in each value are doubled so they stay
                    // inside the SQL string literals.
                    clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA) VALUES('" + ouHDGC.HD_ID + "','" + maNPL.Replace("'", "''") + "','" + tenNPL.Replace("'", "''") + "','" + maHS.Replace("'", "''") + "','" + DVT.Replace("'", "''") + "','" + strL1.Replace("'", "''") + "','" + strF1.Replace("'", "''") + "')", conn, transaction);
                    // DoEvents lets the status label repaint during a long import.
                    System.Windows.Forms.Application.DoEvents();
                }
                theWorkbook.Close(false, strFile, m);
                xls.Quit();
                theWorksheet = null; theWorkbook = null; xls = null;
                // The commit happens only after the loop has finished and Excel is closed; Yes
                // tells the caller that rows were written.
                transaction.Commit();
                conn.Close();
                this.DialogResult = System.Windows.Forms.DialogResult.Yes;
            }
            catch (Exception ex)
            {
                try { if (theWorkbook != null) theWorkbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { }
                try { if (xls != null) xls.Quit(); } catch { }
                // Any failure undoes every row inserted so far, so the table gets all rows or
                // none.
                transaction.Rollback();
                conn.Close();
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnTHOAT_Click(System.Object sender, System.EventArgs e)
        {
            // No tells the caller that nothing was imported.
            this.DialogResult = System.Windows.Forms.DialogResult.No;
        }
        /// <summary>
        /// Clearing the other box keeps the TCVN3 and VNI conversions from both being chosen.
        /// </summary>
        private void chkTCVN3_Click(System.Object sender, System.EventArgs e)
        {
            this.chkVNI.Checked = false;
        }
        private void chkVNI_Click(System.Object sender, System.EventArgs e)
        {
            this.chkTCVN3.Checked = false;
        }
        /// <summary>
        /// Sweeps the bar from 1 to 100, pumping messages at each step, and then resets it to 0.
        /// The sweep is not tied to real progress and returns only after it finishes.
        /// </summary>
        internal void ProgressMe()
        {
            int i = 0;
            this.prgRefresh.Value = 0;
            for (i = 1; i <= 100; i += 1)
            {
                this.prgRefresh.Value = i;
                System.Windows.Forms.Application.DoEvents();
            }
            this.prgRefresh.Value = 0;
        }
        #region " Windows Form Designer generated code "

        /// <summary>
        /// Exceptions from disposing the components are swallowed, so base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(components == null))
                {
                    try
                    {
                        components.Dispose();
                    }
                    catch
                    {
                    }
                }
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.
        //Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.chkVNI = new VELBEVIK.nCheckBox(this.components);
            this.chkTCVN3 = new VELBEVIK.nCheckBox(this.components);
            this.nLabel13 = new VELBEVIK.nLabel(this.components);
            this.txtDongSo = new VELBEVIK.nTextBox(this.components);
            this.txtDVT = new VELBEVIK.nTextBox(this.components);
            this.txtMAHS = new VELBEVIK.nTextBox(this.components);
            this.txtTENNPL = new VELBEVIK.nTextBox(this.components);
            this.txtMANPL = new VELBEVIK.nTextBox(this.components);
            this.prgRefresh = new VELBEVIK.ctrSmProgress();
            this.nLabel12 = new VELBEVIK.nLabel(this.components);
            this.txtTrangThai = new VELBEVIK.nLabel(this.components);
            this.nLabel6 = new VELBEVIK.nLabel(this.components);
            this.nLabel5 = new VELBEVIK.nLabel(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.cbxSheetName = new VELBEVIK.nListBox(this.components);
            this.btnChon = new VELBEVIK.nButton(this.components);
            this.txtFileName = new VELBEVIK.nTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.nLabel7 = new VELBEVIK.nLabel(this.components);
            this.txtLUONG = new VELBEVIK.nTextBox(this.components);
            this.nLabel8 = new VELBEVIK.nLabel(this.components);
            this.txtDONGIA = new VELBEVIK.nTextBox(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "NHẬP DANH SÁCH NPL TỪ FILE EXCEL";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(473, 201);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 13;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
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
            this.nGroupBox1.Controls.Add(this.chkVNI);
            this.nGroupBox1.Controls.Add(this.chkTCVN3);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtDONGIA);
            this.nGroupBox1.Controls.Add(this.txtLUONG);
            this.nGroupBox1.Controls.Add(this.txtDVT);
            this.nGroupBox1.Controls.Add(this.txtMAHS);
            this.nGroupBox1.Controls.Add(this.txtTENNPL);
            this.nGroupBox1.Controls.Add(this.txtMANPL);
            this.nGroupBox1.Controls.Add(this.prgRefresh);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.nLabel12);
            this.nGroupBox1.Controls.Add(this.nLabel7);
            this.nGroupBox1.Controls.Add(this.txtTrangThai);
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
            this.nGroupBox1.Controls.Add(this.nLabel3);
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
            this.chkVNI.Location = new System.Drawing.Point(433, 135);
            this.chkVNI.Name = "chkVNI";
            this.chkVNI.Size = new System.Drawing.Size(120, 17);
            this.chkVNI.TabIndex = 23;
            this.chkVNI.Text = "Bảng mã VNI-Times";
            this.chkVNI.UseVisualStyleBackColor = true;
            this.chkVNI.Click += new System.EventHandler(this.chkVNI_Click);
            // 
            // chkTCVN3
            // 
            this.chkTCVN3.AutoSize = true;
            this.chkTCVN3.ForeColor = System.Drawing.Color.Blue;
            this.chkTCVN3.Location = new System.Drawing.Point(433, 117);
            this.chkTCVN3.Name = "chkTCVN3";
            this.chkTCVN3.Size = new System.Drawing.Size(106, 17);
            this.chkTCVN3.TabIndex = 22;
            this.chkTCVN3.Text = "Bảng mã TCVN3";
            this.chkTCVN3.UseVisualStyleBackColor = true;
            this.chkTCVN3.Click += new System.EventHandler(this.chkTCVN3_Click);
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.ForeColor = System.Drawing.Color.Red;
            this.nLabel13.Location = new System.Drawing.Point(221, 56);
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
            this.txtDongSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.txtDongSo.ForeColor = System.Drawing.Color.Red;
            this.txtDongSo.KhóaDấuNháy = true;
            this.txtDongSo.KhoáGõPhímSố = true;
            this.txtDongSo.Location = new System.Drawing.Point(384, 118);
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
            this.txtDVT.Location = new System.Drawing.Point(347, 80);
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
            this.txtMAHS.Location = new System.Drawing.Point(289, 80);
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
            this.txtMAHS.TabIndex = 5;
            this.txtMAHS.Text = "C";
            this.txtMAHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTENNPL
            // 
            this.txtTENNPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENNPL.CặpĐôiComboBox = null;
            this.txtTENNPL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENNPL.ĐộDàiTốiThiểu = 0;
            this.txtTENNPL.ĐổiMàu = true;
            this.txtTENNPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENNPL.KhóaDấuNháy = true;
            this.txtTENNPL.Location = new System.Drawing.Point(231, 80);
            this.txtTENNPL.MàuChữ = true;
            this.txtTENNPL.MàuNền = true;
            this.txtTENNPL.MaxLength = 1;
            this.txtTENNPL.Name = "txtTENNPL";
            this.txtTENNPL.Size = new System.Drawing.Size(52, 20);
            this.txtTENNPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENNPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENNPL.TabIndex = 4;
            this.txtTENNPL.Text = "B";
            this.txtTENNPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMANPL
            // 
            this.txtMANPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new System.Drawing.Point(173, 80);
            this.txtMANPL.MàuChữ = true;
            this.txtMANPL.MàuNền = true;
            this.txtMANPL.MaxLength = 1;
            this.txtMANPL.Name = "txtMANPL";
            this.txtMANPL.Size = new System.Drawing.Size(52, 20);
            this.txtMANPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMANPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMANPL.TabIndex = 3;
            this.txtMANPL.Text = "A";
            this.txtMANPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.nLabel12.Location = new System.Drawing.Point(171, 129);
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new System.Drawing.Size(207, 13);
            this.nLabel12.TabIndex = 3;
            this.nLabel12.Text = "Bắt đầu đọc dữ liệu trên sheet từ hàng số:";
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
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.Location = new System.Drawing.Point(359, 64);
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(29, 13);
            this.nLabel6.TabIndex = 3;
            this.nLabel6.Text = "ĐVT";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.Location = new System.Drawing.Point(293, 64);
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(40, 13);
            this.nLabel5.TabIndex = 3;
            this.nLabel5.Text = "Mã HS";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.Location = new System.Drawing.Point(237, 64);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(50, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Tên NPL";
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
            this.btnChon.Image = VELBEVIK.Properties.Resources.excel;
            this.btnChon.Location = new System.Drawing.Point(473, 25);
            this.btnChon.Name = "btnChon";
            this.btnChon.PhạmViKiểmTra = null;
            this.btnChon.Size = new System.Drawing.Size(75, 23);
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
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.Location = new System.Drawing.Point(172, 64);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(46, 13);
            this.nLabel3.TabIndex = 3;
            this.nLabel3.Text = "Mã NPL";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.Location = new System.Drawing.Point(402, 64);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(55, 13);
            this.nLabel7.TabIndex = 3;
            this.nLabel7.Text = "Lượng ĐK";
            // 
            // txtLUONG
            // 
            this.txtLUONG.BackColor = System.Drawing.SystemColors.Window;
            this.txtLUONG.CặpĐôiComboBox = null;
            this.txtLUONG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLUONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtLUONG.ĐộDàiTốiThiểu = 0;
            this.txtLUONG.ĐổiMàu = true;
            this.txtLUONG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLUONG.KhóaDấuNháy = true;
            this.txtLUONG.Location = new System.Drawing.Point(405, 80);
            this.txtLUONG.MàuChữ = true;
            this.txtLUONG.MàuNền = true;
            this.txtLUONG.MaxLength = 1;
            this.txtLUONG.Name = "txtLUONG";
            this.txtLUONG.Size = new System.Drawing.Size(52, 20);
            this.txtLUONG.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtLUONG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLUONG.TabIndex = 6;
            this.txtLUONG.Text = "E";
            this.txtLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.Location = new System.Drawing.Point(465, 64);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(46, 13);
            this.nLabel8.TabIndex = 3;
            this.nLabel8.Text = "Đơn Giá";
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
            this.txtDONGIA.Location = new System.Drawing.Point(463, 80);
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
            this.txtDONGIA.TabIndex = 6;
            this.txtDONGIA.Text = "F";
            this.txtDONGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // frmGCNhapExcelNPL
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
            this.Name = "frmGCNhapExcelNPL";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCNhapExcelNPL_Load);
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
