using VELBEVIK;
namespace VELBEVIK
{
    partial class frmGCTKCTX
    {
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

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage T1;
        private nLabel nLabel1;
        private nTextBox txtSOTK;
        private nLabel nLabel2;
        private nMaskTextBox txtNGAYDK;
        private nLabel nLabel3;
        private nTextBox txtSOTNDT;
        private nLabel nLabel4;
        private nMaskTextBox txtNGAYTNDT;
        private nLabel nLabel5;
        private nTextBox txtTKID;
        private nLabel txtTRTHAI;
        private nLabel nLabel6;
        private nTextBox txtTENHQ;
        private nLabel nLabel7;
        private nComboBox cbxMACT;
        private nLabel nLabel8;
        private nTextBox txtMALH;
        private nLabel nLabel9;
        private nTextBox txtSOHD;
        private nMaskTextBox txtNGAYKYHD;
        private nMaskTextBox txtNGAYHHHD;
        private nButton btnCHONHD;
        private nLabel nLabel10;
        private nTextBox txtSOHDKIA;
        private nMaskTextBox txtNGAYKYHDKIA;
        private nMaskTextBox txtNGAYHHHDKIA;
        private nLabel nLabel11;
        private nTextBox txtMAHQKIA;
        private nLabel nLabel12;
        private nTextBox txtMAGIAO;
        private nTextBox txtTENGIAO;
        private nLabel nLabel13;
        private nTextBox txtMANHAN;
        private nTextBox txtTENNHAN;
        private nLabel nLabel14;
        private nTextBox txtNGUOIGIAO;
        private nLabel nLabel15;
        private nTextBox txtNGUOINHAN;
        private nLabel nLabel16;
        private nMaskTextBox txtNGAYGIAONHAN;
        private nLabel nLabel17;
        private nTextBox txtDIADIEM;
        private nLabel nLabel18;
        private nTextBox txtTENDLY;
        private nLabel nLabel19;
        private nComboBox cbxTENNT;
        private nLabel nLabel20;
        private nTextBox txtTYGIA;
        private nLabel nLabel21;
        private nTextBox txtTONGTGNT;
        private System.Windows.Forms.TabPage T2;
        private nDataGridView grdListData;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUOC_XX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LUONG;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_KB;
        private System.Windows.Forms.TabPage T3;
        private nDataGridView grdListTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_TK_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_SOTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_NGAY_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_NGAY_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_TRANG_THAI;
        private nButton btnTKMOI;
        private nButton btnGHI;
        private nButton btnXOATK;
        private nButton btnKHAIBAO;
        private nButton btnPHANHOI;
        private nButton btnHUYKB;
        private nButton btnTHOAT;
        private System.Windows.Forms.Panel pSTATUS;
        private nLabel lblSTATUSDG;
        private ctrSmProgress prgPrssDG;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF4;
        private System.Windows.Forms.ToolStripMenuItem mF5;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private System.Windows.Forms.ToolStripMenuItem mF11;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.txtSOTK = new VELBEVIK.nTextBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYDK = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtSOTNDT = new VELBEVIK.nTextBox(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYTNDT = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel5 = new VELBEVIK.nLabel(this.components);
            this.txtTKID = new VELBEVIK.nTextBox(this.components);
            this.txtTRTHAI = new VELBEVIK.nLabel(this.components);
            this.nLabel6 = new VELBEVIK.nLabel(this.components);
            this.txtTENHQ = new VELBEVIK.nTextBox(this.components);
            this.nLabel7 = new VELBEVIK.nLabel(this.components);
            this.cbxMACT = new VELBEVIK.nComboBox(this.components);
            this.nLabel8 = new VELBEVIK.nLabel(this.components);
            this.txtMALH = new VELBEVIK.nTextBox(this.components);
            this.nLabel9 = new VELBEVIK.nLabel(this.components);
            this.txtSOHD = new VELBEVIK.nTextBox(this.components);
            this.txtNGAYKYHD = new VELBEVIK.nMaskTextBox(this.components);
            this.txtNGAYHHHD = new VELBEVIK.nMaskTextBox(this.components);
            this.btnCHONHD = new VELBEVIK.nButton(this.components);
            this.nLabel10 = new VELBEVIK.nLabel(this.components);
            this.txtSOHDKIA = new VELBEVIK.nTextBox(this.components);
            this.txtNGAYKYHDKIA = new VELBEVIK.nMaskTextBox(this.components);
            this.txtNGAYHHHDKIA = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel11 = new VELBEVIK.nLabel(this.components);
            this.txtMAHQKIA = new VELBEVIK.nTextBox(this.components);
            this.nLabel12 = new VELBEVIK.nLabel(this.components);
            this.txtMAGIAO = new VELBEVIK.nTextBox(this.components);
            this.txtTENGIAO = new VELBEVIK.nTextBox(this.components);
            this.nLabel13 = new VELBEVIK.nLabel(this.components);
            this.txtMANHAN = new VELBEVIK.nTextBox(this.components);
            this.txtTENNHAN = new VELBEVIK.nTextBox(this.components);
            this.nLabel14 = new VELBEVIK.nLabel(this.components);
            this.txtNGUOIGIAO = new VELBEVIK.nTextBox(this.components);
            this.nLabel15 = new VELBEVIK.nLabel(this.components);
            this.txtNGUOINHAN = new VELBEVIK.nTextBox(this.components);
            this.nLabel16 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYGIAONHAN = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel17 = new VELBEVIK.nLabel(this.components);
            this.txtDIADIEM = new VELBEVIK.nTextBox(this.components);
            this.nLabel18 = new VELBEVIK.nLabel(this.components);
            this.txtTENDLY = new VELBEVIK.nTextBox(this.components);
            this.nLabel19 = new VELBEVIK.nLabel(this.components);
            this.cbxTENNT = new VELBEVIK.nComboBox(this.components);
            this.nLabel20 = new VELBEVIK.nLabel(this.components);
            this.txtTYGIA = new VELBEVIK.nTextBox(this.components);
            this.nLabel21 = new VELBEVIK.nLabel(this.components);
            this.txtTONGTGNT = new VELBEVIK.nTextBox(this.components);
            this.T2 = new System.Windows.Forms.TabPage();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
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
            this.grdListTK = new VELBEVIK.nDataGridView(this.components);
            this.TK_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_TK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_SOTK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_NGAY_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_NGAY_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_SO_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_NGAY_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTKMOI = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.btnXOATK = new VELBEVIK.nButton(this.components);
            this.btnKHAIBAO = new VELBEVIK.nButton(this.components);
            this.btnPHANHOI = new VELBEVIK.nButton(this.components);
            this.btnHUYKB = new VELBEVIK.nButton(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.lblSTATUSDG = new VELBEVIK.nLabel(this.components);
            this.prgPrssDG = new VELBEVIK.ctrSmProgress();
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.T2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.T3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).BeginInit();
            this.pSTATUS.SuspendLayout();
            this.SuspendLayout();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(796, 28);
            this.nLabelTitle1.TabIndex = 99;
            this.nLabelTitle1.Text = "TỜ KHAI GIA CÔNG CHUYỂN TIẾP XUẤT";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.T1);
            this.tabControl1.Controls.Add(this.T2);
            this.tabControl1.Controls.Add(this.T3);
            this.tabControl1.Location = new System.Drawing.Point(6, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 352);
            this.tabControl1.TabIndex = 0;
            // 
            // T1
            // 
            this.T1.Controls.Add(this.nLabel1);
            this.T1.Controls.Add(this.txtSOTK);
            this.T1.Controls.Add(this.nLabel2);
            this.T1.Controls.Add(this.txtNGAYDK);
            this.T1.Controls.Add(this.nLabel3);
            this.T1.Controls.Add(this.txtSOTNDT);
            this.T1.Controls.Add(this.nLabel4);
            this.T1.Controls.Add(this.txtNGAYTNDT);
            this.T1.Controls.Add(this.nLabel5);
            this.T1.Controls.Add(this.txtTKID);
            this.T1.Controls.Add(this.txtTRTHAI);
            this.T1.Controls.Add(this.nLabel6);
            this.T1.Controls.Add(this.txtTENHQ);
            this.T1.Controls.Add(this.nLabel7);
            this.T1.Controls.Add(this.cbxMACT);
            this.T1.Controls.Add(this.nLabel8);
            this.T1.Controls.Add(this.txtMALH);
            this.T1.Controls.Add(this.nLabel9);
            this.T1.Controls.Add(this.txtSOHD);
            this.T1.Controls.Add(this.txtNGAYKYHD);
            this.T1.Controls.Add(this.txtNGAYHHHD);
            this.T1.Controls.Add(this.btnCHONHD);
            this.T1.Controls.Add(this.nLabel10);
            this.T1.Controls.Add(this.txtSOHDKIA);
            this.T1.Controls.Add(this.txtNGAYKYHDKIA);
            this.T1.Controls.Add(this.txtNGAYHHHDKIA);
            this.T1.Controls.Add(this.nLabel11);
            this.T1.Controls.Add(this.txtMAHQKIA);
            this.T1.Controls.Add(this.nLabel12);
            this.T1.Controls.Add(this.txtMAGIAO);
            this.T1.Controls.Add(this.txtTENGIAO);
            this.T1.Controls.Add(this.nLabel13);
            this.T1.Controls.Add(this.txtMANHAN);
            this.T1.Controls.Add(this.txtTENNHAN);
            this.T1.Controls.Add(this.nLabel14);
            this.T1.Controls.Add(this.txtNGUOIGIAO);
            this.T1.Controls.Add(this.nLabel15);
            this.T1.Controls.Add(this.txtNGUOINHAN);
            this.T1.Controls.Add(this.nLabel16);
            this.T1.Controls.Add(this.txtNGAYGIAONHAN);
            this.T1.Controls.Add(this.nLabel17);
            this.T1.Controls.Add(this.txtDIADIEM);
            this.T1.Controls.Add(this.nLabel18);
            this.T1.Controls.Add(this.txtTENDLY);
            this.T1.Controls.Add(this.nLabel19);
            this.T1.Controls.Add(this.cbxTENNT);
            this.T1.Controls.Add(this.nLabel20);
            this.T1.Controls.Add(this.txtTYGIA);
            this.T1.Controls.Add(this.nLabel21);
            this.T1.Controls.Add(this.txtTONGTGNT);
            this.T1.BackColor = System.Drawing.Color.Transparent;
            this.T1.Location = new System.Drawing.Point(4, 22);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.TabIndex = 0;
            this.T1.Text = "1- Thông tin chung";
            this.T1.UseVisualStyleBackColor = true;
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.Location = new System.Drawing.Point(8, 13);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Text = "Số tờ khai:";
            // 
            // txtSOTK
            // 
            this.txtSOTK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSOTK.CặpĐôiComboBox = null;
            this.txtSOTK.DanhSáchKýTựLạ = "";
            this.txtSOTK.ĐộCao = true;
            this.txtSOTK.ĐộDàiTốiThiểu = 0;
            this.txtSOTK.KhóaDấuNháy = false;
            this.txtSOTK.Location = new System.Drawing.Point(118, 10);
            this.txtSOTK.MàuChữ = true;
            this.txtSOTK.Name = "txtSOTK";
            this.txtSOTK.ReadOnly = true;
            this.txtSOTK.Size = new System.Drawing.Size(80, 20);
            this.txtSOTK.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOTK.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOTK.TabIndex = 20;
            this.txtSOTK.TabStop = false;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.Location = new System.Drawing.Point(210, 13);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Text = "Ngày ĐK:";
            // 
            // txtNGAYDK
            // 
            this.txtNGAYDK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYDK.ĐộCao = true;
            this.txtNGAYDK.Location = new System.Drawing.Point(270, 10);
            this.txtNGAYDK.Mask = "00/00/0000";
            this.txtNGAYDK.MàuChữ = true;
            this.txtNGAYDK.Name = "txtNGAYDK";
            this.txtNGAYDK.ReadOnly = true;
            this.txtNGAYDK.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYDK.TabIndex = 21;
            this.txtNGAYDK.TabStop = false;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.Location = new System.Drawing.Point(420, 13);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Text = "Số tiếp nhận:";
            // 
            // txtSOTNDT
            // 
            this.txtSOTNDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSOTNDT.CặpĐôiComboBox = null;
            this.txtSOTNDT.DanhSáchKýTựLạ = "";
            this.txtSOTNDT.ĐộCao = true;
            this.txtSOTNDT.ĐộDàiTốiThiểu = 0;
            this.txtSOTNDT.KhóaDấuNháy = false;
            this.txtSOTNDT.Location = new System.Drawing.Point(508, 10);
            this.txtSOTNDT.MàuChữ = true;
            this.txtSOTNDT.Name = "txtSOTNDT";
            this.txtSOTNDT.ReadOnly = true;
            this.txtSOTNDT.Size = new System.Drawing.Size(80, 20);
            this.txtSOTNDT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOTNDT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOTNDT.TabIndex = 22;
            this.txtSOTNDT.TabStop = false;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.Location = new System.Drawing.Point(600, 13);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Text = "Ngày TN:";
            // 
            // txtNGAYTNDT
            // 
            this.txtNGAYTNDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYTNDT.ĐộCao = true;
            this.txtNGAYTNDT.Location = new System.Drawing.Point(660, 10);
            this.txtNGAYTNDT.Mask = "00/00/0000";
            this.txtNGAYTNDT.MàuChữ = true;
            this.txtNGAYTNDT.Name = "txtNGAYTNDT";
            this.txtNGAYTNDT.ReadOnly = true;
            this.txtNGAYTNDT.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYTNDT.TabIndex = 23;
            this.txtNGAYTNDT.TabStop = false;
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.Location = new System.Drawing.Point(8, 39);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Text = "Số thứ tự:";
            // 
            // txtTKID
            // 
            this.txtTKID.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtTKID.CặpĐôiComboBox = null;
            this.txtTKID.DanhSáchKýTựLạ = "";
            this.txtTKID.ĐộCao = true;
            this.txtTKID.ĐộDàiTốiThiểu = 0;
            this.txtTKID.KhóaDấuNháy = false;
            this.txtTKID.Location = new System.Drawing.Point(118, 36);
            this.txtTKID.MàuChữ = true;
            this.txtTKID.Name = "txtTKID";
            this.txtTKID.ReadOnly = true;
            this.txtTKID.Size = new System.Drawing.Size(80, 20);
            this.txtTKID.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTKID.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTKID.TabIndex = 24;
            this.txtTKID.TabStop = false;
            // 
            // txtTRTHAI
            // 
            this.txtTRTHAI.AutoSize = false;
            this.txtTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.txtTRTHAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTRTHAI.ForeColor = System.Drawing.Color.Red;
            this.txtTRTHAI.Location = new System.Drawing.Point(210, 39);
            this.txtTRTHAI.MàuChữ = false;
            this.txtTRTHAI.MàuNền = true;
            this.txtTRTHAI.Name = "txtTRTHAI";
            this.txtTRTHAI.Size = new System.Drawing.Size(200, 17);
            this.txtTRTHAI.Text = "chưa xác định";
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.Location = new System.Drawing.Point(420, 39);
            this.nLabel6.MàuChữ = true;
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Text = "Hải quan:";
            // 
            // txtTENHQ
            // 
            this.txtTENHQ.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtTENHQ.CặpĐôiComboBox = null;
            this.txtTENHQ.DanhSáchKýTựLạ = "";
            this.txtTENHQ.ĐộCao = true;
            this.txtTENHQ.ĐộDàiTốiThiểu = 0;
            this.txtTENHQ.KhóaDấuNháy = false;
            this.txtTENHQ.Location = new System.Drawing.Point(508, 36);
            this.txtTENHQ.MàuChữ = true;
            this.txtTENHQ.Name = "txtTENHQ";
            this.txtTENHQ.ReadOnly = true;
            this.txtTENHQ.Size = new System.Drawing.Size(226, 20);
            this.txtTENHQ.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENHQ.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENHQ.TabIndex = 25;
            this.txtTENHQ.TabStop = false;
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.Location = new System.Drawing.Point(8, 65);
            this.nLabel7.MàuChữ = true;
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Text = "Loại chứng từ:";
            // 
            // cbxMACT
            // 
            this.cbxMACT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxMACT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxMACT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxMACT.BẫyLỗiĐểTrống = true;
            this.cbxMACT.CặpĐôiTextBox = null;
            this.cbxMACT.ĐộCao = true;
            this.cbxMACT.ĐổiMàu = true;
            this.cbxMACT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxMACT.FormattingEnabled = true;
            this.cbxMACT.LoạiĐọcTừCSDL = true;
            this.cbxMACT.Location = new System.Drawing.Point(118, 62);
            this.cbxMACT.MàuChữ = true;
            this.cbxMACT.MàuNền = true;
            this.cbxMACT.MaxDropDownItems = 15;
            this.cbxMACT.Name = "cbxMACT";
            this.cbxMACT.Size = new System.Drawing.Size(282, 21);
            this.cbxMACT.TabIndex = 0;
            this.cbxMACT.SelectionChangeCommitted += new System.EventHandler(this.cbxMACT_SelectionChangeCommitted);
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.Location = new System.Drawing.Point(420, 65);
            this.nLabel8.MàuChữ = true;
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Text = "Mã loại hình:";
            // 
            // txtMALH
            // 
            this.txtMALH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtMALH.CặpĐôiComboBox = null;
            this.txtMALH.DanhSáchKýTựLạ = "";
            this.txtMALH.ĐộCao = true;
            this.txtMALH.ĐộDàiTốiThiểu = 0;
            this.txtMALH.KhóaDấuNháy = false;
            this.txtMALH.Location = new System.Drawing.Point(508, 62);
            this.txtMALH.MàuChữ = true;
            this.txtMALH.Name = "txtMALH";
            this.txtMALH.ReadOnly = true;
            this.txtMALH.Size = new System.Drawing.Size(80, 20);
            this.txtMALH.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMALH.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMALH.TabIndex = 26;
            this.txtMALH.TabStop = false;
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.Location = new System.Drawing.Point(8, 91);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Text = "Hợp đồng:";
            // 
            // txtSOHD
            // 
            this.txtSOHD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSOHD.CặpĐôiComboBox = null;
            this.txtSOHD.DanhSáchKýTựLạ = "";
            this.txtSOHD.ĐộCao = true;
            this.txtSOHD.ĐộDàiTốiThiểu = 0;
            this.txtSOHD.KhóaDấuNháy = false;
            this.txtSOHD.Location = new System.Drawing.Point(118, 88);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.ReadOnly = true;
            this.txtSOHD.Size = new System.Drawing.Size(120, 20);
            this.txtSOHD.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOHD.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOHD.TabIndex = 27;
            this.txtSOHD.TabStop = false;
            // 
            // txtNGAYKYHD
            // 
            this.txtNGAYKYHD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYKYHD.ĐộCao = true;
            this.txtNGAYKYHD.Location = new System.Drawing.Point(243, 88);
            this.txtNGAYKYHD.Mask = "00/00/0000";
            this.txtNGAYKYHD.MàuChữ = true;
            this.txtNGAYKYHD.Name = "txtNGAYKYHD";
            this.txtNGAYKYHD.ReadOnly = true;
            this.txtNGAYKYHD.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYKYHD.TabIndex = 28;
            this.txtNGAYKYHD.TabStop = false;
            // 
            // txtNGAYHHHD
            // 
            this.txtNGAYHHHD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYHHHD.ĐộCao = true;
            this.txtNGAYHHHD.Location = new System.Drawing.Point(324, 88);
            this.txtNGAYHHHD.Mask = "00/00/0000";
            this.txtNGAYHHHD.MàuChữ = true;
            this.txtNGAYHHHD.Name = "txtNGAYHHHD";
            this.txtNGAYHHHD.ReadOnly = true;
            this.txtNGAYHHHD.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYHHHD.TabIndex = 29;
            this.txtNGAYHHHD.TabStop = false;
            // 
            // btnCHONHD
            // 
            this.btnCHONHD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnCHONHD.CâuThôngBáoLỗi = "";
            this.btnCHONHD.ĐộCao = true;
            this.btnCHONHD.ĐộRộng = true;
            this.btnCHONHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnCHONHD.Location = new System.Drawing.Point(420, 86);
            this.btnCHONHD.MàuChữ = true;
            this.btnCHONHD.MàuNền = true;
            this.btnCHONHD.Name = "btnCHONHD";
            this.btnCHONHD.PhạmViKiểmTra = null;
            this.btnCHONHD.Size = new System.Drawing.Size(84, 25);
            this.btnCHONHD.TabIndex = 1;
            this.btnCHONHD.Text = "&Chọn HĐ";
            this.btnCHONHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHD.UseVisualStyleBackColor = false;
            this.btnCHONHD.Click += new System.EventHandler(this.btnCHONHD_Click);
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.Location = new System.Drawing.Point(8, 117);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Text = "HĐ bên kia:";
            // 
            // txtSOHDKIA
            // 
            this.txtSOHDKIA.CặpĐôiComboBox = null;
            this.txtSOHDKIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHDKIA.ĐộCao = true;
            this.txtSOHDKIA.ĐộDàiTốiThiểu = 0;
            this.txtSOHDKIA.ĐổiMàu = true;
            this.txtSOHDKIA.KhóaDấuNháy = true;
            this.txtSOHDKIA.Location = new System.Drawing.Point(118, 114);
            this.txtSOHDKIA.MàuChữ = true;
            this.txtSOHDKIA.MàuNền = true;
            this.txtSOHDKIA.MaxLength = 50;
            this.txtSOHDKIA.Name = "txtSOHDKIA";
            this.txtSOHDKIA.Size = new System.Drawing.Size(120, 20);
            this.txtSOHDKIA.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOHDKIA.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOHDKIA.TabIndex = 2;
            // 
            // txtNGAYKYHDKIA
            // 
            this.txtNGAYKYHDKIA.BẫyLỗiKiểuNgày = true;
            this.txtNGAYKYHDKIA.ĐộCao = true;
            this.txtNGAYKYHDKIA.ĐổiMàu = true;
            this.txtNGAYKYHDKIA.Location = new System.Drawing.Point(243, 114);
            this.txtNGAYKYHDKIA.Mask = "00/00/0000";
            this.txtNGAYKYHDKIA.MàuChữ = true;
            this.txtNGAYKYHDKIA.MàuNền = true;
            this.txtNGAYKYHDKIA.Name = "txtNGAYKYHDKIA";
            this.txtNGAYKYHDKIA.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYKYHDKIA.TabIndex = 3;
            // 
            // txtNGAYHHHDKIA
            // 
            this.txtNGAYHHHDKIA.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHHHDKIA.ĐộCao = true;
            this.txtNGAYHHHDKIA.ĐổiMàu = true;
            this.txtNGAYHHHDKIA.Location = new System.Drawing.Point(324, 114);
            this.txtNGAYHHHDKIA.Mask = "00/00/0000";
            this.txtNGAYHHHDKIA.MàuChữ = true;
            this.txtNGAYHHHDKIA.MàuNền = true;
            this.txtNGAYHHHDKIA.Name = "txtNGAYHHHDKIA";
            this.txtNGAYHHHDKIA.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYHHHDKIA.TabIndex = 4;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.Location = new System.Drawing.Point(420, 117);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Text = "HQ bên kia:";
            // 
            // txtMAHQKIA
            // 
            this.txtMAHQKIA.CặpĐôiComboBox = null;
            this.txtMAHQKIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMAHQKIA.ĐộCao = true;
            this.txtMAHQKIA.ĐộDàiTốiThiểu = 0;
            this.txtMAHQKIA.ĐổiMàu = true;
            this.txtMAHQKIA.KhóaDấuNháy = true;
            this.txtMAHQKIA.Location = new System.Drawing.Point(508, 114);
            this.txtMAHQKIA.MàuChữ = true;
            this.txtMAHQKIA.MàuNền = true;
            this.txtMAHQKIA.MaxLength = 10;
            this.txtMAHQKIA.Name = "txtMAHQKIA";
            this.txtMAHQKIA.Size = new System.Drawing.Size(80, 20);
            this.txtMAHQKIA.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMAHQKIA.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMAHQKIA.TabIndex = 5;
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.Location = new System.Drawing.Point(8, 143);
            this.nLabel12.MàuChữ = true;
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Text = "Bên giao:";
            // 
            // txtMAGIAO
            // 
            this.txtMAGIAO.CặpĐôiComboBox = null;
            this.txtMAGIAO.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMAGIAO.ĐộCao = true;
            this.txtMAGIAO.ĐộDàiTốiThiểu = 0;
            this.txtMAGIAO.ĐổiMàu = true;
            this.txtMAGIAO.KhóaDấuNháy = true;
            this.txtMAGIAO.Location = new System.Drawing.Point(118, 140);
            this.txtMAGIAO.MàuChữ = true;
            this.txtMAGIAO.MàuNền = true;
            this.txtMAGIAO.MaxLength = 20;
            this.txtMAGIAO.Name = "txtMAGIAO";
            this.txtMAGIAO.Size = new System.Drawing.Size(100, 20);
            this.txtMAGIAO.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMAGIAO.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMAGIAO.TabIndex = 6;
            // 
            // txtTENGIAO
            // 
            this.txtTENGIAO.BẫyLỗiĐểTrống = true;
            this.txtTENGIAO.CặpĐôiComboBox = null;
            this.txtTENGIAO.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENGIAO.ĐộCao = true;
            this.txtTENGIAO.ĐộDàiTốiThiểu = 0;
            this.txtTENGIAO.ĐổiMàu = true;
            this.txtTENGIAO.KhóaDấuNháy = true;
            this.txtTENGIAO.Location = new System.Drawing.Point(223, 140);
            this.txtTENGIAO.MàuChữ = true;
            this.txtTENGIAO.MàuNền = true;
            this.txtTENGIAO.MaxLength = 255;
            this.txtTENGIAO.Name = "txtTENGIAO";
            this.txtTENGIAO.Size = new System.Drawing.Size(511, 20);
            this.txtTENGIAO.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENGIAO.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENGIAO.TabIndex = 7;
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.Location = new System.Drawing.Point(8, 169);
            this.nLabel13.MàuChữ = true;
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Text = "Bên nhận:";
            // 
            // txtMANHAN
            // 
            this.txtMANHAN.CặpĐôiComboBox = null;
            this.txtMANHAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANHAN.ĐộCao = true;
            this.txtMANHAN.ĐộDàiTốiThiểu = 0;
            this.txtMANHAN.ĐổiMàu = true;
            this.txtMANHAN.KhóaDấuNháy = true;
            this.txtMANHAN.Location = new System.Drawing.Point(118, 166);
            this.txtMANHAN.MàuChữ = true;
            this.txtMANHAN.MàuNền = true;
            this.txtMANHAN.MaxLength = 20;
            this.txtMANHAN.Name = "txtMANHAN";
            this.txtMANHAN.Size = new System.Drawing.Size(100, 20);
            this.txtMANHAN.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMANHAN.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMANHAN.TabIndex = 8;
            // 
            // txtTENNHAN
            // 
            this.txtTENNHAN.BẫyLỗiĐểTrống = true;
            this.txtTENNHAN.CặpĐôiComboBox = null;
            this.txtTENNHAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENNHAN.ĐộCao = true;
            this.txtTENNHAN.ĐộDàiTốiThiểu = 0;
            this.txtTENNHAN.ĐổiMàu = true;
            this.txtTENNHAN.KhóaDấuNháy = true;
            this.txtTENNHAN.Location = new System.Drawing.Point(223, 166);
            this.txtTENNHAN.MàuChữ = true;
            this.txtTENNHAN.MàuNền = true;
            this.txtTENNHAN.MaxLength = 255;
            this.txtTENNHAN.Name = "txtTENNHAN";
            this.txtTENNHAN.Size = new System.Drawing.Size(511, 20);
            this.txtTENNHAN.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENNHAN.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENNHAN.TabIndex = 9;
            // 
            // nLabel14
            // 
            this.nLabel14.AutoSize = true;
            this.nLabel14.BackColor = System.Drawing.Color.Transparent;
            this.nLabel14.Location = new System.Drawing.Point(8, 195);
            this.nLabel14.MàuChữ = true;
            this.nLabel14.MàuNền = true;
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.Text = "Người giao:";
            // 
            // txtNGUOIGIAO
            // 
            this.txtNGUOIGIAO.CặpĐôiComboBox = null;
            this.txtNGUOIGIAO.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtNGUOIGIAO.ĐộCao = true;
            this.txtNGUOIGIAO.ĐộDàiTốiThiểu = 0;
            this.txtNGUOIGIAO.ĐổiMàu = true;
            this.txtNGUOIGIAO.KhóaDấuNháy = true;
            this.txtNGUOIGIAO.Location = new System.Drawing.Point(118, 192);
            this.txtNGUOIGIAO.MàuChữ = true;
            this.txtNGUOIGIAO.MàuNền = true;
            this.txtNGUOIGIAO.MaxLength = 100;
            this.txtNGUOIGIAO.Name = "txtNGUOIGIAO";
            this.txtNGUOIGIAO.Size = new System.Drawing.Size(282, 20);
            this.txtNGUOIGIAO.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtNGUOIGIAO.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNGUOIGIAO.TabIndex = 10;
            // 
            // nLabel15
            // 
            this.nLabel15.AutoSize = true;
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.Location = new System.Drawing.Point(420, 195);
            this.nLabel15.MàuChữ = true;
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.Text = "Người nhận:";
            // 
            // txtNGUOINHAN
            // 
            this.txtNGUOINHAN.CặpĐôiComboBox = null;
            this.txtNGUOINHAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtNGUOINHAN.ĐộCao = true;
            this.txtNGUOINHAN.ĐộDàiTốiThiểu = 0;
            this.txtNGUOINHAN.ĐổiMàu = true;
            this.txtNGUOINHAN.KhóaDấuNháy = true;
            this.txtNGUOINHAN.Location = new System.Drawing.Point(508, 192);
            this.txtNGUOINHAN.MàuChữ = true;
            this.txtNGUOINHAN.MàuNền = true;
            this.txtNGUOINHAN.MaxLength = 100;
            this.txtNGUOINHAN.Name = "txtNGUOINHAN";
            this.txtNGUOINHAN.Size = new System.Drawing.Size(226, 20);
            this.txtNGUOINHAN.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtNGUOINHAN.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtNGUOINHAN.TabIndex = 11;
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.BackColor = System.Drawing.Color.Transparent;
            this.nLabel16.Location = new System.Drawing.Point(8, 221);
            this.nLabel16.MàuChữ = true;
            this.nLabel16.MàuNền = true;
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.Text = "Ngày giao nhận:";
            // 
            // txtNGAYGIAONHAN
            // 
            this.txtNGAYGIAONHAN.BẫyLỗiKiểuNgày = true;
            this.txtNGAYGIAONHAN.ĐộCao = true;
            this.txtNGAYGIAONHAN.ĐổiMàu = true;
            this.txtNGAYGIAONHAN.Location = new System.Drawing.Point(118, 218);
            this.txtNGAYGIAONHAN.Mask = "00/00/0000";
            this.txtNGAYGIAONHAN.MàuChữ = true;
            this.txtNGAYGIAONHAN.MàuNền = true;
            this.txtNGAYGIAONHAN.Name = "txtNGAYGIAONHAN";
            this.txtNGAYGIAONHAN.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYGIAONHAN.TabIndex = 12;
            // 
            // nLabel17
            // 
            this.nLabel17.AutoSize = true;
            this.nLabel17.BackColor = System.Drawing.Color.Transparent;
            this.nLabel17.Location = new System.Drawing.Point(420, 221);
            this.nLabel17.MàuChữ = true;
            this.nLabel17.MàuNền = true;
            this.nLabel17.Name = "nLabel17";
            this.nLabel17.Text = "Địa điểm:";
            // 
            // txtDIADIEM
            // 
            this.txtDIADIEM.CặpĐôiComboBox = null;
            this.txtDIADIEM.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDIADIEM.ĐộCao = true;
            this.txtDIADIEM.ĐộDàiTốiThiểu = 0;
            this.txtDIADIEM.ĐổiMàu = true;
            this.txtDIADIEM.KhóaDấuNháy = true;
            this.txtDIADIEM.Location = new System.Drawing.Point(508, 218);
            this.txtDIADIEM.MàuChữ = true;
            this.txtDIADIEM.MàuNền = true;
            this.txtDIADIEM.MaxLength = 255;
            this.txtDIADIEM.Name = "txtDIADIEM";
            this.txtDIADIEM.Size = new System.Drawing.Size(226, 20);
            this.txtDIADIEM.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDIADIEM.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDIADIEM.TabIndex = 13;
            // 
            // nLabel18
            // 
            this.nLabel18.AutoSize = true;
            this.nLabel18.BackColor = System.Drawing.Color.Transparent;
            this.nLabel18.Location = new System.Drawing.Point(8, 247);
            this.nLabel18.MàuChữ = true;
            this.nLabel18.MàuNền = true;
            this.nLabel18.Name = "nLabel18";
            this.nLabel18.Text = "Đại lý làm TT:";
            // 
            // txtTENDLY
            // 
            this.txtTENDLY.CặpĐôiComboBox = null;
            this.txtTENDLY.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENDLY.ĐộCao = true;
            this.txtTENDLY.ĐộDàiTốiThiểu = 0;
            this.txtTENDLY.ĐổiMàu = true;
            this.txtTENDLY.KhóaDấuNháy = true;
            this.txtTENDLY.Location = new System.Drawing.Point(118, 244);
            this.txtTENDLY.MàuChữ = true;
            this.txtTENDLY.MàuNền = true;
            this.txtTENDLY.MaxLength = 255;
            this.txtTENDLY.Name = "txtTENDLY";
            this.txtTENDLY.Size = new System.Drawing.Size(282, 20);
            this.txtTENDLY.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENDLY.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENDLY.TabIndex = 14;
            // 
            // nLabel19
            // 
            this.nLabel19.AutoSize = true;
            this.nLabel19.BackColor = System.Drawing.Color.Transparent;
            this.nLabel19.Location = new System.Drawing.Point(8, 273);
            this.nLabel19.MàuChữ = true;
            this.nLabel19.MàuNền = true;
            this.nLabel19.Name = "nLabel19";
            this.nLabel19.Text = "Nguyên tệ:";
            // 
            // cbxTENNT
            // 
            this.cbxTENNT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTENNT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTENNT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENNT.BẫyLỗiĐểTrống = true;
            this.cbxTENNT.CặpĐôiTextBox = null;
            this.cbxTENNT.ĐộCao = true;
            this.cbxTENNT.ĐổiMàu = true;
            this.cbxTENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENNT.FormattingEnabled = true;
            this.cbxTENNT.LoạiĐọcTừCSDL = true;
            this.cbxTENNT.Location = new System.Drawing.Point(118, 270);
            this.cbxTENNT.MàuChữ = true;
            this.cbxTENNT.MàuNền = true;
            this.cbxTENNT.MaxDropDownItems = 15;
            this.cbxTENNT.Name = "cbxTENNT";
            this.cbxTENNT.Size = new System.Drawing.Size(100, 21);
            this.cbxTENNT.TabIndex = 15;
            // 
            // nLabel20
            // 
            this.nLabel20.AutoSize = true;
            this.nLabel20.BackColor = System.Drawing.Color.Transparent;
            this.nLabel20.Location = new System.Drawing.Point(420, 273);
            this.nLabel20.MàuChữ = true;
            this.nLabel20.MàuNền = true;
            this.nLabel20.Name = "nLabel20";
            this.nLabel20.Text = "Tỷ giá VND:";
            // 
            // txtTYGIA
            // 
            this.txtTYGIA.BẫyLỗiKiểuSố = true;
            this.txtTYGIA.CặpĐôiComboBox = null;
            this.txtTYGIA.CắtBỏSố0 = true;
            this.txtTYGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTYGIA.ĐộCao = true;
            this.txtTYGIA.ĐộDàiTốiThiểu = 0;
            this.txtTYGIA.ĐổiMàu = true;
            this.txtTYGIA.KhóaDấuNháy = true;
            this.txtTYGIA.KhoáGõPhímSố = true;
            this.txtTYGIA.Location = new System.Drawing.Point(508, 270);
            this.txtTYGIA.MàuChữ = true;
            this.txtTYGIA.MàuNền = true;
            this.txtTYGIA.Name = "txtTYGIA";
            this.txtTYGIA.Size = new System.Drawing.Size(100, 20);
            this.txtTYGIA.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTYGIA.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTYGIA.TabIndex = 16;
            this.txtTYGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel21
            // 
            this.nLabel21.AutoSize = true;
            this.nLabel21.BackColor = System.Drawing.Color.Transparent;
            this.nLabel21.Location = new System.Drawing.Point(420, 299);
            this.nLabel21.MàuChữ = true;
            this.nLabel21.MàuNền = true;
            this.nLabel21.Name = "nLabel21";
            this.nLabel21.Text = "Tổng trị giá:";
            // 
            // txtTONGTGNT
            // 
            this.txtTONGTGNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtTONGTGNT.CặpĐôiComboBox = null;
            this.txtTONGTGNT.DanhSáchKýTựLạ = "";
            this.txtTONGTGNT.ĐộCao = true;
            this.txtTONGTGNT.ĐộDàiTốiThiểu = 0;
            this.txtTONGTGNT.KhóaDấuNháy = false;
            this.txtTONGTGNT.Location = new System.Drawing.Point(508, 296);
            this.txtTONGTGNT.MàuChữ = true;
            this.txtTONGTGNT.Name = "txtTONGTGNT";
            this.txtTONGTGNT.ReadOnly = true;
            this.txtTONGTGNT.Size = new System.Drawing.Size(226, 20);
            this.txtTONGTGNT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTONGTGNT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTONGTGNT.TabIndex = 30;
            this.txtTONGTGNT.TabStop = false;
            // 
            // T2
            // 
            this.T2.Controls.Add(this.grdListData);
            this.T2.BackColor = System.Drawing.Color.Transparent;
            this.T2.Location = new System.Drawing.Point(4, 22);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.TabIndex = 1;
            this.T2.Text = "2- Danh sách hàng (F5: Thêm  F8: Xoá  F11: Xoá hết)";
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
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(762, 300);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // MA_HANG
            // 
            this.MA_HANG.DataPropertyName = "MA_HANG";
            this.MA_HANG.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_HANG.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MA_HANG.HeaderText = "Mã hàng";
            this.MA_HANG.Name = "MA_HANG";
            this.MA_HANG.Width = 110;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            this.TEN_HANG.HeaderText = "Tên hàng";
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.Width = 200;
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
            this.NUOC_XX.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.NUOC_XX.HeaderText = "Xuất xứ";
            this.NUOC_XX.Name = "NUOC_XX";
            this.NUOC_XX.Width = 100;
            // 
            // LUONG
            // 
            this.LUONG.DataPropertyName = "LUONG";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LUONG.DefaultCellStyle = dataGridViewCellStyle3;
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
            this.TEN_DVT.Width = 60;
            // 
            // DGIA_KB
            // 
            this.DGIA_KB.DataPropertyName = "DGIA_KB";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DGIA_KB.DefaultCellStyle = dataGridViewCellStyle4;
            this.DGIA_KB.HeaderText = "Đơn giá";
            this.DGIA_KB.Name = "DGIA_KB";
            this.DGIA_KB.Width = 80;
            // 
            // TRIGIA_KB
            // 
            this.TRIGIA_KB.DataPropertyName = "TRIGIA_KB";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TRIGIA_KB.DefaultCellStyle = dataGridViewCellStyle5;
            this.TRIGIA_KB.HeaderText = "Trị giá";
            this.TRIGIA_KB.Name = "TRIGIA_KB";
            this.TRIGIA_KB.Width = 100;
            // 
            // T3
            // 
            this.T3.Controls.Add(this.grdListTK);
            this.T3.BackColor = System.Drawing.Color.Transparent;
            this.T3.Location = new System.Drawing.Point(4, 22);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.TabIndex = 2;
            this.T3.Text = "3- Danh sách tờ khai";
            this.T3.UseVisualStyleBackColor = true;
            // 
            // grdListTK
            // 
            this.grdListTK.AllowUserToAddRows = false;
            this.grdListTK.AllowUserToDeleteRows = false;
            this.grdListTK.AllowUserToResizeRows = false;
            this.grdListTK.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListTK.CácCộtSốSửa = "";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListTK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdListTK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListTK.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TK_STT,
            this.TK_TK_ID,
            this.TK_SOTK,
            this.TK_NGAY_DK,
            this.TK_MA_LH,
            this.TK_NGAY_KB,
            this.TK_SO_TNDT,
            this.TK_NGAY_TNDT,
            this.TK_TRANG_THAI});
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListTK.DefaultCellStyle = dataGridViewCellStyle7;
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
            this.grdListTK.RowHeadersVisible = false;
            this.grdListTK.RowHeadersWidth = 25;
            this.grdListTK.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListTK.Size = new System.Drawing.Size(762, 300);
            this.grdListTK.SuDungConText = null;
            this.grdListTK.TabIndex = 0;
            this.grdListTK.TênCộtSTT = "STT";
            this.grdListTK.TítPhẳng = true;
            this.grdListTK.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListTK_CellDoubleClick);
            // 
            // TK_STT
            // 
            this.TK_STT.DataPropertyName = "STT";
            this.TK_STT.HeaderText = "";
            this.TK_STT.Name = "STT";
            this.TK_STT.Width = 30;
            // 
            // TK_TK_ID
            // 
            this.TK_TK_ID.DataPropertyName = "TK_ID";
            this.TK_TK_ID.HeaderText = "Số TT";
            this.TK_TK_ID.Name = "TK_ID";
            this.TK_TK_ID.Width = 60;
            // 
            // TK_SOTK
            // 
            this.TK_SOTK.DataPropertyName = "SOTK";
            this.TK_SOTK.HeaderText = "Số TK";
            this.TK_SOTK.Name = "SOTK";
            this.TK_SOTK.Width = 70;
            // 
            // TK_NGAY_DK
            // 
            this.TK_NGAY_DK.DataPropertyName = "NGAY_DK";
            this.TK_NGAY_DK.HeaderText = "Ngày ĐK";
            this.TK_NGAY_DK.Name = "NGAY_DK";
            this.TK_NGAY_DK.Width = 80;
            // 
            // TK_MA_LH
            // 
            this.TK_MA_LH.DataPropertyName = "MA_LH";
            this.TK_MA_LH.HeaderText = "Loại chứng từ";
            this.TK_MA_LH.Name = "MA_LH";
            this.TK_MA_LH.Width = 150;
            // 
            // TK_NGAY_KB
            // 
            this.TK_NGAY_KB.DataPropertyName = "NGAY_KB";
            this.TK_NGAY_KB.HeaderText = "Ngày KB";
            this.TK_NGAY_KB.Name = "NGAY_KB";
            this.TK_NGAY_KB.Width = 80;
            // 
            // TK_SO_TNDT
            // 
            this.TK_SO_TNDT.DataPropertyName = "SO_TNDT";
            this.TK_SO_TNDT.HeaderText = "Số TN";
            this.TK_SO_TNDT.Name = "SO_TNDT";
            this.TK_SO_TNDT.Width = 70;
            // 
            // TK_NGAY_TNDT
            // 
            this.TK_NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            this.TK_NGAY_TNDT.HeaderText = "Ngày TN";
            this.TK_NGAY_TNDT.Name = "NGAY_TNDT";
            this.TK_NGAY_TNDT.Width = 80;
            // 
            // TK_TRANG_THAI
            // 
            this.TK_TRANG_THAI.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.TK_TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TK_TRANG_THAI.HeaderText = "Trạng thái";
            this.TK_TRANG_THAI.Name = "TRANG_THAI";
            // 
            // btnTKMOI
            // 
            this.btnTKMOI.BackColor = System.Drawing.Color.Transparent;
            this.btnTKMOI.CâuThôngBáoLỗi = "";
            this.btnTKMOI.ĐộCao = true;
            this.btnTKMOI.ĐộRộng = true;
            this.btnTKMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTKMOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTKMOI.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.btnTKMOI.Location = new System.Drawing.Point(6, 388);
            this.btnTKMOI.MàuChữ = true;
            this.btnTKMOI.MàuNền = true;
            this.btnTKMOI.Name = "btnTKMOI";
            this.btnTKMOI.PhạmViKiểmTra = null;
            this.btnTKMOI.Size = new System.Drawing.Size(90, 27);
            this.btnTKMOI.TabIndex = 1;
            this.btnTKMOI.Text = "&Tạo mới";
            this.btnTKMOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTKMOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTKMOI.UseVisualStyleBackColor = false;
            this.btnTKMOI.Click += new System.EventHandler(this.btnTKMOI_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin tờ khai chưa đầy đủ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(100, 388);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.T1;
            this.btnGHI.Size = new System.Drawing.Size(74, 27);
            this.btnGHI.TabIndex = 2;
            this.btnGHI.Text = "&Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOATK
            // 
            this.btnXOATK.BackColor = System.Drawing.Color.Transparent;
            this.btnXOATK.CâuThôngBáoLỗi = "";
            this.btnXOATK.ĐộCao = true;
            this.btnXOATK.ĐộRộng = true;
            this.btnXOATK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOATK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOATK.Image = global::VELBEVIK.Properties.Resources.erase;
            this.btnXOATK.Location = new System.Drawing.Point(178, 388);
            this.btnXOATK.MàuChữ = true;
            this.btnXOATK.MàuNền = true;
            this.btnXOATK.Name = "btnXOATK";
            this.btnXOATK.PhạmViKiểmTra = null;
            this.btnXOATK.Size = new System.Drawing.Size(80, 27);
            this.btnXOATK.TabIndex = 3;
            this.btnXOATK.Text = "&Xoá TK";
            this.btnXOATK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOATK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOATK.UseVisualStyleBackColor = false;
            this.btnXOATK.Click += new System.EventHandler(this.btnXOATK_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.BackColor = System.Drawing.Color.Transparent;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.ĐộRộng = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnKHAIBAO.Location = new System.Drawing.Point(262, 388);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(90, 27);
            this.btnKHAIBAO.TabIndex = 4;
            this.btnKHAIBAO.Text = "&Khai báo";
            this.btnKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKHAIBAO.UseVisualStyleBackColor = false;
            this.btnKHAIBAO.Click += new System.EventHandler(this.btnKHAIBAO_Click);
            // 
            // btnPHANHOI
            // 
            this.btnPHANHOI.BackColor = System.Drawing.Color.Transparent;
            this.btnPHANHOI.CâuThôngBáoLỗi = "";
            this.btnPHANHOI.ĐộCao = true;
            this.btnPHANHOI.ĐộRộng = true;
            this.btnPHANHOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPHANHOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPHANHOI.Image = global::VELBEVIK.Properties.Resources.doit;
            this.btnPHANHOI.Location = new System.Drawing.Point(356, 388);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = null;
            this.btnPHANHOI.Size = new System.Drawing.Size(90, 27);
            this.btnPHANHOI.TabIndex = 5;
            this.btnPHANHOI.Text = "&Phản hồi";
            this.btnPHANHOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPHANHOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPHANHOI.UseVisualStyleBackColor = false;
            this.btnPHANHOI.Click += new System.EventHandler(this.btnPHANHOI_Click);
            // 
            // btnHUYKB
            // 
            this.btnHUYKB.BackColor = System.Drawing.Color.Transparent;
            this.btnHUYKB.CâuThôngBáoLỗi = "";
            this.btnHUYKB.ĐộCao = true;
            this.btnHUYKB.ĐộRộng = true;
            this.btnHUYKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYKB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYKB.Image = global::VELBEVIK.Properties.Resources.stopx;
            this.btnHUYKB.Location = new System.Drawing.Point(450, 388);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = null;
            this.btnHUYKB.Size = new System.Drawing.Size(80, 27);
            this.btnHUYKB.TabIndex = 6;
            this.btnHUYKB.Text = "&Hủy KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(706, 388);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(78, 27);
            this.btnTHOAT.TabIndex = 7;
            this.btnTHOAT.Text = "Th&oát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // pSTATUS
            // 
            this.pSTATUS.Controls.Add(this.lblSTATUSDG);
            this.pSTATUS.Controls.Add(this.prgPrssDG);
            this.pSTATUS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSTATUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSTATUS.Location = new System.Drawing.Point(6, 420);
            this.pSTATUS.Name = "pSTATUS";
            this.pSTATUS.Size = new System.Drawing.Size(778, 30);
            this.pSTATUS.TabIndex = 8;
            this.pSTATUS.Visible = false;
            // 
            // lblSTATUSDG
            // 
            this.lblSTATUSDG.AutoSize = false;
            this.lblSTATUSDG.BackColor = System.Drawing.Color.Transparent;
            this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            this.lblSTATUSDG.Location = new System.Drawing.Point(4, 7);
            this.lblSTATUSDG.MàuChữ = false;
            this.lblSTATUSDG.MàuNền = true;
            this.lblSTATUSDG.Name = "lblSTATUSDG";
            this.lblSTATUSDG.Size = new System.Drawing.Size(300, 17);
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
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF4,
            this.mF5,
            this.mF8,
            this.mF11});
            this.contextGlobal.Name = "contextGlobal";
            this.contextGlobal.Size = new System.Drawing.Size(230, 114);
            // 
            // mF4
            // 
            this.mF4.Name = "mF4";
            this.mF4.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mF4.Size = new System.Drawing.Size(229, 22);
            this.mF4.Text = "Chuyển trang";
            this.mF4.Visible = false;
            this.mF4.Click += new System.EventHandler(this.mF4_Click);
            // 
            // mF5
            // 
            this.mF5.Name = "mF5";
            this.mF5.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mF5.Size = new System.Drawing.Size(229, 22);
            this.mF5.Text = "Thêm dòng hàng";
            this.mF5.Visible = false;
            this.mF5.Click += new System.EventHandler(this.mF5_Click);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(229, 22);
            this.mF8.Text = "Xoá dòng hàng";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // mF11
            // 
            this.mF11.Name = "mF11";
            this.mF11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mF11.Size = new System.Drawing.Size(229, 22);
            this.mF11.Text = "Xoá toàn bộ hàng";
            this.mF11.Visible = false;
            this.mF11.Click += new System.EventHandler(this.mF11_Click);
            // 
            // frmGCTKCTX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 456);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnTKMOI);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnXOATK);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.pSTATUS);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCTKCTX";
            this.TênĐạiDiện = "GC. Tờ khai CT Xuất";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCTKCTX_Load);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnTKMOI, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnXOATK, 0);
            this.Controls.SetChildIndex(this.btnKHAIBAO, 0);
            this.Controls.SetChildIndex(this.btnPHANHOI, 0);
            this.Controls.SetChildIndex(this.btnHUYKB, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.pSTATUS, 0);
            this.pSTATUS.ResumeLayout(false);
            this.pSTATUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).EndInit();
            this.T3.ResumeLayout(false);
            this.T3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.T2.ResumeLayout(false);
            this.T2.PerformLayout();
            this.T1.ResumeLayout(false);
            this.T1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
