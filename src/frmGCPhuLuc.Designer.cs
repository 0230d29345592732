namespace VELBEVIK
{
    partial class frmGCPhuLuc
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.PictSTNV = new System.Windows.Forms.PictureBox();
            this.nGroupBox2 = new nGroupBox(this.components);
            this.prgPrss = new ctrSmProgress();
            this.nGroupBox3 = new nGroupBox(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nGroupBox4 = new nGroupBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_LPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mThemND = new System.Windows.Forms.ToolStripMenuItem();
            this.mXoaND = new System.Windows.Forms.ToolStripMenuItem();
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF10 = new System.Windows.Forms.ToolStripMenuItem();
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.lblSTATUSDG = new nLabel(this.components);
            this.prgPrssDG = new ctrSmProgress();
            this.nLabel4 = new nLabel(this.components);
            this.txtSOHD = new nTextBox(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.txtNGAYKY = new nMaskTextBox(this.components);
            this.btnCHONHD = new nButton(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.txtSOTHEODOI = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.txtNGAYNHAP = new nMaskTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtSOPK = new nTextBox(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.txtNGAYPK = new nMaskTextBox(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.txtNGUOIDUYET = new nTextBox(this.components);
            this.nLabel10 = new nLabel(this.components);
            this.txtVANBAN = new nTextBox(this.components);
            this.nLabel11 = new nLabel(this.components);
            this.txtGHICHU = new nTextBox(this.components);
            this.nLabel9 = new nLabel(this.components);
            this.txtSOTNDT = new nTextBox(this.components);
            this.nLabel15 = new nLabel(this.components);
            this.txtNGAYTN = new nMaskTextBox(this.components);
            this.lblTRTHAI = new nLabel(this.components);
            this.txtTRTHAI = new nLabel(this.components);
            this.btnTAOPL = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.btnXOAPL = new nButton(this.components);
            this.btnTIMPL = new nButton(this.components);
            this.btnPRE = new nButton(this.components);
            this.btnNXT = new nButton(this.components);
            this.btnKHAIBAO = new nButton(this.components);
            this.btnPHANHOI = new nButton(this.components);
            this.btnHUYKB = new nButton(this.components);
            this.btnTUDUYET = new nButton(this.components);
            this.btnHUY = new nButton(this.components);
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.contextXuLy.SuspendLayout();
            this.pSTATUS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(10, 23);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.TabIndex = 0;
            this.nLabel4.Text = "Số hợp đồng:";
            // 
            // txtSOHD
            // 
            this.txtSOHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOHD.CặpĐôiComboBox = null;
            this.txtSOHD.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHD.ĐộCao = true;
            this.txtSOHD.ĐộDàiTốiThiểu = 0;
            this.txtSOHD.ĐổiMàu = true;
            this.txtSOHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOHD.KhóaDấuNháy = true;
            this.txtSOHD.Location = new System.Drawing.Point(95, 20);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.MaxLength = 250;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.ReadOnly = true;
            this.txtSOHD.Size = new System.Drawing.Size(150, 20);
            this.txtSOHD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOHD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOHD.TabIndex = 1;
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel5.Location = new System.Drawing.Point(255, 23);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.TabIndex = 2;
            this.nLabel5.Text = "Ngày ký:";
            // 
            // txtNGAYKY
            // 
            this.txtNGAYKY.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYKY.ĐộCao = true;
            this.txtNGAYKY.ĐổiMàu = true;
            this.txtNGAYKY.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYKY.Location = new System.Drawing.Point(310, 20);
            this.txtNGAYKY.Mask = "00/00/0000";
            this.txtNGAYKY.MàuChữ = true;
            this.txtNGAYKY.MàuNền = true;
            this.txtNGAYKY.Name = "txtNGAYKY";
            this.txtNGAYKY.ReadOnly = true;
            this.txtNGAYKY.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYKY.TabIndex = 3;
            this.txtNGAYKY.Viền = true;
            // 
            // btnCHONHD
            // 
            this.btnCHONHD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnCHONHD.CâuThôngBáoLỗi = "";
            this.btnCHONHD.ĐộCao = true;
            this.btnCHONHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnCHONHD.Location = new System.Drawing.Point(390, 18);
            this.btnCHONHD.MàuChữ = true;
            this.btnCHONHD.MàuNền = true;
            this.btnCHONHD.Name = "btnCHONHD";
            this.btnCHONHD.PhạmViKiểmTra = null;
            this.btnCHONHD.Size = new System.Drawing.Size(90, 25);
            this.btnCHONHD.TabIndex = 4;
            this.btnCHONHD.Text = "&Chọn HĐ";
            this.btnCHONHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHD.UseVisualStyleBackColor = false;
            this.btnCHONHD.Click += new System.EventHandler(this.btnCHONHD_Click);
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(10, 23);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.TabIndex = 5;
            this.nLabel1.Text = "Số theo dõi:";
            // 
            // txtSOTHEODOI
            // 
            this.txtSOTHEODOI.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTHEODOI.CặpĐôiComboBox = null;
            this.txtSOTHEODOI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTHEODOI.ĐộCao = true;
            this.txtSOTHEODOI.ĐộDàiTốiThiểu = 0;
            this.txtSOTHEODOI.ĐổiMàu = true;
            this.txtSOTHEODOI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTHEODOI.KhóaDấuNháy = true;
            this.txtSOTHEODOI.Location = new System.Drawing.Point(120, 20);
            this.txtSOTHEODOI.MàuChữ = true;
            this.txtSOTHEODOI.MàuNền = true;
            this.txtSOTHEODOI.MaxLength = 250;
            this.txtSOTHEODOI.Name = "txtSOTHEODOI";
            this.txtSOTHEODOI.ReadOnly = true;
            this.txtSOTHEODOI.Size = new System.Drawing.Size(60, 20);
            this.txtSOTHEODOI.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOTHEODOI.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOTHEODOI.TabIndex = 6;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(186, 23);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.TabIndex = 7;
            this.nLabel2.Text = "Ngày nhập:";
            // 
            // txtNGAYNHAP
            // 
            this.txtNGAYNHAP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYNHAP.ĐộCao = true;
            this.txtNGAYNHAP.ĐổiMàu = true;
            this.txtNGAYNHAP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYNHAP.Location = new System.Drawing.Point(266, 20);
            this.txtNGAYNHAP.Mask = "00/00/0000";
            this.txtNGAYNHAP.MàuChữ = true;
            this.txtNGAYNHAP.MàuNền = true;
            this.txtNGAYNHAP.Name = "txtNGAYNHAP";
            this.txtNGAYNHAP.ReadOnly = true;
            this.txtNGAYNHAP.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYNHAP.TabIndex = 8;
            this.txtNGAYNHAP.Viền = true;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(10, 49);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.TabIndex = 9;
            this.nLabel3.Text = "Số phụ lục:";
            // 
            // txtSOPK
            // 
            this.txtSOPK.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOPK.BẫyLỗiĐểTrống = true;
            this.txtSOPK.CặpĐôiComboBox = null;
            this.txtSOPK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOPK.ĐộCao = true;
            this.txtSOPK.ĐộDàiTốiThiểu = 0;
            this.txtSOPK.ĐổiMàu = true;
            this.txtSOPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOPK.KhóaDấuNháy = true;
            this.txtSOPK.Location = new System.Drawing.Point(120, 46);
            this.txtSOPK.MàuChữ = true;
            this.txtSOPK.MàuNền = true;
            this.txtSOPK.MaxLength = 10;
            this.txtSOPK.Name = "txtSOPK";
            this.txtSOPK.Size = new System.Drawing.Size(60, 20);
            this.txtSOPK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOPK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOPK.TabIndex = 10;
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel6.Location = new System.Drawing.Point(186, 49);
            this.nLabel6.MàuChữ = true;
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.TabIndex = 11;
            this.nLabel6.Text = "Ngày phụ lục:";
            // 
            // txtNGAYPK
            // 
            this.txtNGAYPK.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYPK.BẫyLỗiKiểuNgày = true;
            this.txtNGAYPK.ĐộCao = true;
            this.txtNGAYPK.ĐổiMàu = true;
            this.txtNGAYPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYPK.Location = new System.Drawing.Point(266, 46);
            this.txtNGAYPK.Mask = "00/00/0000";
            this.txtNGAYPK.MàuChữ = true;
            this.txtNGAYPK.MàuNền = true;
            this.txtNGAYPK.Name = "txtNGAYPK";
            this.txtNGAYPK.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYPK.TabIndex = 12;
            this.txtNGAYPK.Viền = true;
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel7.Location = new System.Drawing.Point(10, 75);
            this.nLabel7.MàuChữ = true;
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.TabIndex = 13;
            this.nLabel7.Text = "Người duyệt:";
            // 
            // txtNGUOIDUYET
            // 
            this.txtNGUOIDUYET.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGUOIDUYET.BẫyLỗiĐểTrống = true;
            this.txtNGUOIDUYET.CặpĐôiComboBox = null;
            this.txtNGUOIDUYET.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtNGUOIDUYET.ĐộCao = true;
            this.txtNGUOIDUYET.ĐộDàiTốiThiểu = 0;
            this.txtNGUOIDUYET.ĐổiMàu = true;
            this.txtNGUOIDUYET.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGUOIDUYET.KhóaDấuNháy = true;
            this.txtNGUOIDUYET.Location = new System.Drawing.Point(120, 72);
            this.txtNGUOIDUYET.MàuChữ = true;
            this.txtNGUOIDUYET.MàuNền = true;
            this.txtNGUOIDUYET.MaxLength = 250;
            this.txtNGUOIDUYET.Name = "txtNGUOIDUYET";
            this.txtNGUOIDUYET.Size = new System.Drawing.Size(205, 20);
            this.txtNGUOIDUYET.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtNGUOIDUYET.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNGUOIDUYET.TabIndex = 14;
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel10.Location = new System.Drawing.Point(10, 101);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.TabIndex = 15;
            this.nLabel10.Text = "Văn bản cho phép:";
            // 
            // txtVANBAN
            // 
            this.txtVANBAN.BackColor = System.Drawing.SystemColors.Window;
            this.txtVANBAN.BẫyLỗiĐểTrống = true;
            this.txtVANBAN.CặpĐôiComboBox = null;
            this.txtVANBAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtVANBAN.ĐộCao = true;
            this.txtVANBAN.ĐộDàiTốiThiểu = 0;
            this.txtVANBAN.ĐổiMàu = true;
            this.txtVANBAN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtVANBAN.KhóaDấuNháy = true;
            this.txtVANBAN.Location = new System.Drawing.Point(120, 98);
            this.txtVANBAN.MàuChữ = true;
            this.txtVANBAN.MàuNền = true;
            this.txtVANBAN.MaxLength = 250;
            this.txtVANBAN.Name = "txtVANBAN";
            this.txtVANBAN.Size = new System.Drawing.Size(205, 20);
            this.txtVANBAN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtVANBAN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtVANBAN.TabIndex = 16;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel11.Location = new System.Drawing.Point(10, 127);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.TabIndex = 17;
            this.nLabel11.Text = "Ghi chú:";
            // 
            // txtGHICHU
            // 
            this.txtGHICHU.BackColor = System.Drawing.SystemColors.Window;
            this.txtGHICHU.BẫyLỗiĐểTrống = true;
            this.txtGHICHU.CặpĐôiComboBox = null;
            this.txtGHICHU.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtGHICHU.ĐộCao = true;
            this.txtGHICHU.ĐộDàiTốiThiểu = 0;
            this.txtGHICHU.ĐổiMàu = true;
            this.txtGHICHU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtGHICHU.KhóaDấuNháy = true;
            this.txtGHICHU.Location = new System.Drawing.Point(120, 124);
            this.txtGHICHU.MàuChữ = true;
            this.txtGHICHU.MàuNền = true;
            this.txtGHICHU.MaxLength = 250;
            this.txtGHICHU.Name = "txtGHICHU";
            this.txtGHICHU.Size = new System.Drawing.Size(205, 20);
            this.txtGHICHU.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtGHICHU.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGHICHU.TabIndex = 18;
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel9.Location = new System.Drawing.Point(10, 23);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.TabIndex = 19;
            this.nLabel9.Text = "Số tiếp nhận:";
            // 
            // txtSOTNDT
            // 
            this.txtSOTNDT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTNDT.CặpĐôiComboBox = null;
            this.txtSOTNDT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTNDT.ĐộCao = true;
            this.txtSOTNDT.ĐộDàiTốiThiểu = 0;
            this.txtSOTNDT.ĐổiMàu = true;
            this.txtSOTNDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTNDT.KhóaDấuNháy = true;
            this.txtSOTNDT.Location = new System.Drawing.Point(120, 20);
            this.txtSOTNDT.MàuChữ = true;
            this.txtSOTNDT.MàuNền = true;
            this.txtSOTNDT.MaxLength = 250;
            this.txtSOTNDT.Name = "txtSOTNDT";
            this.txtSOTNDT.ReadOnly = true;
            this.txtSOTNDT.Size = new System.Drawing.Size(80, 20);
            this.txtSOTNDT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOTNDT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOTNDT.TabIndex = 20;
            // 
            // nLabel15
            // 
            this.nLabel15.AutoSize = true;
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel15.Location = new System.Drawing.Point(10, 49);
            this.nLabel15.MàuChữ = true;
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.TabIndex = 21;
            this.nLabel15.Text = "Ngày tiếp nhận:";
            // 
            // txtNGAYTN
            // 
            this.txtNGAYTN.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYTN.ĐộCao = true;
            this.txtNGAYTN.ĐổiMàu = true;
            this.txtNGAYTN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYTN.Location = new System.Drawing.Point(120, 46);
            this.txtNGAYTN.Mask = "00/00/0000";
            this.txtNGAYTN.MàuChữ = true;
            this.txtNGAYTN.MàuNền = true;
            this.txtNGAYTN.Name = "txtNGAYTN";
            this.txtNGAYTN.ReadOnly = true;
            this.txtNGAYTN.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYTN.TabIndex = 22;
            this.txtNGAYTN.Viền = true;
            // 
            // lblTRTHAI
            // 
            this.lblTRTHAI.AutoSize = true;
            this.lblTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.lblTRTHAI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.lblTRTHAI.Location = new System.Drawing.Point(10, 75);
            this.lblTRTHAI.MàuChữ = true;
            this.lblTRTHAI.MàuNền = true;
            this.lblTRTHAI.Name = "lblTRTHAI";
            this.lblTRTHAI.TabIndex = 23;
            this.lblTRTHAI.Text = "Trạng thái:";
            // 
            // txtTRTHAI
            // 
            this.txtTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.txtTRTHAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTRTHAI.ForeColor = System.Drawing.Color.Blue;
            this.txtTRTHAI.Location = new System.Drawing.Point(120, 75);
            this.txtTRTHAI.MàuChữ = false;
            this.txtTRTHAI.MàuNền = true;
            this.txtTRTHAI.Name = "txtTRTHAI";
            this.txtTRTHAI.Size = new System.Drawing.Size(200, 17);
            this.txtTRTHAI.TabIndex = 24;
            this.txtTRTHAI.Text = "";
            // 
            // btnTAOPL
            // 
            this.btnTAOPL.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnTAOPL.CâuThôngBáoLỗi = "";
            this.btnTAOPL.ĐộCao = true;
            this.btnTAOPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTAOPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTAOPL.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.btnTAOPL.Location = new System.Drawing.Point(6, 396);
            this.btnTAOPL.MàuChữ = true;
            this.btnTAOPL.MàuNền = true;
            this.btnTAOPL.Name = "btnTAOPL";
            this.btnTAOPL.PhạmViKiểmTra = null;
            this.btnTAOPL.Size = new System.Drawing.Size(80, 25);
            this.btnTAOPL.TabIndex = 25;
            this.btnTAOPL.Text = "&Tạo mới";
            this.btnTAOPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTAOPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTAOPL.UseVisualStyleBackColor = false;
            this.btnTAOPL.Click += new System.EventHandler(this.btnTAOPL_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(90, 396);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox3;
            this.btnGHI.Size = new System.Drawing.Size(70, 25);
            this.btnGHI.TabIndex = 26;
            this.btnGHI.Text = "&Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOAPL
            // 
            this.btnXOAPL.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnXOAPL.CâuThôngBáoLỗi = "";
            this.btnXOAPL.ĐộCao = true;
            this.btnXOAPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOAPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOAPL.Image = global::VELBEVIK.Properties.Resources.erase;
            this.btnXOAPL.Location = new System.Drawing.Point(164, 396);
            this.btnXOAPL.MàuChữ = true;
            this.btnXOAPL.MàuNền = true;
            this.btnXOAPL.Name = "btnXOAPL";
            this.btnXOAPL.PhạmViKiểmTra = null;
            this.btnXOAPL.Size = new System.Drawing.Size(75, 25);
            this.btnXOAPL.TabIndex = 27;
            this.btnXOAPL.Text = "&Xoá PL";
            this.btnXOAPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOAPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOAPL.UseVisualStyleBackColor = false;
            this.btnXOAPL.Click += new System.EventHandler(this.btnXOAPL_Click);
            // 
            // btnTIMPL
            // 
            this.btnTIMPL.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnTIMPL.CâuThôngBáoLỗi = "";
            this.btnTIMPL.ĐộCao = true;
            this.btnTIMPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTIMPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTIMPL.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnTIMPL.Location = new System.Drawing.Point(243, 396);
            this.btnTIMPL.MàuChữ = true;
            this.btnTIMPL.MàuNền = true;
            this.btnTIMPL.Name = "btnTIMPL";
            this.btnTIMPL.PhạmViKiểmTra = null;
            this.btnTIMPL.Size = new System.Drawing.Size(75, 25);
            this.btnTIMPL.TabIndex = 28;
            this.btnTIMPL.Text = "T&ìm PL";
            this.btnTIMPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTIMPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTIMPL.UseVisualStyleBackColor = false;
            this.btnTIMPL.Click += new System.EventHandler(this.btnTIMPL_Click);
            // 
            // btnPRE
            // 
            this.btnPRE.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnPRE.CâuThôngBáoLỗi = "";
            this.btnPRE.ĐộCao = true;
            this.btnPRE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPRE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPRE.Image = global::VELBEVIK.Properties.Resources.TRAI;
            this.btnPRE.Location = new System.Drawing.Point(322, 396);
            this.btnPRE.MàuChữ = true;
            this.btnPRE.MàuNền = true;
            this.btnPRE.Name = "btnPRE";
            this.btnPRE.PhạmViKiểmTra = null;
            this.btnPRE.Size = new System.Drawing.Size(75, 25);
            this.btnPRE.TabIndex = 29;
            this.btnPRE.Text = "<< Trước";
            this.btnPRE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPRE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPRE.UseVisualStyleBackColor = false;
            this.btnPRE.Click += new System.EventHandler(this.btnPRE_Click);
            // 
            // btnNXT
            // 
            this.btnNXT.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnNXT.CâuThôngBáoLỗi = "";
            this.btnNXT.ĐộCao = true;
            this.btnNXT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNXT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNXT.Image = global::VELBEVIK.Properties.Resources.PHAI;
            this.btnNXT.Location = new System.Drawing.Point(401, 396);
            this.btnNXT.MàuChữ = true;
            this.btnNXT.MàuNền = true;
            this.btnNXT.Name = "btnNXT";
            this.btnNXT.PhạmViKiểmTra = null;
            this.btnNXT.Size = new System.Drawing.Size(75, 25);
            this.btnNXT.TabIndex = 30;
            this.btnNXT.Text = "Sau >>";
            this.btnNXT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNXT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNXT.UseVisualStyleBackColor = false;
            this.btnNXT.Click += new System.EventHandler(this.btnNXT_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnKHAIBAO.Location = new System.Drawing.Point(6, 426);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(90, 25);
            this.btnKHAIBAO.TabIndex = 31;
            this.btnKHAIBAO.Text = "&Khai báo";
            this.btnKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKHAIBAO.UseVisualStyleBackColor = false;
            this.btnKHAIBAO.Click += new System.EventHandler(this.btnKHAIBAO_Click);
            // 
            // btnPHANHOI
            // 
            this.btnPHANHOI.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnPHANHOI.CâuThôngBáoLỗi = "";
            this.btnPHANHOI.ĐộCao = true;
            this.btnPHANHOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPHANHOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPHANHOI.Image = global::VELBEVIK.Properties.Resources.doit;
            this.btnPHANHOI.Location = new System.Drawing.Point(100, 426);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = null;
            this.btnPHANHOI.Size = new System.Drawing.Size(90, 25);
            this.btnPHANHOI.TabIndex = 32;
            this.btnPHANHOI.Text = "&Phản hồi";
            this.btnPHANHOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPHANHOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPHANHOI.UseVisualStyleBackColor = false;
            this.btnPHANHOI.Click += new System.EventHandler(this.btnPHANHOI_Click);
            // 
            // btnHUYKB
            // 
            this.btnHUYKB.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnHUYKB.CâuThôngBáoLỗi = "";
            this.btnHUYKB.ĐộCao = true;
            this.btnHUYKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYKB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYKB.Image = global::VELBEVIK.Properties.Resources.stopx;
            this.btnHUYKB.Location = new System.Drawing.Point(194, 426);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = null;
            this.btnHUYKB.Size = new System.Drawing.Size(80, 25);
            this.btnHUYKB.TabIndex = 33;
            this.btnHUYKB.Text = "Hủy &KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // btnTUDUYET
            // 
            this.btnTUDUYET.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnTUDUYET.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnTUDUYET.ĐộCao = true;
            this.btnTUDUYET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTUDUYET.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTUDUYET.Image = global::VELBEVIK.Properties.Resources.check;
            this.btnTUDUYET.KiểmTraĐiềuKiện = true;
            this.btnTUDUYET.Location = new System.Drawing.Point(278, 426);
            this.btnTUDUYET.MàuChữ = true;
            this.btnTUDUYET.MàuNền = true;
            this.btnTUDUYET.Name = "btnTUDUYET";
            this.btnTUDUYET.PhạmViKiểmTra = this.nGroupBox3;
            this.btnTUDUYET.Size = new System.Drawing.Size(85, 25);
            this.btnTUDUYET.TabIndex = 34;
            this.btnTUDUYET.Text = "Tự &duyệt";
            this.btnTUDUYET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTUDUYET.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTUDUYET.UseVisualStyleBackColor = false;
            this.btnTUDUYET.Click += new System.EventHandler(this.btnTUDUYET_Click);
            // 
            // btnHUY
            // 
            this.btnHUY.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnHUY.CâuThôngBáoLỗi = "";
            this.btnHUY.ĐộCao = true;
            this.btnHUY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUY.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnHUY.Location = new System.Drawing.Point(700, 426);
            this.btnHUY.MàuChữ = true;
            this.btnHUY.MàuNền = true;
            this.btnHUY.Name = "btnHUY";
            this.btnHUY.PhạmViKiểmTra = null;
            this.btnHUY.Size = new System.Drawing.Size(84, 25);
            this.btnHUY.TabIndex = 35;
            this.btnHUY.Text = "T&hoát";
            this.btnHUY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUY.UseVisualStyleBackColor = false;
            this.btnHUY.Click += new System.EventHandler(this.btnHUY_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(790, 28);
            this.nLabelTitle1.TabIndex = 36;
            this.nLabelTitle1.Text = "PHỤ LỤC HỢP ĐỒNG GIA CÔNG";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PictSTNV
            // 
            this.PictSTNV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.PictSTNV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictSTNV.Image = global::VELBEVIK.Properties.Resources.SoTayNghiepVu;
            this.PictSTNV.Location = new System.Drawing.Point(0, 0);
            this.PictSTNV.Name = "PictSTNV";
            this.PictSTNV.Size = new System.Drawing.Size(123, 27);
            this.PictSTNV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictSTNV.TabIndex = 37;
            this.PictSTNV.TabStop = false;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.prgPrss);
            this.nGroupBox2.Controls.Add(this.btnCHONHD);
            this.nGroupBox2.Controls.Add(this.txtNGAYKY);
            this.nGroupBox2.Controls.Add(this.nLabel5);
            this.nGroupBox2.Controls.Add(this.txtSOHD);
            this.nGroupBox2.Controls.Add(this.nLabel4);
            this.nGroupBox2.Location = new System.Drawing.Point(6, 32);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(490, 50);
            this.nGroupBox2.TabIndex = 38;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Hợp đồng gia công";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(95, 44);
            this.prgPrss.Maximum = 50;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(385, 4);
            this.prgPrss.TabIndex = 39;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.txtGHICHU);
            this.nGroupBox3.Controls.Add(this.nLabel11);
            this.nGroupBox3.Controls.Add(this.txtVANBAN);
            this.nGroupBox3.Controls.Add(this.nLabel10);
            this.nGroupBox3.Controls.Add(this.txtNGUOIDUYET);
            this.nGroupBox3.Controls.Add(this.nLabel7);
            this.nGroupBox3.Controls.Add(this.txtNGAYPK);
            this.nGroupBox3.Controls.Add(this.nLabel6);
            this.nGroupBox3.Controls.Add(this.txtSOPK);
            this.nGroupBox3.Controls.Add(this.nLabel3);
            this.nGroupBox3.Controls.Add(this.txtNGAYNHAP);
            this.nGroupBox3.Controls.Add(this.nLabel2);
            this.nGroupBox3.Controls.Add(this.txtSOTHEODOI);
            this.nGroupBox3.Controls.Add(this.nLabel1);
            this.nGroupBox3.Location = new System.Drawing.Point(6, 86);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(340, 152);
            this.nGroupBox3.TabIndex = 40;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Thông tin phụ lục";
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.txtTRTHAI);
            this.nGroupBox1.Controls.Add(this.lblTRTHAI);
            this.nGroupBox1.Controls.Add(this.txtNGAYTN);
            this.nGroupBox1.Controls.Add(this.nLabel15);
            this.nGroupBox1.Controls.Add(this.txtSOTNDT);
            this.nGroupBox1.Controls.Add(this.nLabel9);
            this.nGroupBox1.Location = new System.Drawing.Point(6, 242);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(340, 100);
            this.nGroupBox1.TabIndex = 41;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Khai báo Hải quan";
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.Controls.Add(this.grdListData);
            this.nGroupBox4.Location = new System.Drawing.Point(352, 86);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Size = new System.Drawing.Size(432, 302);
            this.nGroupBox4.TabIndex = 42;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Text = "Nội dung phụ lục (nhấp đúp hoặc F9 để thêm/xem)";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MA_LPK,
            this.TEN_LPK});
            this.grdListData.ContextMenuStrip = this.contextXuLy;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(426, 283);
            this.grdListData.SuDungConText = this.contextXuLy;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.grdListData_CellMouseDown);
            // 
            // STT
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // MA_LPK
            // 
            this.MA_LPK.DataPropertyName = "MA_LPK";
            this.MA_LPK.HeaderText = "Mã";
            this.MA_LPK.Name = "MA_LPK";
            this.MA_LPK.ReadOnly = true;
            this.MA_LPK.Width = 50;
            // 
            // TEN_LPK
            // 
            this.TEN_LPK.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TEN_LPK.DataPropertyName = "TEN_LPK";
            this.TEN_LPK.HeaderText = "Loại nội dung phụ lục";
            this.TEN_LPK.Name = "TEN_LPK";
            this.TEN_LPK.ReadOnly = true;
            // 
            // contextXuLy
            // 
            this.contextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mThemND,
            this.mXoaND});
            this.contextXuLy.Name = "contextXuLy";
            this.contextXuLy.Size = new System.Drawing.Size(240, 48);
            // 
            // mThemND
            // 
            this.mThemND.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.mThemND.Name = "mThemND";
            this.mThemND.Size = new System.Drawing.Size(239, 22);
            this.mThemND.Text = "&1- Thêm nội dung phụ lục";
            this.mThemND.Click += new System.EventHandler(this.mThemND_Click);
            // 
            // mXoaND
            // 
            this.mXoaND.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.mXoaND.Name = "mXoaND";
            this.mXoaND.Size = new System.Drawing.Size(239, 22);
            this.mXoaND.Text = "&2- Xoá nội dung phụ lục";
            this.mXoaND.Click += new System.EventHandler(this.mXoaND_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF9,
            this.mF10});
            this.contextGlobal.Name = "contextGlobal";
            this.contextGlobal.Size = new System.Drawing.Size(161, 48);
            // 
            // mF9
            // 
            this.mF9.Name = "mF9";
            this.mF9.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mF9.Size = new System.Drawing.Size(160, 22);
            this.mF9.Text = "Nội dung";
            this.mF9.Visible = false;
            this.mF9.Click += new System.EventHandler(this.mThemND_Click);
            // 
            // mF10
            // 
            this.mF10.Name = "mF10";
            this.mF10.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mF10.Size = new System.Drawing.Size(160, 22);
            this.mF10.Text = "Chọn HĐ";
            this.mF10.Visible = false;
            this.mF10.Click += new System.EventHandler(this.btnCHONHD_Click);
            // 
            // pSTATUS
            // 
            this.pSTATUS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSTATUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSTATUS.Controls.Add(this.prgPrssDG);
            this.pSTATUS.Controls.Add(this.lblSTATUSDG);
            this.pSTATUS.Location = new System.Drawing.Point(6, 424);
            this.pSTATUS.Name = "pSTATUS";
            this.pSTATUS.Size = new System.Drawing.Size(778, 30);
            this.pSTATUS.TabIndex = 43;
            this.pSTATUS.Visible = false;
            // 
            // lblSTATUSDG
            // 
            this.lblSTATUSDG.BackColor = System.Drawing.Color.Transparent;
            this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            this.lblSTATUSDG.Location = new System.Drawing.Point(4, 7);
            this.lblSTATUSDG.MàuChữ = false;
            this.lblSTATUSDG.MàuNền = true;
            this.lblSTATUSDG.Name = "lblSTATUSDG";
            this.lblSTATUSDG.Size = new System.Drawing.Size(300, 17);
            this.lblSTATUSDG.TabIndex = 0;
            this.lblSTATUSDG.Text = "";
            // 
            // prgPrssDG
            // 
            this.prgPrssDG.Location = new System.Drawing.Point(310, 10);
            this.prgPrssDG.Maximum = 100;
            this.prgPrssDG.Minimum = 0;
            this.prgPrssDG.Name = "prgPrssDG";
            this.prgPrssDG.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrssDG.Size = new System.Drawing.Size(460, 10);
            this.prgPrssDG.TabIndex = 1;
            this.prgPrssDG.Value = 0;
            // 
            // frmGCPhuLuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 460);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.pSTATUS);
            this.Controls.Add(this.btnTAOPL);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnXOAPL);
            this.Controls.Add(this.btnTIMPL);
            this.Controls.Add(this.btnPRE);
            this.Controls.Add(this.btnNXT);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnTUDUYET);
            this.Controls.Add(this.btnHUY);
            this.Controls.Add(this.nGroupBox4);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.PictSTNV);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPhuLuc";
            this.TênĐạiDiện = "Gia Công.Phụ lục hợp đồng";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Activated += new System.EventHandler(this.frmGCPhuLuc_Activated);
            this.Load += new System.EventHandler(this.frmGCPhuLuc_Load);
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox3.PerformLayout();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.contextXuLy.ResumeLayout(false);
            this.pSTATUS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
