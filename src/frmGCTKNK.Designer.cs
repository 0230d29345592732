namespace VELBEVIK
{
    partial class frmGCTKNK
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.nGroupBox1 = new nGroupBox(this.components);
            this.T2 = new System.Windows.Forms.TabPage();
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HANG = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TEN_HANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUOC_XX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LUONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T3 = new System.Windows.Forms.TabPage();
            this.grdListTK = new nDataGridView(this.components);
            this.TK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.lblSTATUSDG = new nLabel(this.components);
            this.prgPrssDG = new ctrSmProgress();
            this.nLabel1 = new nLabel(this.components);
            this.txtSOTK = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.txtNGAYDK = new nMaskTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtSOTNDT = new nTextBox(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.txtNGAYTNDT = new nMaskTextBox(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.txtTENHQ = new nLabel(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.txtTENCUC = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.txtTKID = new nTextBox(this.components);
            this.nLabel8 = new nLabel(this.components);
            this.txtTRTHAI = new nLabel(this.components);
            this.nLabel9 = new nLabel(this.components);
            this.txtSOPL = new nTextBox(this.components);
            this.nLabel10 = new nLabel(this.components);
            this.txtMALH = new nTextBox(this.components);
            this.cbxTENLH = new nComboBox(this.components);
            this.nLabel11 = new nLabel(this.components);
            this.txtTENDT = new nTextBox(this.components);
            this.nLabel12 = new nLabel(this.components);
            this.txtMAUT = new nTextBox(this.components);
            this.txtTENUT = new nTextBox(this.components);
            this.nLabel13 = new nLabel(this.components);
            this.txtMADL = new nTextBox(this.components);
            this.txtTENDL = new nTextBox(this.components);
            this.nLabel14 = new nLabel(this.components);
            this.txtSOHD = new nTextBox(this.components);
            this.txtNGAYKYHD = new nMaskTextBox(this.components);
            this.txtNGAYHHHD = new nMaskTextBox(this.components);
            this.nLabel15 = new nLabel(this.components);
            this.txtSOGP = new nTextBox(this.components);
            this.txtNGAYGP = new nMaskTextBox(this.components);
            this.txtNGAYHHGP = new nMaskTextBox(this.components);
            this.nLabel16 = new nLabel(this.components);
            this.txtSOHDTM = new nTextBox(this.components);
            this.txtNGAYHDTM = new nMaskTextBox(this.components);
            this.nLabel17 = new nLabel(this.components);
            this.cbxTENPTVT = new nComboBox(this.components);
            this.txtSOHIEUPTVT = new nTextBox(this.components);
            this.txtNGAYPTVT = new nMaskTextBox(this.components);
            this.nLabel18 = new nLabel(this.components);
            this.txtSOVTDON = new nTextBox(this.components);
            this.txtNGAYVTDON = new nMaskTextBox(this.components);
            this.nLabel19 = new nLabel(this.components);
            this.txtMANUOC = new nTextBox(this.components);
            this.cbxTENNUOC = new nComboBox(this.components);
            this.nLabel20 = new nLabel(this.components);
            this.txtCANGXEP = new nTextBox(this.components);
            this.nLabel21 = new nLabel(this.components);
            this.txtMACK = new nTextBox(this.components);
            this.cbxTENCK = new nComboBox(this.components);
            this.nLabel22 = new nLabel(this.components);
            this.cbxDKGH = new nComboBox(this.components);
            this.nLabel23 = new nLabel(this.components);
            this.cbxTENPTTT = new nComboBox(this.components);
            this.nLabel24 = new nLabel(this.components);
            this.txtMANT = new nTextBox(this.components);
            this.cbxTENNT = new nComboBox(this.components);
            this.nLabel25 = new nLabel(this.components);
            this.txtTYGIA = new nTextBox(this.components);
            this.nLabel26 = new nLabel(this.components);
            this.txtSOKIEN = new nTextBox(this.components);
            this.nLabel27 = new nLabel(this.components);
            this.txtTRLUONG = new nTextBox(this.components);
            this.nLabel28 = new nLabel(this.components);
            this.txtCONT20 = new nTextBox(this.components);
            this.nLabel29 = new nLabel(this.components);
            this.txtCONT40 = new nTextBox(this.components);
            this.nLabel30 = new nLabel(this.components);
            this.txtCHUNGTU = new nTextBox(this.components);
            this.nLabel31 = new nLabel(this.components);
            this.txtTONGTGNT = new nLabel(this.components);
            this.btnCHONHD = new nButton(this.components);
            this.btnTKMOI = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.btnXOATK = new nButton(this.components);
            this.btnIN = new nButton(this.components);
            this.btnKHAIBAO = new nButton(this.components);
            this.btnPHANHOI = new nButton(this.components);
            this.btnHUYKB = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.tabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.T2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.T3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).BeginInit();
            this.pSTATUS.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(8, 17);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.TabIndex = 0;
            this.nLabel1.Text = "Số tờ khai:";
            // 
            // txtSOTK
            // 
            this.txtSOTK.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTK.CặpĐôiComboBox = null;
            this.txtSOTK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTK.ĐộCao = true;
            this.txtSOTK.ĐộDàiTốiThiểu = 0;
            this.txtSOTK.ĐổiMàu = true;
            this.txtSOTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTK.KhóaDấuNháy = true;
            this.txtSOTK.Location = new System.Drawing.Point(118, 14);
            this.txtSOTK.MàuChữ = true;
            this.txtSOTK.MàuNền = true;
            this.txtSOTK.MaxLength = 250;
            this.txtSOTK.Name = "txtSOTK";
            this.txtSOTK.ReadOnly = true;
            this.txtSOTK.Size = new System.Drawing.Size(80, 20);
            this.txtSOTK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOTK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOTK.TabIndex = 1;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(205, 17);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.TabIndex = 2;
            this.nLabel2.Text = "Ngày ĐK:";
            // 
            // txtNGAYDK
            // 
            this.txtNGAYDK.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYDK.ĐộCao = true;
            this.txtNGAYDK.ĐổiMàu = true;
            this.txtNGAYDK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYDK.Location = new System.Drawing.Point(260, 14);
            this.txtNGAYDK.Mask = "00/00/0000";
            this.txtNGAYDK.MàuChữ = true;
            this.txtNGAYDK.MàuNền = true;
            this.txtNGAYDK.Name = "txtNGAYDK";
            this.txtNGAYDK.ReadOnly = true;
            this.txtNGAYDK.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYDK.TabIndex = 3;
            this.txtNGAYDK.Viền = true;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(398, 17);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.TabIndex = 4;
            this.nLabel3.Text = "Số tiếp nhận:";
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
            this.txtSOTNDT.Location = new System.Drawing.Point(508, 14);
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
            this.txtSOTNDT.TabIndex = 5;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(595, 17);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.TabIndex = 6;
            this.nLabel4.Text = "Ngày TN:";
            // 
            // txtNGAYTNDT
            // 
            this.txtNGAYTNDT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYTNDT.ĐộCao = true;
            this.txtNGAYTNDT.ĐổiMàu = true;
            this.txtNGAYTNDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYTNDT.Location = new System.Drawing.Point(650, 14);
            this.txtNGAYTNDT.Mask = "00/00/0000";
            this.txtNGAYTNDT.MàuChữ = true;
            this.txtNGAYTNDT.MàuNền = true;
            this.txtNGAYTNDT.Name = "txtNGAYTNDT";
            this.txtNGAYTNDT.ReadOnly = true;
            this.txtNGAYTNDT.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYTNDT.TabIndex = 7;
            this.txtNGAYTNDT.Viền = true;
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel5.Location = new System.Drawing.Point(8, 42);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.TabIndex = 8;
            this.nLabel5.Text = "Chi cục Hải quan:";
            // 
            // txtTENHQ
            // 
            this.txtTENHQ.BackColor = System.Drawing.Color.Transparent;
            this.txtTENHQ.ForeColor = System.Drawing.Color.Blue;
            this.txtTENHQ.Location = new System.Drawing.Point(118, 42);
            this.txtTENHQ.MàuChữ = false;
            this.txtTENHQ.MàuNền = true;
            this.txtTENHQ.Name = "txtTENHQ";
            this.txtTENHQ.Size = new System.Drawing.Size(270, 17);
            this.txtTENHQ.TabIndex = 9;
            this.txtTENHQ.Text = "";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel6.Location = new System.Drawing.Point(398, 42);
            this.nLabel6.MàuChữ = true;
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.TabIndex = 10;
            this.nLabel6.Text = "Cục Hải quan:";
            // 
            // txtTENCUC
            // 
            this.txtTENCUC.BackColor = System.Drawing.Color.Transparent;
            this.txtTENCUC.ForeColor = System.Drawing.Color.Blue;
            this.txtTENCUC.Location = new System.Drawing.Point(508, 42);
            this.txtTENCUC.MàuChữ = false;
            this.txtTENCUC.MàuNền = true;
            this.txtTENCUC.Name = "txtTENCUC";
            this.txtTENCUC.Size = new System.Drawing.Size(250, 17);
            this.txtTENCUC.TabIndex = 11;
            this.txtTENCUC.Text = "";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel7.Location = new System.Drawing.Point(8, 67);
            this.nLabel7.MàuChữ = true;
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.TabIndex = 12;
            this.nLabel7.Text = "Số theo dõi:";
            // 
            // txtTKID
            // 
            this.txtTKID.BackColor = System.Drawing.SystemColors.Window;
            this.txtTKID.CặpĐôiComboBox = null;
            this.txtTKID.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTKID.ĐộCao = true;
            this.txtTKID.ĐộDàiTốiThiểu = 0;
            this.txtTKID.ĐổiMàu = true;
            this.txtTKID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTKID.KhóaDấuNháy = true;
            this.txtTKID.Location = new System.Drawing.Point(118, 64);
            this.txtTKID.MàuChữ = true;
            this.txtTKID.MàuNền = true;
            this.txtTKID.MaxLength = 250;
            this.txtTKID.Name = "txtTKID";
            this.txtTKID.ReadOnly = true;
            this.txtTKID.Size = new System.Drawing.Size(80, 20);
            this.txtTKID.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTKID.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTKID.TabIndex = 13;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel8.Location = new System.Drawing.Point(205, 67);
            this.nLabel8.MàuChữ = true;
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.TabIndex = 14;
            this.nLabel8.Text = "Trạng thái:";
            // 
            // txtTRTHAI
            // 
            this.txtTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.txtTRTHAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTRTHAI.ForeColor = System.Drawing.Color.Blue;
            this.txtTRTHAI.Location = new System.Drawing.Point(270, 67);
            this.txtTRTHAI.MàuChữ = false;
            this.txtTRTHAI.MàuNền = true;
            this.txtTRTHAI.Name = "txtTRTHAI";
            this.txtTRTHAI.Size = new System.Drawing.Size(120, 17);
            this.txtTRTHAI.TabIndex = 15;
            this.txtTRTHAI.Text = "";
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel9.Location = new System.Drawing.Point(398, 67);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.TabIndex = 16;
            this.nLabel9.Text = "Số phụ lục tờ khai:";
            // 
            // txtSOPL
            // 
            this.txtSOPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOPL.BẫyLỗiKiểuSố = true;
            this.txtSOPL.CặpĐôiComboBox = null;
            this.txtSOPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOPL.ĐộCao = true;
            this.txtSOPL.ĐộDàiTốiThiểu = 0;
            this.txtSOPL.ĐổiMàu = true;
            this.txtSOPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOPL.KhóaDấuNháy = true;
            this.txtSOPL.Location = new System.Drawing.Point(508, 64);
            this.txtSOPL.MàuChữ = true;
            this.txtSOPL.MàuNền = true;
            this.txtSOPL.MaxLength = 250;
            this.txtSOPL.Name = "txtSOPL";
            this.txtSOPL.Size = new System.Drawing.Size(50, 20);
            this.txtSOPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOPL.TabIndex = 17;
            this.txtSOPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel10.Location = new System.Drawing.Point(8, 92);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.TabIndex = 18;
            this.nLabel10.Text = "Loại hình:";
            // 
            // txtMALH
            // 
            this.txtMALH.BackColor = System.Drawing.SystemColors.Window;
            this.txtMALH.BẫyLỗiĐểTrống = true;
            this.txtMALH.CặpĐôiComboBox = this.cbxTENLH;
            this.txtMALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMALH.ĐộCao = true;
            this.txtMALH.ĐộDàiTốiThiểu = 0;
            this.txtMALH.ĐổiMàu = true;
            this.txtMALH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMALH.KhóaDấuNháy = true;
            this.txtMALH.Location = new System.Drawing.Point(118, 89);
            this.txtMALH.MàuChữ = true;
            this.txtMALH.MàuNền = true;
            this.txtMALH.MaxLength = 6;
            this.txtMALH.Name = "txtMALH";
            this.txtMALH.Size = new System.Drawing.Size(55, 20);
            this.txtMALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMALH.TabIndex = 19;
            // 
            // cbxTENLH
            // 
            this.cbxTENLH.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENLH.CặpĐôiTextBox = this.txtMALH;
            this.cbxTENLH.ĐộCao = true;
            this.cbxTENLH.ĐổiMàu = true;
            this.cbxTENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENLH.FormattingEnabled = true;
            this.cbxTENLH.Location = new System.Drawing.Point(178, 89);
            this.cbxTENLH.MàuChữ = true;
            this.cbxTENLH.MàuNền = true;
            this.cbxTENLH.MaxDropDownItems = 15;
            this.cbxTENLH.Name = "cbxTENLH";
            this.cbxTENLH.Size = new System.Drawing.Size(210, 21);
            this.cbxTENLH.TabIndex = 20;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel11.Location = new System.Drawing.Point(398, 92);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.TabIndex = 21;
            this.nLabel11.Text = "Đối tác (F2):";
            // 
            // txtTENDT
            // 
            this.txtTENDT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENDT.BẫyLỗiĐểTrống = true;
            this.txtTENDT.CặpĐôiComboBox = null;
            this.txtTENDT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENDT.ĐộCao = true;
            this.txtTENDT.ĐộDàiTốiThiểu = 0;
            this.txtTENDT.ĐổiMàu = true;
            this.txtTENDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENDT.KhóaDấuNháy = true;
            this.txtTENDT.Location = new System.Drawing.Point(508, 89);
            this.txtTENDT.MàuChữ = true;
            this.txtTENDT.MàuNền = true;
            this.txtTENDT.MaxLength = 250;
            this.txtTENDT.Name = "txtTENDT";
            this.txtTENDT.Size = new System.Drawing.Size(250, 20);
            this.txtTENDT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENDT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENDT.TabIndex = 22;
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel12.Location = new System.Drawing.Point(8, 117);
            this.nLabel12.MàuChữ = true;
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.TabIndex = 23;
            this.nLabel12.Text = "Đơn vị ủy thác:";
            // 
            // txtMAUT
            // 
            this.txtMAUT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAUT.CặpĐôiComboBox = null;
            this.txtMAUT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMAUT.ĐộCao = true;
            this.txtMAUT.ĐộDàiTốiThiểu = 0;
            this.txtMAUT.ĐổiMàu = true;
            this.txtMAUT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMAUT.KhóaDấuNháy = true;
            this.txtMAUT.Location = new System.Drawing.Point(118, 114);
            this.txtMAUT.MàuChữ = true;
            this.txtMAUT.MàuNền = true;
            this.txtMAUT.MaxLength = 14;
            this.txtMAUT.Name = "txtMAUT";
            this.txtMAUT.Size = new System.Drawing.Size(90, 20);
            this.txtMAUT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMAUT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMAUT.TabIndex = 24;
            // 
            // txtTENUT
            // 
            this.txtTENUT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENUT.CặpĐôiComboBox = null;
            this.txtTENUT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENUT.ĐộCao = true;
            this.txtTENUT.ĐộDàiTốiThiểu = 0;
            this.txtTENUT.ĐổiMàu = true;
            this.txtTENUT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENUT.KhóaDấuNháy = true;
            this.txtTENUT.Location = new System.Drawing.Point(213, 114);
            this.txtTENUT.MàuChữ = true;
            this.txtTENUT.MàuNền = true;
            this.txtTENUT.MaxLength = 250;
            this.txtTENUT.Name = "txtTENUT";
            this.txtTENUT.Size = new System.Drawing.Size(175, 20);
            this.txtTENUT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENUT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENUT.TabIndex = 25;
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel13.Location = new System.Drawing.Point(398, 117);
            this.nLabel13.MàuChữ = true;
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.TabIndex = 26;
            this.nLabel13.Text = "Đại lý:";
            // 
            // txtMADL
            // 
            this.txtMADL.BackColor = System.Drawing.SystemColors.Window;
            this.txtMADL.CặpĐôiComboBox = null;
            this.txtMADL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMADL.ĐộCao = true;
            this.txtMADL.ĐộDàiTốiThiểu = 0;
            this.txtMADL.ĐổiMàu = true;
            this.txtMADL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMADL.KhóaDấuNháy = true;
            this.txtMADL.Location = new System.Drawing.Point(508, 114);
            this.txtMADL.MàuChữ = true;
            this.txtMADL.MàuNền = true;
            this.txtMADL.MaxLength = 14;
            this.txtMADL.Name = "txtMADL";
            this.txtMADL.Size = new System.Drawing.Size(90, 20);
            this.txtMADL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMADL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMADL.TabIndex = 27;
            // 
            // txtTENDL
            // 
            this.txtTENDL.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENDL.CặpĐôiComboBox = null;
            this.txtTENDL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENDL.ĐộCao = true;
            this.txtTENDL.ĐộDàiTốiThiểu = 0;
            this.txtTENDL.ĐổiMàu = true;
            this.txtTENDL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENDL.KhóaDấuNháy = true;
            this.txtTENDL.Location = new System.Drawing.Point(603, 114);
            this.txtTENDL.MàuChữ = true;
            this.txtTENDL.MàuNền = true;
            this.txtTENDL.MaxLength = 250;
            this.txtTENDL.Name = "txtTENDL";
            this.txtTENDL.Size = new System.Drawing.Size(155, 20);
            this.txtTENDL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENDL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENDL.TabIndex = 28;
            // 
            // nLabel14
            // 
            this.nLabel14.AutoSize = true;
            this.nLabel14.BackColor = System.Drawing.Color.Transparent;
            this.nLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel14.Location = new System.Drawing.Point(8, 142);
            this.nLabel14.MàuChữ = true;
            this.nLabel14.MàuNền = true;
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.TabIndex = 29;
            this.nLabel14.Text = "Hợp đồng gia công:";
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
            this.txtSOHD.Location = new System.Drawing.Point(118, 139);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.MaxLength = 250;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.ReadOnly = true;
            this.txtSOHD.Size = new System.Drawing.Size(120, 20);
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
            this.txtSOHD.TabIndex = 30;
            // 
            // txtNGAYKYHD
            // 
            this.txtNGAYKYHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYKYHD.ĐộCao = true;
            this.txtNGAYKYHD.ĐổiMàu = true;
            this.txtNGAYKYHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYKYHD.Location = new System.Drawing.Point(243, 139);
            this.txtNGAYKYHD.Mask = "00/00/0000";
            this.txtNGAYKYHD.MàuChữ = true;
            this.txtNGAYKYHD.MàuNền = true;
            this.txtNGAYKYHD.Name = "txtNGAYKYHD";
            this.txtNGAYKYHD.ReadOnly = true;
            this.txtNGAYKYHD.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYKYHD.TabIndex = 31;
            this.txtNGAYKYHD.Viền = true;
            // 
            // txtNGAYHHHD
            // 
            this.txtNGAYHHHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHHHD.ĐộCao = true;
            this.txtNGAYHHHD.ĐổiMàu = true;
            this.txtNGAYHHHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHHHD.Location = new System.Drawing.Point(318, 139);
            this.txtNGAYHHHD.Mask = "00/00/0000";
            this.txtNGAYHHHD.MàuChữ = true;
            this.txtNGAYHHHD.MàuNền = true;
            this.txtNGAYHHHD.Name = "txtNGAYHHHD";
            this.txtNGAYHHHD.ReadOnly = true;
            this.txtNGAYHHHD.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHHHD.TabIndex = 32;
            this.txtNGAYHHHD.Viền = true;
            // 
            // nLabel15
            // 
            this.nLabel15.AutoSize = true;
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel15.Location = new System.Drawing.Point(398, 142);
            this.nLabel15.MàuChữ = true;
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.TabIndex = 33;
            this.nLabel15.Text = "Giấy phép:";
            // 
            // txtSOGP
            // 
            this.txtSOGP.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOGP.CặpĐôiComboBox = null;
            this.txtSOGP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOGP.ĐộCao = true;
            this.txtSOGP.ĐộDàiTốiThiểu = 0;
            this.txtSOGP.ĐổiMàu = true;
            this.txtSOGP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOGP.KhóaDấuNháy = true;
            this.txtSOGP.Location = new System.Drawing.Point(508, 139);
            this.txtSOGP.MàuChữ = true;
            this.txtSOGP.MàuNền = true;
            this.txtSOGP.MaxLength = 250;
            this.txtSOGP.Name = "txtSOGP";
            this.txtSOGP.Size = new System.Drawing.Size(100, 20);
            this.txtSOGP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOGP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOGP.TabIndex = 34;
            // 
            // txtNGAYGP
            // 
            this.txtNGAYGP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYGP.BẫyLỗiKiểuNgày = true;
            this.txtNGAYGP.ĐộCao = true;
            this.txtNGAYGP.ĐổiMàu = true;
            this.txtNGAYGP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYGP.Location = new System.Drawing.Point(613, 139);
            this.txtNGAYGP.Mask = "00/00/0000";
            this.txtNGAYGP.MàuChữ = true;
            this.txtNGAYGP.MàuNền = true;
            this.txtNGAYGP.Name = "txtNGAYGP";
            this.txtNGAYGP.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYGP.TabIndex = 35;
            this.txtNGAYGP.Viền = true;
            // 
            // txtNGAYHHGP
            // 
            this.txtNGAYHHGP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHHGP.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHHGP.ĐộCao = true;
            this.txtNGAYHHGP.ĐổiMàu = true;
            this.txtNGAYHHGP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHHGP.Location = new System.Drawing.Point(688, 139);
            this.txtNGAYHHGP.Mask = "00/00/0000";
            this.txtNGAYHHGP.MàuChữ = true;
            this.txtNGAYHHGP.MàuNền = true;
            this.txtNGAYHHGP.Name = "txtNGAYHHGP";
            this.txtNGAYHHGP.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHHGP.TabIndex = 36;
            this.txtNGAYHHGP.Viền = true;
            // 
            // btnCHONHD
            // 
            this.btnCHONHD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnCHONHD.CâuThôngBáoLỗi = "";
            this.btnCHONHD.ĐộCao = true;
            this.btnCHONHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnCHONHD.Location = new System.Drawing.Point(118, 162);
            this.btnCHONHD.MàuChữ = true;
            this.btnCHONHD.MàuNền = true;
            this.btnCHONHD.Name = "btnCHONHD";
            this.btnCHONHD.PhạmViKiểmTra = null;
            this.btnCHONHD.Size = new System.Drawing.Size(90, 25);
            this.btnCHONHD.TabIndex = 37;
            this.btnCHONHD.Text = "&Chọn HĐ";
            this.btnCHONHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHD.UseVisualStyleBackColor = false;
            this.btnCHONHD.Click += new System.EventHandler(this.btnCHONHD_Click);
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.BackColor = System.Drawing.Color.Transparent;
            this.nLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel16.Location = new System.Drawing.Point(398, 167);
            this.nLabel16.MàuChữ = true;
            this.nLabel16.MàuNền = true;
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.TabIndex = 38;
            this.nLabel16.Text = "Hóa đơn thương mại:";
            // 
            // txtSOHDTM
            // 
            this.txtSOHDTM.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOHDTM.CặpĐôiComboBox = null;
            this.txtSOHDTM.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHDTM.ĐộCao = true;
            this.txtSOHDTM.ĐộDàiTốiThiểu = 0;
            this.txtSOHDTM.ĐổiMàu = true;
            this.txtSOHDTM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOHDTM.KhóaDấuNháy = true;
            this.txtSOHDTM.Location = new System.Drawing.Point(508, 164);
            this.txtSOHDTM.MàuChữ = true;
            this.txtSOHDTM.MàuNền = true;
            this.txtSOHDTM.MaxLength = 250;
            this.txtSOHDTM.Name = "txtSOHDTM";
            this.txtSOHDTM.Size = new System.Drawing.Size(100, 20);
            this.txtSOHDTM.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOHDTM.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOHDTM.TabIndex = 39;
            // 
            // txtNGAYHDTM
            // 
            this.txtNGAYHDTM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHDTM.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHDTM.ĐộCao = true;
            this.txtNGAYHDTM.ĐổiMàu = true;
            this.txtNGAYHDTM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHDTM.Location = new System.Drawing.Point(613, 164);
            this.txtNGAYHDTM.Mask = "00/00/0000";
            this.txtNGAYHDTM.MàuChữ = true;
            this.txtNGAYHDTM.MàuNền = true;
            this.txtNGAYHDTM.Name = "txtNGAYHDTM";
            this.txtNGAYHDTM.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHDTM.TabIndex = 40;
            this.txtNGAYHDTM.Viền = true;
            // 
            // nLabel17
            // 
            this.nLabel17.AutoSize = true;
            this.nLabel17.BackColor = System.Drawing.Color.Transparent;
            this.nLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel17.Location = new System.Drawing.Point(8, 192);
            this.nLabel17.MàuChữ = true;
            this.nLabel17.MàuNền = true;
            this.nLabel17.Name = "nLabel17";
            this.nLabel17.TabIndex = 41;
            this.nLabel17.Text = "Phương tiện vận tải:";
            // 
            // cbxTENPTVT
            // 
            this.cbxTENPTVT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENPTVT.CặpĐôiTextBox = null;
            this.cbxTENPTVT.ĐộCao = true;
            this.cbxTENPTVT.ĐổiMàu = true;
            this.cbxTENPTVT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENPTVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENPTVT.FormattingEnabled = true;
            this.cbxTENPTVT.Location = new System.Drawing.Point(118, 189);
            this.cbxTENPTVT.MàuChữ = true;
            this.cbxTENPTVT.MàuNền = true;
            this.cbxTENPTVT.MaxDropDownItems = 15;
            this.cbxTENPTVT.Name = "cbxTENPTVT";
            this.cbxTENPTVT.Size = new System.Drawing.Size(100, 21);
            this.cbxTENPTVT.TabIndex = 42;
            this.cbxTENPTVT.KeyUp += new System.Windows.Forms.KeyEventHandler(this.cbxTENPTVT_KeyUp);
            // 
            // txtSOHIEUPTVT
            // 
            this.txtSOHIEUPTVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOHIEUPTVT.CặpĐôiComboBox = null;
            this.txtSOHIEUPTVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHIEUPTVT.ĐộCao = true;
            this.txtSOHIEUPTVT.ĐộDàiTốiThiểu = 0;
            this.txtSOHIEUPTVT.ĐổiMàu = true;
            this.txtSOHIEUPTVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOHIEUPTVT.KhóaDấuNháy = true;
            this.txtSOHIEUPTVT.Location = new System.Drawing.Point(223, 189);
            this.txtSOHIEUPTVT.MàuChữ = true;
            this.txtSOHIEUPTVT.MàuNền = true;
            this.txtSOHIEUPTVT.MaxLength = 250;
            this.txtSOHIEUPTVT.Name = "txtSOHIEUPTVT";
            this.txtSOHIEUPTVT.Size = new System.Drawing.Size(90, 20);
            this.txtSOHIEUPTVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOHIEUPTVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOHIEUPTVT.TabIndex = 43;
            // 
            // txtNGAYPTVT
            // 
            this.txtNGAYPTVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYPTVT.BẫyLỗiKiểuNgày = true;
            this.txtNGAYPTVT.ĐộCao = true;
            this.txtNGAYPTVT.ĐổiMàu = true;
            this.txtNGAYPTVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYPTVT.Location = new System.Drawing.Point(318, 189);
            this.txtNGAYPTVT.Mask = "00/00/0000";
            this.txtNGAYPTVT.MàuChữ = true;
            this.txtNGAYPTVT.MàuNền = true;
            this.txtNGAYPTVT.Name = "txtNGAYPTVT";
            this.txtNGAYPTVT.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYPTVT.TabIndex = 44;
            this.txtNGAYPTVT.Viền = true;
            // 
            // nLabel18
            // 
            this.nLabel18.AutoSize = true;
            this.nLabel18.BackColor = System.Drawing.Color.Transparent;
            this.nLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel18.Location = new System.Drawing.Point(398, 192);
            this.nLabel18.MàuChữ = true;
            this.nLabel18.MàuNền = true;
            this.nLabel18.Name = "nLabel18";
            this.nLabel18.TabIndex = 45;
            this.nLabel18.Text = "Vận tải đơn:";
            // 
            // txtSOVTDON
            // 
            this.txtSOVTDON.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOVTDON.CặpĐôiComboBox = null;
            this.txtSOVTDON.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOVTDON.ĐộCao = true;
            this.txtSOVTDON.ĐộDàiTốiThiểu = 0;
            this.txtSOVTDON.ĐổiMàu = true;
            this.txtSOVTDON.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOVTDON.KhóaDấuNháy = true;
            this.txtSOVTDON.Location = new System.Drawing.Point(508, 189);
            this.txtSOVTDON.MàuChữ = true;
            this.txtSOVTDON.MàuNền = true;
            this.txtSOVTDON.MaxLength = 250;
            this.txtSOVTDON.Name = "txtSOVTDON";
            this.txtSOVTDON.Size = new System.Drawing.Size(100, 20);
            this.txtSOVTDON.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOVTDON.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOVTDON.TabIndex = 46;
            // 
            // txtNGAYVTDON
            // 
            this.txtNGAYVTDON.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYVTDON.BẫyLỗiKiểuNgày = true;
            this.txtNGAYVTDON.ĐộCao = true;
            this.txtNGAYVTDON.ĐổiMàu = true;
            this.txtNGAYVTDON.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYVTDON.Location = new System.Drawing.Point(613, 189);
            this.txtNGAYVTDON.Mask = "00/00/0000";
            this.txtNGAYVTDON.MàuChữ = true;
            this.txtNGAYVTDON.MàuNền = true;
            this.txtNGAYVTDON.Name = "txtNGAYVTDON";
            this.txtNGAYVTDON.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYVTDON.TabIndex = 47;
            this.txtNGAYVTDON.Viền = true;
            // 
            // nLabel19
            // 
            this.nLabel19.AutoSize = true;
            this.nLabel19.BackColor = System.Drawing.Color.Transparent;
            this.nLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel19.Location = new System.Drawing.Point(8, 217);
            this.nLabel19.MàuChữ = true;
            this.nLabel19.MàuNền = true;
            this.nLabel19.Name = "nLabel19";
            this.nLabel19.TabIndex = 48;
            this.nLabel19.Text = "Nước xuất khẩu:";
            // 
            // txtMANUOC
            // 
            this.txtMANUOC.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANUOC.BẫyLỗiĐểTrống = true;
            this.txtMANUOC.CặpĐôiComboBox = this.cbxTENNUOC;
            this.txtMANUOC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANUOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANUOC.ĐộCao = true;
            this.txtMANUOC.ĐộDàiTốiThiểu = 0;
            this.txtMANUOC.ĐổiMàu = true;
            this.txtMANUOC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANUOC.KhóaDấuNháy = true;
            this.txtMANUOC.Location = new System.Drawing.Point(118, 214);
            this.txtMANUOC.MàuChữ = true;
            this.txtMANUOC.MàuNền = true;
            this.txtMANUOC.MaxLength = 2;
            this.txtMANUOC.Name = "txtMANUOC";
            this.txtMANUOC.Size = new System.Drawing.Size(35, 20);
            this.txtMANUOC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMANUOC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMANUOC.TabIndex = 49;
            // 
            // cbxTENNUOC
            // 
            this.cbxTENNUOC.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENNUOC.CặpĐôiTextBox = this.txtMANUOC;
            this.cbxTENNUOC.ĐộCao = true;
            this.cbxTENNUOC.ĐổiMàu = true;
            this.cbxTENNUOC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENNUOC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENNUOC.FormattingEnabled = true;
            this.cbxTENNUOC.Location = new System.Drawing.Point(158, 214);
            this.cbxTENNUOC.MàuChữ = true;
            this.cbxTENNUOC.MàuNền = true;
            this.cbxTENNUOC.MaxDropDownItems = 15;
            this.cbxTENNUOC.Name = "cbxTENNUOC";
            this.cbxTENNUOC.Size = new System.Drawing.Size(230, 21);
            this.cbxTENNUOC.TabIndex = 50;
            // 
            // nLabel20
            // 
            this.nLabel20.AutoSize = true;
            this.nLabel20.BackColor = System.Drawing.Color.Transparent;
            this.nLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel20.Location = new System.Drawing.Point(398, 217);
            this.nLabel20.MàuChữ = true;
            this.nLabel20.MàuNền = true;
            this.nLabel20.Name = "nLabel20";
            this.nLabel20.TabIndex = 51;
            this.nLabel20.Text = "Cảng xếp hàng:";
            // 
            // txtCANGXEP
            // 
            this.txtCANGXEP.BackColor = System.Drawing.SystemColors.Window;
            this.txtCANGXEP.CặpĐôiComboBox = null;
            this.txtCANGXEP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtCANGXEP.ĐộCao = true;
            this.txtCANGXEP.ĐộDàiTốiThiểu = 0;
            this.txtCANGXEP.ĐổiMàu = true;
            this.txtCANGXEP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCANGXEP.KhóaDấuNháy = true;
            this.txtCANGXEP.Location = new System.Drawing.Point(508, 214);
            this.txtCANGXEP.MàuChữ = true;
            this.txtCANGXEP.MàuNền = true;
            this.txtCANGXEP.MaxLength = 250;
            this.txtCANGXEP.Name = "txtCANGXEP";
            this.txtCANGXEP.Size = new System.Drawing.Size(250, 20);
            this.txtCANGXEP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtCANGXEP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCANGXEP.TabIndex = 52;
            // 
            // nLabel21
            // 
            this.nLabel21.AutoSize = true;
            this.nLabel21.BackColor = System.Drawing.Color.Transparent;
            this.nLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel21.Location = new System.Drawing.Point(8, 242);
            this.nLabel21.MàuChữ = true;
            this.nLabel21.MàuNền = true;
            this.nLabel21.Name = "nLabel21";
            this.nLabel21.TabIndex = 53;
            this.nLabel21.Text = "Cửa khẩu nhập:";
            // 
            // txtMACK
            // 
            this.txtMACK.BackColor = System.Drawing.SystemColors.Window;
            this.txtMACK.BẫyLỗiĐểTrống = true;
            this.txtMACK.CặpĐôiComboBox = this.cbxTENCK;
            this.txtMACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMACK.ĐộCao = true;
            this.txtMACK.ĐộDàiTốiThiểu = 0;
            this.txtMACK.ĐổiMàu = true;
            this.txtMACK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMACK.KhóaDấuNháy = true;
            this.txtMACK.Location = new System.Drawing.Point(118, 239);
            this.txtMACK.MàuChữ = true;
            this.txtMACK.MàuNền = true;
            this.txtMACK.MaxLength = 6;
            this.txtMACK.Name = "txtMACK";
            this.txtMACK.Size = new System.Drawing.Size(55, 20);
            this.txtMACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMACK.TabIndex = 54;
            // 
            // cbxTENCK
            // 
            this.cbxTENCK.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENCK.CặpĐôiTextBox = this.txtMACK;
            this.cbxTENCK.ĐộCao = true;
            this.cbxTENCK.ĐổiMàu = true;
            this.cbxTENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENCK.FormattingEnabled = true;
            this.cbxTENCK.Location = new System.Drawing.Point(178, 239);
            this.cbxTENCK.MàuChữ = true;
            this.cbxTENCK.MàuNền = true;
            this.cbxTENCK.MaxDropDownItems = 15;
            this.cbxTENCK.Name = "cbxTENCK";
            this.cbxTENCK.Size = new System.Drawing.Size(210, 21);
            this.cbxTENCK.TabIndex = 55;
            // 
            // nLabel22
            // 
            this.nLabel22.AutoSize = true;
            this.nLabel22.BackColor = System.Drawing.Color.Transparent;
            this.nLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel22.Location = new System.Drawing.Point(398, 242);
            this.nLabel22.MàuChữ = true;
            this.nLabel22.MàuNền = true;
            this.nLabel22.Name = "nLabel22";
            this.nLabel22.TabIndex = 56;
            this.nLabel22.Text = "ĐK giao hàng:";
            // 
            // cbxDKGH
            // 
            this.cbxDKGH.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDKGH.CặpĐôiTextBox = null;
            this.cbxDKGH.ĐộCao = true;
            this.cbxDKGH.ĐổiMàu = true;
            this.cbxDKGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDKGH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxDKGH.FormattingEnabled = true;
            this.cbxDKGH.Location = new System.Drawing.Point(508, 239);
            this.cbxDKGH.MàuChữ = true;
            this.cbxDKGH.MàuNền = true;
            this.cbxDKGH.MaxDropDownItems = 15;
            this.cbxDKGH.Name = "cbxDKGH";
            this.cbxDKGH.Size = new System.Drawing.Size(80, 21);
            this.cbxDKGH.TabIndex = 57;
            // 
            // nLabel23
            // 
            this.nLabel23.AutoSize = true;
            this.nLabel23.BackColor = System.Drawing.Color.Transparent;
            this.nLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel23.Location = new System.Drawing.Point(598, 242);
            this.nLabel23.MàuChữ = true;
            this.nLabel23.MàuNền = true;
            this.nLabel23.Name = "nLabel23";
            this.nLabel23.TabIndex = 58;
            this.nLabel23.Text = "PTTT:";
            // 
            // cbxTENPTTT
            // 
            this.cbxTENPTTT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENPTTT.CặpĐôiTextBox = null;
            this.cbxTENPTTT.ĐộCao = true;
            this.cbxTENPTTT.ĐổiMàu = true;
            this.cbxTENPTTT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENPTTT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENPTTT.FormattingEnabled = true;
            this.cbxTENPTTT.Location = new System.Drawing.Point(643, 239);
            this.cbxTENPTTT.MàuChữ = true;
            this.cbxTENPTTT.MàuNền = true;
            this.cbxTENPTTT.MaxDropDownItems = 15;
            this.cbxTENPTTT.Name = "cbxTENPTTT";
            this.cbxTENPTTT.Size = new System.Drawing.Size(115, 21);
            this.cbxTENPTTT.TabIndex = 59;
            // 
            // nLabel24
            // 
            this.nLabel24.AutoSize = true;
            this.nLabel24.BackColor = System.Drawing.Color.Transparent;
            this.nLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel24.Location = new System.Drawing.Point(8, 267);
            this.nLabel24.MàuChữ = true;
            this.nLabel24.MàuNền = true;
            this.nLabel24.Name = "nLabel24";
            this.nLabel24.TabIndex = 60;
            this.nLabel24.Text = "Nguyên tệ:";
            // 
            // txtMANT
            // 
            this.txtMANT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANT.BẫyLỗiĐểTrống = true;
            this.txtMANT.CặpĐôiComboBox = this.cbxTENNT;
            this.txtMANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANT.ĐộCao = true;
            this.txtMANT.ĐộDàiTốiThiểu = 0;
            this.txtMANT.ĐổiMàu = true;
            this.txtMANT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANT.KhóaDấuNháy = true;
            this.txtMANT.Location = new System.Drawing.Point(118, 264);
            this.txtMANT.MàuChữ = true;
            this.txtMANT.MàuNền = true;
            this.txtMANT.MaxLength = 3;
            this.txtMANT.Name = "txtMANT";
            this.txtMANT.Size = new System.Drawing.Size(40, 20);
            this.txtMANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMANT.TabIndex = 61;
            // 
            // cbxTENNT
            // 
            this.cbxTENNT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENNT.CặpĐôiTextBox = this.txtMANT;
            this.cbxTENNT.ĐộCao = true;
            this.cbxTENNT.ĐổiMàu = true;
            this.cbxTENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENNT.FormattingEnabled = true;
            this.cbxTENNT.Location = new System.Drawing.Point(163, 264);
            this.cbxTENNT.MàuChữ = true;
            this.cbxTENNT.MàuNền = true;
            this.cbxTENNT.MaxDropDownItems = 15;
            this.cbxTENNT.Name = "cbxTENNT";
            this.cbxTENNT.Size = new System.Drawing.Size(225, 21);
            this.cbxTENNT.TabIndex = 62;
            // 
            // nLabel25
            // 
            this.nLabel25.AutoSize = true;
            this.nLabel25.BackColor = System.Drawing.Color.Transparent;
            this.nLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel25.Location = new System.Drawing.Point(398, 267);
            this.nLabel25.MàuChữ = true;
            this.nLabel25.MàuNền = true;
            this.nLabel25.Name = "nLabel25";
            this.nLabel25.TabIndex = 63;
            this.nLabel25.Text = "Tỷ giá VND:";
            // 
            // txtTYGIA
            // 
            this.txtTYGIA.BackColor = System.Drawing.SystemColors.Window;
            this.txtTYGIA.BẫyLỗiĐểTrống = true;
            this.txtTYGIA.BẫyLỗiKiểuSố = true;
            this.txtTYGIA.CặpĐôiComboBox = null;
            this.txtTYGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTYGIA.ĐộCao = true;
            this.txtTYGIA.ĐộDàiTốiThiểu = 0;
            this.txtTYGIA.ĐổiMàu = true;
            this.txtTYGIA.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTYGIA.KhóaDấuNháy = true;
            this.txtTYGIA.Location = new System.Drawing.Point(508, 264);
            this.txtTYGIA.MàuChữ = true;
            this.txtTYGIA.MàuNền = true;
            this.txtTYGIA.MaxLength = 250;
            this.txtTYGIA.Name = "txtTYGIA";
            this.txtTYGIA.Size = new System.Drawing.Size(100, 20);
            this.txtTYGIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTYGIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTYGIA.TabIndex = 64;
            this.txtTYGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel26
            // 
            this.nLabel26.AutoSize = true;
            this.nLabel26.BackColor = System.Drawing.Color.Transparent;
            this.nLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel26.Location = new System.Drawing.Point(8, 292);
            this.nLabel26.MàuChữ = true;
            this.nLabel26.MàuNền = true;
            this.nLabel26.Name = "nLabel26";
            this.nLabel26.TabIndex = 65;
            this.nLabel26.Text = "Số kiện:";
            // 
            // txtSOKIEN
            // 
            this.txtSOKIEN.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOKIEN.BẫyLỗiKiểuSố = true;
            this.txtSOKIEN.CặpĐôiComboBox = null;
            this.txtSOKIEN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOKIEN.ĐộCao = true;
            this.txtSOKIEN.ĐộDàiTốiThiểu = 0;
            this.txtSOKIEN.ĐổiMàu = true;
            this.txtSOKIEN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOKIEN.KhóaDấuNháy = true;
            this.txtSOKIEN.Location = new System.Drawing.Point(118, 289);
            this.txtSOKIEN.MàuChữ = true;
            this.txtSOKIEN.MàuNền = true;
            this.txtSOKIEN.MaxLength = 250;
            this.txtSOKIEN.Name = "txtSOKIEN";
            this.txtSOKIEN.Size = new System.Drawing.Size(70, 20);
            this.txtSOKIEN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOKIEN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOKIEN.TabIndex = 66;
            this.txtSOKIEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel27
            // 
            this.nLabel27.AutoSize = true;
            this.nLabel27.BackColor = System.Drawing.Color.Transparent;
            this.nLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel27.Location = new System.Drawing.Point(200, 292);
            this.nLabel27.MàuChữ = true;
            this.nLabel27.MàuNền = true;
            this.nLabel27.Name = "nLabel27";
            this.nLabel27.TabIndex = 67;
            this.nLabel27.Text = "Trọng lượng (kg):";
            // 
            // txtTRLUONG
            // 
            this.txtTRLUONG.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRLUONG.BẫyLỗiKiểuSố = true;
            this.txtTRLUONG.CặpĐôiComboBox = null;
            this.txtTRLUONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTRLUONG.ĐộCao = true;
            this.txtTRLUONG.ĐộDàiTốiThiểu = 0;
            this.txtTRLUONG.ĐổiMàu = true;
            this.txtTRLUONG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTRLUONG.KhóaDấuNháy = true;
            this.txtTRLUONG.Location = new System.Drawing.Point(298, 289);
            this.txtTRLUONG.MàuChữ = true;
            this.txtTRLUONG.MàuNền = true;
            this.txtTRLUONG.MaxLength = 250;
            this.txtTRLUONG.Name = "txtTRLUONG";
            this.txtTRLUONG.Size = new System.Drawing.Size(90, 20);
            this.txtTRLUONG.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTRLUONG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTRLUONG.TabIndex = 68;
            this.txtTRLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel28
            // 
            this.nLabel28.AutoSize = true;
            this.nLabel28.BackColor = System.Drawing.Color.Transparent;
            this.nLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel28.Location = new System.Drawing.Point(398, 292);
            this.nLabel28.MàuChữ = true;
            this.nLabel28.MàuNền = true;
            this.nLabel28.Name = "nLabel28";
            this.nLabel28.TabIndex = 69;
            this.nLabel28.Text = "Số Cont 20:";
            // 
            // txtCONT20
            // 
            this.txtCONT20.BackColor = System.Drawing.SystemColors.Window;
            this.txtCONT20.BẫyLỗiKiểuSố = true;
            this.txtCONT20.CặpĐôiComboBox = null;
            this.txtCONT20.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtCONT20.ĐộCao = true;
            this.txtCONT20.ĐộDàiTốiThiểu = 0;
            this.txtCONT20.ĐổiMàu = true;
            this.txtCONT20.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONT20.KhóaDấuNháy = true;
            this.txtCONT20.Location = new System.Drawing.Point(508, 289);
            this.txtCONT20.MàuChữ = true;
            this.txtCONT20.MàuNền = true;
            this.txtCONT20.MaxLength = 250;
            this.txtCONT20.Name = "txtCONT20";
            this.txtCONT20.Size = new System.Drawing.Size(50, 20);
            this.txtCONT20.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtCONT20.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCONT20.TabIndex = 70;
            this.txtCONT20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel29
            // 
            this.nLabel29.AutoSize = true;
            this.nLabel29.BackColor = System.Drawing.Color.Transparent;
            this.nLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel29.Location = new System.Drawing.Point(570, 292);
            this.nLabel29.MàuChữ = true;
            this.nLabel29.MàuNền = true;
            this.nLabel29.Name = "nLabel29";
            this.nLabel29.TabIndex = 71;
            this.nLabel29.Text = "Số Cont 40:";
            // 
            // txtCONT40
            // 
            this.txtCONT40.BackColor = System.Drawing.SystemColors.Window;
            this.txtCONT40.BẫyLỗiKiểuSố = true;
            this.txtCONT40.CặpĐôiComboBox = null;
            this.txtCONT40.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtCONT40.ĐộCao = true;
            this.txtCONT40.ĐộDàiTốiThiểu = 0;
            this.txtCONT40.ĐổiMàu = true;
            this.txtCONT40.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCONT40.KhóaDấuNháy = true;
            this.txtCONT40.Location = new System.Drawing.Point(640, 289);
            this.txtCONT40.MàuChữ = true;
            this.txtCONT40.MàuNền = true;
            this.txtCONT40.MaxLength = 250;
            this.txtCONT40.Name = "txtCONT40";
            this.txtCONT40.Size = new System.Drawing.Size(50, 20);
            this.txtCONT40.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtCONT40.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCONT40.TabIndex = 72;
            this.txtCONT40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel30
            // 
            this.nLabel30.AutoSize = true;
            this.nLabel30.BackColor = System.Drawing.Color.Transparent;
            this.nLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel30.Location = new System.Drawing.Point(8, 317);
            this.nLabel30.MàuChữ = true;
            this.nLabel30.MàuNền = true;
            this.nLabel30.Name = "nLabel30";
            this.nLabel30.TabIndex = 73;
            this.nLabel30.Text = "Chứng từ kèm:";
            // 
            // txtCHUNGTU
            // 
            this.txtCHUNGTU.BackColor = System.Drawing.SystemColors.Window;
            this.txtCHUNGTU.CặpĐôiComboBox = null;
            this.txtCHUNGTU.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtCHUNGTU.ĐộCao = true;
            this.txtCHUNGTU.ĐộDàiTốiThiểu = 0;
            this.txtCHUNGTU.ĐổiMàu = true;
            this.txtCHUNGTU.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCHUNGTU.KhóaDấuNháy = true;
            this.txtCHUNGTU.Location = new System.Drawing.Point(118, 314);
            this.txtCHUNGTU.MàuChữ = true;
            this.txtCHUNGTU.MàuNền = true;
            this.txtCHUNGTU.MaxLength = 250;
            this.txtCHUNGTU.Name = "txtCHUNGTU";
            this.txtCHUNGTU.Size = new System.Drawing.Size(270, 20);
            this.txtCHUNGTU.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtCHUNGTU.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCHUNGTU.TabIndex = 74;
            // 
            // nLabel31
            // 
            this.nLabel31.AutoSize = true;
            this.nLabel31.BackColor = System.Drawing.Color.Transparent;
            this.nLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel31.Location = new System.Drawing.Point(398, 317);
            this.nLabel31.MàuChữ = true;
            this.nLabel31.MàuNền = true;
            this.nLabel31.Name = "nLabel31";
            this.nLabel31.TabIndex = 75;
            this.nLabel31.Text = "Tổng trị giá:";
            // 
            // txtTONGTGNT
            // 
            this.txtTONGTGNT.BackColor = System.Drawing.Color.Transparent;
            this.txtTONGTGNT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTONGTGNT.ForeColor = System.Drawing.Color.Blue;
            this.txtTONGTGNT.Location = new System.Drawing.Point(508, 317);
            this.txtTONGTGNT.MàuChữ = false;
            this.txtTONGTGNT.MàuNền = true;
            this.txtTONGTGNT.Name = "txtTONGTGNT";
            this.txtTONGTGNT.Size = new System.Drawing.Size(250, 17);
            this.txtTONGTGNT.TabIndex = 76;
            this.txtTONGTGNT.Text = "";
            // 
            // btnTKMOI
            // 
            this.btnTKMOI.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnTKMOI.CâuThôngBáoLỗi = "";
            this.btnTKMOI.ĐộCao = true;
            this.btnTKMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTKMOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTKMOI.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.btnTKMOI.Location = new System.Drawing.Point(6, 410);
            this.btnTKMOI.MàuChữ = true;
            this.btnTKMOI.MàuNền = true;
            this.btnTKMOI.Name = "btnTKMOI";
            this.btnTKMOI.PhạmViKiểmTra = null;
            this.btnTKMOI.Size = new System.Drawing.Size(95, 25);
            this.btnTKMOI.TabIndex = 77;
            this.btnTKMOI.Text = "&Tờ khai mới";
            this.btnTKMOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTKMOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTKMOI.UseVisualStyleBackColor = false;
            this.btnTKMOI.Click += new System.EventHandler(this.btnTKMOI_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(105, 410);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox1;
            this.btnGHI.Size = new System.Drawing.Size(70, 25);
            this.btnGHI.TabIndex = 78;
            this.btnGHI.Text = "&Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOATK
            // 
            this.btnXOATK.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnXOATK.CâuThôngBáoLỗi = "";
            this.btnXOATK.ĐộCao = true;
            this.btnXOATK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOATK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOATK.Image = global::VELBEVIK.Properties.Resources.erase;
            this.btnXOATK.Location = new System.Drawing.Point(179, 410);
            this.btnXOATK.MàuChữ = true;
            this.btnXOATK.MàuNền = true;
            this.btnXOATK.Name = "btnXOATK";
            this.btnXOATK.PhạmViKiểmTra = null;
            this.btnXOATK.Size = new System.Drawing.Size(80, 25);
            this.btnXOATK.TabIndex = 79;
            this.btnXOATK.Text = "&Xoá TK";
            this.btnXOATK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOATK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOATK.UseVisualStyleBackColor = false;
            this.btnXOATK.Click += new System.EventHandler(this.btnXOATK_Click);
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(263, 410);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(75, 25);
            this.btnIN.TabIndex = 80;
            this.btnIN.Text = "&In TK";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnKHAIBAO.Location = new System.Drawing.Point(342, 410);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(90, 25);
            this.btnKHAIBAO.TabIndex = 81;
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
            this.btnPHANHOI.Location = new System.Drawing.Point(436, 410);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = null;
            this.btnPHANHOI.Size = new System.Drawing.Size(90, 25);
            this.btnPHANHOI.TabIndex = 82;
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
            this.btnHUYKB.Location = new System.Drawing.Point(530, 410);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = null;
            this.btnHUYKB.Size = new System.Drawing.Size(80, 25);
            this.btnHUYKB.TabIndex = 83;
            this.btnHUYKB.Text = "&Hủy KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(714, 410);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(80, 25);
            this.btnTHOAT.TabIndex = 84;
            this.btnTHOAT.Text = "T&hoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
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
            this.nLabelTitle1.Size = new System.Drawing.Size(800, 28);
            this.nLabelTitle1.TabIndex = 85;
            this.nLabelTitle1.Text = "TỜ KHAI HÀNG GIA CÔNG NHẬP KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.T1);
            this.tabControl1.Controls.Add(this.T2);
            this.tabControl1.Controls.Add(this.T3);
            this.tabControl1.Location = new System.Drawing.Point(6, 32);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(788, 374);
            this.tabControl1.TabIndex = 86;
            // 
            // T1
            // 
            this.T1.BackColor = System.Drawing.Color.Transparent;
            this.T1.Controls.Add(this.nGroupBox1);
            this.T1.Location = new System.Drawing.Point(4, 22);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.Size = new System.Drawing.Size(780, 348);
            this.T1.TabIndex = 0;
            this.T1.Text = "1- Thông tin chung (F4)";
            this.T1.UseVisualStyleBackColor = true;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.txtTONGTGNT);
            this.nGroupBox1.Controls.Add(this.nLabel31);
            this.nGroupBox1.Controls.Add(this.txtCHUNGTU);
            this.nGroupBox1.Controls.Add(this.nLabel30);
            this.nGroupBox1.Controls.Add(this.txtCONT40);
            this.nGroupBox1.Controls.Add(this.nLabel29);
            this.nGroupBox1.Controls.Add(this.txtCONT20);
            this.nGroupBox1.Controls.Add(this.nLabel28);
            this.nGroupBox1.Controls.Add(this.txtTRLUONG);
            this.nGroupBox1.Controls.Add(this.nLabel27);
            this.nGroupBox1.Controls.Add(this.txtSOKIEN);
            this.nGroupBox1.Controls.Add(this.nLabel26);
            this.nGroupBox1.Controls.Add(this.txtTYGIA);
            this.nGroupBox1.Controls.Add(this.nLabel25);
            this.nGroupBox1.Controls.Add(this.cbxTENNT);
            this.nGroupBox1.Controls.Add(this.txtMANT);
            this.nGroupBox1.Controls.Add(this.nLabel24);
            this.nGroupBox1.Controls.Add(this.cbxTENPTTT);
            this.nGroupBox1.Controls.Add(this.nLabel23);
            this.nGroupBox1.Controls.Add(this.cbxDKGH);
            this.nGroupBox1.Controls.Add(this.nLabel22);
            this.nGroupBox1.Controls.Add(this.cbxTENCK);
            this.nGroupBox1.Controls.Add(this.txtMACK);
            this.nGroupBox1.Controls.Add(this.nLabel21);
            this.nGroupBox1.Controls.Add(this.txtCANGXEP);
            this.nGroupBox1.Controls.Add(this.nLabel20);
            this.nGroupBox1.Controls.Add(this.cbxTENNUOC);
            this.nGroupBox1.Controls.Add(this.txtMANUOC);
            this.nGroupBox1.Controls.Add(this.nLabel19);
            this.nGroupBox1.Controls.Add(this.txtNGAYVTDON);
            this.nGroupBox1.Controls.Add(this.txtSOVTDON);
            this.nGroupBox1.Controls.Add(this.nLabel18);
            this.nGroupBox1.Controls.Add(this.txtNGAYPTVT);
            this.nGroupBox1.Controls.Add(this.txtSOHIEUPTVT);
            this.nGroupBox1.Controls.Add(this.cbxTENPTVT);
            this.nGroupBox1.Controls.Add(this.nLabel17);
            this.nGroupBox1.Controls.Add(this.txtNGAYHDTM);
            this.nGroupBox1.Controls.Add(this.txtSOHDTM);
            this.nGroupBox1.Controls.Add(this.nLabel16);
            this.nGroupBox1.Controls.Add(this.btnCHONHD);
            this.nGroupBox1.Controls.Add(this.txtNGAYHHGP);
            this.nGroupBox1.Controls.Add(this.txtNGAYGP);
            this.nGroupBox1.Controls.Add(this.txtSOGP);
            this.nGroupBox1.Controls.Add(this.nLabel15);
            this.nGroupBox1.Controls.Add(this.txtNGAYHHHD);
            this.nGroupBox1.Controls.Add(this.txtNGAYKYHD);
            this.nGroupBox1.Controls.Add(this.txtSOHD);
            this.nGroupBox1.Controls.Add(this.nLabel14);
            this.nGroupBox1.Controls.Add(this.txtTENDL);
            this.nGroupBox1.Controls.Add(this.txtMADL);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtTENUT);
            this.nGroupBox1.Controls.Add(this.txtMAUT);
            this.nGroupBox1.Controls.Add(this.nLabel12);
            this.nGroupBox1.Controls.Add(this.txtTENDT);
            this.nGroupBox1.Controls.Add(this.nLabel11);
            this.nGroupBox1.Controls.Add(this.cbxTENLH);
            this.nGroupBox1.Controls.Add(this.txtMALH);
            this.nGroupBox1.Controls.Add(this.nLabel10);
            this.nGroupBox1.Controls.Add(this.txtSOPL);
            this.nGroupBox1.Controls.Add(this.nLabel9);
            this.nGroupBox1.Controls.Add(this.txtTRTHAI);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.txtTKID);
            this.nGroupBox1.Controls.Add(this.nLabel7);
            this.nGroupBox1.Controls.Add(this.txtTENCUC);
            this.nGroupBox1.Controls.Add(this.nLabel6);
            this.nGroupBox1.Controls.Add(this.txtTENHQ);
            this.nGroupBox1.Controls.Add(this.nLabel5);
            this.nGroupBox1.Controls.Add(this.txtNGAYTNDT);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.txtSOTNDT);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtNGAYDK);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.txtSOTK);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 3);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(774, 342);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Thông tin tờ khai";
            // 
            // T2
            // 
            this.T2.Controls.Add(this.grdListData);
            this.T2.Location = new System.Drawing.Point(4, 22);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.Size = new System.Drawing.Size(780, 348);
            this.T2.TabIndex = 1;
            this.T2.Text = "2- Danh sách hàng (F5: Thêm   F8: Xoá   F11: Xoá hết)";
            this.T2.UseVisualStyleBackColor = true;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "LUONG,DGIA_KB,TRIGIA_KB";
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
            this.MA_HANG,
            this.TEN_HANG,
            this.MA_HS,
            this.NUOC_XX,
            this.LUONG,
            this.TEN_DVT,
            this.DGIA_KB,
            this.TRIGIA_KB});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(3, 3);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(774, 342);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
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
            // MA_HANG
            // 
            this.MA_HANG.DataPropertyName = "MA_HANG";
            this.MA_HANG.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_HANG.HeaderText = "Mã NPL";
            this.MA_HANG.Name = "MA_HANG";
            this.MA_HANG.Width = 110;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            this.TEN_HANG.HeaderText = "Tên nguyên phụ liệu";
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.Width = 220;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.Width = 80;
            // 
            // NUOC_XX
            // 
            this.NUOC_XX.DataPropertyName = "NUOC_XX";
            this.NUOC_XX.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.NUOC_XX.HeaderText = "Xuất xứ";
            this.NUOC_XX.Name = "NUOC_XX";
            this.NUOC_XX.Width = 100;
            // 
            // LUONG
            // 
            this.LUONG.DataPropertyName = "LUONG";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LUONG.DefaultCellStyle = dataGridViewCellStyle4;
            this.LUONG.HeaderText = "Lượng";
            this.LUONG.Name = "LUONG";
            this.LUONG.Width = 80;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            this.TEN_DVT.HeaderText = "ĐVT";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.ReadOnly = true;
            this.TEN_DVT.Width = 50;
            // 
            // DGIA_KB
            // 
            this.DGIA_KB.DataPropertyName = "DGIA_KB";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DGIA_KB.DefaultCellStyle = dataGridViewCellStyle5;
            this.DGIA_KB.HeaderText = "Đơn giá NT";
            this.DGIA_KB.Name = "DGIA_KB";
            this.DGIA_KB.Width = 85;
            // 
            // TRIGIA_KB
            // 
            this.TRIGIA_KB.DataPropertyName = "TRIGIA_KB";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TRIGIA_KB.DefaultCellStyle = dataGridViewCellStyle6;
            this.TRIGIA_KB.HeaderText = "Trị giá NT";
            this.TRIGIA_KB.Name = "TRIGIA_KB";
            this.TRIGIA_KB.Width = 95;
            // 
            // T3
            // 
            this.T3.Controls.Add(this.grdListTK);
            this.T3.Location = new System.Drawing.Point(4, 22);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.Size = new System.Drawing.Size(780, 348);
            this.T3.TabIndex = 2;
            this.T3.Text = "3- Tờ khai của hợp đồng (nhấp đúp để mở)";
            this.T3.UseVisualStyleBackColor = true;
            // 
            // grdListTK
            // 
            this.grdListTK.AllowUserToAddRows = false;
            this.grdListTK.AllowUserToDeleteRows = false;
            this.grdListTK.AllowUserToResizeRows = false;
            this.grdListTK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListTK.CácCộtSốSửa = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListTK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdListTK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListTK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TK_ID,
            this.SOTK,
            this.NGAY_DK,
            this.MA_LH,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.TRANG_THAI});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListTK.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdListTK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListTK.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListTK.EnableHeadersVisualStyles = false;
            this.grdListTK.KiểuChọn = true;
            this.grdListTK.KiểuÔ = true;
            this.grdListTK.LấyMặcĐịnh = true;
            this.grdListTK.Location = new System.Drawing.Point(3, 3);
            this.grdListTK.MàuChữ = true;
            this.grdListTK.MàuNền = true;
            this.grdListTK.MultiSelect = false;
            this.grdListTK.myRowIndex = 0;
            this.grdListTK.Name = "grdListTK";
            this.grdListTK.ReadOnly = true;
            this.grdListTK.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListTK.RowHeadersVisible = false;
            this.grdListTK.RowHeadersWidth = 25;
            this.grdListTK.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListTK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListTK.Size = new System.Drawing.Size(774, 342);
            this.grdListTK.SuDungConText = null;
            this.grdListTK.TabIndex = 0;
            this.grdListTK.TênCộtSTT = "";
            this.grdListTK.TítPhẳng = true;
            this.grdListTK.Viền = true;
            this.grdListTK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListTK_CellDoubleClick);
            // 
            // TK_ID
            // 
            this.TK_ID.DataPropertyName = "TK_ID";
            this.TK_ID.HeaderText = "Số TD";
            this.TK_ID.Name = "TK_ID";
            this.TK_ID.ReadOnly = true;
            this.TK_ID.Width = 50;
            // 
            // SOTK
            // 
            this.SOTK.DataPropertyName = "SOTK";
            this.SOTK.HeaderText = "Số TK";
            this.SOTK.Name = "SOTK";
            this.SOTK.ReadOnly = true;
            this.SOTK.Width = 60;
            // 
            // NGAY_DK
            // 
            this.NGAY_DK.DataPropertyName = "NGAY_DK";
            this.NGAY_DK.HeaderText = "Ngày ĐK";
            this.NGAY_DK.Name = "NGAY_DK";
            this.NGAY_DK.ReadOnly = true;
            this.NGAY_DK.Width = 75;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            this.MA_LH.HeaderText = "Loại hình";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            this.MA_LH.Width = 70;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            this.SO_TNDT.HeaderText = "Số TN";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.Width = 60;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            this.NGAY_TNDT.HeaderText = "Ngày TN";
            this.NGAY_TNDT.Name = "NGAY_TNDT";
            this.NGAY_TNDT.ReadOnly = true;
            this.NGAY_TNDT.Width = 75;
            // 
            // TRANG_THAI
            // 
            this.TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TRANG_THAI.HeaderText = "Trạng thái";
            this.TRANG_THAI.Name = "TRANG_THAI";
            this.TRANG_THAI.ReadOnly = true;
            this.TRANG_THAI.Width = 200;
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF2,
            this.mF4,
            this.mF5,
            this.mF8,
            this.mF11});
            this.contextGlobal.Name = "contextGlobal";
            this.contextGlobal.Size = new System.Drawing.Size(181, 114);
            // 
            // mF2
            // 
            this.mF2.Name = "mF2";
            this.mF2.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mF2.Size = new System.Drawing.Size(180, 22);
            this.mF2.Text = "Đối tác";
            this.mF2.Visible = false;
            this.mF2.Click += new System.EventHandler(this.mF2_Click);
            // 
            // mF4
            // 
            this.mF4.Name = "mF4";
            this.mF4.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mF4.Size = new System.Drawing.Size(180, 22);
            this.mF4.Text = "Chuyển trang";
            this.mF4.Visible = false;
            this.mF4.Click += new System.EventHandler(this.mF4_Click);
            // 
            // mF5
            // 
            this.mF5.Name = "mF5";
            this.mF5.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mF5.Size = new System.Drawing.Size(180, 22);
            this.mF5.Text = "Thêm dòng hàng";
            this.mF5.Visible = false;
            this.mF5.Click += new System.EventHandler(this.mF5_Click);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(180, 22);
            this.mF8.Text = "Xoá dòng hàng";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // mF11
            // 
            this.mF11.Name = "mF11";
            this.mF11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mF11.Size = new System.Drawing.Size(180, 22);
            this.mF11.Text = "Xoá toàn bộ hàng";
            this.mF11.Visible = false;
            this.mF11.Click += new System.EventHandler(this.mF11_Click);
            // 
            // pSTATUS
            // 
            this.pSTATUS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSTATUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSTATUS.Controls.Add(this.prgPrssDG);
            this.pSTATUS.Controls.Add(this.lblSTATUSDG);
            this.pSTATUS.Location = new System.Drawing.Point(6, 406);
            this.pSTATUS.Name = "pSTATUS";
            this.pSTATUS.Size = new System.Drawing.Size(788, 32);
            this.pSTATUS.TabIndex = 87;
            this.pSTATUS.Visible = false;
            // 
            // lblSTATUSDG
            // 
            this.lblSTATUSDG.BackColor = System.Drawing.Color.Transparent;
            this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            this.lblSTATUSDG.Location = new System.Drawing.Point(4, 8);
            this.lblSTATUSDG.MàuChữ = false;
            this.lblSTATUSDG.MàuNền = true;
            this.lblSTATUSDG.Name = "lblSTATUSDG";
            this.lblSTATUSDG.Size = new System.Drawing.Size(300, 17);
            this.lblSTATUSDG.TabIndex = 0;
            this.lblSTATUSDG.Text = "";
            // 
            // prgPrssDG
            // 
            this.prgPrssDG.Location = new System.Drawing.Point(310, 11);
            this.prgPrssDG.Maximum = 100;
            this.prgPrssDG.Minimum = 0;
            this.prgPrssDG.Name = "prgPrssDG";
            this.prgPrssDG.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrssDG.Size = new System.Drawing.Size(470, 10);
            this.prgPrssDG.TabIndex = 1;
            this.prgPrssDG.Value = 0;
            // 
            // frmGCTKNK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 442);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.pSTATUS);
            this.Controls.Add(this.btnTKMOI);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnXOATK);
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCTKNK";
            this.TênĐạiDiện = "Gia Công.Tờ khai nhập khẩu";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCTKNK_Load);
            this.tabControl1.ResumeLayout(false);
            this.T1.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.T2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.T3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).EndInit();
            this.pSTATUS.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage T1;
        private nGroupBox nGroupBox1;
        private System.Windows.Forms.TabPage T2;
        internal nDataGridView grdListData;
        private System.Windows.Forms.TabPage T3;
        private nDataGridView grdListTK;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF2;
        private System.Windows.Forms.ToolStripMenuItem mF4;
        private System.Windows.Forms.ToolStripMenuItem mF5;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private System.Windows.Forms.ToolStripMenuItem mF11;
        private System.Windows.Forms.Panel pSTATUS;
        private nLabel lblSTATUSDG;
        private ctrSmProgress prgPrssDG;
        private nLabel nLabel1;
        private nTextBox txtSOTK;
        private nLabel nLabel2;
        private nMaskTextBox txtNGAYDK;
        private nLabel nLabel3;
        private nTextBox txtSOTNDT;
        private nLabel nLabel4;
        private nMaskTextBox txtNGAYTNDT;
        private nLabel nLabel5;
        private nLabel txtTENHQ;
        private nLabel nLabel6;
        private nLabel txtTENCUC;
        private nLabel nLabel7;
        private nTextBox txtTKID;
        private nLabel nLabel8;
        private nLabel txtTRTHAI;
        private nLabel nLabel9;
        private nTextBox txtSOPL;
        private nLabel nLabel10;
        private nTextBox txtMALH;
        private nComboBox cbxTENLH;
        private nLabel nLabel11;
        internal nTextBox txtTENDT;
        private nLabel nLabel12;
        private nTextBox txtMAUT;
        private nTextBox txtTENUT;
        private nLabel nLabel13;
        private nTextBox txtMADL;
        private nTextBox txtTENDL;
        private nLabel nLabel14;
        private nTextBox txtSOHD;
        private nMaskTextBox txtNGAYKYHD;
        private nMaskTextBox txtNGAYHHHD;
        private nLabel nLabel15;
        private nTextBox txtSOGP;
        private nMaskTextBox txtNGAYGP;
        private nMaskTextBox txtNGAYHHGP;
        private nButton btnCHONHD;
        private nLabel nLabel16;
        private nTextBox txtSOHDTM;
        private nMaskTextBox txtNGAYHDTM;
        private nLabel nLabel17;
        private nComboBox cbxTENPTVT;
        private nTextBox txtSOHIEUPTVT;
        private nMaskTextBox txtNGAYPTVT;
        private nLabel nLabel18;
        private nTextBox txtSOVTDON;
        private nMaskTextBox txtNGAYVTDON;
        private nLabel nLabel19;
        private nTextBox txtMANUOC;
        private nComboBox cbxTENNUOC;
        private nLabel nLabel20;
        private nTextBox txtCANGXEP;
        private nLabel nLabel21;
        private nTextBox txtMACK;
        private nComboBox cbxTENCK;
        private nLabel nLabel22;
        private nComboBox cbxDKGH;
        private nLabel nLabel23;
        private nComboBox cbxTENPTTT;
        private nLabel nLabel24;
        private nTextBox txtMANT;
        private nComboBox cbxTENNT;
        private nLabel nLabel25;
        private nTextBox txtTYGIA;
        private nLabel nLabel26;
        private nTextBox txtSOKIEN;
        private nLabel nLabel27;
        private nTextBox txtTRLUONG;
        private nLabel nLabel28;
        private nTextBox txtCONT20;
        private nLabel nLabel29;
        private nTextBox txtCONT40;
        private nLabel nLabel30;
        private nTextBox txtCHUNGTU;
        private nLabel nLabel31;
        private nLabel txtTONGTGNT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUOC_XX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LUONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANG_THAI;
        private nButton btnTKMOI;
        private nButton btnGHI;
        private nButton btnXOATK;
        private nButton btnIN;
        private nButton btnKHAIBAO;
        private nButton btnPHANHOI;
        private nButton btnHUYKB;
        private nButton btnTHOAT;
    }
}
