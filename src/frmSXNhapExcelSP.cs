/*
 * Imports a product list from an Excel worksheet into the parent form's product grid. Choosing a
 * file copies it to the temp folder, opens the copy through Excel interop and lists its sheet
 * names. The run button opens a fresh copy, then reads the column letters the user typed, row by
 * row from the start row. It can convert TCVN3 or VNI text, maps unit names to codes with a
 * database lookup, and appends each row through the grid's BindingSource. myParentN must be set
 * before the form loads, because both the Load handler and the import use its grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;


namespace VELBEVIK
{
    public class frmSXNhapExcelSP : VELBEVIK.nForm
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
        private ctrSmProgress prgRefresh;
        private VELBEVIK.nLabel txtTrangThai;
        private VELBEVIK.nTextBox txtMASP;
        private VELBEVIK.nLabel nLabel5;
        private VELBEVIK.nLabel nLabel4;
        private VELBEVIK.nLabel nLabel3;
        private VELBEVIK.nLabel nLabel6;
        private VELBEVIK.nTextBox txtDVT;
        private VELBEVIK.nTextBox txtMAHS;
        private VELBEVIK.nTextBox txtTENSP;
        private VELBEVIK.nTextBox txtDongSo;
        private VELBEVIK.nLabel nLabel12;
        private VELBEVIK.nLabel nLabel13;
        private VELBEVIK.nCheckBox chkVNI;
        private VELBEVIK.nCheckBox chkTCVN3;
        /// <summary>
        /// Parent form. The Load handler reads its grdListData, and the import adds rows through
        /// that grid's DataSource.
        /// </summary>
        internal frmSXSP myParentN;
        /// <summary>
        /// False when the parent grid had one row or none at load. In that case the first imported
        /// row first removes binding position 0, so it replaces that lone row instead of adding
        /// after it.
        /// </summary>
        private bool isNeedAddNew;
        /// <summary>
        /// Swallows any exception from disposing the components, so base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
        /// <summary>
        /// Default column letters are A (code), B (name), C (HS code) and D (unit), and each box
        /// takes one letter (MaxLength 1). The start row defaults to 1. btnGHI is tied to
        /// nGroupBox1 through PhạmViKiểmTra, and btnGHI_Click checks its StopError flag.
        /// </summary>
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
            this.txtTENSP = new VELBEVIK.nTextBox(this.components);
            this.txtMASP = new VELBEVIK.nTextBox(this.components);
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
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "NHẬP DANH SÁCH SP TỪ FILE EXCEL";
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
            this.btnTHOAT.Text = "&Thoát";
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
            this.nGroupBox1.Controls.Add(this.chkVNI);
            this.nGroupBox1.Controls.Add(this.chkTCVN3);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtDVT);
            this.nGroupBox1.Controls.Add(this.txtMAHS);
            this.nGroupBox1.Controls.Add(this.txtTENSP);
            this.nGroupBox1.Controls.Add(this.txtMASP);
            this.nGroupBox1.Controls.Add(this.prgRefresh);
            this.nGroupBox1.Controls.Add(this.nLabel12);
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
            this.txtDongSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            // txtTENSP
            // 
            this.txtTENSP.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENSP.CặpĐôiComboBox = null;
            this.txtTENSP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENSP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENSP.ĐộDàiTốiThiểu = 0;
            this.txtTENSP.ĐổiMàu = true;
            this.txtTENSP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENSP.KhóaDấuNháy = true;
            this.txtTENSP.Location = new System.Drawing.Point(231, 80);
            this.txtTENSP.MàuChữ = true;
            this.txtTENSP.MàuNền = true;
            this.txtTENSP.MaxLength = 1;
            this.txtTENSP.Name = "txtTENSP";
            this.txtTENSP.Size = new System.Drawing.Size(52, 20);
            this.txtTENSP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENSP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENSP.TabIndex = 4;
            this.txtTENSP.Text = "B";
            this.txtTENSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMASP
            // 
            this.txtMASP.BackColor = System.Drawing.SystemColors.Window;
            this.txtMASP.CặpĐôiComboBox = null;
            this.txtMASP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMASP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMASP.ĐộDàiTốiThiểu = 0;
            this.txtMASP.ĐổiMàu = true;
            this.txtMASP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMASP.KhóaDấuNháy = true;
            this.txtMASP.Location = new System.Drawing.Point(173, 80);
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
            this.nLabel4.Size = new System.Drawing.Size(43, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Tên SP";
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
            this.btnChon.Image = global::VELBEVIK.Properties.Resources.excel;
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
            this.nLabel3.Size = new System.Drawing.Size(39, 13);
            this.nLabel3.TabIndex = 3;
            this.nLabel3.Text = "Mã SP";
            // 
            // frmSXNhapExcelSP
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
            this.Name = "frmSXNhapExcelSP";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSXNhapExcelSP_Load);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        System.Windows.Forms.BindingSource myBind1 = new System.Windows.Forms.BindingSource();
        System.Windows.Forms.BindingSource myBind2 = new System.Windows.Forms.BindingSource();
        public frmSXNhapExcelSP()
        {
            this.InitializeComponent();
        }
        void frmSXNhapExcelSP_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Selects the MA_SP cell of the first row. The failure is ignored when the grid
                // has no rows.
                myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["MA_SP"];
            }
            catch { }
            if (myParentN.grdListData.Rows.Count > 1)
            {
                isNeedAddNew = true;
            }
        }
        private void btnChon_Click(System.Object sender, System.EventArgs e)
        {
            // Hàm này lấy ra DS SHeet được chọn
            OpenFileDialog dlm = new OpenFileDialog();
            // The first filter shows .xls files and the second shows .xlsx files.
            dlm.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            dlm.FilterIndex = 0;
            DialogResult rs = dlm.ShowDialog();
            if (rs == DialogResult.OK)
            {
                txtFileName.Text = dlm.FileName;
            }
            else
            {
                txtFileName.Text = "";
            }
            // Cho phep hien thi danh sach cac file sheet
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application myApp1 = null;
                Excel.Workbook myWork = null;
                try
                {
                    // Xoa trang thai cua Sheet
                    cbxSheetName.Items.Clear();
                    ProgressMe();
                    // Khởi tạo thư mục Temp
                    try
                    {
                        System.IO.Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    catch { }
                    // Excel opens a copy, never the chosen file itself. The copy gets a generated
                    // name and keeps the original extension, for example ".xlsx", and overwrites
                    // any file of the same name.
                    string filePath = System.IO.Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    System.IO.File.Copy(txtFileName.Text, filePath, true);
                    object _missing_value = System.Reflection.Missing.Value;
                    myApp1 = new Excel.ApplicationClass();
                    myWork = myApp1.Workbooks.Open(filePath, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value);
                    // Sheets are listed in workbook order. btnGHI_Click depends on this, because
                    // it maps list position n to Worksheets[n + 1].
                    foreach (Excel.Worksheet mySheet in myApp1.Worksheets)
                    {
                        cbxSheetName.Items.Add(mySheet.Name);
                    }
                    cbxSheetName.SelectedIndex = 0;
                    // Close out the workbook.
                    myWork.Close(false, filePath, _missing_value);
                    myApp1.Quit();
                    myWork = null;
                    myApp1 = null;
                }
                catch (System.Exception ex)
                {
                    // On failure, Excel is closed and quit as far as possible, and each step
                    // ignores its own errors. The path is then cleared so the failed file is not
                    // used for the import.
                    if (myWork != null) { try { myWork.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
                    if (myApp1 != null) { try { myApp1.Quit(); } catch { } }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
                }
            }
            else
            {
                // Removes index 0 once per item, which empties the list.
                for (int i = cbxSheetName.Items.Count - 1; i >= 0; i--)
                {
                    cbxSheetName.Items.RemoveAt(0);
                }
            }
            // ProgressMe already resets the bar; this line also resets it on the path that skips
            // ProgressMe.
            prgRefresh.Value = 0;
        }
        private void btnGHI_Click(System.Object sender, System.EventArgs e)
        {
            // While StopError is set, a click only clears the flag and does nothing else.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            try
            {
                Excel.Application myApp1 = new Excel.ApplicationClass();
                ProgressMe();
                // Opens a fresh temp copy, separate from the one made when the file was chosen.
                string filePath = System.IO.Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, filePath, true);
                object _missing_value = System.Reflection.Missing.Value;
                Excel.Workbook myWork = myApp1.Workbooks.Open(filePath, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value, _missing_value);
                Excel.Worksheet mySheet = myWork.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;
                string rMASP;
                string rTENSP;
                string rMAHS;
                string rDVT;
                string strMASP = txtMASP.Text;
                string strTENSP = txtTENSP.Text;
                string strMAHS = txtMAHS.Text;
                string strDVT = txtDVT.Text;
                System.Windows.Forms.BindingSource myBindingx = new System.Windows.Forms.BindingSource();
                // The parent grid's DataSource must be a BindingSource. Otherwise the cast throws,
                // and the outer catch shows the error message.
                myBindingx = (System.Windows.Forms.BindingSource)myParentN.grdListData.DataSource;
                int i = 0;
                int j = 0;
                // Empty or non-numeric text throws here, and the outer catch shows the error
                // message.
                i = System.Convert.ToInt32(txtDongSo.Text);
                // Reads up to row 65000 inclusive. For example, start row 2 covers rows 2 through
                // 65000, unless a break ends the loop sooner.
                for (j = i; j <= 65000; j++)
                {
                    // Đọc mã sản phẩm
                    try
                    {
                        // The address is the letter plus the row number, for example "A" + "7" =
                        // "A7". An empty cell has a null Value, so ToString throws and the catch
                        // ends the loop. A blank product code therefore marks the end of the data.
                        rMASP = (myWork.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet).get_Range(strMASP + j.ToString(), strMASP + j.ToString()).Value.ToString();
                        // The checkbox click handlers clear each other, so clicking leaves at most
                        // one conversion checked.
                        if (chkTCVN3.Checked)
                        {
                            rMASP = clsAll.T2U(rMASP);
                        }
                        if (chkVNI.Checked)
                        {
                            rMASP = clsAll.VN2UN(rMASP);
                        }
                    }
                    catch
                    {
                        rMASP = "";
                        break;
                    }
                    // Đọc tên sp
                    try
                    {
                        // A blank name also ends the loop, so a row with a code but no name is not
                        // imported.
                        rTENSP = (myWork.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet).get_Range(strTENSP + j.ToString(), strTENSP + j.ToString()).Value.ToString();
                        if (chkTCVN3.Checked)
                        {
                            rTENSP = clsAll.T2U(rTENSP);
                        }
                        if (chkVNI.Checked)
                        {
                            rTENSP = clsAll.VN2UN(rTENSP);
                        }
                    }
                    catch
                    {
                        rTENSP = "";
                        break;
                    }
                    // Doc ma hai quan
                    try
                    {
                        // A missing HS code only becomes "", and the row is still imported.
                        rMAHS = (myWork.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet).get_Range(strMAHS + j.ToString(), strMAHS + j.ToString()).Value.ToString();
                    }
                    catch
                    {
                        rMAHS = "";
                    }
                    // Đọc Đ.V.T
                    try
                    {
                        // A missing unit becomes "" as well, and the lookup below is skipped.
                        rDVT = (myWork.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet).get_Range(strDVT + j.ToString(), strDVT + j.ToString()).Value.ToString();
                    }
                    catch
                    {
                        rDVT = "";
                    }
                    if (!string.IsNullOrEmpty(rDVT))
                    {
                        if (chkTCVN3.Checked)
                        {
                            rDVT = clsAll.T2U(rDVT);
                        }
                        if (chkVNI.Checked)
                        {
                            rDVT = clsAll.VN2UN(rDVT);
                        }
                        // Looks up the unit code by its name, with single quotes doubled inside
                        // the SQL literal. If no code is found, the text from the cell is kept as
                        // the unit.
                        string tempDVT = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + rDVT.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(tempDVT))
                        {
                            rDVT = tempDVT;
                        }
                    }
                    // Shows how many rows were written before this one. For example, start row 2
                    // at j = 5 shows 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + (j - System.Convert.ToInt32(txtDongSo.Text)).ToString();
                    if (!isNeedAddNew)
                    {
                        myBindingx.RemoveAt(0);
                        myBindingx.AddNew();
                        isNeedAddNew = true;
                    }
                    else
                    {
                        myBindingx.AddNew();
                    }
                    // MoveLast makes the new record current, so the CurrentRow writes below land
                    // on the row just added.
                    myBindingx.MoveLast();
                    // MA_SPCU is set to an empty string for every imported row.
                    myParentN.grdListData.CurrentRow.Cells["MA_SPCU"].Value = "";
                    myParentN.grdListData.CurrentRow.Cells["MA_SP"].Value = rMASP;
                    myParentN.grdListData.CurrentRow.Cells["TEN_SP"].Value = rTENSP;
                    myParentN.grdListData.CurrentRow.Cells["MA_HS"].Value = rMAHS;
                    myParentN.grdListData.CurrentRow.Cells["MA_DVT"].Value = rDVT;
                    // Lets the form repaint the status text during a long import.
                    System.Windows.Forms.Application.DoEvents();
                }
                myWork.Close(false, filePath, _missing_value);
                myApp1.Quit();
                mySheet = null;
                myWork = null;
                myApp1 = null;
                // Returns Yes to the caller and closes the modal dialog. This only happens when
                // the whole import finished without an exception.
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        private void btnTHOAT_Click(System.Object sender, System.EventArgs e)
        {
            // Returns No and closes the dialog without importing.
            this.DialogResult = DialogResult.No;
        }
        /// <summary>
        /// Unchecks VNI so the two encodings are never both applied on a click.
        /// </summary>
        private void chkTCVN3_Click(object sender, System.EventArgs e)
        {
            this.chkVNI.Checked = false;
        }
        /// <summary>
        /// Unchecks TCVN3 so the two encodings are never both applied on a click.
        /// </summary>
        private void chkVNI_Click(object sender, System.EventArgs e)
        {
            this.chkTCVN3.Checked = false;
        }
        #region "   Progress Bar  "
        /// <summary>
        /// Steps the bar from 1 to 100 and back to 0 on the UI thread, with DoEvents at each step.
        /// This only animates and does not follow the actual Excel work.
        /// </summary>
        internal void ProgressMe()
        {
            int i = 0;
            this.prgRefresh.Value = 0;
            for (i = 1; i <= 100; i++)
            {
                this.prgRefresh.Value = i;
                Application.DoEvents();
            }
            this.prgRefresh.Value = 0;
        }
        #endregion
    }
}
