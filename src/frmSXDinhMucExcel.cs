/*
 * A dialog that imports product-to-material norm rows from an Excel sheet into the SXXK_DDINHMUC
 * table. On load it restores four column letters from the registry. The choose button opens a
 * temporary copy of the picked file through Excel interop and lists its sheet names. The run
 * button saves the column letters and reopens a fresh copy. It then reads the selected sheet row
 * by row from the start row until the product-code cell is empty, and inserts each row inside one
 * OLE DB transaction. It commits only after every row is written.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using VELBEVIK.Qk;
using static VELBEVIK.clsObject;
using VELBEVIK.Properties;
using System.Diagnostics;
using System.Web;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public class frmSXDinhMucExcel : nForm
    {
        public objHDGC ouHDGC;

        public frmSXDinhMucExcel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If a registry read fails, the exception is swallowed and the designer texts stay in
        /// place; those texts are the same letters A to D as the defaults.
        /// </summary>
        private void frmSXDinhMucExcel_Load(object sender, EventArgs e)
        {
            try
            {
                txtMASP.Text = clsAll.GetRegValue("HQSX_MASP", "A");
                txtMANPL.Text = clsAll.GetRegValue("HQSX_MANPL", "B");
                txtDMSD.Text = clsAll.GetRegValue("HQSX_DMSD", "C");
                txtTLHH.Text = clsAll.GetRegValue("HQSX_TLHH", "D");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the file name and removes every sheet entry. Picking a file
        /// that Excel cannot open also clears the file name, closes Excel and shows the error.
        /// </summary>
        private void btnChon_Click(object sender, EventArgs e)
        {
            OpenFileDialog ouFile = new OpenFileDialog();
            ouFile.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            ouFile.FilterIndex = 0;
            DialogResult dlgRes = ouFile.ShowDialog();
            if (dlgRes == DialogResult.OK)
            {
                txtFileName.Text = ouFile.FileName;

            }
            else
            {
                txtFileName.Text = "";
            }
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application xlsTemp = null;
                Excel.Workbook wbTemp = null;
                try
                {
                    cbxSheetName.Items.Clear();
                    ProgressMe();
                    try
                    {
                        // Directory creation errors are ignored, so a missing or unwritable temp
                        // folder shows up at the File.Copy call.
                        Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
                    }
                    catch { }
                    // The copy gets a new ID as its name but keeps the source extension, so Excel
                    // opens a separate file and never touches the user's original.
                    string strFileName = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                    File.Copy(txtFileName.Text, strFileName, true);
                    Object objMiss = Type.Missing;

                    //instance Excel
                    xlsTemp = new Excel.Application();
                    //referece excel workbook

                    wbTemp = xlsTemp.Workbooks.Open(strFileName, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss);

                    foreach (Excel.Worksheet wst in xlsTemp.Worksheets)
                    {
                        cbxSheetName.Items.Add(wst.Name);
                    }
                    // List index 0 is the workbook's first worksheet; btnGHI depends on this order
                    // matching the Worksheets collection.
                    cbxSheetName.SelectedIndex = 0;
                    wbTemp.Close(false, strFileName, objMiss);
                    xlsTemp.Quit();
                    wbTemp = null;
                    xlsTemp = null;
                }
                catch (Exception ex)
                {
                    if (wbTemp != null) { try { wbTemp.Close(false, Type.Missing, Type.Missing); } catch { } }
                    if (xlsTemp != null) { try { xlsTemp.Quit(); } catch { } }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, Name, ex.StackTrace);
                }

            }
            else
            {
                var Index = 0;
                // Items are removed from the end backwards so the remaining indexes stay valid
                // during removal.
                for (Index = cbxSheetName.Items.Count - 1; Index >= 0; Index--)
                {
                    cbxSheetName.Items.RemoveAt(Index);
                }
            }
            prgRefresh.Value = 0;

        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, the flag is reset and this click does
            // nothing.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            OleDbConnection oleConn_User = clsConn.getConnOLE();
            // The transaction starts before any row is read, so every insert below belongs to it.
            // Any exception, including a non-numeric start row, rolls back all rows.
            OleDbTransaction oleTran = oleConn_User.BeginTransaction();
            Excel.Application xlsTemp = null;
            Excel.Workbook wbTemp = null;
            try
            {
                xlsTemp = new Excel.Application();
                ProgressMe();
                string strFileName = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
                File.Copy(txtFileName.Text, strFileName, true);
                Object objMiss = Type.Missing;

                wbTemp = xlsTemp.Workbooks.Open(strFileName, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss, objMiss);
                // Excel worksheet indexes start at 1, so list index 0 maps to Worksheets[1].
                Excel.Worksheet wstTemp = wbTemp.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;
                string strMASP, strMANPL, strDMSD, strDVT;
                string strAsp = txtMASP.Text;
                string strBnpl = txtMANPL.Text;
                string strCDm = txtDMSD.Text;
                string strDDvt = txtTLHH.Text;
                try
                {
                    // The letters are saved before reading starts, so they are remembered even if
                    // the import later fails.
                    clsAll.SetRegValue("HQSX_MASP", strAsp);
                    clsAll.SetRegValue("HQSX_MANPL", strBnpl);
                    clsAll.SetRegValue("HQSX_DMSD", strCDm);
                    clsAll.SetRegValue("HQSX_TLHH", strDDvt);
                }
                catch
                {
                }
                var row = 0;
                // The start row comes from txtDongSo, and the loop is capped at row 65000.
                for (row = Convert.ToInt32(txtDongSo.Text);row <= 65000;row++)
                {
                    try
                    {
                        // The address is letter plus row, e.g. "A" and 5 give "A5". An empty cell
                        // has a null Value, so ToString throws and the break ends the import. The
                        // first blank product cell therefore marks the end of the data.
                        strMASP = wstTemp.get_Range(strAsp + row.ToString(), strAsp + row.ToString()).Value.ToString();
                    }
                    catch
                    {
                        strMASP = "";
                        break;
                    }
                    try
                    {
                        strMANPL = wstTemp.get_Range(strBnpl + row, strBnpl + row).Value.ToString();
                    }
                    catch
                    {
                        // A missing material code does not stop the row; it is inserted with an
                        // empty code.
                        strMANPL = "";
                    }
                    try
                    {
                        // A numeric cell is formatted with fLE_DM decimals, e.g. 1.5 with fLE_DM 3
                        // gives "1.500". A null cell formats to an empty string, which becomes "0"
                        // below.
                        strDMSD = String.Format("{0:N" + VELBEVIK.Qk.Settings.fLE_DM + "}", wstTemp.get_Range(strCDm + row, strCDm + row).Value);
                    }
                    catch
                    {
                        strDMSD = "";
                    }
                    if (String.IsNullOrEmpty(strDMSD)) strDMSD = "0";
                    try
                    {
                        strDVT = wstTemp.get_Range(strDDvt + row, strDDvt + row).Value.ToString();
                    }
                    catch
                    {
                        strDVT = "";
                    }
                    if (String.IsNullOrEmpty(strDVT)) strDVT = "0";

                    // Shows how many rows come before the current one, e.g. start row 2 and
                    // current row 5 show 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:"+(row-Convert.ToInt32(txtDongSo.Text));
                    // Every cell value goes through SqlText so embedded single quotes are doubled
                    // inside the literals.
                    clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES('"+VELBEVIK.Qk.Settings.fMADV+"'" +
                        ",'"+VELBEVIK.Qk.Settings.fMAHQ+"','"+SqlText(strMASP)+"','"+SqlText(strMANPL)+"','"+SqlText(strDMSD)+"','"+SqlText(strDVT)+"')", oleConn_User, oleTran);
                    // DoEvents lets the status label repaint during a long import.
                    Application.DoEvents();
                }
                
                wbTemp.Close(false, strFileName, objMiss);
                xlsTemp.Quit();
                wstTemp = null;
                wbTemp = null;
                xlsTemp = null;

                // Commit happens only after Excel is closed and every row is inserted.
                oleTran.Commit();
                oleConn_User.Close();
                // Setting DialogResult closes the modal dialog with Yes for success; btnTHOAT
                // returns No.
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                if (wbTemp != null) { try { wbTemp.Close(false, Type.Missing, Type.Missing); } catch { } }
                if (xlsTemp != null) { try { xlsTemp.Quit(); } catch { } }
                oleTran.Rollback();
                oleConn_User.Close();
                MessageBoxHelper.Show("Có lỗi khi nhập đinh mức từ file Excel. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        #region Những thủ tục tiện ích
        
        /// <summary>
        /// Steps the bar from 1 to 100 with DoEvents, then resets it to 0. It does not track real
        /// work.
        /// </summary>
        internal void ProgressMe()
        {
            int i = 0;
            prgRefresh.Value = 0;
            for (i = 1; i <= 100; i += 1)
            {
                prgRefresh.Value = i;
                Application.DoEvents();
            }
            prgRefresh.Value = 0;

        }

        /// <summary>
        /// Doubles single quotes, e.g. O'Hara becomes O''Hara. Null is returned unchanged, and
        /// string concatenation then turns it into an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
        #endregion

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Errors while disposing components are swallowed so base.Dispose still runs.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// The four column boxes accept one uppercase character each, so only columns A to Z can be
        /// addressed. The run button's input check is scoped to nGroupBox1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nLabel9 = new nLabel(this.components);
            this.nLabel8 = new nLabel(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.nLabel13 = new nLabel(this.components);
            this.txtDongSo = new nTextBox(this.components);
            this.txtTLHH = new nTextBox(this.components);
            this.txtDMSD = new nTextBox(this.components);
            this.txtMANPL = new nTextBox(this.components);
            this.txtMASP = new nTextBox(this.components);
            this.prgRefresh = new ctrSmProgress();
            this.nLabel12 = new nLabel(this.components);
            this.txtTrangThai = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.cbxSheetName = new nListBox(this.components);
            this.btnChon = new nButton(this.components);
            this.txtFileName = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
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
            this.nLabelTitle1.Text = "NHẬP ĐỊNH MỨC TỪ FILE EXCEL";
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
            this.nGroupBox1.Controls.Add(this.nLabel9);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.nLabel6);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtTLHH);
            this.nGroupBox1.Controls.Add(this.txtDMSD);
            this.nGroupBox1.Controls.Add(this.txtMANPL);
            this.nGroupBox1.Controls.Add(this.txtMASP);
            this.nGroupBox1.Controls.Add(this.prgRefresh);
            this.nGroupBox1.Controls.Add(this.nLabel12);
            this.nGroupBox1.Controls.Add(this.txtTrangThai);
            this.nGroupBox1.Controls.Add(this.nLabel7);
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
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.ForeColor = System.Drawing.Color.Red;
            this.nLabel9.Location = new System.Drawing.Point(386, 72);
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(17, 13);
            this.nLabel9.TabIndex = 20;
            this.nLabel9.Text = "(*)";
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.ForeColor = System.Drawing.Color.Red;
            this.nLabel8.Location = new System.Drawing.Point(324, 72);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(17, 13);
            this.nLabel8.TabIndex = 20;
            this.nLabel8.Text = "(*)";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.ForeColor = System.Drawing.Color.Red;
            this.nLabel6.Location = new System.Drawing.Point(276, 72);
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(17, 13);
            this.nLabel6.TabIndex = 20;
            this.nLabel6.Text = "(*)";
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.ForeColor = System.Drawing.Color.Red;
            this.nLabel13.Location = new System.Drawing.Point(208, 72);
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
            // txtTLHH
            // 
            this.txtTLHH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTLHH.CặpĐôiComboBox = null;
            this.txtTLHH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTLHH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTLHH.ĐộDàiTốiThiểu = 0;
            this.txtTLHH.ĐổiMàu = true;
            this.txtTLHH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTLHH.KhóaDấuNháy = true;
            this.txtTLHH.Location = new System.Drawing.Point(347, 96);
            this.txtTLHH.MàuChữ = true;
            this.txtTLHH.MàuNền = true;
            this.txtTLHH.MaxLength = 1;
            this.txtTLHH.Name = "txtTLHH";
            this.txtTLHH.Size = new System.Drawing.Size(52, 20);
            this.txtTLHH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTLHH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTLHH.TabIndex = 7;
            this.txtTLHH.Text = "D";
            this.txtTLHH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDMSD
            // 
            this.txtDMSD.BackColor = System.Drawing.SystemColors.Window;
            this.txtDMSD.CặpĐôiComboBox = null;
            this.txtDMSD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDMSD.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDMSD.ĐộDàiTốiThiểu = 0;
            this.txtDMSD.ĐổiMàu = true;
            this.txtDMSD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDMSD.KhóaDấuNháy = true;
            this.txtDMSD.Location = new System.Drawing.Point(289, 96);
            this.txtDMSD.MàuChữ = true;
            this.txtDMSD.MàuNền = true;
            this.txtDMSD.MaxLength = 1;
            this.txtDMSD.Name = "txtDMSD";
            this.txtDMSD.Size = new System.Drawing.Size(52, 20);
            this.txtDMSD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtDMSD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDMSD.TabIndex = 5;
            this.txtDMSD.Text = "C";
            this.txtDMSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMANPL
            // 
            this.txtMANPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new System.Drawing.Point(231, 96);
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
            this.txtMANPL.TabIndex = 4;
            this.txtMANPL.Text = "B";
            this.txtMANPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMASP
            // 
            this.txtMASP.BackColor = System.Drawing.SystemColors.Window;
            this.txtMASP.CặpĐôiComboBox = null;
            this.txtMASP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMASP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMASP.ĐộDàiTốiThiểu = 0;
            this.txtMASP.ĐổiMàu = true;
            this.txtMASP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMASP.KhóaDấuNháy = true;
            this.txtMASP.Location = new System.Drawing.Point(173, 96);
            this.txtMASP.MàuChữ = true;
            this.txtMASP.MàuNền = true;
            this.txtMASP.MaxLength = 1;
            this.txtMASP.Name = "txtMASP";
            this.txtMASP.Size = new System.Drawing.Size(52, 20);
            this.txtMASP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMASP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMASP.TabIndex = 3;
            this.txtMASP.Text = "A";
            this.txtMASP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // txtTrangThai
            // 
            this.txtTrangThai.Location = new System.Drawing.Point(245, 201);
            this.txtTrangThai.Name = "txtTrangThai";
            this.txtTrangThai.Size = new System.Drawing.Size(165, 13);
            this.txtTrangThai.TabIndex = 3;
            this.txtTrangThai.Text = "trạng thái xử lý";
            this.txtTrangThai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.Location = new System.Drawing.Point(355, 80);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(36, 13);
            this.nLabel7.TabIndex = 3;
            this.nLabel7.Text = "TLHH";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.Location = new System.Drawing.Point(293, 80);
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(36, 13);
            this.nLabel5.TabIndex = 3;
            this.nLabel5.Text = "ĐMức";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.Location = new System.Drawing.Point(237, 80);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(46, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Mã NPL";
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
            this.nLabel3.Location = new System.Drawing.Point(172, 80);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(39, 13);
            this.nLabel3.TabIndex = 3;
            this.nLabel3.Text = "Mã SP";
            // 
            // frmSXDinhMucExcel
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
            this.Name = "frmSXDinhMucExcel";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSXDinhMucExcel_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private nGroupBox nGroupBox1;
        private nLabel nLabel1;
        /// <summary>
        /// Despite its prefix this is a list box; its item order mirrors the workbook's worksheet
        /// order.
        /// </summary>
        private nListBox cbxSheetName;
        private nButton btnChon;
        private nTextBox txtFileName;
        private nLabel nLabel2;
        private ctrSmProgress prgRefresh;
        private nLabel txtTrangThai;
        private nTextBox txtMASP;
        private nLabel nLabel5;
        private nLabel nLabel4;
        private nLabel nLabel3;
        private nTextBox txtTLHH;
        private nTextBox txtDMSD;
        private nTextBox txtMANPL;
        private nLabel nLabel7;
        private nTextBox txtDongSo;
        private nLabel nLabel12;
        private nLabel nLabel13;
        private nLabel nLabel9;
        private nLabel nLabel8;
        private nLabel nLabel6;

    }

}
