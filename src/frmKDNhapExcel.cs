/*
 * Imports goods lines from an Excel worksheet into the item grid of a parent customs form.
 * btnChon_Click copies the chosen file to a temp folder and opens the copy through Excel interop,
 * only to list its sheet names. btnGHI_Click opens another copy and reads one line per worksheet
 * row, using the column letters typed in the text boxes. It appends each line as a DataRow to the
 * table behind the parent grid. xTYPE decides whether myParentN or myParentX receives the rows,
 * and the column letters persist between runs through the clsAll registry helpers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    /// <summary>
    /// Modal dialog that sets DialogResult to Yes after a finished import and No on Thoát. Load
    /// reads the parent that matches xTYPE without a guard, so that parent must be set before the
    /// form is shown.
    /// </summary>
    public class frmKDNhapExcel : nForm
    {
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
        private nTextBox txtTENHANG;
        private nLabel nLabel5;
        private nLabel nLabel4;
        private nLabel nLabel3;
        private nLabel nLabel6;
        private nTextBox txtTSXNK;
        private nTextBox txtDGIAKB;
        private nTextBox txtLUONG;
        private nTextBox txtDVT;
        private nTextBox txtNUOCXX;
        private nTextBox txtMAHS;
        private nLabel nLabel9;
        private nLabel nLabel8;
        private nLabel nLabel7;
        private nTextBox txtDongSo;
        private nTextBox txtTSVAT;
        private nTextBox txtTSTTDB;
        private nLabel nLabel11;
        private nLabel nLabel10;
        private nLabel nLabel12;
        private nLabel nLabel13;
        private nCheckBox chkVNI;
        private nCheckBox chkTCVN3;
        /// <summary>
        /// Parent that receives rows when xTYPE is "N".
        /// </summary>
        internal frmKDTKNK myParentN;
        /// <summary>
        /// Parent that receives rows for any other xTYPE value.
        /// </summary>
        internal frmKDTKXK myParentX;

        /// <summary>
        /// Errors from disposing child components are swallowed, so base disposal still runs.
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
        /// The column-letter boxes start as A to F and X here, but Load replaces them with the
        /// stored values. AcceptButton is btnChon, so pressing Enter opens the file picker rather
        /// than starting the import.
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
            this.nLabel13 = new nLabel(this.components);
            this.txtDongSo = new nTextBox(this.components);
            this.txtTSVAT = new nTextBox(this.components);
            this.txtTSTTDB = new nTextBox(this.components);
            this.txtTSXNK = new nTextBox(this.components);
            this.txtDGIAKB = new nTextBox(this.components);
            this.txtLUONG = new nTextBox(this.components);
            this.txtDVT = new nTextBox(this.components);
            this.txtNUOCXX = new nTextBox(this.components);
            this.txtMAHS = new nTextBox(this.components);
            this.nLabel11 = new nLabel(this.components);
            this.txtTENHANG = new nTextBox(this.components);
            this.nLabel10 = new nLabel(this.components);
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
            this.nLabel3 = new nLabel(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "NHẬP HÀNG TỪ FILE EXCEL";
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
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.nGroupBox1.Controls.Add(this.chkVNI);
            this.nGroupBox1.Controls.Add(this.chkTCVN3);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtTSVAT);
            this.nGroupBox1.Controls.Add(this.txtTSTTDB);
            this.nGroupBox1.Controls.Add(this.txtTSXNK);
            this.nGroupBox1.Controls.Add(this.txtDGIAKB);
            this.nGroupBox1.Controls.Add(this.txtLUONG);
            this.nGroupBox1.Controls.Add(this.txtDVT);
            this.nGroupBox1.Controls.Add(this.txtNUOCXX);
            this.nGroupBox1.Controls.Add(this.txtMAHS);
            this.nGroupBox1.Controls.Add(this.nLabel11);
            this.nGroupBox1.Controls.Add(this.txtTENHANG);
            this.nGroupBox1.Controls.Add(this.nLabel10);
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
            // txtTSVAT
            // 
            this.txtTSVAT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSVAT.CặpĐôiComboBox = null;
            this.txtTSVAT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSVAT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTSVAT.ĐộDàiTốiThiểu = 0;
            this.txtTSVAT.ĐổiMàu = true;
            this.txtTSVAT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTSVAT.KhóaDấuNháy = true;
            this.txtTSVAT.Location = new System.Drawing.Point(289, 123);
            this.txtTSVAT.MàuChữ = true;
            this.txtTSVAT.MàuNền = true;
            this.txtTSVAT.MaxLength = 1;
            this.txtTSVAT.Name = "txtTSVAT";
            this.txtTSVAT.Size = new System.Drawing.Size(52, 20);
            this.txtTSVAT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTSVAT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTSVAT.TabIndex = 11;
            this.txtTSVAT.Text = "X";
            this.txtTSVAT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTSTTDB
            // 
            this.txtTSTTDB.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSTTDB.CặpĐôiComboBox = null;
            this.txtTSTTDB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSTTDB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTSTTDB.ĐộDàiTốiThiểu = 0;
            this.txtTSTTDB.ĐổiMàu = true;
            this.txtTSTTDB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTSTTDB.KhóaDấuNháy = true;
            this.txtTSTTDB.Location = new System.Drawing.Point(231, 123);
            this.txtTSTTDB.MàuChữ = true;
            this.txtTSTTDB.MàuNền = true;
            this.txtTSTTDB.MaxLength = 1;
            this.txtTSTTDB.Name = "txtTSTTDB";
            this.txtTSTTDB.Size = new System.Drawing.Size(52, 20);
            this.txtTSTTDB.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTSTTDB.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTSTTDB.TabIndex = 10;
            this.txtTSTTDB.Text = "X";
            this.txtTSTTDB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTSXNK
            // 
            this.txtTSXNK.BackColor = System.Drawing.SystemColors.Window;
            this.txtTSXNK.CặpĐôiComboBox = null;
            this.txtTSXNK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTSXNK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTSXNK.ĐộDàiTốiThiểu = 0;
            this.txtTSXNK.ĐổiMàu = true;
            this.txtTSXNK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTSXNK.KhóaDấuNháy = true;
            this.txtTSXNK.Location = new System.Drawing.Point(173, 123);
            this.txtTSXNK.MàuChữ = true;
            this.txtTSXNK.MàuNền = true;
            this.txtTSXNK.MaxLength = 1;
            this.txtTSXNK.Name = "txtTSXNK";
            this.txtTSXNK.Size = new System.Drawing.Size(52, 20);
            this.txtTSXNK.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTSXNK.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTSXNK.TabIndex = 9;
            this.txtTSXNK.Text = "X";
            this.txtTSXNK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDGIAKB
            // 
            this.txtDGIAKB.BackColor = System.Drawing.SystemColors.Window;
            this.txtDGIAKB.CặpĐôiComboBox = null;
            this.txtDGIAKB.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDGIAKB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDGIAKB.ĐộDàiTốiThiểu = 0;
            this.txtDGIAKB.ĐổiMàu = true;
            this.txtDGIAKB.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDGIAKB.KhóaDấuNháy = true;
            this.txtDGIAKB.Location = new System.Drawing.Point(463, 80);
            this.txtDGIAKB.MàuChữ = true;
            this.txtDGIAKB.MàuNền = true;
            this.txtDGIAKB.MaxLength = 1;
            this.txtDGIAKB.Name = "txtDGIAKB";
            this.txtDGIAKB.Size = new System.Drawing.Size(52, 20);
            this.txtDGIAKB.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDGIAKB.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDGIAKB.TabIndex = 8;
            this.txtDGIAKB.Text = "F";
            this.txtDGIAKB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUONG
            // 
            this.txtLUONG.BackColor = System.Drawing.SystemColors.Window;
            this.txtLUONG.CặpĐôiComboBox = null;
            this.txtLUONG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLUONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtLUONG.ĐộDàiTốiThiểu = 0;
            this.txtLUONG.ĐổiMàu = true;
            this.txtLUONG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLUONG.KhóaDấuNháy = true;
            this.txtLUONG.Location = new System.Drawing.Point(347, 80);
            this.txtLUONG.MàuChữ = true;
            this.txtLUONG.MàuNền = true;
            this.txtLUONG.MaxLength = 1;
            this.txtLUONG.Name = "txtLUONG";
            this.txtLUONG.Size = new System.Drawing.Size(52, 20);
            this.txtLUONG.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtLUONG.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLUONG.TabIndex = 7;
            this.txtLUONG.Text = "D";
            this.txtLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.txtDVT.Location = new System.Drawing.Point(405, 80);
            this.txtDVT.MàuChữ = true;
            this.txtDVT.MàuNền = true;
            this.txtDVT.MaxLength = 1;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Size = new System.Drawing.Size(52, 20);
            this.txtDVT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDVT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDVT.TabIndex = 6;
            this.txtDVT.Text = "E";
            this.txtDVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtNUOCXX
            // 
            this.txtNUOCXX.BackColor = System.Drawing.SystemColors.Window;
            this.txtNUOCXX.CặpĐôiComboBox = null;
            this.txtNUOCXX.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNUOCXX.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtNUOCXX.ĐộDàiTốiThiểu = 0;
            this.txtNUOCXX.ĐổiMàu = true;
            this.txtNUOCXX.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNUOCXX.KhóaDấuNháy = true;
            this.txtNUOCXX.Location = new System.Drawing.Point(289, 80);
            this.txtNUOCXX.MàuChữ = true;
            this.txtNUOCXX.MàuNền = true;
            this.txtNUOCXX.MaxLength = 1;
            this.txtNUOCXX.Name = "txtNUOCXX";
            this.txtNUOCXX.Size = new System.Drawing.Size(52, 20);
            this.txtNUOCXX.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtNUOCXX.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNUOCXX.TabIndex = 5;
            this.txtNUOCXX.Text = "C";
            this.txtNUOCXX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            this.txtMAHS.Location = new System.Drawing.Point(231, 80);
            this.txtMAHS.MàuChữ = true;
            this.txtMAHS.MàuNền = true;
            this.txtMAHS.MaxLength = 1;
            this.txtMAHS.Name = "txtMAHS";
            this.txtMAHS.Size = new System.Drawing.Size(52, 20);
            this.txtMAHS.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMAHS.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMAHS.TabIndex = 4;
            this.txtMAHS.Text = "B";
            this.txtMAHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.Location = new System.Drawing.Point(292, 107);
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Size = new System.Drawing.Size(45, 13);
            this.nLabel11.TabIndex = 3;
            this.nLabel11.Text = "TS VAT";
            // 
            // txtTENHANG
            // 
            this.txtTENHANG.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENHANG.CặpĐôiComboBox = null;
            this.txtTENHANG.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENHANG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENHANG.ĐộDàiTốiThiểu = 0;
            this.txtTENHANG.ĐổiMàu = true;
            this.txtTENHANG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENHANG.KhóaDấuNháy = true;
            this.txtTENHANG.Location = new System.Drawing.Point(173, 80);
            this.txtTENHANG.MàuChữ = true;
            this.txtTENHANG.MàuNền = true;
            this.txtTENHANG.MaxLength = 1;
            this.txtTENHANG.Name = "txtTENHANG";
            this.txtTENHANG.Size = new System.Drawing.Size(52, 20);
            this.txtTENHANG.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENHANG.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENHANG.TabIndex = 3;
            this.txtTENHANG.Text = "A";
            this.txtTENHANG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.Location = new System.Drawing.Point(234, 107);
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Size = new System.Drawing.Size(53, 13);
            this.nLabel10.TabIndex = 3;
            this.nLabel10.Text = "TS TTĐB";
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
            this.nLabel9.Location = new System.Drawing.Point(176, 107);
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(46, 13);
            this.nLabel9.TabIndex = 3;
            this.nLabel9.Text = "TS XNK";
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
            this.nLabel8.Location = new System.Drawing.Point(466, 64);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(46, 13);
            this.nLabel8.TabIndex = 3;
            this.nLabel8.Text = "Đơn Giá";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.Location = new System.Drawing.Point(355, 64);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(37, 13);
            this.nLabel7.TabIndex = 3;
            this.nLabel7.Text = "Lượng";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.Location = new System.Drawing.Point(417, 64);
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
            this.nLabel5.Size = new System.Drawing.Size(45, 13);
            this.nLabel5.TabIndex = 3;
            this.nLabel5.Text = "Xuất Xứ";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.Location = new System.Drawing.Point(237, 64);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(40, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Mã HS";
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
            this.txtFileName.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtFileName.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtFileName.TabIndex = 0;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.Location = new System.Drawing.Point(172, 64);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(55, 13);
            this.nLabel3.TabIndex = 3;
            this.nLabel3.Text = "Tên Hàng";
            // 
            // frmKDNhapExcel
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
            this.Name = "frmKDNhapExcel";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDNhapExcel_Load);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// "N" selects myParentN; any other value selects myParentX.
        /// </summary>
        internal string xTYPE = "N";
        public frmKDNhapExcel()
        {
            InitializeComponent();
        }

        private BindingSource myBind1 = new BindingSource();
        private BindingSource myBind2 = new BindingSource();

        /// <summary>
        /// Restores the column letters, and any registry failure leaves the designer text in place.
        /// The DVT and LUONG boxes read each other's key names, and btnGHI_Click saves them with
        /// the same pairing, so each box gets back what it last stored.
        /// </summary>
        private void frmKDNhapExcel_Load(object sender, EventArgs e)
        {
            try
            {
                this.txtTENHANG.Text = clsAll.GetRegValue("HQKD_TENHANG", "A");
                this.txtMAHS.Text = clsAll.GetRegValue("HQKD_HS", "B");
                this.txtNUOCXX.Text = clsAll.GetRegValue("HQKD_NUOCXX", "C");
                this.txtDVT.Text = clsAll.GetRegValue("HQKD_LUONG", "D");
                this.txtLUONG.Text = clsAll.GetRegValue("HQKD_DVT", "E");
                this.txtDGIAKB.Text = clsAll.GetRegValue("HQKD_DGIA", "F");

                this.txtTSXNK.Text = clsAll.GetRegValue("HQKD_TSXNK", "X");
                this.txtTSTTDB.Text = clsAll.GetRegValue("HQKD_TSTTDB", "X");
                this.txtTSVAT.Text = clsAll.GetRegValue("HQKD_TSVAT", "X");
            }
            catch { }
            if (xTYPE == "N")
            {
                // With more than one grid row, isNeedAddNew becomes true. Otherwise the first
                // import step removes item 0 of the binding source, so that row is replaced by
                // imported data.
                if (myParentN.grdListData.Rows.Count > 1)
                {
                    isNeedAddNew = true;
                }
                try
                {
                    // Puts the current cell on the first row's name column; failures, such as an
                    // empty grid, are ignored.
                    myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["TEN_HANG"];
                }
                catch { }
            }
            else
            {
                if (myParentX.grdListData.Rows.Count > 1)
                {
                    isNeedAddNew = true;
                }
                try
                {
                    myParentX.grdListData.CurrentCell = myParentX.grdListData.Rows[0].Cells["TEN_HANG"];
                }
                catch { }
            }
        }

        /// <summary>
        /// Cancelling the dialog clears the file name, and the sheet list is then emptied.
        /// </summary>
        private void btnChon_Click(object sender, EventArgs e)
        {
            OpenFileDialog File_dialog = new OpenFileDialog();

            File_dialog.Filter = "Excel Files (*.xls)|*.xls|" + "Excel 2007(*.xlsx)|*.xlsx";
            File_dialog.FilterIndex = 0;
            DialogResult result = File_dialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                txtFileName.Text = File_dialog.FileName;
            }
            else
            {
                txtFileName.Text = "";
            }
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application app = null;
                Excel.Workbook workbook = null;
                try
                {
                    cbxSheetName.Items.Clear();
                    ProgressMe();
                    try
                    {
                        // Creates the temp folder that both handlers copy into. Errors are ignored
                        // here, so a failure surfaces at the copy below.
                        System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
                    }
                    catch { }
                    // Excel opens a copy named with a fresh ID and the original extension, so the
                    // selected file itself is not opened by Excel.
                    var xFile = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    System.IO.File.Copy(txtFileName.Text, xFile, true);
                    System.Reflection.Missing missing = System.Reflection.Missing.Value;

                    app = new Excel.Application();
                    workbook = app.Workbooks.Open(xFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    foreach (Excel.Worksheet item in app.Worksheets)
                    {
                        cbxSheetName.Items.Add(item.Name);
                    }
                    // The first sheet is selected by default.
                    cbxSheetName.SelectedIndex = 0;
                    // Closes the copy without saving and quits, so the listing leaves no Excel
                    // instance behind.
                    workbook.Close(false, xFile, missing);
                    app.Quit();
                    workbook = null;
                    app = null;
                }
                catch (Exception ex)
                {
                    // On failure, the partly opened workbook and Excel are closed with their own
                    // errors ignored. The path is cleared and the error text is shown.
                    if (workbook != null) { try { workbook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
                    if (app != null) { try { app.Quit(); } catch { } }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
                }
            }
            else
            {
                for (int i = 0; i <= cbxSheetName.Items.Count - 1; i++)
                {
                    cbxSheetName.Items.RemoveAt(0);
                }
            }
            prgRefresh.Value = 0;
        }

        /// <summary>
        /// Needs a path in txtFileName, a selected sheet and an existing Qk.Settings.TEMP_DIR; only
        /// btnChon_Click creates that folder.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, this click only clears it and returns.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            try
            {
                Excel.Application app = new Excel.Application();
                ProgressMe();
                var xFile = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, xFile, true);
                System.Reflection.Missing missing = System.Reflection.Missing.Value;
                Excel.Workbook workbook = app.Workbooks.Open(xFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // Excel's Worksheets collection is 1-based, so list index 0 maps to sheet 1.
                Excel.Worksheet myWorkSheet = workbook.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;

                string ten_hang, ma_hs, nuoc_xx, dvt, luong, dgia, ts_xnk, ts_ttdb, ts_vat;
                decimal trigia_kb = 0;
                string sTENHANG = txtTENHANG.Text;
                string sMAHS = txtMAHS.Text;
                string sNUOCXX = txtNUOCXX.Text;
                string sDVT = txtDVT.Text;
                string sLUONG = txtLUONG.Text;
                string sDGIA = txtDGIAKB.Text;

                string sTSXNK = txtTSXNK.Text;
                string sTSTTDB = txtTSTTDB.Text;
                string sTSVAT = txtTSVAT.Text;

                // Saves the letters in use before reading; a failed save is ignored.
                try
                {
                    clsAll.SetRegValue("HQKD_TENHANG", sTENHANG);
                    clsAll.SetRegValue("HQKD_HS", sMAHS);
                    clsAll.SetRegValue("HQKD_NUOCXX", sNUOCXX);
                    clsAll.SetRegValue("HQKD_LUONG", sDVT);
                    clsAll.SetRegValue("HQKD_DVT", sLUONG);
                    clsAll.SetRegValue("HQKD_DGIA", sDGIA);
                    clsAll.SetRegValue("HQKD_TSXNK", sTSXNK);
                    clsAll.SetRegValue("HQKD_TSTTDB", sTSTTDB);
                    clsAll.SetRegValue("HQKD_TSVAT", sTSVAT);
                }
                catch { }

                BindingSource myBind = new BindingSource();

                // Rows go straight into the DataTable behind the chosen parent's grid binding.
                if (xTYPE == "N")
                {
                    myBind = (BindingSource)myParentN.grdListData.DataSource;
                }
                else
                {
                    myBind = (BindingSource)myParentX.grdListData.DataSource;
                }
                // Reads from the start row up to row 65000. The loop normally ends earlier, at the
                // first row whose name cell is empty: Value is null there, ToString throws, and
                // that catch breaks out.
                for (int i = Convert.ToInt32(txtDongSo.Text); i <= 65000; i++)
                {
                    try
                    {
                        ten_hang = myWorkSheet.get_Range(sTENHANG + i.ToString(), sTENHANG + i.ToString()).Value.ToString();
                        // At most one conversion runs, because each checkbox click handler clears
                        // the other box.
                        if (this.chkTCVN3.Checked)
                        {
                            ten_hang = clsAll.T2U(ten_hang);
                        }
                        if (this.chkVNI.Checked)
                        {
                            ten_hang = clsAll.VN2UN(ten_hang);
                        }
                    }
                    catch { ten_hang = ""; break; }
                    try
                    {
                        ma_hs = myWorkSheet.get_Range(sMAHS + i.ToString(), sMAHS + i.ToString()).Value.ToString();
                    }
                    catch { ma_hs = ""; }
                    try
                    {
                        nuoc_xx = myWorkSheet.get_Range(sNUOCXX + i.ToString(), sNUOCXX + i.ToString()).Value.ToString();
                    }
                    catch { nuoc_xx = ""; }
                    // A country code is kept only when SNUOC has a matching MA_NUOC; single quotes
                    // are doubled for the SQL literal.
                    if (!string.IsNullOrEmpty(nuoc_xx) && !clsDalOLE.CheckExist("SELECT COUNT(*) FROM SNUOC WHERE MA_NUOC='" + nuoc_xx.Replace("'", "''") + "'"))
                    {
                        nuoc_xx = "";
                    }

                    try
                    {
                        dvt = myWorkSheet.get_Range(sDVT + i.ToString(), sDVT + i.ToString()).Value.ToString();
                    }
                    catch { dvt = ""; }
                    if (!string.IsNullOrEmpty(dvt))
                    {
                        // The cell holds a unit name, which is replaced by the MA_DVT found for it
                        // in SDVT.
                        dvt = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + dvt.Replace("'", "''") + "'");
                    }
                    try
                    {
                        luong = myWorkSheet.get_Range(sLUONG + i.ToString(), sLUONG + i.ToString()).Value.ToString();
                    }
                    catch { luong = ""; }
                    // An empty or unreadable quantity counts as 0; price and the three tax columns
                    // below follow the same rule.
                    if (string.IsNullOrEmpty(luong)) luong = "0";
                    try
                    {
                        dgia = myWorkSheet.get_Range(sDGIA + i.ToString(), sDGIA + i.ToString()).Value.ToString();
                    }
                    catch { dgia = "0"; }
                    if (string.IsNullOrEmpty(dgia)) dgia = "0";
                    // Example: quantity 3 and price 12.5 give 37.5. Non-numeric text makes
                    // Convert.ToDecimal throw, which ends the import through the outer catch, with
                    // earlier rows already added.
                    trigia_kb = Convert.ToDecimal(luong) * Convert.ToDecimal(dgia);

                    try
                    {
                        ts_xnk = myWorkSheet.get_Range(sTSXNK + i.ToString(), sTSXNK + i.ToString()).Value.ToString();
                    }
                    catch { ts_xnk = "0"; }
                    if (string.IsNullOrEmpty(ts_xnk)) ts_xnk = "0";
                    try
                    {
                        ts_ttdb = myWorkSheet.get_Range(sTSTTDB + i.ToString(), sTSTTDB + i.ToString()).Value.ToString();
                    }
                    catch { ts_ttdb = "0"; }
                    if (string.IsNullOrEmpty(ts_ttdb)) ts_ttdb = "0";

                    try
                    {
                        ts_vat = myWorkSheet.get_Range(sTSVAT + i.ToString(), sTSVAT + i.ToString()).Value.ToString();
                    }
                    catch { ts_vat = "0"; }
                    if (string.IsNullOrEmpty(ts_vat)) ts_vat = "0";
                    // Shows how many rows were already written: with start row 2 and i = 5 it
                    // shows 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + (i - Convert.ToInt32(txtDongSo.Text)).ToString();
                    // Runs at most once per dialog, because the flag is then set to true.
                    if (!this.isNeedAddNew)
                    {
                        myBind.RemoveAt(0);
                        isNeedAddNew = true;
                    }
                    // Dòng hàng thêm thẳng vào bảng: sau AddNew lưới của Mono hiện dòng ma và giá trị gán vào CurrentRow rơi sang dòng khác
                    System.Data.DataTable tb = (System.Data.DataTable)myBind.DataSource;
                    System.Data.DataRow row = tb.NewRow();
                    row["HANG_ID"] = "0";
                    row["TEN_HANG"] = ten_hang;
                    row["MA_HS"] = ma_hs;
                    row["MA_DVT"] = dvt;
                    row["NUOC_XX"] = nuoc_xx;
                    row["LUONG"] = luong;
                    row["DGIA_KB"] = dgia;
                    row["TRIGIA_KB"] = trigia_kb;
                    row["TS_XNK"] = ts_xnk;
                    row["TS_TTDB"] = ts_ttdb;
                    row["TS_VAT"] = ts_vat;
                    tb.Rows.Add(row);
                    // Moves the grid position to the new row, and DoEvents lets the UI repaint
                    // between rows.
                    myBind.MoveLast();
                    Application.DoEvents();
                }
                workbook.Close(false, xFile, missing);
                app.Quit();
                myWorkSheet = null;
                workbook = null;
                app = null;
                // Setting DialogResult closes the modal dialog and reports success to the caller.
                this.DialogResult = DialogResult.Yes;

            }
            catch (Exception ex)
            {
                // Shows the error text to the user.
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Set in Load; false means the grid's first item is removed before the first imported row
        /// is added.
        /// </summary>
        private bool isNeedAddNew;
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Keeps the two encoding options mutually exclusive.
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
        /// Runs the bar from 1 to 100 and then back to 0 before the real work starts, so it does
        /// not track that work. DoEvents repaints the bar at each step.
        /// </summary>
        internal void ProgressMe()
        {
            int i = 0;
            prgRefresh.Value = 0;
            for (i = 1; i <= 100; i++)
            {
                prgRefresh.Value = i;
                Application.DoEvents();
            }
            prgRefresh.Value = 0;
        }


    }
}
