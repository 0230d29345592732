using VELBEVIK;
namespace VELBEVIK
{
    partial class frmGCHDGC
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
        private nGroupBox nGroupBox1;
        private nLabel nLabel1;
        private nTextBox txtSOHD;
        private nLabel nLabel2;
        private nMaskTextBox txtNGAYKY;
        private nLabel nLabel3;
        private nMaskTextBox txtNGAYHH;
        private nLabel nLabel4;
        private nTextBox txtBENTHUE;
        private nLabel nLabel5;
        private nMaskTextBox txtNGAYGH;
        private nLabel nLabel6;
        private nTextBox txtDIACHI;
        private nLabel nLabel7;
        private nComboBox cbxNGTE;
        private nLabel nLabel8;
        private nComboBox cbxNUOC;
        private nLabel nLabel9;
        private nTextBox txtSOGP;
        private nLabel nLabel10;
        private nMaskTextBox txtNGAYGP;
        private nGroupBox nGroupBox4;
        private nLabel nLabel11;
        private nTextBox txtSOTNDT;
        private nLabel nLabel12;
        private nMaskTextBox txtNGAYTN;
        private nLabel lblTRTHAI;
        private nLabel txtTRTHAI;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage T1;
        private nGroupBox nGroupBox2;
        private nLabel nLabel13;
        private nComboBox cbxLOAISP;
        private nLabel nLabel14;
        private nTextBox txtSLDK;
        private nLabel nLabel15;
        private nTextBox txtGIAGC;
        private nButton btnGHILSP;
        private nButton btnHUYLSP;
        private nDataGridView grdLOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_MA_LOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_TEN_LOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_SL_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_GIA_GC;
        private System.Windows.Forms.DataGridViewTextBoxColumn LSP_PK_IDBS;
        private System.Windows.Forms.TabPage T2;
        private nGroupBox nGroupBox5;
        private nLabel nLabel16;
        private nTextBox txtMANPL;
        private nLabel nLabel17;
        private nTextBox txtTENNPL;
        private nLabel nLabel18;
        private nTextBox txtHSNPL;
        private nLabel nLabel19;
        private nComboBox cbxDVTNPL;
        private nLabel nLabel20;
        private nTextBox txtLUONGNPL;
        private nLabel nLabel21;
        private nTextBox txtDONGIANPL;
        private nButton btnGHINPL;
        private nButton btnHUYNPL;
        private nButton btnEXCELNPL;
        private nDataGridView grdNPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_MA_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_TEN_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_MA_HS;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_SL_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_DON_GIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn NPL_TRANG_THAI;
        private System.Windows.Forms.TabPage T3;
        private nDataGridView grdSPDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPDM_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPDM_MA_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPDM_TEN_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPDM_CO_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn SPDM_TRANG_THAI;
        private nDataGridView grdDM;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_MA_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_TEN_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_DM_SD;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_TL_HH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_DM_CHUNG;
        private nButton btnDMEXCEL;
        private nButton btnDMCOPY;
        private nButton btnDMKHAIBAO;
        private nButton btnCHONHD;
        private nButton btnTAOMOI;
        private nButton btnGHI;
        private nButton btnXOA;
        private nButton btnKHAIBAO;
        private nButton btnPHANHOI;
        private nButton btnHUYKB;
        private nButton btnTUDUYET;
        private nButton btnTHOAT;
        private nButton btnSP;
        private nButton btnTB;
        private System.Windows.Forms.Panel pSTATUS;
        private nLabel lblSTATUSDG;
        private ctrSmProgress prgPrssDG;
        private System.Windows.Forms.ContextMenuStrip contextLSP;
        private System.Windows.Forms.ToolStripMenuItem mSuaLSP;
        private System.Windows.Forms.ToolStripMenuItem mXoaLSP;
        private System.Windows.Forms.ContextMenuStrip contextNPL;
        private System.Windows.Forms.ToolStripMenuItem mSuaNPL;
        private System.Windows.Forms.ToolStripMenuItem mXoaNPL;
        private System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mExcelNPL;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.txtSOHD = new VELBEVIK.nTextBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYKY = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYHH = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.txtBENTHUE = new VELBEVIK.nTextBox(this.components);
            this.nLabel5 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYGH = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel6 = new VELBEVIK.nLabel(this.components);
            this.txtDIACHI = new VELBEVIK.nTextBox(this.components);
            this.nLabel7 = new VELBEVIK.nLabel(this.components);
            this.cbxNGTE = new VELBEVIK.nComboBox(this.components);
            this.nLabel8 = new VELBEVIK.nLabel(this.components);
            this.cbxNUOC = new VELBEVIK.nComboBox(this.components);
            this.nLabel9 = new VELBEVIK.nLabel(this.components);
            this.txtSOGP = new VELBEVIK.nTextBox(this.components);
            this.nLabel10 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYGP = new VELBEVIK.nMaskTextBox(this.components);
            this.nGroupBox4 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel11 = new VELBEVIK.nLabel(this.components);
            this.txtSOTNDT = new VELBEVIK.nTextBox(this.components);
            this.nLabel12 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYTN = new VELBEVIK.nMaskTextBox(this.components);
            this.lblTRTHAI = new VELBEVIK.nLabel(this.components);
            this.txtTRTHAI = new VELBEVIK.nLabel(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel13 = new VELBEVIK.nLabel(this.components);
            this.cbxLOAISP = new VELBEVIK.nComboBox(this.components);
            this.nLabel14 = new VELBEVIK.nLabel(this.components);
            this.txtSLDK = new VELBEVIK.nTextBox(this.components);
            this.nLabel15 = new VELBEVIK.nLabel(this.components);
            this.txtGIAGC = new VELBEVIK.nTextBox(this.components);
            this.btnGHILSP = new VELBEVIK.nButton(this.components);
            this.btnHUYLSP = new VELBEVIK.nButton(this.components);
            this.grdLOAISP = new VELBEVIK.nDataGridView(this.components);
            this.LSP_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSP_MA_LOAISP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSP_TEN_LOAISP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSP_SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSP_GIA_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LSP_PK_IDBS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T2 = new System.Windows.Forms.TabPage();
            this.nGroupBox5 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel16 = new VELBEVIK.nLabel(this.components);
            this.txtMANPL = new VELBEVIK.nTextBox(this.components);
            this.nLabel17 = new VELBEVIK.nLabel(this.components);
            this.txtTENNPL = new VELBEVIK.nTextBox(this.components);
            this.nLabel18 = new VELBEVIK.nLabel(this.components);
            this.txtHSNPL = new VELBEVIK.nTextBox(this.components);
            this.nLabel19 = new VELBEVIK.nLabel(this.components);
            this.cbxDVTNPL = new VELBEVIK.nComboBox(this.components);
            this.nLabel20 = new VELBEVIK.nLabel(this.components);
            this.txtLUONGNPL = new VELBEVIK.nTextBox(this.components);
            this.nLabel21 = new VELBEVIK.nLabel(this.components);
            this.txtDONGIANPL = new VELBEVIK.nTextBox(this.components);
            this.btnGHINPL = new VELBEVIK.nButton(this.components);
            this.btnHUYNPL = new VELBEVIK.nButton(this.components);
            this.btnEXCELNPL = new VELBEVIK.nButton(this.components);
            this.grdNPL = new VELBEVIK.nDataGridView(this.components);
            this.NPL_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_DON_GIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NPL_TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.T3 = new System.Windows.Forms.TabPage();
            this.grdSPDM = new VELBEVIK.nDataGridView(this.components);
            this.SPDM_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPDM_MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPDM_TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPDM_CO_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SPDM_TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grdDM = new VELBEVIK.nDataGridView(this.components);
            this.DM_STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_DM_SD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_TL_HH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_DM_CHUNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnDMEXCEL = new VELBEVIK.nButton(this.components);
            this.btnDMCOPY = new VELBEVIK.nButton(this.components);
            this.btnDMKHAIBAO = new VELBEVIK.nButton(this.components);
            this.btnCHONHD = new VELBEVIK.nButton(this.components);
            this.btnTAOMOI = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.btnXOA = new VELBEVIK.nButton(this.components);
            this.btnKHAIBAO = new VELBEVIK.nButton(this.components);
            this.btnPHANHOI = new VELBEVIK.nButton(this.components);
            this.btnHUYKB = new VELBEVIK.nButton(this.components);
            this.btnTUDUYET = new VELBEVIK.nButton(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnSP = new VELBEVIK.nButton(this.components);
            this.btnTB = new VELBEVIK.nButton(this.components);
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.lblSTATUSDG = new VELBEVIK.nLabel(this.components);
            this.prgPrssDG = new VELBEVIK.ctrSmProgress();
            this.contextLSP = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mSuaLSP = new System.Windows.Forms.ToolStripMenuItem();
            this.mXoaLSP = new System.Windows.Forms.ToolStripMenuItem();
            this.contextNPL = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mSuaNPL = new System.Windows.Forms.ToolStripMenuItem();
            this.mXoaNPL = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mExcelNPL = new System.Windows.Forms.ToolStripMenuItem();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLOAISP)).BeginInit();
            this.T2.SuspendLayout();
            this.nGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNPL)).BeginInit();
            this.T3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdSPDM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDM)).BeginInit();
            this.pSTATUS.SuspendLayout();
            this.contextLSP.SuspendLayout();
            this.contextNPL.SuspendLayout();
            this.SuspendLayout();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.nLabelTitle1.Text = "HỢP ĐỒNG GIA CÔNG XUẤT KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.Controls.Add(this.txtSOHD);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.txtNGAYKY);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtNGAYHH);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.txtBENTHUE);
            this.nGroupBox1.Controls.Add(this.nLabel5);
            this.nGroupBox1.Controls.Add(this.txtNGAYGH);
            this.nGroupBox1.Controls.Add(this.nLabel6);
            this.nGroupBox1.Controls.Add(this.txtDIACHI);
            this.nGroupBox1.Controls.Add(this.nLabel7);
            this.nGroupBox1.Controls.Add(this.cbxNGTE);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.cbxNUOC);
            this.nGroupBox1.Controls.Add(this.nLabel9);
            this.nGroupBox1.Controls.Add(this.txtSOGP);
            this.nGroupBox1.Controls.Add(this.nLabel10);
            this.nGroupBox1.Controls.Add(this.txtNGAYGP);
            this.nGroupBox1.Location = new System.Drawing.Point(6, 31);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(570, 130);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Thông tin hợp đồng";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.Location = new System.Drawing.Point(8, 22);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Text = "Số HĐ:";
            // 
            // txtSOHD
            // 
            this.txtSOHD.BẫyLỗiĐểTrống = true;
            this.txtSOHD.CặpĐôiComboBox = null;
            this.txtSOHD.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHD.ĐộCao = true;
            this.txtSOHD.ĐộDàiTốiThiểu = 0;
            this.txtSOHD.ĐổiMàu = true;
            this.txtSOHD.KhóaDấuNháy = true;
            this.txtSOHD.Location = new System.Drawing.Point(92, 19);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.MaxLength = 50;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.Size = new System.Drawing.Size(160, 20);
            this.txtSOHD.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOHD.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOHD.TabIndex = 0;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.Location = new System.Drawing.Point(262, 22);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Text = "Ngày ký:";
            // 
            // txtNGAYKY
            // 
            this.txtNGAYKY.BẫyLỗiĐểTrống = true;
            this.txtNGAYKY.BẫyLỗiKiểuNgày = true;
            this.txtNGAYKY.ĐộCao = true;
            this.txtNGAYKY.ĐổiMàu = true;
            this.txtNGAYKY.Location = new System.Drawing.Point(330, 19);
            this.txtNGAYKY.Mask = "00/00/0000";
            this.txtNGAYKY.MàuChữ = true;
            this.txtNGAYKY.MàuNền = true;
            this.txtNGAYKY.Name = "txtNGAYKY";
            this.txtNGAYKY.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYKY.TabIndex = 1;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.Location = new System.Drawing.Point(416, 22);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Text = "Ngày hết hạn:";
            // 
            // txtNGAYHH
            // 
            this.txtNGAYHH.BẫyLỗiĐểTrống = true;
            this.txtNGAYHH.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHH.ĐộCao = true;
            this.txtNGAYHH.ĐổiMàu = true;
            this.txtNGAYHH.Location = new System.Drawing.Point(488, 19);
            this.txtNGAYHH.Mask = "00/00/0000";
            this.txtNGAYHH.MàuChữ = true;
            this.txtNGAYHH.MàuNền = true;
            this.txtNGAYHH.Name = "txtNGAYHH";
            this.txtNGAYHH.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYHH.TabIndex = 2;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.Location = new System.Drawing.Point(8, 48);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Text = "Bên thuê GC:";
            // 
            // txtBENTHUE
            // 
            this.txtBENTHUE.BẫyLỗiĐểTrống = true;
            this.txtBENTHUE.CặpĐôiComboBox = null;
            this.txtBENTHUE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtBENTHUE.ĐộCao = true;
            this.txtBENTHUE.ĐộDàiTốiThiểu = 0;
            this.txtBENTHUE.ĐổiMàu = true;
            this.txtBENTHUE.KhóaDấuNháy = true;
            this.txtBENTHUE.Location = new System.Drawing.Point(92, 45);
            this.txtBENTHUE.MàuChữ = true;
            this.txtBENTHUE.MàuNền = true;
            this.txtBENTHUE.MaxLength = 255;
            this.txtBENTHUE.Name = "txtBENTHUE";
            this.txtBENTHUE.Size = new System.Drawing.Size(318, 20);
            this.txtBENTHUE.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtBENTHUE.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtBENTHUE.TabIndex = 3;
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.Location = new System.Drawing.Point(416, 48);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Text = "Ngày gia hạn:";
            // 
            // txtNGAYGH
            // 
            this.txtNGAYGH.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYGH.ĐộCao = true;
            this.txtNGAYGH.Location = new System.Drawing.Point(488, 45);
            this.txtNGAYGH.Mask = "00/00/0000";
            this.txtNGAYGH.MàuChữ = true;
            this.txtNGAYGH.Name = "txtNGAYGH";
            this.txtNGAYGH.ReadOnly = true;
            this.txtNGAYGH.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYGH.TabIndex = 20;
            this.txtNGAYGH.TabStop = false;
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.Location = new System.Drawing.Point(8, 74);
            this.nLabel6.MàuChữ = true;
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Text = "Địa chỉ:";
            // 
            // txtDIACHI
            // 
            this.txtDIACHI.CặpĐôiComboBox = null;
            this.txtDIACHI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDIACHI.ĐộCao = true;
            this.txtDIACHI.ĐộDàiTốiThiểu = 0;
            this.txtDIACHI.ĐổiMàu = true;
            this.txtDIACHI.KhóaDấuNháy = true;
            this.txtDIACHI.Location = new System.Drawing.Point(92, 71);
            this.txtDIACHI.MàuChữ = true;
            this.txtDIACHI.MàuNền = true;
            this.txtDIACHI.MaxLength = 255;
            this.txtDIACHI.Name = "txtDIACHI";
            this.txtDIACHI.Size = new System.Drawing.Size(318, 20);
            this.txtDIACHI.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDIACHI.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDIACHI.TabIndex = 4;
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.Location = new System.Drawing.Point(416, 74);
            this.nLabel7.MàuChữ = true;
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Text = "Nguyên tệ:";
            // 
            // cbxNGTE
            // 
            this.cbxNGTE.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxNGTE.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxNGTE.BackColor = System.Drawing.SystemColors.Window;
            this.cbxNGTE.BẫyLỗiĐểTrống = true;
            this.cbxNGTE.CặpĐôiTextBox = null;
            this.cbxNGTE.ĐộCao = true;
            this.cbxNGTE.ĐổiMàu = true;
            this.cbxNGTE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxNGTE.FormattingEnabled = true;
            this.cbxNGTE.LoạiĐọcTừCSDL = true;
            this.cbxNGTE.Location = new System.Drawing.Point(488, 71);
            this.cbxNGTE.MàuChữ = true;
            this.cbxNGTE.MàuNền = true;
            this.cbxNGTE.MaxDropDownItems = 15;
            this.cbxNGTE.Name = "cbxNGTE";
            this.cbxNGTE.Size = new System.Drawing.Size(76, 21);
            this.cbxNGTE.TabIndex = 5;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.Location = new System.Drawing.Point(8, 100);
            this.nLabel8.MàuChữ = true;
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Text = "Nước thuê GC:";
            // 
            // cbxNUOC
            // 
            this.cbxNUOC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxNUOC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxNUOC.BackColor = System.Drawing.SystemColors.Window;
            this.cbxNUOC.BẫyLỗiĐểTrống = true;
            this.cbxNUOC.CặpĐôiTextBox = null;
            this.cbxNUOC.ĐộCao = true;
            this.cbxNUOC.ĐổiMàu = true;
            this.cbxNUOC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxNUOC.FormattingEnabled = true;
            this.cbxNUOC.LoạiĐọcTừCSDL = true;
            this.cbxNUOC.Location = new System.Drawing.Point(92, 97);
            this.cbxNUOC.MàuChữ = true;
            this.cbxNUOC.MàuNền = true;
            this.cbxNUOC.MaxDropDownItems = 15;
            this.cbxNUOC.Name = "cbxNUOC";
            this.cbxNUOC.Size = new System.Drawing.Size(160, 21);
            this.cbxNUOC.TabIndex = 6;
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.Location = new System.Drawing.Point(262, 100);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Text = "Số GP:";
            // 
            // txtSOGP
            // 
            this.txtSOGP.CặpĐôiComboBox = null;
            this.txtSOGP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOGP.ĐộCao = true;
            this.txtSOGP.ĐộDàiTốiThiểu = 0;
            this.txtSOGP.ĐổiMàu = true;
            this.txtSOGP.KhóaDấuNháy = true;
            this.txtSOGP.Location = new System.Drawing.Point(330, 97);
            this.txtSOGP.MàuChữ = true;
            this.txtSOGP.MàuNền = true;
            this.txtSOGP.MaxLength = 50;
            this.txtSOGP.Name = "txtSOGP";
            this.txtSOGP.Size = new System.Drawing.Size(80, 20);
            this.txtSOGP.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOGP.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOGP.TabIndex = 7;
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.Location = new System.Drawing.Point(416, 100);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Text = "Ngày GP:";
            // 
            // txtNGAYGP
            // 
            this.txtNGAYGP.BẫyLỗiKiểuNgày = true;
            this.txtNGAYGP.ĐộCao = true;
            this.txtNGAYGP.ĐổiMàu = true;
            this.txtNGAYGP.Location = new System.Drawing.Point(488, 97);
            this.txtNGAYGP.Mask = "00/00/0000";
            this.txtNGAYGP.MàuChữ = true;
            this.txtNGAYGP.MàuNền = true;
            this.txtNGAYGP.Name = "txtNGAYGP";
            this.txtNGAYGP.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYGP.TabIndex = 8;
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.Controls.Add(this.nLabel11);
            this.nGroupBox4.Controls.Add(this.txtSOTNDT);
            this.nGroupBox4.Controls.Add(this.nLabel12);
            this.nGroupBox4.Controls.Add(this.txtNGAYTN);
            this.nGroupBox4.Controls.Add(this.lblTRTHAI);
            this.nGroupBox4.Controls.Add(this.txtTRTHAI);
            this.nGroupBox4.Location = new System.Drawing.Point(582, 31);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Size = new System.Drawing.Size(202, 130);
            this.nGroupBox4.TabIndex = 1;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Text = "Khai báo Hải quan";
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.Location = new System.Drawing.Point(8, 22);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Text = "Số TN:";
            // 
            // txtSOTNDT
            // 
            this.txtSOTNDT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSOTNDT.CặpĐôiComboBox = null;
            this.txtSOTNDT.DanhSáchKýTựLạ = "";
            this.txtSOTNDT.ĐộCao = true;
            this.txtSOTNDT.ĐộDàiTốiThiểu = 0;
            this.txtSOTNDT.KhóaDấuNháy = false;
            this.txtSOTNDT.Location = new System.Drawing.Point(80, 19);
            this.txtSOTNDT.MàuChữ = true;
            this.txtSOTNDT.Name = "txtSOTNDT";
            this.txtSOTNDT.ReadOnly = true;
            this.txtSOTNDT.Size = new System.Drawing.Size(112, 20);
            this.txtSOTNDT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOTNDT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOTNDT.TabIndex = 0;
            this.txtSOTNDT.TabStop = false;
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.Location = new System.Drawing.Point(8, 48);
            this.nLabel12.MàuChữ = true;
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Text = "Ngày TN:";
            // 
            // txtNGAYTN
            // 
            this.txtNGAYTN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYTN.ĐộCao = true;
            this.txtNGAYTN.Location = new System.Drawing.Point(80, 45);
            this.txtNGAYTN.Mask = "00/00/0000";
            this.txtNGAYTN.MàuChữ = true;
            this.txtNGAYTN.Name = "txtNGAYTN";
            this.txtNGAYTN.ReadOnly = true;
            this.txtNGAYTN.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYTN.TabIndex = 1;
            this.txtNGAYTN.TabStop = false;
            // 
            // lblTRTHAI
            // 
            this.lblTRTHAI.AutoSize = true;
            this.lblTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.lblTRTHAI.Location = new System.Drawing.Point(8, 74);
            this.lblTRTHAI.MàuChữ = true;
            this.lblTRTHAI.MàuNền = true;
            this.lblTRTHAI.Name = "lblTRTHAI";
            this.lblTRTHAI.Text = "Trạng thái:";
            // 
            // txtTRTHAI
            // 
            this.txtTRTHAI.AutoSize = false;
            this.txtTRTHAI.BackColor = System.Drawing.Color.Transparent;
            this.txtTRTHAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTRTHAI.ForeColor = System.Drawing.Color.Red;
            this.txtTRTHAI.Location = new System.Drawing.Point(8, 94);
            this.txtTRTHAI.MàuChữ = false;
            this.txtTRTHAI.MàuNền = true;
            this.txtTRTHAI.Name = "txtTRTHAI";
            this.txtTRTHAI.Size = new System.Drawing.Size(186, 17);
            this.txtTRTHAI.Text = "Chưa Xác Định";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.T1);
            this.tabControl1.Controls.Add(this.T2);
            this.tabControl1.Controls.Add(this.T3);
            this.tabControl1.Location = new System.Drawing.Point(6, 165);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(778, 278);
            this.tabControl1.TabIndex = 2;
            // 
            // T1
            // 
            this.T1.Controls.Add(this.nGroupBox2);
            this.T1.Controls.Add(this.grdLOAISP);
            this.T1.BackColor = System.Drawing.Color.Transparent;
            this.T1.Location = new System.Drawing.Point(4, 22);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.TabIndex = 0;
            this.T1.Text = "1- Mặt hàng gia công";
            this.T1.UseVisualStyleBackColor = true;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.nLabel13);
            this.nGroupBox2.Controls.Add(this.cbxLOAISP);
            this.nGroupBox2.Controls.Add(this.nLabel14);
            this.nGroupBox2.Controls.Add(this.txtSLDK);
            this.nGroupBox2.Controls.Add(this.nLabel15);
            this.nGroupBox2.Controls.Add(this.txtGIAGC);
            this.nGroupBox2.Controls.Add(this.btnGHILSP);
            this.nGroupBox2.Controls.Add(this.btnHUYLSP);
            this.nGroupBox2.Location = new System.Drawing.Point(3, 3);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(756, 54);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Mặt hàng gia công";
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.Location = new System.Drawing.Point(6, 14);
            this.nLabel13.MàuChữ = true;
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Text = "Mặt hàng gia công";
            // 
            // cbxLOAISP
            // 
            this.cbxLOAISP.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxLOAISP.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxLOAISP.BackColor = System.Drawing.SystemColors.Window;
            this.cbxLOAISP.BẫyLỗiĐểTrống = true;
            this.cbxLOAISP.CặpĐôiTextBox = null;
            this.cbxLOAISP.ĐộCao = true;
            this.cbxLOAISP.ĐổiMàu = true;
            this.cbxLOAISP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxLOAISP.FormattingEnabled = true;
            this.cbxLOAISP.LoạiĐọcTừCSDL = true;
            this.cbxLOAISP.Location = new System.Drawing.Point(6, 28);
            this.cbxLOAISP.MàuChữ = true;
            this.cbxLOAISP.MàuNền = true;
            this.cbxLOAISP.MaxDropDownItems = 15;
            this.cbxLOAISP.Name = "cbxLOAISP";
            this.cbxLOAISP.Size = new System.Drawing.Size(300, 21);
            this.cbxLOAISP.TabIndex = 0;
            // 
            // nLabel14
            // 
            this.nLabel14.AutoSize = true;
            this.nLabel14.BackColor = System.Drawing.Color.Transparent;
            this.nLabel14.Location = new System.Drawing.Point(312, 14);
            this.nLabel14.MàuChữ = true;
            this.nLabel14.MàuNền = true;
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.Text = "Số lượng đăng ký";
            // 
            // txtSLDK
            // 
            this.txtSLDK.BẫyLỗiKiểuSố = true;
            this.txtSLDK.CặpĐôiComboBox = null;
            this.txtSLDK.CắtBỏSố0 = true;
            this.txtSLDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSLDK.ĐộCao = true;
            this.txtSLDK.ĐộDàiTốiThiểu = 0;
            this.txtSLDK.ĐổiMàu = true;
            this.txtSLDK.KhóaDấuNháy = true;
            this.txtSLDK.KhoáGõPhímSố = true;
            this.txtSLDK.Location = new System.Drawing.Point(312, 28);
            this.txtSLDK.MàuChữ = true;
            this.txtSLDK.MàuNền = true;
            this.txtSLDK.Name = "txtSLDK";
            this.txtSLDK.Size = new System.Drawing.Size(110, 20);
            this.txtSLDK.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSLDK.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSLDK.TabIndex = 1;
            this.txtSLDK.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel15
            // 
            this.nLabel15.AutoSize = true;
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.Location = new System.Drawing.Point(428, 14);
            this.nLabel15.MàuChữ = true;
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.Text = "Giá gia công";
            // 
            // txtGIAGC
            // 
            this.txtGIAGC.BẫyLỗiKiểuSố = true;
            this.txtGIAGC.CặpĐôiComboBox = null;
            this.txtGIAGC.CắtBỏSố0 = true;
            this.txtGIAGC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtGIAGC.ĐộCao = true;
            this.txtGIAGC.ĐộDàiTốiThiểu = 0;
            this.txtGIAGC.ĐổiMàu = true;
            this.txtGIAGC.KhóaDấuNháy = true;
            this.txtGIAGC.KhoáGõPhímSố = true;
            this.txtGIAGC.Location = new System.Drawing.Point(428, 28);
            this.txtGIAGC.MàuChữ = true;
            this.txtGIAGC.MàuNền = true;
            this.txtGIAGC.Name = "txtGIAGC";
            this.txtGIAGC.Size = new System.Drawing.Size(110, 20);
            this.txtGIAGC.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtGIAGC.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtGIAGC.TabIndex = 2;
            this.txtGIAGC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGHILSP
            // 
            this.btnGHILSP.BackColor = System.Drawing.Color.Transparent;
            this.btnGHILSP.CâuThôngBáoLỗi = "Thông tin mặt hàng gia công chưa đầy đủ, xin vui lòng kiểm tra lại!";
            this.btnGHILSP.ĐộCao = true;
            this.btnGHILSP.ĐộRộng = true;
            this.btnGHILSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHILSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHILSP.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHILSP.KiểmTraĐiềuKiện = true;
            this.btnGHILSP.Location = new System.Drawing.Point(548, 25);
            this.btnGHILSP.MàuChữ = true;
            this.btnGHILSP.MàuNền = true;
            this.btnGHILSP.Name = "btnGHILSP";
            this.btnGHILSP.PhạmViKiểmTra = this.nGroupBox2;
            this.btnGHILSP.Size = new System.Drawing.Size(90, 25);
            this.btnGHILSP.TabIndex = 3;
            this.btnGHILSP.Text = "Ghi";
            this.btnGHILSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHILSP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHILSP.UseVisualStyleBackColor = false;
            this.btnGHILSP.Click += new System.EventHandler(this.btnGHILSP_Click);
            // 
            // btnHUYLSP
            // 
            this.btnHUYLSP.BackColor = System.Drawing.Color.Transparent;
            this.btnHUYLSP.CâuThôngBáoLỗi = "";
            this.btnHUYLSP.ĐộCao = true;
            this.btnHUYLSP.ĐộRộng = true;
            this.btnHUYLSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYLSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYLSP.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnHUYLSP.Location = new System.Drawing.Point(642, 25);
            this.btnHUYLSP.MàuChữ = true;
            this.btnHUYLSP.MàuNền = true;
            this.btnHUYLSP.Name = "btnHUYLSP";
            this.btnHUYLSP.PhạmViKiểmTra = null;
            this.btnHUYLSP.Size = new System.Drawing.Size(90, 25);
            this.btnHUYLSP.TabIndex = 4;
            this.btnHUYLSP.Text = "Hủy";
            this.btnHUYLSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYLSP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYLSP.UseVisualStyleBackColor = false;
            this.btnHUYLSP.Click += new System.EventHandler(this.btnHUYLSP_Click);
            // 
            // grdLOAISP
            // 
            this.grdLOAISP.AllowUserToAddRows = false;
            this.grdLOAISP.AllowUserToDeleteRows = false;
            this.grdLOAISP.AllowUserToResizeRows = false;
            this.grdLOAISP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdLOAISP.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdLOAISP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdLOAISP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdLOAISP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.LSP_STT,
            this.LSP_MA_LOAISP,
            this.LSP_TEN_LOAISP,
            this.LSP_SL_DK,
            this.LSP_GIA_GC,
            this.LSP_PK_IDBS});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdLOAISP.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdLOAISP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdLOAISP.EnableHeadersVisualStyles = false;
            this.grdLOAISP.KiểuChọn = true;
            this.grdLOAISP.KiểuÔ = true;
            this.grdLOAISP.LấyMặcĐịnh = true;
            this.grdLOAISP.Location = new System.Drawing.Point(3, 60);
            this.grdLOAISP.MàuChữ = true;
            this.grdLOAISP.MàuNền = true;
            this.grdLOAISP.MultiSelect = false;
            this.grdLOAISP.myRowIndex = 0;
            this.grdLOAISP.Name = "grdLOAISP";
            this.grdLOAISP.ReadOnly = true;
            this.grdLOAISP.RowHeadersWidth = 25;
            this.grdLOAISP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdLOAISP.Size = new System.Drawing.Size(756, 188);
            this.grdLOAISP.SuDungConText = this.contextLSP;
            this.grdLOAISP.TabIndex = 1;
            this.grdLOAISP.TênCộtSTT = "STT";
            this.grdLOAISP.TítPhẳng = true;
            this.grdLOAISP.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdLOAISP_CellDoubleClick);
            // 
            // LSP_STT
            // 
            this.LSP_STT.DataPropertyName = "STT";
            this.LSP_STT.HeaderText = "";
            this.LSP_STT.Name = "STT";
            this.LSP_STT.Width = 30;
            // 
            // LSP_MA_LOAISP
            // 
            this.LSP_MA_LOAISP.DataPropertyName = "MA_LOAISP";
            this.LSP_MA_LOAISP.HeaderText = "MA_LOAISP";
            this.LSP_MA_LOAISP.Name = "MA_LOAISP";
            this.LSP_MA_LOAISP.Visible = false;
            // 
            // LSP_TEN_LOAISP
            // 
            this.LSP_TEN_LOAISP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.LSP_TEN_LOAISP.DataPropertyName = "TEN_LOAISP";
            this.LSP_TEN_LOAISP.HeaderText = "Mặt Hàng Gia Công";
            this.LSP_TEN_LOAISP.Name = "TEN_LOAISP";
            // 
            // LSP_SL_DK
            // 
            this.LSP_SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LSP_SL_DK.DefaultCellStyle = dataGridViewCellStyle3;
            this.LSP_SL_DK.HeaderText = "Số Lượng";
            this.LSP_SL_DK.Name = "SL_DK";
            this.LSP_SL_DK.Width = 110;
            // 
            // LSP_GIA_GC
            // 
            this.LSP_GIA_GC.DataPropertyName = "GIA_GC";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LSP_GIA_GC.DefaultCellStyle = dataGridViewCellStyle4;
            this.LSP_GIA_GC.HeaderText = "Giá Gia Công";
            this.LSP_GIA_GC.Name = "GIA_GC";
            this.LSP_GIA_GC.Width = 110;
            // 
            // LSP_PK_IDBS
            // 
            this.LSP_PK_IDBS.DataPropertyName = "PK_IDBS";
            this.LSP_PK_IDBS.HeaderText = "PL Bổ Sung";
            this.LSP_PK_IDBS.Name = "PK_IDBS";
            this.LSP_PK_IDBS.Width = 80;
            // 
            // T2
            // 
            this.T2.Controls.Add(this.nGroupBox5);
            this.T2.Controls.Add(this.grdNPL);
            this.T2.BackColor = System.Drawing.Color.Transparent;
            this.T2.Location = new System.Drawing.Point(4, 22);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.TabIndex = 1;
            this.T2.Text = "2- Nguyên phụ liệu";
            this.T2.UseVisualStyleBackColor = true;
            // 
            // nGroupBox5
            // 
            this.nGroupBox5.Controls.Add(this.nLabel16);
            this.nGroupBox5.Controls.Add(this.txtMANPL);
            this.nGroupBox5.Controls.Add(this.nLabel17);
            this.nGroupBox5.Controls.Add(this.txtTENNPL);
            this.nGroupBox5.Controls.Add(this.nLabel18);
            this.nGroupBox5.Controls.Add(this.txtHSNPL);
            this.nGroupBox5.Controls.Add(this.nLabel19);
            this.nGroupBox5.Controls.Add(this.cbxDVTNPL);
            this.nGroupBox5.Controls.Add(this.nLabel20);
            this.nGroupBox5.Controls.Add(this.txtLUONGNPL);
            this.nGroupBox5.Controls.Add(this.nLabel21);
            this.nGroupBox5.Controls.Add(this.txtDONGIANPL);
            this.nGroupBox5.Controls.Add(this.btnGHINPL);
            this.nGroupBox5.Controls.Add(this.btnHUYNPL);
            this.nGroupBox5.Controls.Add(this.btnEXCELNPL);
            this.nGroupBox5.Location = new System.Drawing.Point(3, 3);
            this.nGroupBox5.Name = "nGroupBox5";
            this.nGroupBox5.Size = new System.Drawing.Size(756, 54);
            this.nGroupBox5.TabIndex = 0;
            this.nGroupBox5.TabStop = false;
            this.nGroupBox5.Text = "Nguyên phụ liệu";
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.BackColor = System.Drawing.Color.Transparent;
            this.nLabel16.Location = new System.Drawing.Point(6, 14);
            this.nLabel16.MàuChữ = true;
            this.nLabel16.MàuNền = true;
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.Text = "Mã NPL";
            // 
            // txtMANPL
            // 
            this.txtMANPL.BẫyLỗiĐểTrống = true;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANPL.ĐộCao = true;
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new System.Drawing.Point(6, 28);
            this.txtMANPL.MàuChữ = true;
            this.txtMANPL.MàuNền = true;
            this.txtMANPL.MaxLength = 30;
            this.txtMANPL.Name = "txtMANPL";
            this.txtMANPL.Size = new System.Drawing.Size(80, 20);
            this.txtMANPL.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMANPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMANPL.TabIndex = 0;
            // 
            // nLabel17
            // 
            this.nLabel17.AutoSize = true;
            this.nLabel17.BackColor = System.Drawing.Color.Transparent;
            this.nLabel17.Location = new System.Drawing.Point(92, 14);
            this.nLabel17.MàuChữ = true;
            this.nLabel17.MàuNền = true;
            this.nLabel17.Name = "nLabel17";
            this.nLabel17.Text = "Tên NPL";
            // 
            // txtTENNPL
            // 
            this.txtTENNPL.BẫyLỗiĐểTrống = true;
            this.txtTENNPL.CặpĐôiComboBox = null;
            this.txtTENNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENNPL.ĐộCao = true;
            this.txtTENNPL.ĐộDàiTốiThiểu = 0;
            this.txtTENNPL.ĐổiMàu = true;
            this.txtTENNPL.KhóaDấuNháy = true;
            this.txtTENNPL.Location = new System.Drawing.Point(92, 28);
            this.txtTENNPL.MàuChữ = true;
            this.txtTENNPL.MàuNền = true;
            this.txtTENNPL.MaxLength = 255;
            this.txtTENNPL.Name = "txtTENNPL";
            this.txtTENNPL.Size = new System.Drawing.Size(170, 20);
            this.txtTENNPL.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENNPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENNPL.TabIndex = 1;
            // 
            // nLabel18
            // 
            this.nLabel18.AutoSize = true;
            this.nLabel18.BackColor = System.Drawing.Color.Transparent;
            this.nLabel18.Location = new System.Drawing.Point(268, 14);
            this.nLabel18.MàuChữ = true;
            this.nLabel18.MàuNền = true;
            this.nLabel18.Name = "nLabel18";
            this.nLabel18.Text = "Mã HS";
            // 
            // txtHSNPL
            // 
            this.txtHSNPL.CặpĐôiComboBox = null;
            this.txtHSNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtHSNPL.ĐộCao = true;
            this.txtHSNPL.ĐộDàiTốiThiểu = 0;
            this.txtHSNPL.ĐổiMàu = true;
            this.txtHSNPL.KhóaDấuNháy = true;
            this.txtHSNPL.Location = new System.Drawing.Point(268, 28);
            this.txtHSNPL.MàuChữ = true;
            this.txtHSNPL.MàuNền = true;
            this.txtHSNPL.MaxLength = 12;
            this.txtHSNPL.Name = "txtHSNPL";
            this.txtHSNPL.Size = new System.Drawing.Size(70, 20);
            this.txtHSNPL.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtHSNPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtHSNPL.TabIndex = 2;
            // 
            // nLabel19
            // 
            this.nLabel19.AutoSize = true;
            this.nLabel19.BackColor = System.Drawing.Color.Transparent;
            this.nLabel19.Location = new System.Drawing.Point(344, 14);
            this.nLabel19.MàuChữ = true;
            this.nLabel19.MàuNền = true;
            this.nLabel19.Name = "nLabel19";
            this.nLabel19.Text = "ĐVT";
            // 
            // cbxDVTNPL
            // 
            this.cbxDVTNPL.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxDVTNPL.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxDVTNPL.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDVTNPL.BẫyLỗiĐểTrống = true;
            this.cbxDVTNPL.CặpĐôiTextBox = null;
            this.cbxDVTNPL.ĐộCao = true;
            this.cbxDVTNPL.ĐổiMàu = true;
            this.cbxDVTNPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxDVTNPL.FormattingEnabled = true;
            this.cbxDVTNPL.LoạiĐọcTừCSDL = true;
            this.cbxDVTNPL.Location = new System.Drawing.Point(344, 28);
            this.cbxDVTNPL.MàuChữ = true;
            this.cbxDVTNPL.MàuNền = true;
            this.cbxDVTNPL.MaxDropDownItems = 15;
            this.cbxDVTNPL.Name = "cbxDVTNPL";
            this.cbxDVTNPL.Size = new System.Drawing.Size(70, 21);
            this.cbxDVTNPL.TabIndex = 3;
            // 
            // nLabel20
            // 
            this.nLabel20.AutoSize = true;
            this.nLabel20.BackColor = System.Drawing.Color.Transparent;
            this.nLabel20.Location = new System.Drawing.Point(420, 14);
            this.nLabel20.MàuChữ = true;
            this.nLabel20.MàuNền = true;
            this.nLabel20.Name = "nLabel20";
            this.nLabel20.Text = "Lượng ĐK";
            // 
            // txtLUONGNPL
            // 
            this.txtLUONGNPL.BẫyLỗiKiểuSố = true;
            this.txtLUONGNPL.CặpĐôiComboBox = null;
            this.txtLUONGNPL.CắtBỏSố0 = true;
            this.txtLUONGNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtLUONGNPL.ĐộCao = true;
            this.txtLUONGNPL.ĐộDàiTốiThiểu = 0;
            this.txtLUONGNPL.ĐổiMàu = true;
            this.txtLUONGNPL.KhóaDấuNháy = true;
            this.txtLUONGNPL.KhoáGõPhímSố = true;
            this.txtLUONGNPL.Location = new System.Drawing.Point(420, 28);
            this.txtLUONGNPL.MàuChữ = true;
            this.txtLUONGNPL.MàuNền = true;
            this.txtLUONGNPL.Name = "txtLUONGNPL";
            this.txtLUONGNPL.Size = new System.Drawing.Size(70, 20);
            this.txtLUONGNPL.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtLUONGNPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtLUONGNPL.TabIndex = 4;
            this.txtLUONGNPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel21
            // 
            this.nLabel21.AutoSize = true;
            this.nLabel21.BackColor = System.Drawing.Color.Transparent;
            this.nLabel21.Location = new System.Drawing.Point(496, 14);
            this.nLabel21.MàuChữ = true;
            this.nLabel21.MàuNền = true;
            this.nLabel21.Name = "nLabel21";
            this.nLabel21.Text = "Đơn giá";
            // 
            // txtDONGIANPL
            // 
            this.txtDONGIANPL.BẫyLỗiKiểuSố = true;
            this.txtDONGIANPL.CặpĐôiComboBox = null;
            this.txtDONGIANPL.CắtBỏSố0 = true;
            this.txtDONGIANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDONGIANPL.ĐộCao = true;
            this.txtDONGIANPL.ĐộDàiTốiThiểu = 0;
            this.txtDONGIANPL.ĐổiMàu = true;
            this.txtDONGIANPL.KhóaDấuNháy = true;
            this.txtDONGIANPL.KhoáGõPhímSố = true;
            this.txtDONGIANPL.Location = new System.Drawing.Point(496, 28);
            this.txtDONGIANPL.MàuChữ = true;
            this.txtDONGIANPL.MàuNền = true;
            this.txtDONGIANPL.Name = "txtDONGIANPL";
            this.txtDONGIANPL.Size = new System.Drawing.Size(70, 20);
            this.txtDONGIANPL.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDONGIANPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDONGIANPL.TabIndex = 5;
            this.txtDONGIANPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnGHINPL
            // 
            this.btnGHINPL.BackColor = System.Drawing.Color.Transparent;
            this.btnGHINPL.CâuThôngBáoLỗi = "Thông tin nguyên phụ liệu chưa đầy đủ, xin vui lòng kiểm tra lại!";
            this.btnGHINPL.ĐộCao = true;
            this.btnGHINPL.ĐộRộng = true;
            this.btnGHINPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHINPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHINPL.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHINPL.KiểmTraĐiềuKiện = true;
            this.btnGHINPL.Location = new System.Drawing.Point(572, 25);
            this.btnGHINPL.MàuChữ = true;
            this.btnGHINPL.MàuNền = true;
            this.btnGHINPL.Name = "btnGHINPL";
            this.btnGHINPL.PhạmViKiểmTra = this.nGroupBox5;
            this.btnGHINPL.Size = new System.Drawing.Size(58, 25);
            this.btnGHINPL.TabIndex = 6;
            this.btnGHINPL.Text = "Ghi";
            this.btnGHINPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHINPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHINPL.UseVisualStyleBackColor = false;
            this.btnGHINPL.Click += new System.EventHandler(this.btnGHINPL_Click);
            // 
            // btnHUYNPL
            // 
            this.btnHUYNPL.BackColor = System.Drawing.Color.Transparent;
            this.btnHUYNPL.CâuThôngBáoLỗi = "";
            this.btnHUYNPL.ĐộCao = true;
            this.btnHUYNPL.ĐộRộng = true;
            this.btnHUYNPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYNPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYNPL.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnHUYNPL.Location = new System.Drawing.Point(632, 25);
            this.btnHUYNPL.MàuChữ = true;
            this.btnHUYNPL.MàuNền = true;
            this.btnHUYNPL.Name = "btnHUYNPL";
            this.btnHUYNPL.PhạmViKiểmTra = null;
            this.btnHUYNPL.Size = new System.Drawing.Size(58, 25);
            this.btnHUYNPL.TabIndex = 7;
            this.btnHUYNPL.Text = "Hủy";
            this.btnHUYNPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYNPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYNPL.UseVisualStyleBackColor = false;
            this.btnHUYNPL.Click += new System.EventHandler(this.btnHUYNPL_Click);
            // 
            // btnEXCELNPL
            // 
            this.btnEXCELNPL.BackColor = System.Drawing.Color.Transparent;
            this.btnEXCELNPL.CâuThôngBáoLỗi = "";
            this.btnEXCELNPL.ĐộCao = true;
            this.btnEXCELNPL.ĐộRộng = true;
            this.btnEXCELNPL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEXCELNPL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnEXCELNPL.Image = global::VELBEVIK.Properties.Resources.excel;
            this.btnEXCELNPL.Location = new System.Drawing.Point(692, 25);
            this.btnEXCELNPL.MàuChữ = true;
            this.btnEXCELNPL.MàuNền = true;
            this.btnEXCELNPL.Name = "btnEXCELNPL";
            this.btnEXCELNPL.PhạmViKiểmTra = null;
            this.btnEXCELNPL.Size = new System.Drawing.Size(58, 25);
            this.btnEXCELNPL.TabIndex = 8;
            this.btnEXCELNPL.Text = "Excel";
            this.btnEXCELNPL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEXCELNPL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnEXCELNPL.UseVisualStyleBackColor = false;
            this.btnEXCELNPL.Click += new System.EventHandler(this.btnEXCELNPL_Click);
            // 
            // grdNPL
            // 
            this.grdNPL.AllowUserToAddRows = false;
            this.grdNPL.AllowUserToDeleteRows = false;
            this.grdNPL.AllowUserToResizeRows = false;
            this.grdNPL.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdNPL.CácCộtSốSửa = "";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNPL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdNPL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNPL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.NPL_STT,
            this.NPL_MA_NPL,
            this.NPL_TEN_NPL,
            this.NPL_MA_HS,
            this.NPL_TEN_DVT,
            this.NPL_SL_DK,
            this.NPL_DON_GIA,
            this.NPL_TRANG_THAI});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNPL.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdNPL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdNPL.EnableHeadersVisualStyles = false;
            this.grdNPL.KiểuChọn = true;
            this.grdNPL.KiểuÔ = true;
            this.grdNPL.LấyMặcĐịnh = true;
            this.grdNPL.Location = new System.Drawing.Point(3, 60);
            this.grdNPL.MàuChữ = true;
            this.grdNPL.MàuNền = true;
            this.grdNPL.MultiSelect = false;
            this.grdNPL.myRowIndex = 0;
            this.grdNPL.Name = "grdNPL";
            this.grdNPL.ReadOnly = true;
            this.grdNPL.RowHeadersWidth = 25;
            this.grdNPL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNPL.Size = new System.Drawing.Size(756, 188);
            this.grdNPL.SuDungConText = this.contextNPL;
            this.grdNPL.TabIndex = 1;
            this.grdNPL.TênCộtSTT = "STT";
            this.grdNPL.TítPhẳng = true;
            this.grdNPL.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdNPL_CellDoubleClick);
            // 
            // NPL_STT
            // 
            this.NPL_STT.DataPropertyName = "STT";
            this.NPL_STT.HeaderText = "";
            this.NPL_STT.Name = "STT";
            this.NPL_STT.Width = 30;
            // 
            // NPL_MA_NPL
            // 
            this.NPL_MA_NPL.DataPropertyName = "MA_NPL";
            this.NPL_MA_NPL.HeaderText = "Mã NPL";
            this.NPL_MA_NPL.Name = "MA_NPL";
            this.NPL_MA_NPL.Width = 90;
            // 
            // NPL_TEN_NPL
            // 
            this.NPL_TEN_NPL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.NPL_TEN_NPL.DataPropertyName = "TEN_NPL";
            this.NPL_TEN_NPL.HeaderText = "Tên Nguyên Phụ Liệu";
            this.NPL_TEN_NPL.Name = "TEN_NPL";
            // 
            // NPL_MA_HS
            // 
            this.NPL_MA_HS.DataPropertyName = "MA_HS";
            this.NPL_MA_HS.HeaderText = "Mã HS";
            this.NPL_MA_HS.Name = "MA_HS";
            this.NPL_MA_HS.Width = 80;
            // 
            // NPL_TEN_DVT
            // 
            this.NPL_TEN_DVT.DataPropertyName = "TEN_DVT";
            this.NPL_TEN_DVT.HeaderText = "ĐVT";
            this.NPL_TEN_DVT.Name = "TEN_DVT";
            this.NPL_TEN_DVT.Width = 70;
            // 
            // NPL_SL_DK
            // 
            this.NPL_SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NPL_SL_DK.DefaultCellStyle = dataGridViewCellStyle7;
            this.NPL_SL_DK.HeaderText = "Lượng ĐK";
            this.NPL_SL_DK.Name = "SL_DK";
            this.NPL_SL_DK.Width = 90;
            // 
            // NPL_DON_GIA
            // 
            this.NPL_DON_GIA.DataPropertyName = "DON_GIA";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NPL_DON_GIA.DefaultCellStyle = dataGridViewCellStyle8;
            this.NPL_DON_GIA.HeaderText = "Đơn Giá";
            this.NPL_DON_GIA.Name = "DON_GIA";
            this.NPL_DON_GIA.Width = 90;
            // 
            // NPL_TRANG_THAI
            // 
            this.NPL_TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.NPL_TRANG_THAI.HeaderText = "Trạng Thái";
            this.NPL_TRANG_THAI.Name = "TRANG_THAI";
            this.NPL_TRANG_THAI.Width = 120;
            // 
            // T3
            // 
            this.T3.Controls.Add(this.grdSPDM);
            this.T3.Controls.Add(this.grdDM);
            this.T3.Controls.Add(this.btnDMEXCEL);
            this.T3.Controls.Add(this.btnDMCOPY);
            this.T3.Controls.Add(this.btnDMKHAIBAO);
            this.T3.BackColor = System.Drawing.Color.Transparent;
            this.T3.Location = new System.Drawing.Point(4, 22);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.TabIndex = 2;
            this.T3.Text = "3- Định mức";
            this.T3.UseVisualStyleBackColor = true;
            // 
            // grdSPDM
            // 
            this.grdSPDM.AllowUserToAddRows = false;
            this.grdSPDM.AllowUserToDeleteRows = false;
            this.grdSPDM.AllowUserToResizeRows = false;
            this.grdSPDM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdSPDM.CácCộtSốSửa = "";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSPDM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdSPDM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSPDM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.SPDM_STT,
            this.SPDM_MA_SP,
            this.SPDM_TEN_SP,
            this.SPDM_CO_DM,
            this.SPDM_TRANG_THAI});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSPDM.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdSPDM.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdSPDM.EnableHeadersVisualStyles = false;
            this.grdSPDM.KiểuChọn = true;
            this.grdSPDM.KiểuÔ = true;
            this.grdSPDM.LấyMặcĐịnh = true;
            this.grdSPDM.Location = new System.Drawing.Point(3, 3);
            this.grdSPDM.MàuChữ = true;
            this.grdSPDM.MàuNền = true;
            this.grdSPDM.MultiSelect = false;
            this.grdSPDM.myRowIndex = 0;
            this.grdSPDM.Name = "grdSPDM";
            this.grdSPDM.ReadOnly = true;
            this.grdSPDM.RowHeadersWidth = 25;
            this.grdSPDM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSPDM.Size = new System.Drawing.Size(360, 216);
            this.grdSPDM.SuDungConText = null;
            this.grdSPDM.TabIndex = 0;
            this.grdSPDM.TênCộtSTT = "STT";
            this.grdSPDM.TítPhẳng = true;
            this.grdSPDM.SelectionChanged += new System.EventHandler(this.grdSPDM_SelectionChanged);
            // 
            // SPDM_STT
            // 
            this.SPDM_STT.DataPropertyName = "STT";
            this.SPDM_STT.HeaderText = "";
            this.SPDM_STT.Name = "STT";
            this.SPDM_STT.Width = 30;
            // 
            // SPDM_MA_SP
            // 
            this.SPDM_MA_SP.DataPropertyName = "MA_SP";
            this.SPDM_MA_SP.HeaderText = "Mã SP";
            this.SPDM_MA_SP.Name = "MA_SP";
            this.SPDM_MA_SP.Width = 80;
            // 
            // SPDM_TEN_SP
            // 
            this.SPDM_TEN_SP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.SPDM_TEN_SP.DataPropertyName = "TEN_SP";
            this.SPDM_TEN_SP.HeaderText = "Tên Sản Phẩm";
            this.SPDM_TEN_SP.Name = "TEN_SP";
            // 
            // SPDM_CO_DM
            // 
            this.SPDM_CO_DM.DataPropertyName = "CO_DM";
            this.SPDM_CO_DM.HeaderText = "Định Mức";
            this.SPDM_CO_DM.Name = "CO_DM";
            this.SPDM_CO_DM.Width = 60;
            // 
            // SPDM_TRANG_THAI
            // 
            this.SPDM_TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.SPDM_TRANG_THAI.HeaderText = "Gói Khai Báo";
            this.SPDM_TRANG_THAI.Name = "TRANG_THAI";
            this.SPDM_TRANG_THAI.Width = 110;
            // 
            // grdDM
            // 
            this.grdDM.AllowUserToAddRows = false;
            this.grdDM.AllowUserToDeleteRows = false;
            this.grdDM.AllowUserToResizeRows = false;
            this.grdDM.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdDM.CácCộtSốSửa = "";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdDM.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdDM.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdDM.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.DM_STT,
            this.DM_MA_NPL,
            this.DM_TEN_NPL,
            this.DM_TEN_DVT,
            this.DM_DM_SD,
            this.DM_TL_HH,
            this.DM_DM_CHUNG});
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdDM.DefaultCellStyle = dataGridViewCellStyle12;
            this.grdDM.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdDM.EnableHeadersVisualStyles = false;
            this.grdDM.KiểuChọn = true;
            this.grdDM.KiểuÔ = true;
            this.grdDM.LấyMặcĐịnh = true;
            this.grdDM.Location = new System.Drawing.Point(367, 3);
            this.grdDM.MàuChữ = true;
            this.grdDM.MàuNền = true;
            this.grdDM.MultiSelect = false;
            this.grdDM.myRowIndex = 0;
            this.grdDM.Name = "grdDM";
            this.grdDM.ReadOnly = true;
            this.grdDM.RowHeadersWidth = 25;
            this.grdDM.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdDM.Size = new System.Drawing.Size(392, 216);
            this.grdDM.SuDungConText = null;
            this.grdDM.TabIndex = 1;
            this.grdDM.TênCộtSTT = "STT";
            this.grdDM.TítPhẳng = true;
            // 
            // DM_STT
            // 
            this.DM_STT.DataPropertyName = "STT";
            this.DM_STT.HeaderText = "";
            this.DM_STT.Name = "STT";
            this.DM_STT.Width = 30;
            // 
            // DM_MA_NPL
            // 
            this.DM_MA_NPL.DataPropertyName = "MA_NPL";
            this.DM_MA_NPL.HeaderText = "Mã NPL";
            this.DM_MA_NPL.Name = "MA_NPL";
            this.DM_MA_NPL.Width = 80;
            // 
            // DM_TEN_NPL
            // 
            this.DM_TEN_NPL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.DM_TEN_NPL.DataPropertyName = "TEN_NPL";
            this.DM_TEN_NPL.HeaderText = "Tên NPL";
            this.DM_TEN_NPL.Name = "TEN_NPL";
            // 
            // DM_TEN_DVT
            // 
            this.DM_TEN_DVT.DataPropertyName = "TEN_DVT";
            this.DM_TEN_DVT.HeaderText = "ĐVT";
            this.DM_TEN_DVT.Name = "TEN_DVT";
            this.DM_TEN_DVT.Width = 50;
            // 
            // DM_DM_SD
            // 
            this.DM_DM_SD.DataPropertyName = "DM_SD";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DM_DM_SD.DefaultCellStyle = dataGridViewCellStyle13;
            this.DM_DM_SD.HeaderText = "ĐM Sử Dụng";
            this.DM_DM_SD.Name = "DM_SD";
            this.DM_DM_SD.Width = 80;
            // 
            // DM_TL_HH
            // 
            this.DM_TL_HH.DataPropertyName = "TL_HH";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DM_TL_HH.DefaultCellStyle = dataGridViewCellStyle14;
            this.DM_TL_HH.HeaderText = "TL Hao Hụt";
            this.DM_TL_HH.Name = "TL_HH";
            this.DM_TL_HH.Width = 70;
            // 
            // DM_DM_CHUNG
            // 
            this.DM_DM_CHUNG.DataPropertyName = "DM_CHUNG";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DM_DM_CHUNG.DefaultCellStyle = dataGridViewCellStyle15;
            this.DM_DM_CHUNG.HeaderText = "ĐM Chung";
            this.DM_DM_CHUNG.Name = "DM_CHUNG";
            this.DM_DM_CHUNG.Width = 80;
            // 
            // btnDMEXCEL
            // 
            this.btnDMEXCEL.BackColor = System.Drawing.Color.Transparent;
            this.btnDMEXCEL.CâuThôngBáoLỗi = "";
            this.btnDMEXCEL.ĐộCao = true;
            this.btnDMEXCEL.ĐộRộng = true;
            this.btnDMEXCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDMEXCEL.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDMEXCEL.Image = global::VELBEVIK.Properties.Resources.excel;
            this.btnDMEXCEL.Location = new System.Drawing.Point(3, 222);
            this.btnDMEXCEL.MàuChữ = true;
            this.btnDMEXCEL.MàuNền = true;
            this.btnDMEXCEL.Name = "btnDMEXCEL";
            this.btnDMEXCEL.PhạmViKiểmTra = null;
            this.btnDMEXCEL.Size = new System.Drawing.Size(170, 25);
            this.btnDMEXCEL.TabIndex = 2;
            this.btnDMEXCEL.Text = "Nhập định mức từ Excel";
            this.btnDMEXCEL.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDMEXCEL.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDMEXCEL.UseVisualStyleBackColor = false;
            this.btnDMEXCEL.Click += new System.EventHandler(this.btnDMEXCEL_Click);
            // 
            // btnDMCOPY
            // 
            this.btnDMCOPY.BackColor = System.Drawing.Color.Transparent;
            this.btnDMCOPY.CâuThôngBáoLỗi = "";
            this.btnDMCOPY.ĐộCao = true;
            this.btnDMCOPY.ĐộRộng = true;
            this.btnDMCOPY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDMCOPY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDMCOPY.Image = global::VELBEVIK.Properties.Resources.edit;
            this.btnDMCOPY.Location = new System.Drawing.Point(177, 222);
            this.btnDMCOPY.MàuChữ = true;
            this.btnDMCOPY.MàuNền = true;
            this.btnDMCOPY.Name = "btnDMCOPY";
            this.btnDMCOPY.PhạmViKiểmTra = null;
            this.btnDMCOPY.Size = new System.Drawing.Size(150, 25);
            this.btnDMCOPY.TabIndex = 3;
            this.btnDMCOPY.Text = "Sao chép định mức";
            this.btnDMCOPY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDMCOPY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDMCOPY.UseVisualStyleBackColor = false;
            this.btnDMCOPY.Click += new System.EventHandler(this.btnDMCOPY_Click);
            // 
            // btnDMKHAIBAO
            // 
            this.btnDMKHAIBAO.BackColor = System.Drawing.Color.Transparent;
            this.btnDMKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnDMKHAIBAO.ĐộCao = true;
            this.btnDMKHAIBAO.ĐộRộng = true;
            this.btnDMKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDMKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnDMKHAIBAO.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnDMKHAIBAO.Location = new System.Drawing.Point(331, 222);
            this.btnDMKHAIBAO.MàuChữ = true;
            this.btnDMKHAIBAO.MàuNền = true;
            this.btnDMKHAIBAO.Name = "btnDMKHAIBAO";
            this.btnDMKHAIBAO.PhạmViKiểmTra = null;
            this.btnDMKHAIBAO.Size = new System.Drawing.Size(150, 25);
            this.btnDMKHAIBAO.TabIndex = 4;
            this.btnDMKHAIBAO.Text = "Khai báo định mức";
            this.btnDMKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDMKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnDMKHAIBAO.UseVisualStyleBackColor = false;
            this.btnDMKHAIBAO.Click += new System.EventHandler(this.btnDMKHAIBAO_Click);
            // 
            // btnCHONHD
            // 
            this.btnCHONHD.BackColor = System.Drawing.Color.Transparent;
            this.btnCHONHD.CâuThôngBáoLỗi = "";
            this.btnCHONHD.ĐộCao = true;
            this.btnCHONHD.ĐộRộng = true;
            this.btnCHONHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnCHONHD.Location = new System.Drawing.Point(6, 448);
            this.btnCHONHD.MàuChữ = true;
            this.btnCHONHD.MàuNền = true;
            this.btnCHONHD.Name = "btnCHONHD";
            this.btnCHONHD.PhạmViKiểmTra = null;
            this.btnCHONHD.Size = new System.Drawing.Size(84, 27);
            this.btnCHONHD.TabIndex = 3;
            this.btnCHONHD.Text = "&Chọn HĐ";
            this.btnCHONHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHD.UseVisualStyleBackColor = false;
            this.btnCHONHD.Click += new System.EventHandler(this.btnCHONHD_Click);
            // 
            // btnTAOMOI
            // 
            this.btnTAOMOI.BackColor = System.Drawing.Color.Transparent;
            this.btnTAOMOI.CâuThôngBáoLỗi = "";
            this.btnTAOMOI.ĐộCao = true;
            this.btnTAOMOI.ĐộRộng = true;
            this.btnTAOMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTAOMOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTAOMOI.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.btnTAOMOI.Location = new System.Drawing.Point(94, 448);
            this.btnTAOMOI.MàuChữ = true;
            this.btnTAOMOI.MàuNền = true;
            this.btnTAOMOI.Name = "btnTAOMOI";
            this.btnTAOMOI.PhạmViKiểmTra = null;
            this.btnTAOMOI.Size = new System.Drawing.Size(84, 27);
            this.btnTAOMOI.TabIndex = 4;
            this.btnTAOMOI.Text = "&Tạo mới";
            this.btnTAOMOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTAOMOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTAOMOI.UseVisualStyleBackColor = false;
            this.btnTAOMOI.Click += new System.EventHandler(this.btnTAOMOI_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin hợp đồng chưa đầy đủ hoặc không hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(182, 448);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox1;
            this.btnGHI.Size = new System.Drawing.Size(72, 27);
            this.btnGHI.TabIndex = 5;
            this.btnGHI.Text = "&Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOA
            // 
            this.btnXOA.BackColor = System.Drawing.Color.Transparent;
            this.btnXOA.CâuThôngBáoLỗi = "";
            this.btnXOA.ĐộCao = true;
            this.btnXOA.ĐộRộng = true;
            this.btnXOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOA.Image = global::VELBEVIK.Properties.Resources.erase;
            this.btnXOA.Location = new System.Drawing.Point(258, 448);
            this.btnXOA.MàuChữ = true;
            this.btnXOA.MàuNền = true;
            this.btnXOA.Name = "btnXOA";
            this.btnXOA.PhạmViKiểmTra = null;
            this.btnXOA.Size = new System.Drawing.Size(84, 27);
            this.btnXOA.TabIndex = 6;
            this.btnXOA.Text = "&Xoá HĐ";
            this.btnXOA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOA.UseVisualStyleBackColor = false;
            this.btnXOA.Click += new System.EventHandler(this.btnXOA_Click);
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
            this.btnKHAIBAO.Location = new System.Drawing.Point(346, 448);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(88, 27);
            this.btnKHAIBAO.TabIndex = 7;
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
            this.btnPHANHOI.Location = new System.Drawing.Point(438, 448);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = null;
            this.btnPHANHOI.Size = new System.Drawing.Size(88, 27);
            this.btnPHANHOI.TabIndex = 8;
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
            this.btnHUYKB.Location = new System.Drawing.Point(530, 448);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = null;
            this.btnHUYKB.Size = new System.Drawing.Size(80, 27);
            this.btnHUYKB.TabIndex = 9;
            this.btnHUYKB.Text = "&Hủy KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // btnTUDUYET
            // 
            this.btnTUDUYET.BackColor = System.Drawing.Color.Transparent;
            this.btnTUDUYET.CâuThôngBáoLỗi = "";
            this.btnTUDUYET.ĐộCao = true;
            this.btnTUDUYET.ĐộRộng = true;
            this.btnTUDUYET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTUDUYET.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTUDUYET.Image = global::VELBEVIK.Properties.Resources.check;
            this.btnTUDUYET.Location = new System.Drawing.Point(614, 448);
            this.btnTUDUYET.MàuChữ = true;
            this.btnTUDUYET.MàuNền = true;
            this.btnTUDUYET.Name = "btnTUDUYET";
            this.btnTUDUYET.PhạmViKiểmTra = null;
            this.btnTUDUYET.Size = new System.Drawing.Size(88, 27);
            this.btnTUDUYET.TabIndex = 10;
            this.btnTUDUYET.Text = "Tự &duyệt";
            this.btnTUDUYET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTUDUYET.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTUDUYET.UseVisualStyleBackColor = false;
            this.btnTUDUYET.Click += new System.EventHandler(this.btnTUDUYET_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(706, 448);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(78, 27);
            this.btnTHOAT.TabIndex = 11;
            this.btnTHOAT.Text = "Th&oát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnSP
            // 
            this.btnSP.BackColor = System.Drawing.Color.Transparent;
            this.btnSP.CâuThôngBáoLỗi = "";
            this.btnSP.ĐộCao = true;
            this.btnSP.ĐộRộng = true;
            this.btnSP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSP.Image = global::VELBEVIK.Properties.Resources.contract;
            this.btnSP.Location = new System.Drawing.Point(6, 479);
            this.btnSP.MàuChữ = true;
            this.btnSP.MàuNền = true;
            this.btnSP.Name = "btnSP";
            this.btnSP.PhạmViKiểmTra = null;
            this.btnSP.Size = new System.Drawing.Size(170, 27);
            this.btnSP.TabIndex = 12;
            this.btnSP.Text = "&Sản phẩm gia công";
            this.btnSP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSP.UseVisualStyleBackColor = false;
            this.btnSP.Click += new System.EventHandler(this.btnSP_Click);
            // 
            // btnTB
            // 
            this.btnTB.BackColor = System.Drawing.Color.Transparent;
            this.btnTB.CâuThôngBáoLỗi = "";
            this.btnTB.ĐộCao = true;
            this.btnTB.ĐộRộng = true;
            this.btnTB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTB.Image = global::VELBEVIK.Properties.Resources.contract;
            this.btnTB.Location = new System.Drawing.Point(180, 479);
            this.btnTB.MàuChữ = true;
            this.btnTB.MàuNền = true;
            this.btnTB.Name = "btnTB";
            this.btnTB.PhạmViKiểmTra = null;
            this.btnTB.Size = new System.Drawing.Size(170, 27);
            this.btnTB.TabIndex = 13;
            this.btnTB.Text = "Thiết &bị tạm nhập";
            this.btnTB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTB.UseVisualStyleBackColor = false;
            this.btnTB.Click += new System.EventHandler(this.btnTB_Click);
            // 
            // pSTATUS
            // 
            this.pSTATUS.Controls.Add(this.lblSTATUSDG);
            this.pSTATUS.Controls.Add(this.prgPrssDG);
            this.pSTATUS.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pSTATUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSTATUS.Location = new System.Drawing.Point(6, 510);
            this.pSTATUS.Name = "pSTATUS";
            this.pSTATUS.Size = new System.Drawing.Size(778, 30);
            this.pSTATUS.TabIndex = 14;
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
            // contextLSP
            // 
            this.contextLSP.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSuaLSP,
            this.mXoaLSP});
            this.contextLSP.Name = "contextLSP";
            this.contextLSP.Size = new System.Drawing.Size(230, 70);
            // 
            // mSuaLSP
            // 
            this.mSuaLSP.Image = global::VELBEVIK.Properties.Resources.edit;
            this.mSuaLSP.Name = "mSuaLSP";
            this.mSuaLSP.Size = new System.Drawing.Size(229, 22);
            this.mSuaLSP.Text = "&1- Sửa lại mặt hàng";
            this.mSuaLSP.Click += new System.EventHandler(this.mSuaLSP_Click);
            // 
            // mXoaLSP
            // 
            this.mXoaLSP.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.mXoaLSP.Name = "mXoaLSP";
            this.mXoaLSP.Size = new System.Drawing.Size(229, 22);
            this.mXoaLSP.Text = "&2- Xoá bỏ mặt hàng này";
            this.mXoaLSP.Click += new System.EventHandler(this.mXoaLSP_Click);
            // 
            // contextNPL
            // 
            this.contextNPL.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSuaNPL,
            this.mXoaNPL,
            this.ToolStripSeparator1,
            this.mExcelNPL});
            this.contextNPL.Name = "contextNPL";
            this.contextNPL.Size = new System.Drawing.Size(230, 114);
            // 
            // mSuaNPL
            // 
            this.mSuaNPL.Image = global::VELBEVIK.Properties.Resources.edit;
            this.mSuaNPL.Name = "mSuaNPL";
            this.mSuaNPL.Size = new System.Drawing.Size(229, 22);
            this.mSuaNPL.Text = "&1- Sửa lại nguyên phụ liệu";
            this.mSuaNPL.Click += new System.EventHandler(this.mSuaNPL_Click);
            // 
            // mXoaNPL
            // 
            this.mXoaNPL.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.mXoaNPL.Name = "mXoaNPL";
            this.mXoaNPL.Size = new System.Drawing.Size(229, 22);
            this.mXoaNPL.Text = "&2- Xoá bỏ nguyên phụ liệu này";
            this.mXoaNPL.Click += new System.EventHandler(this.mXoaNPL_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(226, 6);
            // 
            // mExcelNPL
            // 
            this.mExcelNPL.Image = global::VELBEVIK.Properties.Resources.excel;
            this.mExcelNPL.Name = "mExcelNPL";
            this.mExcelNPL.Size = new System.Drawing.Size(229, 22);
            this.mExcelNPL.Text = "&3- Nhập danh sách từ Excel";
            this.mExcelNPL.Click += new System.EventHandler(this.btnEXCELNPL_Click);
            // 
            // frmGCHDGC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 546);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nGroupBox4);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.btnCHONHD);
            this.Controls.Add(this.btnTAOMOI);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnXOA);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnTUDUYET);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnSP);
            this.Controls.Add(this.btnTB);
            this.Controls.Add(this.pSTATUS);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCHDGC";
            this.TênĐạiDiện = "GC. Hợp đồng";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCHDGC_Load);
            this.Activated += new System.EventHandler(this.frmGCHDGC_Activated);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox4, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.btnCHONHD, 0);
            this.Controls.SetChildIndex(this.btnTAOMOI, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnXOA, 0);
            this.Controls.SetChildIndex(this.btnKHAIBAO, 0);
            this.Controls.SetChildIndex(this.btnPHANHOI, 0);
            this.Controls.SetChildIndex(this.btnHUYKB, 0);
            this.Controls.SetChildIndex(this.btnTUDUYET, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnSP, 0);
            this.Controls.SetChildIndex(this.btnTB, 0);
            this.Controls.SetChildIndex(this.pSTATUS, 0);
            this.contextNPL.ResumeLayout(false);
            this.contextLSP.ResumeLayout(false);
            this.pSTATUS.ResumeLayout(false);
            this.pSTATUS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSPDM)).EndInit();
            this.T3.ResumeLayout(false);
            this.T3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNPL)).EndInit();
            this.nGroupBox5.ResumeLayout(false);
            this.nGroupBox5.PerformLayout();
            this.T2.ResumeLayout(false);
            this.T2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdLOAISP)).EndInit();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.T1.ResumeLayout(false);
            this.T1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.nGroupBox4.ResumeLayout(false);
            this.nGroupBox4.PerformLayout();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
