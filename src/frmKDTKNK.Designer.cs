using System;
using System.Data;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmKDTKNK
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.T1 = new System.Windows.Forms.TabPage();
            this.T2 = new System.Windows.Forms.TabPage();
            this.T3 = new System.Windows.Forms.TabPage();
            this.nLabel1 = new nLabel(this.components);
            this.txtTENCUC = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.txtTENHQ = new nLabel(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtMADV = new nTextBox(this.components);
            this.txtTENDV = new nTextBox(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.txtTENDT = new nTextBox(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.txtMAUT = new nTextBox(this.components);
            this.txtTENUT = new nTextBox(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.txtMADL = new nTextBox(this.components);
            this.txtTENDL = new nTextBox(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.txtTENCH = new nTextBox(this.components);
            this.nLabel8 = new nLabel(this.components);
            this.txtMALH = new nTextBox(this.components);
            this.cbxTENLH = new nComboBox(this.components);
            this.chkKD = new nRadioButton(this.components);
            this.chkDT = new nRadioButton(this.components);
            this.chkTNX = new nRadioButton(this.components);
            this.nLabel9 = new nLabel(this.components);
            this.txtSOGP = new nTextBox(this.components);
            this.txtNGAYGP = new nMaskTextBox(this.components);
            this.txtNGAYHHGP = new nMaskTextBox(this.components);
            this.nLabel10 = new nLabel(this.components);
            this.txtSOHD = new nTextBox(this.components);
            this.txtNGAYKYHD = new nMaskTextBox(this.components);
            this.txtNGAYHHHD = new nMaskTextBox(this.components);
            this.nLabel11 = new nLabel(this.components);
            this.txtSOHDTM = new nTextBox(this.components);
            this.txtNGAYHDTM = new nMaskTextBox(this.components);
            this.nLabel12 = new nLabel(this.components);
            this.txtSOPL = new nTextBox(this.components);
            this.nLabel13 = new nLabel(this.components);
            this.cbxTENPTVT = new nComboBox(this.components);
            this.txtSOHIEUPTVT = new nTextBox(this.components);
            this.nLabel14 = new nLabel(this.components);
            this.txtNGAYPTVT = new nMaskTextBox(this.components);
            this.nLabel15 = new nLabel(this.components);
            this.txtSOVTDON = new nTextBox(this.components);
            this.txtNGAYVTDON = new nMaskTextBox(this.components);
            this.nLabel16 = new nLabel(this.components);
            this.txtMANUOC = new nTextBox(this.components);
            this.cbxTENNUOC = new nComboBox(this.components);
            this.nLabel17 = new nLabel(this.components);
            this.txtCANGXEP = new nTextBox(this.components);
            this.nLabel18 = new nLabel(this.components);
            this.txtMACK = new nTextBox(this.components);
            this.cbxTENCK = new nComboBox(this.components);
            this.nLabel19 = new nLabel(this.components);
            this.cbxDKGH = new nComboBox(this.components);
            this.nLabel20 = new nLabel(this.components);
            this.cbxTENPTTT = new nComboBox(this.components);
            this.nLabel21 = new nLabel(this.components);
            this.txtMANT = new nTextBox(this.components);
            this.cbxTENNT = new nComboBox(this.components);
            this.nLabel22 = new nLabel(this.components);
            this.txtTYGIA = new nTextBox(this.components);
            this.nLabel23 = new nLabel(this.components);
            this.txtPHIVC = new nTextBox(this.components);
            this.nLabel24 = new nLabel(this.components);
            this.txtPHIBH = new nTextBox(this.components);
            this.nLabel25 = new nLabel(this.components);
            this.txtCHUNGTU = new nTextBox(this.components);
            this.nLabel26 = new nLabel(this.components);
            this.txtSOKIEN = new nTextBox(this.components);
            this.nLabel27 = new nLabel(this.components);
            this.txtTRLUONG = new nTextBox(this.components);
            this.nLabel28 = new nLabel(this.components);
            this.txtCONT20 = new nTextBox(this.components);
            this.txtCONT40 = new nTextBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HANG_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_HANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUOC_XX = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.LUONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.DGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_TT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_XNK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THUE_XNK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_TTDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THUE_TTDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THUE_VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_PHU_THU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHU_THU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.THUE_TONG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MIENTHUEXNK = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MIENTHUEVAT = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.LYDOMIENTHUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabel29 = new nLabel(this.components);
            this.txtTONGTGNT = new nTextBox(this.components);
            this.nLabel30 = new nLabel(this.components);
            this.txtTONGTGTT = new nTextBox(this.components);
            this.nLabel31 = new nLabel(this.components);
            this.txtTONGTHUE = new System.Windows.Forms.Label();
            this.nLabel32 = new nLabel(this.components);
            this.nLabel33 = new nLabel(this.components);
            this.txtSOTK = new nTextBox(this.components);
            this.nLabel34 = new nLabel(this.components);
            this.txtNGAYDK = new nMaskTextBox(this.components);
            this.nLabel35 = new nLabel(this.components);
            this.txtSOTNDT = new nTextBox(this.components);
            this.nLabel36 = new nLabel(this.components);
            this.txtNGAYTNDT = new nMaskTextBox(this.components);
            this.nLabel37 = new nLabel(this.components);
            this.txtTKID = new nTextBox(this.components);
            this.nLabel38 = new nLabel(this.components);
            this.txtTRTHAI = new nTextBox(this.components);
            this.btnCOPY = new nButton(this.components);
            this.chkCOPYLIST = new nCheckBox(this.components);
            this.btnTKTGPP1 = new nButton(this.components);
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.prgPrssDG = new ctrSmProgress();
            this.lblSTATUSDG = new nLabel(this.components);
            this.btnTKMOI = new nButton(this.components);
            this.btnTIMTK = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.btnXOATK = new nButton(this.components);
            this.btnKHAIBAO = new nButton(this.components);
            this.btnPHANHOI = new nButton(this.components);
            this.btnHUYKB = new nButton(this.components);
            this.btnAPDAT = new nButton(this.components);
            this.btnIN = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF4 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF5 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mCheDoSua = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.T1.SuspendLayout();
            this.T2.SuspendLayout();
            this.T3.SuspendLayout();
            this.pSTATUS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(792, 28);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "TỜ KHAI HÀNG HÓA NHẬP KHẨU (KINH DOANH)";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabControl1
            // 
            this.tabControl1.ContextMenuStrip = this.contextGlobal;
            this.tabControl1.Controls.Add(this.T1);
            this.tabControl1.Controls.Add(this.T2);
            this.tabControl1.Controls.Add(this.T3);
            this.tabControl1.Location = new System.Drawing.Point(3, 31);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(782, 404);
            this.tabControl1.TabIndex = 1;
            // 
            // T1
            // 
            this.T1.BackColor = System.Drawing.Color.Transparent;
            this.T1.Controls.Add(this.nLabel1);
            this.T1.Controls.Add(this.txtTENCUC);
            this.T1.Controls.Add(this.nLabel2);
            this.T1.Controls.Add(this.txtTENHQ);
            this.T1.Controls.Add(this.nLabel3);
            this.T1.Controls.Add(this.txtMADV);
            this.T1.Controls.Add(this.txtTENDV);
            this.T1.Controls.Add(this.nLabel4);
            this.T1.Controls.Add(this.txtTENDT);
            this.T1.Controls.Add(this.nLabel5);
            this.T1.Controls.Add(this.txtMAUT);
            this.T1.Controls.Add(this.txtTENUT);
            this.T1.Controls.Add(this.nLabel6);
            this.T1.Controls.Add(this.txtMADL);
            this.T1.Controls.Add(this.txtTENDL);
            this.T1.Controls.Add(this.nLabel7);
            this.T1.Controls.Add(this.txtTENCH);
            this.T1.Controls.Add(this.nLabel8);
            this.T1.Controls.Add(this.txtMALH);
            this.T1.Controls.Add(this.cbxTENLH);
            this.T1.Controls.Add(this.chkKD);
            this.T1.Controls.Add(this.chkDT);
            this.T1.Controls.Add(this.chkTNX);
            this.T1.Controls.Add(this.nLabel9);
            this.T1.Controls.Add(this.txtSOGP);
            this.T1.Controls.Add(this.txtNGAYGP);
            this.T1.Controls.Add(this.txtNGAYHHGP);
            this.T1.Controls.Add(this.nLabel10);
            this.T1.Controls.Add(this.txtSOHD);
            this.T1.Controls.Add(this.txtNGAYKYHD);
            this.T1.Controls.Add(this.txtNGAYHHHD);
            this.T1.Controls.Add(this.nLabel11);
            this.T1.Controls.Add(this.txtSOHDTM);
            this.T1.Controls.Add(this.txtNGAYHDTM);
            this.T1.Controls.Add(this.nLabel12);
            this.T1.Controls.Add(this.txtSOPL);
            this.T1.Controls.Add(this.nLabel13);
            this.T1.Controls.Add(this.cbxTENPTVT);
            this.T1.Controls.Add(this.txtSOHIEUPTVT);
            this.T1.Controls.Add(this.nLabel14);
            this.T1.Controls.Add(this.txtNGAYPTVT);
            this.T1.Controls.Add(this.nLabel15);
            this.T1.Controls.Add(this.txtSOVTDON);
            this.T1.Controls.Add(this.txtNGAYVTDON);
            this.T1.Controls.Add(this.nLabel16);
            this.T1.Controls.Add(this.txtMANUOC);
            this.T1.Controls.Add(this.cbxTENNUOC);
            this.T1.Controls.Add(this.nLabel17);
            this.T1.Controls.Add(this.txtCANGXEP);
            this.T1.Controls.Add(this.nLabel18);
            this.T1.Controls.Add(this.txtMACK);
            this.T1.Controls.Add(this.cbxTENCK);
            this.T1.Controls.Add(this.nLabel19);
            this.T1.Controls.Add(this.cbxDKGH);
            this.T1.Controls.Add(this.nLabel20);
            this.T1.Controls.Add(this.cbxTENPTTT);
            this.T1.Controls.Add(this.nLabel21);
            this.T1.Controls.Add(this.txtMANT);
            this.T1.Controls.Add(this.cbxTENNT);
            this.T1.Controls.Add(this.nLabel22);
            this.T1.Controls.Add(this.txtTYGIA);
            this.T1.Controls.Add(this.nLabel23);
            this.T1.Controls.Add(this.txtPHIVC);
            this.T1.Controls.Add(this.nLabel24);
            this.T1.Controls.Add(this.txtPHIBH);
            this.T1.Controls.Add(this.nLabel25);
            this.T1.Controls.Add(this.txtCHUNGTU);
            this.T1.Controls.Add(this.nLabel26);
            this.T1.Controls.Add(this.txtSOKIEN);
            this.T1.Controls.Add(this.nLabel27);
            this.T1.Controls.Add(this.txtTRLUONG);
            this.T1.Controls.Add(this.nLabel28);
            this.T1.Controls.Add(this.txtCONT20);
            this.T1.Controls.Add(this.txtCONT40);
            this.T1.Location = new System.Drawing.Point(4, 22);
            this.T1.Name = "T1";
            this.T1.Padding = new System.Windows.Forms.Padding(3);
            this.T1.Size = new System.Drawing.Size(774, 378);
            this.T1.TabIndex = 0;
            this.T1.Text = "1- Thông tin chung";
            this.T1.UseVisualStyleBackColor = true;
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.Location = new System.Drawing.Point(8, 11);
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(91, 13);
            this.nLabel1.TabIndex = 0;
            this.nLabel1.Text = "Cục Hải quan:";
            // 
            // txtTENCUC
            // 
            this.txtTENCUC.BackColor = System.Drawing.Color.Transparent;
            this.txtTENCUC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENCUC.ForeColor = System.Drawing.Color.Black;
            this.txtTENCUC.Location = new System.Drawing.Point(112, 11);
            this.txtTENCUC.MàuNền = true;
            this.txtTENCUC.Name = "txtTENCUC";
            this.txtTENCUC.Size = new System.Drawing.Size(270, 15);
            this.txtTENCUC.TabIndex = 1;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.Location = new System.Drawing.Point(8, 37);
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(77, 13);
            this.nLabel2.TabIndex = 2;
            this.nLabel2.Text = "Chi cục HQ:";
            // 
            // txtTENHQ
            // 
            this.txtTENHQ.BackColor = System.Drawing.Color.Transparent;
            this.txtTENHQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENHQ.ForeColor = System.Drawing.Color.Black;
            this.txtTENHQ.Location = new System.Drawing.Point(112, 37);
            this.txtTENHQ.MàuNền = true;
            this.txtTENHQ.Name = "txtTENHQ";
            this.txtTENHQ.Size = new System.Drawing.Size(270, 15);
            this.txtTENHQ.TabIndex = 3;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.Location = new System.Drawing.Point(8, 63);
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(91, 13);
            this.nLabel3.TabIndex = 4;
            this.nLabel3.Text = "Doanh nghiệp:";
            // 
            // txtMADV
            // 
            this.txtMADV.BackColor = System.Drawing.SystemColors.Window;
            this.txtMADV.CặpĐôiComboBox = null;
            this.txtMADV.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMADV.ĐộCao = true;
            this.txtMADV.ĐộDàiTốiThiểu = 0;
            this.txtMADV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMADV.KhóaDấuNháy = true;
            this.txtMADV.Location = new System.Drawing.Point(112, 60);
            this.txtMADV.MàuChữ = true;
            this.txtMADV.MàuNền = true;
            this.txtMADV.Name = "txtMADV";
            this.txtMADV.ReadOnly = true;
            this.txtMADV.Size = new System.Drawing.Size(90, 20);
            this.txtMADV.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMADV.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMADV.TabIndex = 5;
            this.txtMADV.TabStop = false;
            // 
            // txtTENDV
            // 
            this.txtTENDV.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENDV.CặpĐôiComboBox = null;
            this.txtTENDV.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENDV.ĐộDàiTốiThiểu = 0;
            this.txtTENDV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENDV.KhóaDấuNháy = true;
            this.txtTENDV.Location = new System.Drawing.Point(207, 60);
            this.txtTENDV.MàuChữ = true;
            this.txtTENDV.MàuNền = true;
            this.txtTENDV.Multiline = true;
            this.txtTENDV.Name = "txtTENDV";
            this.txtTENDV.ReadOnly = true;
            this.txtTENDV.Size = new System.Drawing.Size(175, 46);
            this.txtTENDV.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENDV.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENDV.TabIndex = 6;
            this.txtTENDV.TabStop = false;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.Color.Red;
            this.nLabel4.Location = new System.Drawing.Point(8, 115);
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(147, 13);
            this.nLabel4.TabIndex = 7;
            this.nLabel4.Text = "Người xuất khẩu (F2):";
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
            this.txtTENDT.Location = new System.Drawing.Point(140, 112);
            this.txtTENDT.MàuChữ = true;
            this.txtTENDT.MàuNền = true;
            this.txtTENDT.MaxLength = 250;
            this.txtTENDT.Name = "txtTENDT";
            this.txtTENDT.Size = new System.Drawing.Size(242, 20);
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
            this.txtTENDT.TabIndex = 8;
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.Location = new System.Drawing.Point(8, 141);
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(98, 13);
            this.nLabel5.TabIndex = 9;
            this.nLabel5.Text = "Người ủy thác:";
            // 
            // txtMAUT
            // 
            this.txtMAUT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAUT.CặpĐôiComboBox = null;
            this.txtMAUT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAUT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMAUT.ĐộCao = true;
            this.txtMAUT.ĐộDàiTốiThiểu = 0;
            this.txtMAUT.ĐổiMàu = true;
            this.txtMAUT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMAUT.KhóaDấuNháy = true;
            this.txtMAUT.Location = new System.Drawing.Point(112, 138);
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
            this.txtMAUT.TabIndex = 10;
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
            this.txtTENUT.Location = new System.Drawing.Point(207, 138);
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
            this.txtTENUT.TabIndex = 11;
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.Location = new System.Drawing.Point(8, 167);
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(105, 13);
            this.nLabel6.TabIndex = 12;
            this.nLabel6.Text = "Đại lý thủ tục:";
            // 
            // txtMADL
            // 
            this.txtMADL.BackColor = System.Drawing.SystemColors.Window;
            this.txtMADL.CặpĐôiComboBox = null;
            this.txtMADL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMADL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMADL.ĐộCao = true;
            this.txtMADL.ĐộDàiTốiThiểu = 0;
            this.txtMADL.ĐổiMàu = true;
            this.txtMADL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMADL.KhóaDấuNháy = true;
            this.txtMADL.Location = new System.Drawing.Point(112, 164);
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
            this.txtMADL.TabIndex = 13;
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
            this.txtTENDL.Location = new System.Drawing.Point(207, 164);
            this.txtTENDL.MàuChữ = true;
            this.txtTENDL.MàuNền = true;
            this.txtTENDL.MaxLength = 250;
            this.txtTENDL.Name = "txtTENDL";
            this.txtTENDL.Size = new System.Drawing.Size(175, 20);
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
            this.txtTENDL.TabIndex = 14;
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.Location = new System.Drawing.Point(8, 193);
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(63, 13);
            this.nLabel7.TabIndex = 15;
            this.nLabel7.Text = "Chủ hàng:";
            // 
            // txtTENCH
            // 
            this.txtTENCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENCH.CặpĐôiComboBox = null;
            this.txtTENCH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENCH.ĐộCao = true;
            this.txtTENCH.ĐộDàiTốiThiểu = 0;
            this.txtTENCH.ĐổiMàu = true;
            this.txtTENCH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENCH.KhóaDấuNháy = true;
            this.txtTENCH.Location = new System.Drawing.Point(112, 190);
            this.txtTENCH.MàuChữ = true;
            this.txtTENCH.MàuNền = true;
            this.txtTENCH.MaxLength = 250;
            this.txtTENCH.Name = "txtTENCH";
            this.txtTENCH.Size = new System.Drawing.Size(270, 20);
            this.txtTENCH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENCH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENCH.TabIndex = 16;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.ForeColor = System.Drawing.Color.Red;
            this.nLabel8.Location = new System.Drawing.Point(8, 219);
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(70, 13);
            this.nLabel8.TabIndex = 17;
            this.nLabel8.Text = "Loại hình:";
            // 
            // txtMALH
            // 
            this.txtMALH.BackColor = System.Drawing.SystemColors.Window;
            this.txtMALH.CặpĐôiComboBox = this.cbxTENLH;
            this.txtMALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMALH.ĐộCao = true;
            this.txtMALH.ĐộDàiTốiThiểu = 0;
            this.txtMALH.ĐổiMàu = true;
            this.txtMALH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMALH.KhóaDấuNháy = true;
            this.txtMALH.Location = new System.Drawing.Point(112, 216);
            this.txtMALH.MàuChữ = true;
            this.txtMALH.MàuNền = true;
            this.txtMALH.MaxLength = 5;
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
            this.txtMALH.TabIndex = 18;
            // 
            // cbxTENLH
            // 
            this.cbxTENLH.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENLH.BẫyLỗiĐểTrống = true;
            this.cbxTENLH.CặpĐôiTextBox = this.txtMALH;
            this.cbxTENLH.ĐộCao = true;
            this.cbxTENLH.ĐổiMàu = true;
            this.cbxTENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENLH.FormattingEnabled = true;
            this.cbxTENLH.LoạiĐọcTừCSDL = true;
            this.cbxTENLH.Location = new System.Drawing.Point(172, 216);
            this.cbxTENLH.MàuChữ = true;
            this.cbxTENLH.MàuNền = true;
            this.cbxTENLH.MaxDropDownItems = 15;
            this.cbxTENLH.Name = "cbxTENLH";
            this.cbxTENLH.Size = new System.Drawing.Size(210, 21);
            this.cbxTENLH.TabIndex = 19;
            // 
            // chkKD
            // 
            this.chkKD.AutoSize = true;
            this.chkKD.BackColor = System.Drawing.Color.Transparent;
            this.chkKD.ForeColor = System.Drawing.Color.Blue;
            this.chkKD.Location = new System.Drawing.Point(112, 244);
            this.chkKD.MàuNền = true;
            this.chkKD.Name = "chkKD";
            this.chkKD.Size = new System.Drawing.Size(80, 17);
            this.chkKD.TabIndex = 20;
            this.chkKD.Text = "Kinh doanh";
            this.chkKD.UseVisualStyleBackColor = false;
            this.chkKD.Viền = true;
            this.chkKD.Click += new System.EventHandler(this.chkKD_Click);
            // 
            // chkDT
            // 
            this.chkDT.AutoSize = true;
            this.chkDT.BackColor = System.Drawing.Color.Transparent;
            this.chkDT.ForeColor = System.Drawing.Color.Blue;
            this.chkDT.Location = new System.Drawing.Point(197, 244);
            this.chkDT.MàuNền = true;
            this.chkDT.Name = "chkDT";
            this.chkDT.Size = new System.Drawing.Size(60, 17);
            this.chkDT.TabIndex = 21;
            this.chkDT.Text = "Đầu tư";
            this.chkDT.UseVisualStyleBackColor = false;
            this.chkDT.Viền = true;
            this.chkDT.Click += new System.EventHandler(this.chkDT_Click);
            // 
            // chkTNX
            // 
            this.chkTNX.AutoSize = true;
            this.chkTNX.BackColor = System.Drawing.Color.Transparent;
            this.chkTNX.ForeColor = System.Drawing.Color.Blue;
            this.chkTNX.Location = new System.Drawing.Point(262, 244);
            this.chkTNX.MàuNền = true;
            this.chkTNX.Name = "chkTNX";
            this.chkTNX.Size = new System.Drawing.Size(125, 17);
            this.chkTNX.TabIndex = 22;
            this.chkTNX.Text = "Tạm nhập tái xuất";
            this.chkTNX.UseVisualStyleBackColor = false;
            this.chkTNX.Viền = true;
            this.chkTNX.Click += new System.EventHandler(this.chkTNX_Click);
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.Location = new System.Drawing.Point(8, 271);
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(70, 13);
            this.nLabel9.TabIndex = 23;
            this.nLabel9.Text = "Giấy phép:";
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
            this.txtSOGP.Location = new System.Drawing.Point(112, 268);
            this.txtSOGP.MàuChữ = true;
            this.txtSOGP.MàuNền = true;
            this.txtSOGP.MaxLength = 50;
            this.txtSOGP.Name = "txtSOGP";
            this.txtSOGP.Size = new System.Drawing.Size(120, 20);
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
            this.txtSOGP.TabIndex = 24;
            // 
            // txtNGAYGP
            // 
            this.txtNGAYGP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYGP.BẫyLỗiKiểuNgày = true;
            this.txtNGAYGP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYGP.ĐộCao = true;
            this.txtNGAYGP.ĐổiMàu = true;
            this.txtNGAYGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYGP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYGP.Location = new System.Drawing.Point(237, 268);
            this.txtNGAYGP.Mask = "00/00/0000";
            this.txtNGAYGP.MàuChữ = true;
            this.txtNGAYGP.MàuNền = true;
            this.txtNGAYGP.Name = "txtNGAYGP";
            this.txtNGAYGP.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYGP.TabIndex = 25;
            this.txtNGAYGP.Viền = true;
            // 
            // txtNGAYHHGP
            // 
            this.txtNGAYHHGP.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHHGP.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHHGP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYHHGP.ĐộCao = true;
            this.txtNGAYHHGP.ĐổiMàu = true;
            this.txtNGAYHHGP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYHHGP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHHGP.Location = new System.Drawing.Point(312, 268);
            this.txtNGAYHHGP.Mask = "00/00/0000";
            this.txtNGAYHHGP.MàuChữ = true;
            this.txtNGAYHHGP.MàuNền = true;
            this.txtNGAYHHGP.Name = "txtNGAYHHGP";
            this.txtNGAYHHGP.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHHGP.TabIndex = 26;
            this.txtNGAYHHGP.Viền = true;
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.Location = new System.Drawing.Point(8, 297);
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Size = new System.Drawing.Size(63, 13);
            this.nLabel10.TabIndex = 27;
            this.nLabel10.Text = "Hợp đồng:";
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
            this.txtSOHD.Location = new System.Drawing.Point(112, 294);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.MaxLength = 50;
            this.txtSOHD.Name = "txtSOHD";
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
            this.txtSOHD.TabIndex = 28;
            // 
            // txtNGAYKYHD
            // 
            this.txtNGAYKYHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYKYHD.BẫyLỗiKiểuNgày = true;
            this.txtNGAYKYHD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYKYHD.ĐộCao = true;
            this.txtNGAYKYHD.ĐổiMàu = true;
            this.txtNGAYKYHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYKYHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYKYHD.Location = new System.Drawing.Point(237, 294);
            this.txtNGAYKYHD.Mask = "00/00/0000";
            this.txtNGAYKYHD.MàuChữ = true;
            this.txtNGAYKYHD.MàuNền = true;
            this.txtNGAYKYHD.Name = "txtNGAYKYHD";
            this.txtNGAYKYHD.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYKYHD.TabIndex = 29;
            this.txtNGAYKYHD.Viền = true;
            // 
            // txtNGAYHHHD
            // 
            this.txtNGAYHHHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHHHD.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHHHD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYHHHD.ĐộCao = true;
            this.txtNGAYHHHD.ĐổiMàu = true;
            this.txtNGAYHHHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYHHHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHHHD.Location = new System.Drawing.Point(312, 294);
            this.txtNGAYHHHD.Mask = "00/00/0000";
            this.txtNGAYHHHD.MàuChữ = true;
            this.txtNGAYHHHD.MàuNền = true;
            this.txtNGAYHHHD.Name = "txtNGAYHHHD";
            this.txtNGAYHHHD.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHHHD.TabIndex = 30;
            this.txtNGAYHHHD.Viền = true;
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.Location = new System.Drawing.Point(8, 323);
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Size = new System.Drawing.Size(77, 13);
            this.nLabel11.TabIndex = 31;
            this.nLabel11.Text = "Hóa đơn TM:";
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
            this.txtSOHDTM.Location = new System.Drawing.Point(112, 320);
            this.txtSOHDTM.MàuChữ = true;
            this.txtSOHDTM.MàuNền = true;
            this.txtSOHDTM.MaxLength = 50;
            this.txtSOHDTM.Name = "txtSOHDTM";
            this.txtSOHDTM.Size = new System.Drawing.Size(120, 20);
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
            this.txtSOHDTM.TabIndex = 32;
            // 
            // txtNGAYHDTM
            // 
            this.txtNGAYHDTM.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYHDTM.BẫyLỗiKiểuNgày = true;
            this.txtNGAYHDTM.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYHDTM.ĐộCao = true;
            this.txtNGAYHDTM.ĐổiMàu = true;
            this.txtNGAYHDTM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYHDTM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYHDTM.Location = new System.Drawing.Point(237, 320);
            this.txtNGAYHDTM.Mask = "00/00/0000";
            this.txtNGAYHDTM.MàuChữ = true;
            this.txtNGAYHDTM.MàuNền = true;
            this.txtNGAYHDTM.Name = "txtNGAYHDTM";
            this.txtNGAYHDTM.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYHDTM.TabIndex = 33;
            this.txtNGAYHDTM.Viền = true;
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.Location = new System.Drawing.Point(8, 349);
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new System.Drawing.Size(98, 13);
            this.nLabel12.TabIndex = 34;
            this.nLabel12.Text = "Số phụ lục TK:";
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
            this.txtSOPL.KhoáGõPhímSố = true;
            this.txtSOPL.KhóaDấuNháy = true;
            this.txtSOPL.Location = new System.Drawing.Point(112, 346);
            this.txtSOPL.MàuChữ = true;
            this.txtSOPL.MàuNền = true;
            this.txtSOPL.MaxLength = 3;
            this.txtSOPL.Name = "txtSOPL";
            this.txtSOPL.Size = new System.Drawing.Size(55, 20);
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
            this.txtSOPL.TabIndex = 35;
            this.txtSOPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.ForeColor = System.Drawing.Color.Red;
            this.nLabel13.Location = new System.Drawing.Point(396, 11);
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Size = new System.Drawing.Size(140, 13);
            this.nLabel13.TabIndex = 36;
            this.nLabel13.Text = "Phương tiện vận tải:";
            // 
            // cbxTENPTVT
            // 
            this.cbxTENPTVT.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTENPTVT.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTENPTVT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENPTVT.BẫyLỗiĐểTrống = true;
            this.cbxTENPTVT.CặpĐôiTextBox = null;
            this.cbxTENPTVT.ĐộCao = true;
            this.cbxTENPTVT.ĐổiMàu = true;
            this.cbxTENPTVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENPTVT.FormattingEnabled = true;
            this.cbxTENPTVT.LoạiĐọcTừCSDL = true;
            this.cbxTENPTVT.Location = new System.Drawing.Point(530, 8);
            this.cbxTENPTVT.MàuChữ = true;
            this.cbxTENPTVT.MàuNền = true;
            this.cbxTENPTVT.MaxDropDownItems = 15;
            this.cbxTENPTVT.Name = "cbxTENPTVT";
            this.cbxTENPTVT.Size = new System.Drawing.Size(100, 21);
            this.cbxTENPTVT.TabIndex = 37;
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
            this.txtSOHIEUPTVT.Location = new System.Drawing.Point(635, 8);
            this.txtSOHIEUPTVT.MàuChữ = true;
            this.txtSOHIEUPTVT.MàuNền = true;
            this.txtSOHIEUPTVT.MaxLength = 50;
            this.txtSOHIEUPTVT.Name = "txtSOHIEUPTVT";
            this.txtSOHIEUPTVT.Size = new System.Drawing.Size(135, 20);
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
            this.txtSOHIEUPTVT.TabIndex = 38;
            // 
            // nLabel14
            // 
            this.nLabel14.AutoSize = true;
            this.nLabel14.BackColor = System.Drawing.Color.Transparent;
            this.nLabel14.Location = new System.Drawing.Point(396, 37);
            this.nLabel14.MàuNền = true;
            this.nLabel14.Name = "nLabel14";
            this.nLabel14.Size = new System.Drawing.Size(63, 13);
            this.nLabel14.TabIndex = 39;
            this.nLabel14.Text = "Ngày đến:";
            // 
            // txtNGAYPTVT
            // 
            this.txtNGAYPTVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYPTVT.BẫyLỗiKiểuNgày = true;
            this.txtNGAYPTVT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYPTVT.ĐộCao = true;
            this.txtNGAYPTVT.ĐổiMàu = true;
            this.txtNGAYPTVT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYPTVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYPTVT.Location = new System.Drawing.Point(530, 34);
            this.txtNGAYPTVT.Mask = "00/00/0000";
            this.txtNGAYPTVT.MàuChữ = true;
            this.txtNGAYPTVT.MàuNền = true;
            this.txtNGAYPTVT.Name = "txtNGAYPTVT";
            this.txtNGAYPTVT.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYPTVT.TabIndex = 40;
            this.txtNGAYPTVT.Viền = true;
            // 
            // nLabel15
            // 
            this.nLabel15.AutoSize = true;
            this.nLabel15.BackColor = System.Drawing.Color.Transparent;
            this.nLabel15.Location = new System.Drawing.Point(396, 63);
            this.nLabel15.MàuNền = true;
            this.nLabel15.Name = "nLabel15";
            this.nLabel15.Size = new System.Drawing.Size(84, 13);
            this.nLabel15.TabIndex = 41;
            this.nLabel15.Text = "Vận tải đơn:";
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
            this.txtSOVTDON.Location = new System.Drawing.Point(530, 60);
            this.txtSOVTDON.MàuChữ = true;
            this.txtSOVTDON.MàuNền = true;
            this.txtSOVTDON.MaxLength = 50;
            this.txtSOVTDON.Name = "txtSOVTDON";
            this.txtSOVTDON.Size = new System.Drawing.Size(160, 20);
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
            this.txtSOVTDON.TabIndex = 42;
            // 
            // txtNGAYVTDON
            // 
            this.txtNGAYVTDON.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYVTDON.BẫyLỗiKiểuNgày = true;
            this.txtNGAYVTDON.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYVTDON.ĐộCao = true;
            this.txtNGAYVTDON.ĐổiMàu = true;
            this.txtNGAYVTDON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYVTDON.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYVTDON.Location = new System.Drawing.Point(695, 60);
            this.txtNGAYVTDON.Mask = "00/00/0000";
            this.txtNGAYVTDON.MàuChữ = true;
            this.txtNGAYVTDON.MàuNền = true;
            this.txtNGAYVTDON.Name = "txtNGAYVTDON";
            this.txtNGAYVTDON.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYVTDON.TabIndex = 43;
            this.txtNGAYVTDON.Viền = true;
            // 
            // nLabel16
            // 
            this.nLabel16.AutoSize = true;
            this.nLabel16.BackColor = System.Drawing.Color.Transparent;
            this.nLabel16.ForeColor = System.Drawing.Color.Red;
            this.nLabel16.Location = new System.Drawing.Point(396, 89);
            this.nLabel16.MàuNền = true;
            this.nLabel16.Name = "nLabel16";
            this.nLabel16.Size = new System.Drawing.Size(105, 13);
            this.nLabel16.TabIndex = 44;
            this.nLabel16.Text = "Nước xuất khẩu:";
            // 
            // txtMANUOC
            // 
            this.txtMANUOC.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANUOC.CặpĐôiComboBox = this.cbxTENNUOC;
            this.txtMANUOC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANUOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANUOC.ĐộCao = true;
            this.txtMANUOC.ĐộDàiTốiThiểu = 0;
            this.txtMANUOC.ĐổiMàu = true;
            this.txtMANUOC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANUOC.KhóaDấuNháy = true;
            this.txtMANUOC.Location = new System.Drawing.Point(530, 86);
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
            this.txtMANUOC.TabIndex = 45;
            // 
            // cbxTENNUOC
            // 
            this.cbxTENNUOC.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENNUOC.BẫyLỗiĐểTrống = true;
            this.cbxTENNUOC.CặpĐôiTextBox = this.txtMANUOC;
            this.cbxTENNUOC.ĐộCao = true;
            this.cbxTENNUOC.ĐổiMàu = true;
            this.cbxTENNUOC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENNUOC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENNUOC.FormattingEnabled = true;
            this.cbxTENNUOC.LoạiĐọcTừCSDL = true;
            this.cbxTENNUOC.Location = new System.Drawing.Point(570, 86);
            this.cbxTENNUOC.MàuChữ = true;
            this.cbxTENNUOC.MàuNền = true;
            this.cbxTENNUOC.MaxDropDownItems = 15;
            this.cbxTENNUOC.Name = "cbxTENNUOC";
            this.cbxTENNUOC.Size = new System.Drawing.Size(200, 21);
            this.cbxTENNUOC.TabIndex = 46;
            // 
            // nLabel17
            // 
            this.nLabel17.AutoSize = true;
            this.nLabel17.BackColor = System.Drawing.Color.Transparent;
            this.nLabel17.Location = new System.Drawing.Point(396, 115);
            this.nLabel17.MàuNền = true;
            this.nLabel17.Name = "nLabel17";
            this.nLabel17.Size = new System.Drawing.Size(98, 13);
            this.nLabel17.TabIndex = 47;
            this.nLabel17.Text = "Cảng xếp hàng:";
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
            this.txtCANGXEP.Location = new System.Drawing.Point(530, 112);
            this.txtCANGXEP.MàuChữ = true;
            this.txtCANGXEP.MàuNền = true;
            this.txtCANGXEP.MaxLength = 250;
            this.txtCANGXEP.Name = "txtCANGXEP";
            this.txtCANGXEP.Size = new System.Drawing.Size(240, 20);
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
            this.txtCANGXEP.TabIndex = 48;
            // 
            // nLabel18
            // 
            this.nLabel18.AutoSize = true;
            this.nLabel18.BackColor = System.Drawing.Color.Transparent;
            this.nLabel18.ForeColor = System.Drawing.Color.Red;
            this.nLabel18.Location = new System.Drawing.Point(396, 141);
            this.nLabel18.MàuNền = true;
            this.nLabel18.Name = "nLabel18";
            this.nLabel18.Size = new System.Drawing.Size(98, 13);
            this.nLabel18.TabIndex = 49;
            this.nLabel18.Text = "Cửa khẩu nhập:";
            // 
            // txtMACK
            // 
            this.txtMACK.BackColor = System.Drawing.SystemColors.Window;
            this.txtMACK.CặpĐôiComboBox = this.cbxTENCK;
            this.txtMACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMACK.ĐộCao = true;
            this.txtMACK.ĐộDàiTốiThiểu = 0;
            this.txtMACK.ĐổiMàu = true;
            this.txtMACK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMACK.KhóaDấuNháy = true;
            this.txtMACK.Location = new System.Drawing.Point(530, 138);
            this.txtMACK.MàuChữ = true;
            this.txtMACK.MàuNền = true;
            this.txtMACK.MaxLength = 6;
            this.txtMACK.Name = "txtMACK";
            this.txtMACK.Size = new System.Drawing.Size(45, 20);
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
            this.txtMACK.TabIndex = 50;
            // 
            // cbxTENCK
            // 
            this.cbxTENCK.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENCK.BẫyLỗiĐểTrống = true;
            this.cbxTENCK.CặpĐôiTextBox = this.txtMACK;
            this.cbxTENCK.ĐộCao = true;
            this.cbxTENCK.ĐổiMàu = true;
            this.cbxTENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENCK.FormattingEnabled = true;
            this.cbxTENCK.LoạiĐọcTừCSDL = true;
            this.cbxTENCK.Location = new System.Drawing.Point(580, 138);
            this.cbxTENCK.MàuChữ = true;
            this.cbxTENCK.MàuNền = true;
            this.cbxTENCK.MaxDropDownItems = 15;
            this.cbxTENCK.Name = "cbxTENCK";
            this.cbxTENCK.Size = new System.Drawing.Size(190, 21);
            this.cbxTENCK.TabIndex = 51;
            // 
            // nLabel19
            // 
            this.nLabel19.AutoSize = true;
            this.nLabel19.BackColor = System.Drawing.Color.Transparent;
            this.nLabel19.ForeColor = System.Drawing.Color.Red;
            this.nLabel19.Location = new System.Drawing.Point(396, 167);
            this.nLabel19.MàuNền = true;
            this.nLabel19.Name = "nLabel19";
            this.nLabel19.Size = new System.Drawing.Size(140, 13);
            this.nLabel19.TabIndex = 52;
            this.nLabel19.Text = "Điều kiện giao hàng:";
            // 
            // cbxDKGH
            // 
            this.cbxDKGH.BackColor = System.Drawing.SystemColors.Window;
            this.cbxDKGH.BẫyLỗiĐểTrống = true;
            this.cbxDKGH.CặpĐôiTextBox = null;
            this.cbxDKGH.ĐộCao = true;
            this.cbxDKGH.ĐổiMàu = true;
            this.cbxDKGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDKGH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxDKGH.FormattingEnabled = true;
            this.cbxDKGH.LoạiĐọcTừCSDL = true;
            this.cbxDKGH.Location = new System.Drawing.Point(530, 164);
            this.cbxDKGH.MàuChữ = true;
            this.cbxDKGH.MàuNền = true;
            this.cbxDKGH.MaxDropDownItems = 15;
            this.cbxDKGH.Name = "cbxDKGH";
            this.cbxDKGH.Size = new System.Drawing.Size(70, 21);
            this.cbxDKGH.TabIndex = 53;
            // 
            // nLabel20
            // 
            this.nLabel20.AutoSize = true;
            this.nLabel20.BackColor = System.Drawing.Color.Transparent;
            this.nLabel20.ForeColor = System.Drawing.Color.Red;
            this.nLabel20.Location = new System.Drawing.Point(610, 167);
            this.nLabel20.MàuNền = true;
            this.nLabel20.Name = "nLabel20";
            this.nLabel20.Size = new System.Drawing.Size(35, 13);
            this.nLabel20.TabIndex = 54;
            this.nLabel20.Text = "PTTT:";
            // 
            // cbxTENPTTT
            // 
            this.cbxTENPTTT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENPTTT.BẫyLỗiĐểTrống = true;
            this.cbxTENPTTT.CặpĐôiTextBox = null;
            this.cbxTENPTTT.ĐộCao = true;
            this.cbxTENPTTT.ĐổiMàu = true;
            this.cbxTENPTTT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENPTTT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENPTTT.FormattingEnabled = true;
            this.cbxTENPTTT.LoạiĐọcTừCSDL = true;
            this.cbxTENPTTT.Location = new System.Drawing.Point(670, 164);
            this.cbxTENPTTT.MàuChữ = true;
            this.cbxTENPTTT.MàuNền = true;
            this.cbxTENPTTT.MaxDropDownItems = 15;
            this.cbxTENPTTT.Name = "cbxTENPTTT";
            this.cbxTENPTTT.Size = new System.Drawing.Size(100, 21);
            this.cbxTENPTTT.TabIndex = 55;
            // 
            // nLabel21
            // 
            this.nLabel21.AutoSize = true;
            this.nLabel21.BackColor = System.Drawing.Color.Transparent;
            this.nLabel21.ForeColor = System.Drawing.Color.Red;
            this.nLabel21.Location = new System.Drawing.Point(396, 193);
            this.nLabel21.MàuNền = true;
            this.nLabel21.Name = "nLabel21";
            this.nLabel21.Size = new System.Drawing.Size(70, 13);
            this.nLabel21.TabIndex = 56;
            this.nLabel21.Text = "Đồng tiền:";
            // 
            // txtMANT
            // 
            this.txtMANT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANT.CặpĐôiComboBox = this.cbxTENNT;
            this.txtMANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANT.ĐộCao = true;
            this.txtMANT.ĐộDàiTốiThiểu = 0;
            this.txtMANT.ĐổiMàu = true;
            this.txtMANT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANT.KhóaDấuNháy = true;
            this.txtMANT.Location = new System.Drawing.Point(530, 190);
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
            this.txtMANT.TabIndex = 57;
            // 
            // cbxTENNT
            // 
            this.cbxTENNT.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENNT.BẫyLỗiĐểTrống = true;
            this.cbxTENNT.CặpĐôiTextBox = this.txtMANT;
            this.cbxTENNT.ĐộCao = true;
            this.cbxTENNT.ĐổiMàu = true;
            this.cbxTENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxTENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENNT.FormattingEnabled = true;
            this.cbxTENNT.LoạiĐọcTừCSDL = true;
            this.cbxTENNT.Location = new System.Drawing.Point(575, 190);
            this.cbxTENNT.MàuChữ = true;
            this.cbxTENNT.MàuNền = true;
            this.cbxTENNT.MaxDropDownItems = 15;
            this.cbxTENNT.Name = "cbxTENNT";
            this.cbxTENNT.Size = new System.Drawing.Size(195, 21);
            this.cbxTENNT.TabIndex = 58;
            // 
            // nLabel22
            // 
            this.nLabel22.AutoSize = true;
            this.nLabel22.BackColor = System.Drawing.Color.Transparent;
            this.nLabel22.ForeColor = System.Drawing.Color.Red;
            this.nLabel22.Location = new System.Drawing.Point(396, 219);
            this.nLabel22.MàuNền = true;
            this.nLabel22.Name = "nLabel22";
            this.nLabel22.Size = new System.Drawing.Size(119, 13);
            this.nLabel22.TabIndex = 59;
            this.nLabel22.Text = "Tỷ giá tính thuế:";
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
            this.txtTYGIA.KhoáGõPhímSố = true;
            this.txtTYGIA.KhóaDấuNháy = true;
            this.txtTYGIA.Location = new System.Drawing.Point(530, 216);
            this.txtTYGIA.MàuChữ = true;
            this.txtTYGIA.MàuNền = true;
            this.txtTYGIA.MaxLength = 15;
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
            this.txtTYGIA.TabIndex = 60;
            this.txtTYGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel23
            // 
            this.nLabel23.AutoSize = true;
            this.nLabel23.BackColor = System.Drawing.Color.Transparent;
            this.nLabel23.Location = new System.Drawing.Point(396, 245);
            this.nLabel23.MàuNền = true;
            this.nLabel23.Name = "nLabel23";
            this.nLabel23.Size = new System.Drawing.Size(105, 13);
            this.nLabel23.TabIndex = 61;
            this.nLabel23.Text = "Phí vận chuyển:";
            // 
            // txtPHIVC
            // 
            this.txtPHIVC.BackColor = System.Drawing.SystemColors.Window;
            this.txtPHIVC.BẫyLỗiKiểuSố = true;
            this.txtPHIVC.CặpĐôiComboBox = null;
            this.txtPHIVC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtPHIVC.ĐộCao = true;
            this.txtPHIVC.ĐộDàiTốiThiểu = 0;
            this.txtPHIVC.ĐổiMàu = true;
            this.txtPHIVC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPHIVC.KhoáGõPhímSố = true;
            this.txtPHIVC.KhóaDấuNháy = true;
            this.txtPHIVC.Location = new System.Drawing.Point(530, 242);
            this.txtPHIVC.MàuChữ = true;
            this.txtPHIVC.MàuNền = true;
            this.txtPHIVC.MaxLength = 15;
            this.txtPHIVC.Name = "txtPHIVC";
            this.txtPHIVC.Size = new System.Drawing.Size(70, 20);
            this.txtPHIVC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPHIVC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPHIVC.TabIndex = 62;
            this.txtPHIVC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel24
            // 
            this.nLabel24.AutoSize = true;
            this.nLabel24.BackColor = System.Drawing.Color.Transparent;
            this.nLabel24.Location = new System.Drawing.Point(610, 245);
            this.nLabel24.MàuNền = true;
            this.nLabel24.Name = "nLabel24";
            this.nLabel24.Size = new System.Drawing.Size(49, 13);
            this.nLabel24.TabIndex = 63;
            this.nLabel24.Text = "Phí BH:";
            // 
            // txtPHIBH
            // 
            this.txtPHIBH.BackColor = System.Drawing.SystemColors.Window;
            this.txtPHIBH.BẫyLỗiKiểuSố = true;
            this.txtPHIBH.CặpĐôiComboBox = null;
            this.txtPHIBH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtPHIBH.ĐộCao = true;
            this.txtPHIBH.ĐộDàiTốiThiểu = 0;
            this.txtPHIBH.ĐổiMàu = true;
            this.txtPHIBH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPHIBH.KhoáGõPhímSố = true;
            this.txtPHIBH.KhóaDấuNháy = true;
            this.txtPHIBH.Location = new System.Drawing.Point(670, 242);
            this.txtPHIBH.MàuChữ = true;
            this.txtPHIBH.MàuNền = true;
            this.txtPHIBH.MaxLength = 15;
            this.txtPHIBH.Name = "txtPHIBH";
            this.txtPHIBH.Size = new System.Drawing.Size(100, 20);
            this.txtPHIBH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPHIBH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPHIBH.TabIndex = 64;
            this.txtPHIBH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel25
            // 
            this.nLabel25.AutoSize = true;
            this.nLabel25.BackColor = System.Drawing.Color.Transparent;
            this.nLabel25.Location = new System.Drawing.Point(396, 271);
            this.nLabel25.MàuNền = true;
            this.nLabel25.Name = "nLabel25";
            this.nLabel25.Size = new System.Drawing.Size(112, 13);
            this.nLabel25.TabIndex = 65;
            this.nLabel25.Text = "Chứng từ đi kèm:";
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
            this.txtCHUNGTU.Location = new System.Drawing.Point(530, 268);
            this.txtCHUNGTU.MàuChữ = true;
            this.txtCHUNGTU.MàuNền = true;
            this.txtCHUNGTU.MaxLength = 250;
            this.txtCHUNGTU.Name = "txtCHUNGTU";
            this.txtCHUNGTU.Size = new System.Drawing.Size(240, 20);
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
            this.txtCHUNGTU.TabIndex = 66;
            // 
            // nLabel26
            // 
            this.nLabel26.AutoSize = true;
            this.nLabel26.BackColor = System.Drawing.Color.Transparent;
            this.nLabel26.Location = new System.Drawing.Point(396, 297);
            this.nLabel26.MàuNền = true;
            this.nLabel26.Name = "nLabel26";
            this.nLabel26.Size = new System.Drawing.Size(56, 13);
            this.nLabel26.TabIndex = 67;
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
            this.txtSOKIEN.KhoáGõPhímSố = true;
            this.txtSOKIEN.KhóaDấuNháy = true;
            this.txtSOKIEN.Location = new System.Drawing.Point(530, 294);
            this.txtSOKIEN.MàuChữ = true;
            this.txtSOKIEN.MàuNền = true;
            this.txtSOKIEN.MaxLength = 10;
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
            this.txtSOKIEN.TabIndex = 68;
            this.txtSOKIEN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel27
            // 
            this.nLabel27.AutoSize = true;
            this.nLabel27.BackColor = System.Drawing.Color.Transparent;
            this.nLabel27.Location = new System.Drawing.Point(610, 297);
            this.nLabel27.MàuNền = true;
            this.nLabel27.Name = "nLabel27";
            this.nLabel27.Size = new System.Drawing.Size(91, 13);
            this.nLabel27.TabIndex = 69;
            this.nLabel27.Text = "T.lượng (kg):";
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
            this.txtTRLUONG.KhoáGõPhímSố = true;
            this.txtTRLUONG.KhóaDấuNháy = true;
            this.txtTRLUONG.Location = new System.Drawing.Point(670, 294);
            this.txtTRLUONG.MàuChữ = true;
            this.txtTRLUONG.MàuNền = true;
            this.txtTRLUONG.MaxLength = 15;
            this.txtTRLUONG.Name = "txtTRLUONG";
            this.txtTRLUONG.Size = new System.Drawing.Size(100, 20);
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
            this.txtTRLUONG.TabIndex = 70;
            this.txtTRLUONG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // nLabel28
            // 
            this.nLabel28.AutoSize = true;
            this.nLabel28.BackColor = System.Drawing.Color.Transparent;
            this.nLabel28.Location = new System.Drawing.Point(396, 323);
            this.nLabel28.MàuNền = true;
            this.nLabel28.Name = "nLabel28";
            this.nLabel28.Size = new System.Drawing.Size(126, 13);
            this.nLabel28.TabIndex = 71;
            this.nLabel28.Text = "Container 20'/40':";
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
            this.txtCONT20.KhoáGõPhímSố = true;
            this.txtCONT20.KhóaDấuNháy = true;
            this.txtCONT20.Location = new System.Drawing.Point(530, 320);
            this.txtCONT20.MàuChữ = true;
            this.txtCONT20.MàuNền = true;
            this.txtCONT20.MaxLength = 5;
            this.txtCONT20.Name = "txtCONT20";
            this.txtCONT20.Size = new System.Drawing.Size(70, 20);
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
            this.txtCONT20.TabIndex = 72;
            this.txtCONT20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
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
            this.txtCONT40.KhoáGõPhímSố = true;
            this.txtCONT40.KhóaDấuNháy = true;
            this.txtCONT40.Location = new System.Drawing.Point(670, 320);
            this.txtCONT40.MàuChữ = true;
            this.txtCONT40.MàuNền = true;
            this.txtCONT40.MaxLength = 5;
            this.txtCONT40.Name = "txtCONT40";
            this.txtCONT40.Size = new System.Drawing.Size(100, 20);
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
            this.txtCONT40.TabIndex = 73;
            this.txtCONT40.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // T2
            // 
            this.T2.BackColor = System.Drawing.Color.Transparent;
            this.T2.Controls.Add(this.grdListData);
            this.T2.Controls.Add(this.nLabel29);
            this.T2.Controls.Add(this.txtTONGTGNT);
            this.T2.Controls.Add(this.nLabel30);
            this.T2.Controls.Add(this.txtTONGTGTT);
            this.T2.Controls.Add(this.nLabel31);
            this.T2.Controls.Add(this.txtTONGTHUE);
            this.T2.Controls.Add(this.nLabel32);
            this.T2.Location = new System.Drawing.Point(4, 22);
            this.T2.Name = "T2";
            this.T2.Padding = new System.Windows.Forms.Padding(3);
            this.T2.Size = new System.Drawing.Size(774, 378);
            this.T2.TabIndex = 1;
            this.T2.Text = "2- Danh sách hàng";
            this.T2.UseVisualStyleBackColor = true;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = true;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "MA_HS,LUONG,DGIA_KB,TRIGIA_KB,TS_XNK,TS_TTDB,TS_VAT,TL_PHU_THU,PHU_THU";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.ColumnHeadersHeight = 36;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.HANG_ID,
            this.TEN_HANG,
            this.MA_HS,
            this.NUOC_XX,
            this.LUONG,
            this.MA_DVT,
            this.DGIA_KB,
            this.TRIGIA_KB,
            this.TRIGIA_TT,
            this.TS_XNK,
            this.THUE_XNK,
            this.TS_TTDB,
            this.THUE_TTDB,
            this.TS_VAT,
            this.THUE_VAT,
            this.TL_PHU_THU,
            this.PHU_THU,
            this.THUE_TONG,
            this.MIENTHUEXNK,
            this.MIENTHUEVAT,
            this.LYDOMIENTHUE});
            this.grdListData.ContextMenuStrip = this.contextGlobal;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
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
            this.grdListData.Size = new System.Drawing.Size(766, 310);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            // 
            // STT
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.Frozen = true;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 35;
            // 
            // HANG_ID
            // 
            this.HANG_ID.DataPropertyName = "HANG_ID";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.HANG_ID.DefaultCellStyle = dataGridViewCellStyle4;
            this.HANG_ID.HeaderText = "HANG_ID";
            this.HANG_ID.Name = "HANG_ID";
            this.HANG_ID.ReadOnly = true;
            this.HANG_ID.Visible = false;
            this.HANG_ID.Width = 40;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            this.TEN_HANG.HeaderText = "Tên hàng";
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.Width = 200;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.Width = 75;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.LUONG.DefaultCellStyle = dataGridViewCellStyle5;
            this.LUONG.HeaderText = "Lượng";
            this.LUONG.Name = "LUONG";
            this.LUONG.Width = 70;
            // 
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            this.MA_DVT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_DVT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MA_DVT.HeaderText = "ĐVT";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.Width = 80;
            // 
            // DGIA_KB
            // 
            this.DGIA_KB.DataPropertyName = "DGIA_KB";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DGIA_KB.DefaultCellStyle = dataGridViewCellStyle6;
            this.DGIA_KB.HeaderText = "Đơn giá NT";
            this.DGIA_KB.Name = "DGIA_KB";
            this.DGIA_KB.Width = 80;
            // 
            // TRIGIA_KB
            // 
            this.TRIGIA_KB.DataPropertyName = "TRIGIA_KB";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TRIGIA_KB.DefaultCellStyle = dataGridViewCellStyle7;
            this.TRIGIA_KB.HeaderText = "Trị giá NT";
            this.TRIGIA_KB.Name = "TRIGIA_KB";
            this.TRIGIA_KB.Width = 90;
            // 
            // TRIGIA_TT
            // 
            this.TRIGIA_TT.DataPropertyName = "TRIGIA_TT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.TRIGIA_TT.DefaultCellStyle = dataGridViewCellStyle8;
            this.TRIGIA_TT.HeaderText = "Trị giá tính thuế";
            this.TRIGIA_TT.Name = "TRIGIA_TT";
            this.TRIGIA_TT.ReadOnly = true;
            this.TRIGIA_TT.Width = 95;
            // 
            // TS_XNK
            // 
            this.TS_XNK.DataPropertyName = "TS_XNK";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TS_XNK.DefaultCellStyle = dataGridViewCellStyle9;
            this.TS_XNK.HeaderText = "TS XNK (%)";
            this.TS_XNK.Name = "TS_XNK";
            this.TS_XNK.Width = 45;
            // 
            // THUE_XNK
            // 
            this.THUE_XNK.DataPropertyName = "THUE_XNK";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.THUE_XNK.DefaultCellStyle = dataGridViewCellStyle10;
            this.THUE_XNK.HeaderText = "Thuế XNK";
            this.THUE_XNK.Name = "THUE_XNK";
            this.THUE_XNK.ReadOnly = true;
            this.THUE_XNK.Width = 80;
            // 
            // TS_TTDB
            // 
            this.TS_TTDB.DataPropertyName = "TS_TTDB";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TS_TTDB.DefaultCellStyle = dataGridViewCellStyle11;
            this.TS_TTDB.HeaderText = "TS TTĐB (%)";
            this.TS_TTDB.Name = "TS_TTDB";
            this.TS_TTDB.Width = 45;
            // 
            // THUE_TTDB
            // 
            this.THUE_TTDB.DataPropertyName = "THUE_TTDB";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.THUE_TTDB.DefaultCellStyle = dataGridViewCellStyle12;
            this.THUE_TTDB.HeaderText = "Thuế TTĐB";
            this.THUE_TTDB.Name = "THUE_TTDB";
            this.THUE_TTDB.ReadOnly = true;
            this.THUE_TTDB.Width = 80;
            // 
            // TS_VAT
            // 
            this.TS_VAT.DataPropertyName = "TS_VAT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TS_VAT.DefaultCellStyle = dataGridViewCellStyle13;
            this.TS_VAT.HeaderText = "TS VAT (%)";
            this.TS_VAT.Name = "TS_VAT";
            this.TS_VAT.Width = 45;
            // 
            // THUE_VAT
            // 
            this.THUE_VAT.DataPropertyName = "THUE_VAT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.THUE_VAT.DefaultCellStyle = dataGridViewCellStyle14;
            this.THUE_VAT.HeaderText = "Thuế VAT";
            this.THUE_VAT.Name = "THUE_VAT";
            this.THUE_VAT.ReadOnly = true;
            this.THUE_VAT.Width = 80;
            // 
            // TL_PHU_THU
            // 
            this.TL_PHU_THU.DataPropertyName = "TL_PHU_THU";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TL_PHU_THU.DefaultCellStyle = dataGridViewCellStyle15;
            this.TL_PHU_THU.HeaderText = "TL thu khác (%)";
            this.TL_PHU_THU.Name = "TL_PHU_THU";
            this.TL_PHU_THU.Width = 45;
            // 
            // PHU_THU
            // 
            this.PHU_THU.DataPropertyName = "PHU_THU";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.PHU_THU.DefaultCellStyle = dataGridViewCellStyle16;
            this.PHU_THU.HeaderText = "Thu khác";
            this.PHU_THU.Name = "PHU_THU";
            this.PHU_THU.Width = 80;
            // 
            // THUE_TONG
            // 
            this.THUE_TONG.DataPropertyName = "THUE_TONG";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.THUE_TONG.DefaultCellStyle = dataGridViewCellStyle17;
            this.THUE_TONG.HeaderText = "Tổng thuế";
            this.THUE_TONG.Name = "THUE_TONG";
            this.THUE_TONG.ReadOnly = true;
            this.THUE_TONG.Width = 90;
            // 
            // MIENTHUEXNK
            // 
            this.MIENTHUEXNK.DataPropertyName = "MIENTHUEXNK";
            this.MIENTHUEXNK.HeaderText = "Miễn thuế XNK";
            this.MIENTHUEXNK.Name = "MIENTHUEXNK";
            this.MIENTHUEXNK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MIENTHUEXNK.Width = 55;
            // 
            // MIENTHUEVAT
            // 
            this.MIENTHUEVAT.DataPropertyName = "MIENTHUEVAT";
            this.MIENTHUEVAT.HeaderText = "Miễn thuế VAT";
            this.MIENTHUEVAT.Name = "MIENTHUEVAT";
            this.MIENTHUEVAT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MIENTHUEVAT.Width = 55;
            // 
            // LYDOMIENTHUE
            // 
            this.LYDOMIENTHUE.DataPropertyName = "LYDOMIENTHUE";
            this.LYDOMIENTHUE.HeaderText = "Lý do miễn thuế";
            this.LYDOMIENTHUE.Name = "LYDOMIENTHUE";
            this.LYDOMIENTHUE.Width = 200;
            // 
            // nLabel29
            // 
            this.nLabel29.AutoSize = true;
            this.nLabel29.BackColor = System.Drawing.Color.Transparent;
            this.nLabel29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabel29.Location = new System.Drawing.Point(6, 325);
            this.nLabel29.MàuNền = true;
            this.nLabel29.Name = "nLabel29";
            this.nLabel29.Size = new System.Drawing.Size(112, 13);
            this.nLabel29.TabIndex = 1;
            this.nLabel29.Text = "Tổng trị giá NT:";
            // 
            // txtTONGTGNT
            // 
            this.txtTONGTGNT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTONGTGNT.CặpĐôiComboBox = null;
            this.txtTONGTGNT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTONGTGNT.ĐộCao = true;
            this.txtTONGTGNT.ĐộDàiTốiThiểu = 0;
            this.txtTONGTGNT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTONGTGNT.KhóaDấuNháy = true;
            this.txtTONGTGNT.Location = new System.Drawing.Point(116, 322);
            this.txtTONGTGNT.MàuChữ = true;
            this.txtTONGTGNT.MàuNền = true;
            this.txtTONGTGNT.Name = "txtTONGTGNT";
            this.txtTONGTGNT.ReadOnly = true;
            this.txtTONGTGNT.Size = new System.Drawing.Size(125, 20);
            this.txtTONGTGNT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTONGTGNT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTONGTGNT.TabIndex = 2;
            this.txtTONGTGNT.TabStop = false;
            // 
            // nLabel30
            // 
            this.nLabel30.AutoSize = true;
            this.nLabel30.BackColor = System.Drawing.Color.Transparent;
            this.nLabel30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabel30.Location = new System.Drawing.Point(470, 325);
            this.nLabel30.MàuNền = true;
            this.nLabel30.Name = "nLabel30";
            this.nLabel30.Size = new System.Drawing.Size(126, 13);
            this.nLabel30.TabIndex = 3;
            this.nLabel30.Text = "Trị giá tính thuế:";
            // 
            // txtTONGTGTT
            // 
            this.txtTONGTGTT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTONGTGTT.CặpĐôiComboBox = null;
            this.txtTONGTGTT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTONGTGTT.ĐộCao = true;
            this.txtTONGTGTT.ĐộDàiTốiThiểu = 0;
            this.txtTONGTGTT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTONGTGTT.KhóaDấuNháy = true;
            this.txtTONGTGTT.Location = new System.Drawing.Point(590, 322);
            this.txtTONGTGTT.MàuChữ = true;
            this.txtTONGTGTT.MàuNền = true;
            this.txtTONGTGTT.Name = "txtTONGTGTT";
            this.txtTONGTGTT.ReadOnly = true;
            this.txtTONGTGTT.Size = new System.Drawing.Size(170, 20);
            this.txtTONGTGTT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTONGTGTT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTONGTGTT.TabIndex = 4;
            this.txtTONGTGTT.TabStop = false;
            // 
            // nLabel31
            // 
            this.nLabel31.AutoSize = true;
            this.nLabel31.BackColor = System.Drawing.Color.Transparent;
            this.nLabel31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabel31.Location = new System.Drawing.Point(470, 351);
            this.nLabel31.MàuNền = true;
            this.nLabel31.Name = "nLabel31";
            this.nLabel31.Size = new System.Drawing.Size(91, 13);
            this.nLabel31.TabIndex = 5;
            this.nLabel31.Text = "Tổng số thuế:";
            // 
            // txtTONGTHUE
            // 
            this.txtTONGTHUE.BackColor = System.Drawing.Color.Transparent;
            this.txtTONGTHUE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTONGTHUE.ForeColor = System.Drawing.Color.Red;
            this.txtTONGTHUE.Location = new System.Drawing.Point(590, 351);
            this.txtTONGTHUE.Name = "txtTONGTHUE";
            this.txtTONGTHUE.Size = new System.Drawing.Size(170, 15);
            this.txtTONGTHUE.TabIndex = 6;
            // 
            // nLabel32
            // 
            this.nLabel32.AutoSize = true;
            this.nLabel32.BackColor = System.Drawing.Color.Transparent;
            this.nLabel32.ForeColor = System.Drawing.Color.Blue;
            this.nLabel32.Location = new System.Drawing.Point(6, 351);
            this.nLabel32.MàuNền = true;
            this.nLabel32.Name = "nLabel32";
            this.nLabel32.Size = new System.Drawing.Size(497, 13);
            this.nLabel32.TabIndex = 7;
            this.nLabel32.Text = "F5 Thêm  F6 Nhân  F8 Xóa  F9 Chọn hàng  F7 Excel  F11 Xóa hết  F4 Trang";
            // 
            // T3
            // 
            this.T3.BackColor = System.Drawing.Color.Transparent;
            this.T3.Controls.Add(this.nLabel33);
            this.T3.Controls.Add(this.txtSOTK);
            this.T3.Controls.Add(this.nLabel34);
            this.T3.Controls.Add(this.txtNGAYDK);
            this.T3.Controls.Add(this.nLabel35);
            this.T3.Controls.Add(this.txtSOTNDT);
            this.T3.Controls.Add(this.nLabel36);
            this.T3.Controls.Add(this.txtNGAYTNDT);
            this.T3.Controls.Add(this.nLabel37);
            this.T3.Controls.Add(this.txtTKID);
            this.T3.Controls.Add(this.nLabel38);
            this.T3.Controls.Add(this.txtTRTHAI);
            this.T3.Controls.Add(this.btnCOPY);
            this.T3.Controls.Add(this.chkCOPYLIST);
            this.T3.Controls.Add(this.btnTKTGPP1);
            this.T3.Location = new System.Drawing.Point(4, 22);
            this.T3.Name = "T3";
            this.T3.Padding = new System.Windows.Forms.Padding(3);
            this.T3.Size = new System.Drawing.Size(774, 378);
            this.T3.TabIndex = 2;
            this.T3.Text = "3- Khai báo - Nhân bản";
            this.T3.UseVisualStyleBackColor = true;
            // 
            // nLabel33
            // 
            this.nLabel33.AutoSize = true;
            this.nLabel33.BackColor = System.Drawing.Color.Transparent;
            this.nLabel33.Location = new System.Drawing.Point(8, 11);
            this.nLabel33.MàuNền = true;
            this.nLabel33.Name = "nLabel33";
            this.nLabel33.Size = new System.Drawing.Size(77, 13);
            this.nLabel33.TabIndex = 0;
            this.nLabel33.Text = "Số tờ khai:";
            // 
            // txtSOTK
            // 
            this.txtSOTK.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTK.CặpĐôiComboBox = null;
            this.txtSOTK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTK.ĐộCao = true;
            this.txtSOTK.ĐộDàiTốiThiểu = 0;
            this.txtSOTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTK.KhóaDấuNháy = true;
            this.txtSOTK.Location = new System.Drawing.Point(130, 8);
            this.txtSOTK.MàuChữ = true;
            this.txtSOTK.MàuNền = true;
            this.txtSOTK.Name = "txtSOTK";
            this.txtSOTK.ReadOnly = true;
            this.txtSOTK.Size = new System.Drawing.Size(100, 20);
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
            this.txtSOTK.TabStop = false;
            // 
            // nLabel34
            // 
            this.nLabel34.AutoSize = true;
            this.nLabel34.BackColor = System.Drawing.Color.Transparent;
            this.nLabel34.Location = new System.Drawing.Point(250, 11);
            this.nLabel34.MàuNền = true;
            this.nLabel34.Name = "nLabel34";
            this.nLabel34.Size = new System.Drawing.Size(91, 13);
            this.nLabel34.TabIndex = 2;
            this.nLabel34.Text = "Ngày đăng ký:";
            // 
            // txtNGAYDK
            // 
            this.txtNGAYDK.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYDK.BẫyLỗiKiểuNgày = true;
            this.txtNGAYDK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYDK.ĐộCao = true;
            this.txtNGAYDK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYDK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYDK.Location = new System.Drawing.Point(340, 8);
            this.txtNGAYDK.Mask = "00/00/0000";
            this.txtNGAYDK.MàuChữ = true;
            this.txtNGAYDK.MàuNền = true;
            this.txtNGAYDK.Name = "txtNGAYDK";
            this.txtNGAYDK.ReadOnly = true;
            this.txtNGAYDK.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYDK.TabIndex = 3;
            this.txtNGAYDK.TabStop = false;
            this.txtNGAYDK.Viền = true;
            // 
            // nLabel35
            // 
            this.nLabel35.AutoSize = true;
            this.nLabel35.BackColor = System.Drawing.Color.Transparent;
            this.nLabel35.Location = new System.Drawing.Point(8, 38);
            this.nLabel35.MàuNền = true;
            this.nLabel35.Name = "nLabel35";
            this.nLabel35.Size = new System.Drawing.Size(91, 13);
            this.nLabel35.TabIndex = 4;
            this.nLabel35.Text = "Số tiếp nhận:";
            // 
            // txtSOTNDT
            // 
            this.txtSOTNDT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTNDT.CặpĐôiComboBox = null;
            this.txtSOTNDT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTNDT.ĐộCao = true;
            this.txtSOTNDT.ĐộDàiTốiThiểu = 0;
            this.txtSOTNDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTNDT.KhóaDấuNháy = true;
            this.txtSOTNDT.Location = new System.Drawing.Point(130, 35);
            this.txtSOTNDT.MàuChữ = true;
            this.txtSOTNDT.MàuNền = true;
            this.txtSOTNDT.Name = "txtSOTNDT";
            this.txtSOTNDT.ReadOnly = true;
            this.txtSOTNDT.Size = new System.Drawing.Size(100, 20);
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
            this.txtSOTNDT.TabStop = false;
            // 
            // nLabel36
            // 
            this.nLabel36.AutoSize = true;
            this.nLabel36.BackColor = System.Drawing.Color.Transparent;
            this.nLabel36.Location = new System.Drawing.Point(250, 38);
            this.nLabel36.MàuNền = true;
            this.nLabel36.Name = "nLabel36";
            this.nLabel36.Size = new System.Drawing.Size(105, 13);
            this.nLabel36.TabIndex = 6;
            this.nLabel36.Text = "Ngày tiếp nhận:";
            // 
            // txtNGAYTNDT
            // 
            this.txtNGAYTNDT.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYTNDT.BẫyLỗiKiểuNgày = true;
            this.txtNGAYTNDT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYTNDT.ĐộCao = true;
            this.txtNGAYTNDT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYTNDT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYTNDT.Location = new System.Drawing.Point(340, 35);
            this.txtNGAYTNDT.Mask = "00/00/0000";
            this.txtNGAYTNDT.MàuChữ = true;
            this.txtNGAYTNDT.MàuNền = true;
            this.txtNGAYTNDT.Name = "txtNGAYTNDT";
            this.txtNGAYTNDT.ReadOnly = true;
            this.txtNGAYTNDT.Size = new System.Drawing.Size(70, 20);
            this.txtNGAYTNDT.TabIndex = 7;
            this.txtNGAYTNDT.TabStop = false;
            this.txtNGAYTNDT.Viền = true;
            // 
            // nLabel37
            // 
            this.nLabel37.AutoSize = true;
            this.nLabel37.BackColor = System.Drawing.Color.Transparent;
            this.nLabel37.Location = new System.Drawing.Point(8, 65);
            this.nLabel37.MàuNền = true;
            this.nLabel37.Name = "nLabel37";
            this.nLabel37.Size = new System.Drawing.Size(112, 13);
            this.nLabel37.TabIndex = 8;
            this.nLabel37.Text = "Mã quản lý (ID):";
            // 
            // txtTKID
            // 
            this.txtTKID.BackColor = System.Drawing.SystemColors.Window;
            this.txtTKID.CặpĐôiComboBox = null;
            this.txtTKID.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTKID.ĐộCao = true;
            this.txtTKID.ĐộDàiTốiThiểu = 0;
            this.txtTKID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTKID.KhóaDấuNháy = true;
            this.txtTKID.Location = new System.Drawing.Point(130, 62);
            this.txtTKID.MàuChữ = true;
            this.txtTKID.MàuNền = true;
            this.txtTKID.Name = "txtTKID";
            this.txtTKID.ReadOnly = true;
            this.txtTKID.Size = new System.Drawing.Size(100, 20);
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
            this.txtTKID.TabIndex = 9;
            this.txtTKID.TabStop = false;
            // 
            // nLabel38
            // 
            this.nLabel38.AutoSize = true;
            this.nLabel38.BackColor = System.Drawing.Color.Transparent;
            this.nLabel38.Location = new System.Drawing.Point(250, 65);
            this.nLabel38.MàuNền = true;
            this.nLabel38.Name = "nLabel38";
            this.nLabel38.Size = new System.Drawing.Size(77, 13);
            this.nLabel38.TabIndex = 10;
            this.nLabel38.Text = "Trạng thái:";
            // 
            // txtTRTHAI
            // 
            this.txtTRTHAI.BackColor = System.Drawing.SystemColors.Window;
            this.txtTRTHAI.CặpĐôiComboBox = null;
            this.txtTRTHAI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTRTHAI.ĐộCao = true;
            this.txtTRTHAI.ĐộDàiTốiThiểu = 0;
            this.txtTRTHAI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTRTHAI.KhóaDấuNháy = true;
            this.txtTRTHAI.Location = new System.Drawing.Point(340, 62);
            this.txtTRTHAI.MàuChữ = true;
            this.txtTRTHAI.MàuNền = true;
            this.txtTRTHAI.Name = "txtTRTHAI";
            this.txtTRTHAI.ReadOnly = true;
            this.txtTRTHAI.Size = new System.Drawing.Size(200, 20);
            this.txtTRTHAI.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTRTHAI.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTRTHAI.TabIndex = 11;
            this.txtTRTHAI.TabStop = false;
            // 
            // btnCOPY
            // 
            this.btnCOPY.BackColor = System.Drawing.Color.Transparent;
            this.btnCOPY.CâuThôngBáoLỗi = "";
            this.btnCOPY.ĐộCao = true;
            this.btnCOPY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCOPY.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCOPY.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnCOPY.Location = new System.Drawing.Point(130, 100);
            this.btnCOPY.MàuChữ = true;
            this.btnCOPY.MàuNền = true;
            this.btnCOPY.Name = "btnCOPY";
            this.btnCOPY.PhạmViKiểmTra = null;
            this.btnCOPY.Size = new System.Drawing.Size(130, 27);
            this.btnCOPY.TabIndex = 12;
            this.btnCOPY.Text = "&Nhân bản tờ khai";
            this.btnCOPY.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCOPY.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCOPY.UseVisualStyleBackColor = false;
            this.btnCOPY.Click += new System.EventHandler(this.btnCOPY_Click);
            // 
            // chkCOPYLIST
            // 
            this.chkCOPYLIST.AutoSize = true;
            this.chkCOPYLIST.BackColor = System.Drawing.Color.Transparent;
            this.chkCOPYLIST.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCOPYLIST.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chkCOPYLIST.Location = new System.Drawing.Point(270, 105);
            this.chkCOPYLIST.MàuChữ = true;
            this.chkCOPYLIST.MàuNền = true;
            this.chkCOPYLIST.Name = "chkCOPYLIST";
            this.chkCOPYLIST.Size = new System.Drawing.Size(202, 17);
            this.chkCOPYLIST.TabIndex = 13;
            this.chkCOPYLIST.Text = "Nhân bản cả danh sách hàng";
            this.chkCOPYLIST.UseVisualStyleBackColor = false;
            this.chkCOPYLIST.Viền = true;
            // 
            // btnTKTGPP1
            // 
            this.btnTKTGPP1.BackColor = System.Drawing.Color.Transparent;
            this.btnTKTGPP1.CâuThôngBáoLỗi = "";
            this.btnTKTGPP1.ĐộCao = true;
            this.btnTKTGPP1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTKTGPP1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTKTGPP1.Image = global::VELBEVIK.Properties.Resources.contract;
            this.btnTKTGPP1.Location = new System.Drawing.Point(130, 135);
            this.btnTKTGPP1.MàuChữ = true;
            this.btnTKTGPP1.MàuNền = true;
            this.btnTKTGPP1.Name = "btnTKTGPP1";
            this.btnTKTGPP1.PhạmViKiểmTra = null;
            this.btnTKTGPP1.Size = new System.Drawing.Size(130, 27);
            this.btnTKTGPP1.TabIndex = 14;
            this.btnTKTGPP1.Text = "Tờ khai trị giá PP1";
            this.btnTKTGPP1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTKTGPP1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTKTGPP1.UseVisualStyleBackColor = false;
            this.btnTKTGPP1.Click += new System.EventHandler(this.btnTKTGPP1_Click);
            // 
            // pSTATUS
            // 
            this.pSTATUS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.pSTATUS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSTATUS.Controls.Add(this.prgPrssDG);
            this.pSTATUS.Controls.Add(this.lblSTATUSDG);
            this.pSTATUS.Location = new System.Drawing.Point(244, 190);
            this.pSTATUS.Name = "pSTATUS";
            this.pSTATUS.Size = new System.Drawing.Size(300, 70);
            this.pSTATUS.TabIndex = 3;
            this.pSTATUS.Visible = false;
            // 
            // prgPrssDG
            // 
            this.prgPrssDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.prgPrssDG.Location = new System.Drawing.Point(3, 53);
            this.prgPrssDG.Maximum = 100;
            this.prgPrssDG.Minimum = 0;
            this.prgPrssDG.Name = "prgPrssDG";
            this.prgPrssDG.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrssDG.Size = new System.Drawing.Size(294, 10);
            this.prgPrssDG.TabIndex = 1;
            this.prgPrssDG.Value = 0;
            // 
            // lblSTATUSDG
            // 
            this.lblSTATUSDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSTATUSDG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            this.lblSTATUSDG.Location = new System.Drawing.Point(3, 4);
            this.lblSTATUSDG.Name = "lblSTATUSDG";
            this.lblSTATUSDG.Size = new System.Drawing.Size(294, 44);
            this.lblSTATUSDG.TabIndex = 0;
            this.lblSTATUSDG.Text = "...trạng thái xử lý...";
            this.lblSTATUSDG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTKMOI
            // 
            this.btnTKMOI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTKMOI.BackColor = System.Drawing.Color.Transparent;
            this.btnTKMOI.CâuThôngBáoLỗi = "";
            this.btnTKMOI.ĐộCao = true;
            this.btnTKMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTKMOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTKMOI.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.btnTKMOI.Location = new System.Drawing.Point(3, 440);
            this.btnTKMOI.MàuChữ = true;
            this.btnTKMOI.MàuNền = true;
            this.btnTKMOI.Name = "btnTKMOI";
            this.btnTKMOI.PhạmViKiểmTra = null;
            this.btnTKMOI.Size = new System.Drawing.Size(76, 27);
            this.btnTKMOI.TabIndex = 4;
            this.btnTKMOI.Text = "&Mới";
            this.btnTKMOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTKMOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTKMOI.UseVisualStyleBackColor = false;
            this.btnTKMOI.Click += new System.EventHandler(this.btnTKMOI_Click);
            // 
            // btnTIMTK
            // 
            this.btnTIMTK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTIMTK.BackColor = System.Drawing.Color.Transparent;
            this.btnTIMTK.CâuThôngBáoLỗi = "";
            this.btnTIMTK.ĐộCao = true;
            this.btnTIMTK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTIMTK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTIMTK.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnTIMTK.Location = new System.Drawing.Point(81, 440);
            this.btnTIMTK.MàuChữ = true;
            this.btnTIMTK.MàuNền = true;
            this.btnTIMTK.Name = "btnTIMTK";
            this.btnTIMTK.PhạmViKiểmTra = null;
            this.btnTIMTK.Size = new System.Drawing.Size(76, 27);
            this.btnTIMTK.TabIndex = 5;
            this.btnTIMTK.Text = "Tì&m TK";
            this.btnTIMTK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTIMTK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTIMTK.UseVisualStyleBackColor = false;
            this.btnTIMTK.Click += new System.EventHandler(this.btnTIMTK_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(159, 440);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.T1;
            this.btnGHI.Size = new System.Drawing.Size(76, 27);
            this.btnGHI.TabIndex = 6;
            this.btnGHI.Text = "&Ghi";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOATK
            // 
            this.btnXOATK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXOATK.BackColor = System.Drawing.Color.Transparent;
            this.btnXOATK.CâuThôngBáoLỗi = "";
            this.btnXOATK.ĐộCao = true;
            this.btnXOATK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOATK.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOATK.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnXOATK.Location = new System.Drawing.Point(237, 440);
            this.btnXOATK.MàuChữ = true;
            this.btnXOATK.MàuNền = true;
            this.btnXOATK.Name = "btnXOATK";
            this.btnXOATK.PhạmViKiểmTra = null;
            this.btnXOATK.Size = new System.Drawing.Size(76, 27);
            this.btnXOATK.TabIndex = 7;
            this.btnXOATK.Text = "&Xóa TK";
            this.btnXOATK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOATK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOATK.UseVisualStyleBackColor = false;
            this.btnXOATK.Click += new System.EventHandler(this.btnXOATK_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnKHAIBAO.BackColor = System.Drawing.Color.Transparent;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.customs;
            this.btnKHAIBAO.Location = new System.Drawing.Point(315, 440);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(76, 27);
            this.btnKHAIBAO.TabIndex = 8;
            this.btnKHAIBAO.Text = "&Khai báo";
            this.btnKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKHAIBAO.UseVisualStyleBackColor = false;
            this.btnKHAIBAO.Click += new System.EventHandler(this.btnKHAIBAO_Click);
            // 
            // btnPHANHOI
            // 
            this.btnPHANHOI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnPHANHOI.BackColor = System.Drawing.Color.Transparent;
            this.btnPHANHOI.CâuThôngBáoLỗi = "";
            this.btnPHANHOI.ĐộCao = true;
            this.btnPHANHOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPHANHOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPHANHOI.Image = global::VELBEVIK.Properties.Resources.doit;
            this.btnPHANHOI.Location = new System.Drawing.Point(393, 440);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = null;
            this.btnPHANHOI.Size = new System.Drawing.Size(76, 27);
            this.btnPHANHOI.TabIndex = 9;
            this.btnPHANHOI.Text = "&Phản hồi";
            this.btnPHANHOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPHANHOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPHANHOI.UseVisualStyleBackColor = false;
            this.btnPHANHOI.Click += new System.EventHandler(this.btnPHANHOI_Click);
            // 
            // btnHUYKB
            // 
            this.btnHUYKB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnHUYKB.BackColor = System.Drawing.Color.Transparent;
            this.btnHUYKB.CâuThôngBáoLỗi = "";
            this.btnHUYKB.ĐộCao = true;
            this.btnHUYKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYKB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYKB.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnHUYKB.Location = new System.Drawing.Point(471, 440);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = null;
            this.btnHUYKB.Size = new System.Drawing.Size(76, 27);
            this.btnHUYKB.TabIndex = 10;
            this.btnHUYKB.Text = "&Hủy KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // btnAPDAT
            // 
            this.btnAPDAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAPDAT.BackColor = System.Drawing.Color.Transparent;
            this.btnAPDAT.CâuThôngBáoLỗi = "";
            this.btnAPDAT.ĐộCao = true;
            this.btnAPDAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAPDAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAPDAT.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnAPDAT.Location = new System.Drawing.Point(549, 440);
            this.btnAPDAT.MàuChữ = true;
            this.btnAPDAT.MàuNền = true;
            this.btnAPDAT.Name = "btnAPDAT";
            this.btnAPDAT.PhạmViKiểmTra = null;
            this.btnAPDAT.Size = new System.Drawing.Size(76, 27);
            this.btnAPDAT.TabIndex = 11;
            this.btnAPDAT.Text = "Tự &duyệt";
            this.btnAPDAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAPDAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAPDAT.UseVisualStyleBackColor = false;
            this.btnAPDAT.Click += new System.EventHandler(this.btnAPDAT_Click);
            // 
            // btnIN
            // 
            this.btnIN.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIN.BackColor = System.Drawing.Color.Transparent;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(627, 440);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(76, 27);
            this.btnIN.TabIndex = 12;
            this.btnIN.Text = "&In";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(705, 440);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 13;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF2,
            this.mF4,
            this.mF5,
            this.mF6,
            this.mF7,
            this.mF8,
            this.mF9,
            this.mF11,
            this.mCheDoSua});
            this.contextGlobal.Name = "contextGlobal";
            this.contextGlobal.Size = new System.Drawing.Size(226, 48);
            // 
            // mF2
            // 
            this.mF2.Name = "mF2";
            this.mF2.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mF2.Size = new System.Drawing.Size(225, 22);
            this.mF2.Text = "Chọn đối tác";
            this.mF2.Visible = false;
            this.mF2.Click += new System.EventHandler(this.mF2_Click);
            // 
            // mF4
            // 
            this.mF4.Name = "mF4";
            this.mF4.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mF4.Size = new System.Drawing.Size(225, 22);
            this.mF4.Text = "Chuyển trang";
            this.mF4.Visible = false;
            this.mF4.Click += new System.EventHandler(this.mF4_Click);
            // 
            // mF5
            // 
            this.mF5.Name = "mF5";
            this.mF5.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mF5.Size = new System.Drawing.Size(225, 22);
            this.mF5.Text = "Thêm dòng hàng";
            this.mF5.Visible = false;
            this.mF5.Click += new System.EventHandler(this.mF5_Click);
            // 
            // mF6
            // 
            this.mF6.Name = "mF6";
            this.mF6.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mF6.Size = new System.Drawing.Size(225, 22);
            this.mF6.Text = "Nhân dòng hàng";
            this.mF6.Visible = false;
            this.mF6.Click += new System.EventHandler(this.mF6_Click);
            // 
            // mF7
            // 
            this.mF7.Name = "mF7";
            this.mF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mF7.Size = new System.Drawing.Size(225, 22);
            this.mF7.Text = "Nhập hàng từ Excel";
            this.mF7.Visible = false;
            this.mF7.Click += new System.EventHandler(this.mF7_Click);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(225, 22);
            this.mF8.Text = "Xóa dòng hàng";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // mF9
            // 
            this.mF9.Name = "mF9";
            this.mF9.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mF9.Size = new System.Drawing.Size(225, 22);
            this.mF9.Text = "Chọn hàng";
            this.mF9.Visible = false;
            this.mF9.Click += new System.EventHandler(this.mF9_Click);
            // 
            // mF11
            // 
            this.mF11.Name = "mF11";
            this.mF11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mF11.Size = new System.Drawing.Size(225, 22);
            this.mF11.Text = "Xóa toàn bộ hàng";
            this.mF11.Visible = false;
            this.mF11.Click += new System.EventHandler(this.mF11_Click);
            // 
            // mCheDoSua
            // 
            this.mCheDoSua.Image = global::VELBEVIK.Properties.Resources.edit;
            this.mCheDoSua.Name = "mCheDoSua";
            this.mCheDoSua.Size = new System.Drawing.Size(225, 22);
            this.mCheDoSua.Text = "Chuyển sang chế độ sửa";
            this.mCheDoSua.Click += new System.EventHandler(this.mCheDoSua_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmKDTKNK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 472);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnAPDAT);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnXOATK);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnTIMTK);
            this.Controls.Add(this.btnTKMOI);
            this.Controls.Add(this.pSTATUS);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDTKNK";
            this.TênĐạiDiện = "KD.Tờ Khai Nhập";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDTKNK_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.Controls.SetChildIndex(this.pSTATUS, 0);
            this.Controls.SetChildIndex(this.btnTKMOI, 0);
            this.Controls.SetChildIndex(this.btnTIMTK, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnXOATK, 0);
            this.Controls.SetChildIndex(this.btnKHAIBAO, 0);
            this.Controls.SetChildIndex(this.btnPHANHOI, 0);
            this.Controls.SetChildIndex(this.btnHUYKB, 0);
            this.Controls.SetChildIndex(this.btnAPDAT, 0);
            this.Controls.SetChildIndex(this.btnIN, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.tabControl1.ResumeLayout(false);
            this.T1.ResumeLayout(false);
            this.T1.PerformLayout();
            this.T2.ResumeLayout(false);
            this.T2.PerformLayout();
            this.T3.ResumeLayout(false);
            this.T3.PerformLayout();
            this.pSTATUS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       
        private nLabel txtTENCUC;
        private nTextBox txtSOKIEN;
        private nTextBox txtTRLUONG;
        private nTextBox txtCONT20;
        private nTextBox txtCONT40;
        private nTextBox txtTYGIA;
        private nTextBox txtMANT;
        private nTextBox txtMACK;
        private nTextBox txtCANGXEP;
        private nTextBox txtMANUOC;
        private nTextBox txtSOVTDON;
        private nTextBox txtSOHIEUPTVT;
        private nTextBox txtSOHDTM;
        private nTextBox txtSOHD;
        private nTextBox txtSOGP;
        private nTextBox txtSOPL;
        private nTextBox txtMAUT;
        private nTextBox txtTENUT;
        private nComboBox cbxTENPTTT;
        private nComboBox cbxDKGH;
        private nComboBox cbxTENCK;
        private nComboBox cbxTENNUOC;
        private nMaskTextBox txtNGAYPTVT;
        private nMaskTextBox txtNGAYHDTM;
        private nMaskTextBox txtNGAYKYHD;
        private nMaskTextBox txtNGAYHHHD;
        private nMaskTextBox txtNGAYHHGP;
        private nMaskTextBox txtNGAYGP;
        private nMaskTextBox txtNGAYDK;
        private nLabel txtTENHQ;
        private Label txtTONGTHUE;
        internal nDataGridView grdListData;
        internal nTextBox txtTENDT;
        internal nMaskTextBox txtNGAYVTDON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUOC_XX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LUONG;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_TT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MIENTHUEXNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_XNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_XNK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MIENTHUEVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LYDOMIENTHUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_PHU_THU;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHU_THU;
        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage T1;
        private System.Windows.Forms.TabPage T2;
        private System.Windows.Forms.TabPage T3;
        private nLabel nLabel1;
        private nLabel nLabel2;
        private nLabel nLabel3;
        private nTextBox txtMADV;
        private nTextBox txtTENDV;
        private nLabel nLabel4;
        private nLabel nLabel5;
        private nLabel nLabel6;
        private nTextBox txtMADL;
        private nTextBox txtTENDL;
        private nLabel nLabel7;
        private nTextBox txtTENCH;
        private nLabel nLabel8;
        private nTextBox txtMALH;
        private nComboBox cbxTENLH;
        private nRadioButton chkKD;
        private nRadioButton chkDT;
        private nRadioButton chkTNX;
        private nLabel nLabel9;
        private nLabel nLabel10;
        private nLabel nLabel11;
        private nLabel nLabel12;
        private nLabel nLabel13;
        private nComboBox cbxTENPTVT;
        private nLabel nLabel14;
        private nLabel nLabel15;
        private nLabel nLabel16;
        private nLabel nLabel17;
        private nLabel nLabel18;
        private nLabel nLabel19;
        private nLabel nLabel20;
        private nLabel nLabel21;
        private nComboBox cbxTENNT;
        private nLabel nLabel22;
        private nLabel nLabel23;
        private nTextBox txtPHIVC;
        private nLabel nLabel24;
        private nTextBox txtPHIBH;
        private nLabel nLabel25;
        private nTextBox txtCHUNGTU;
        private nLabel nLabel26;
        private nLabel nLabel27;
        private nLabel nLabel28;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HANG_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_TTDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_TTDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_TONG;
        private nLabel nLabel29;
        private nTextBox txtTONGTGNT;
        private nLabel nLabel30;
        private nTextBox txtTONGTGTT;
        private nLabel nLabel31;
        private nLabel nLabel32;
        private nLabel nLabel33;
        private nTextBox txtSOTK;
        private nLabel nLabel34;
        private nLabel nLabel35;
        private nTextBox txtSOTNDT;
        private nLabel nLabel36;
        private nMaskTextBox txtNGAYTNDT;
        private nLabel nLabel37;
        private nTextBox txtTKID;
        private nLabel nLabel38;
        private nTextBox txtTRTHAI;
        private nButton btnCOPY;
        private nCheckBox chkCOPYLIST;
        private nButton btnTKTGPP1;
        private System.Windows.Forms.Panel pSTATUS;
        private ctrSmProgress prgPrssDG;
        private nLabel lblSTATUSDG;
        private nButton btnTKMOI;
        private nButton btnTIMTK;
        private nButton btnGHI;
        private nButton btnXOATK;
        private nButton btnKHAIBAO;
        private nButton btnPHANHOI;
        private nButton btnHUYKB;
        private nButton btnAPDAT;
        private nButton btnIN;
        private nButton btnTHOAT;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF2;
        private System.Windows.Forms.ToolStripMenuItem mF4;
        private System.Windows.Forms.ToolStripMenuItem mF5;
        private System.Windows.Forms.ToolStripMenuItem mF6;
        private System.Windows.Forms.ToolStripMenuItem mF7;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private System.Windows.Forms.ToolStripMenuItem mF9;
        private System.Windows.Forms.ToolStripMenuItem mF11;
        private System.Windows.Forms.ToolStripMenuItem mCheDoSua;
        private System.Windows.Forms.Timer timer1;

        private decimal TONGTGKB;
        private decimal TONGTGTT;
        private decimal CPHI1USD;
        private bool isLock;
        internal bool isNeedToReload;

        private bool KiemTraHopDong()
        {
            if (string.IsNullOrEmpty(txtSOHD.Text.Trim()) || !txtNGAYKYHD.MaskCompleted)
            {
                tabControl1.SelectTab("T1");
                MessageBoxHelper.Show("Tờ khai chưa có số hợp đồng hoặc ngày ký hợp đồng, xin vui lòng bổ sung trước khi khai báo!", eAlertType.CanhBao);
                txtSOHD.Focus();
                return false;
            }
            return true;
        }

        #region InAnChi

        private void InAnChi()
        {
            Excel.Application xlApp = GetExcelApp();
            if (xlApp == null)
            {
                return;
            }
            try
            {
                xlApp.Visible = false;

                try { System.IO.Directory.CreateDirectory(Settings.TEMP_DIR); }
                catch { }
                string strPath = System.IO.Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                VELBEVIK.clsPrivate.ExtractXLS("TKMDNK.XLS", strPath);
                object oValue = System.Reflection.Missing.Value;
                Excel.Workbook xlBook = xlApp.Workbooks.Open(strPath, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue);
                Excel.Worksheet xlSheet = xlBook.Worksheets["TOKHAI"] as Excel.Worksheet;
                Excel.Worksheet xlPLMau = xlBook.Worksheets["PLMAU"] as Excel.Worksheet;
                try
                {
                    xlSheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;
                    xlSheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
                }
                catch { }

                xlSheet.get_Range("D3", "D3").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "");
                xlSheet.get_Range("C4", "C4").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
                xlSheet.get_Range("S4", "S4").Value2 = txtSOPL.Text;
                string sKH = "  ";
                for (int i = 0; i < Settings.fMADV.Length; i++) sKH = string.Concat(sKH, Settings.fMADV.Substring(i, 1), "    ");
                xlSheet.get_Range("F6", "F6").Value2 = sKH;
                xlSheet.get_Range("B7", "B7").Value2 = Settings.fTENDV;
                xlSheet.get_Range("B8", "B8").Value2 = Settings.fDIACHI;
                xlSheet.get_Range("B11", "B11").Value2 = txtTENDT.Text;
                string sMaDT = "  ";
                for (int i = 0; i < txtMAUT.Text.Length; i++) sMaDT = string.Concat(sMaDT, txtMAUT.Text.Substring(i, 1), "    ");
                xlSheet.get_Range("F14", "F14").Value2 = sMaDT;
                xlSheet.get_Range("B15", "B15").Value2 = txtTENUT.Text;

                xlSheet.get_Range("Y7", "Y7").Value2 = txtSOGP.Text;
                xlSheet.get_Range("Y8", "Y8").Value2 = txtNGAYGP.Text;
                xlSheet.get_Range("Y9", "Y9").Value2 = txtNGAYHHGP.Text;
                xlSheet.get_Range("AD6", "AD6").Value2 = txtSOHD.Text;
                xlSheet.get_Range("AD8", "AD8").Value2 = txtNGAYKYHD.Text;
                xlSheet.get_Range("AD9", "AD9").Value2 = txtNGAYHHHD.Text;
                xlSheet.get_Range("S11", "S11").Value2 = txtSOHDTM.Text;
                xlSheet.get_Range("S13", "S13").Value2 = txtNGAYHDTM.Text;
                xlSheet.get_Range("X11", "X11").Value2 = txtSOHIEUPTVT.Text;
                xlSheet.get_Range("X13", "X13").Value2 = txtNGAYPTVT.Text;
                xlSheet.get_Range("AD11", "AD11").Value2 = txtSOVTDON.Text;
                xlSheet.get_Range("AD13", "AD13").Value2 = txtNGAYVTDON.Text;
                xlSheet.get_Range("S15", "S15").Value2 = cbxTENNUOC.Text;
                xlSheet.get_Range("U17", "U17").Value2 = string.Concat(txtMANUOC.Text.PadRight(2).Substring(0, 1), "     ", txtMANUOC.Text.PadRight(2).Substring(1, 1));
                xlSheet.get_Range("X15", "X15").Value2 = txtCANGXEP.Text;
                xlSheet.get_Range("AD15", "AD15").Value2 = cbxTENCK.Text;
                string sMACK = "    ";
                for (int i = 0; i < txtMACK.Text.Length; i++) sMACK = string.Concat(sMACK, txtMACK.Text.Substring(i, 1), "     ");
                xlSheet.get_Range("AD17", "AD17").Value2 = sMACK;
                string sMANT = "";
                for (int i = 0; i < txtMANT.Text.Length; i++) sMANT = string.Concat(sMANT, txtMANT.Text.Substring(i, 1), "    ");
                xlSheet.get_Range("Y18", "Y18").Value2 = sMANT;

                xlSheet.get_Range("S19", "S19").Value2 = cbxDKGH.Text;
                xlSheet.get_Range("X20", "X20").Value2 = txtTYGIA.Text;
                xlSheet.get_Range("AD19", "AD19").Value2 = cbxTENPTTT.Text;

                if (grdListData.Rows.Count <= 4)
                {
                    int iP = 23, iHang = 31;
                    decimal tri_gia = 0, thue_nk = 0, thue_gt = 0, phu_thu = 0;
                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        iP++; iHang++;
                        xlSheet.get_Range("C" + iP, "C" + iP).Value2 = grdListData.Rows[iRow].Cells["TEN_HANG"].Value.ToString();
                        xlSheet.get_Range("P" + iP, "P" + iP).Value2 = grdListData.Rows[iRow].Cells["MA_HS"].Value.ToString();
                        xlSheet.get_Range("S" + iP, "S" + iP).Value2 = grdListData.Rows[iRow].Cells["NUOC_XX"].FormattedValue.ToString();
                        xlSheet.get_Range("T" + iP, "T" + iP).Value2 = grdListData.Rows[iRow].Cells["LUONG"].Value.ToString();
                        xlSheet.get_Range("W" + iP, "W" + iP).Value2 = grdListData.Rows[iRow].Cells["MA_DVT"].FormattedValue.ToString();
                        xlSheet.get_Range("Z" + iP, "Z" + iP).Value2 = grdListData.Rows[iRow].Cells["DGIA_KB"].Value.ToString();
                        xlSheet.get_Range("AD" + iP, "AD" + iP).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value.ToString();

                        xlSheet.get_Range("B" + iHang, "B" + iHang).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value.ToString();
                        xlSheet.get_Range("G" + iHang, "G" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_XNK"].Value.ToString());
                        bool is_mien_thue = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_thue)
                            xlSheet.get_Range("I" + iHang, "I" + iHang).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                        {
                            xlSheet.get_Range("I" + iHang, "I" + iHang).Value2 = grdListData.Rows[iRow].Cells["THUE_XNK"].Value.ToString();
                            if (!is_mien_thue)
                                thue_nk += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value);
                        }
                        xlSheet.get_Range("O" + iHang, "O" + iHang).Value2 = Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value)
                            + (is_mien_thue ? 0 : Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value))
                            + Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);

                        xlSheet.get_Range("T" + iHang, "T" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_VAT"].Value.ToString());
                        bool is_mien_gtgt = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_gtgt)
                            xlSheet.get_Range("V" + iHang, "V" + iHang).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                        {
                            xlSheet.get_Range("V" + iHang, "V" + iHang).Value2 = grdListData.Rows[iRow].Cells["THUE_VAT"].Value.ToString();
                            if (!is_mien_gtgt)
                                thue_gt += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_VAT"].Value);
                        }
                        phu_thu += Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);
                        xlSheet.get_Range("AA" + iHang, "AA" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TL_PHU_THU"].Value.ToString());
                        xlSheet.get_Range("AD" + iHang, "AD" + iHang).Value2 = grdListData.Rows[iRow].Cells["PHU_THU"].Value.ToString();
                        tri_gia += Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value);
                    }
                    xlSheet.get_Range("AB27", "AB27").Value2 = tri_gia;
                    xlSheet.get_Range("I35", "I35").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlSheet.get_Range("V35", "V35").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlSheet.get_Range("AD35", "AD35").Value2 = phu_thu.ToString("#,##0") + " VND";
                    xlSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;
                }
                else
                {
                    xlSheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";

                    decimal tri_gia = 0, thue_nk = 0, thue_gt = 0, phu_thu = 0;
                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        tri_gia += Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value);
                        if (!Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value))
                            thue_nk += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value);
                        if (!Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value))
                            thue_gt += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_VAT"].Value);
                        phu_thu += Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);
                    }
                    xlSheet.get_Range("AB27", "AB27").Value2 = tri_gia;
                    xlSheet.get_Range("I35", "I35").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlSheet.get_Range("V35", "V35").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlSheet.get_Range("AD35", "AD35").Value2 = phu_thu.ToString("#,##0") + " VND";
                    xlSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;

                    int iRowCount = 0, iPL = 0;
                    Excel.Worksheet xlShPL = null;
                    int dtStart = 7, thueStart = 20;
                    int tongPL = Convert.ToInt32((grdListData.RowCount - 1) / 9);
                    if ((grdListData.RowCount - 1) % 9 > 0) tongPL = tongPL + 1;

                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        iRowCount = iRowCount + 1;
                        dtStart = dtStart + 1;
                        thueStart = thueStart + 1;
                        if (iRowCount == 1)
                        {
                            iPL++;
                            if (iPL > 1) xlPLMau.Copy(oValue, xlShPL);
                            else xlPLMau.Copy(oValue, xlSheet);
                            xlShPL = (Excel.Worksheet)xlBook.Worksheets[iPL + 1];
                            xlShPL.Name = "PL" + iPL;
                            xlShPL.get_Range("M2", "M2").Value2 = iPL;
                            xlShPL.get_Range("E2", "E2").Value2 = string.Concat(iPL, "/", tongPL);
                            xlShPL.get_Range("E4", "E4").Value2 = "'" + ("/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text);
                        }
                        xlShPL.get_Range("B" + dtStart, "B" + dtStart).Value2 = grdListData.Rows[iRow].Cells["TEN_HANG"].Value.ToString();
                        xlShPL.get_Range("E" + dtStart, "E" + dtStart).Value2 = grdListData.Rows[iRow].Cells["MA_HS"].Value.ToString();
                        xlShPL.get_Range("F" + dtStart, "F" + dtStart).Value2 = grdListData.Rows[iRow].Cells["NUOC_XX"].FormattedValue.ToString();
                        xlShPL.get_Range("H" + dtStart, "H" + dtStart).Value2 = grdListData.Rows[iRow].Cells["LUONG"].Value.ToString();
                        xlShPL.get_Range("J" + dtStart, "J" + dtStart).Value2 = grdListData.Rows[iRow].Cells["MA_DVT"].FormattedValue.ToString();
                        xlShPL.get_Range("K" + dtStart, "K" + dtStart).Value2 = grdListData.Rows[iRow].Cells["DGIA_KB"].Value.ToString();
                        xlShPL.get_Range("M" + dtStart, "M" + dtStart).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value.ToString();

                        xlShPL.get_Range("B" + thueStart, "B" + thueStart).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value.ToString();
                        xlShPL.get_Range("C" + thueStart, "C" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_XNK"].Value.ToString());
                        bool is_mien_thue = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_thue)
                            xlShPL.get_Range("D" + thueStart, "D" + thueStart).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                            xlShPL.get_Range("D" + thueStart, "D" + thueStart).Value2 = grdListData.Rows[iRow].Cells["THUE_XNK"].Value.ToString();

                        xlShPL.get_Range("E" + thueStart, "E" + thueStart).Value2 = Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value)
                            + (is_mien_thue ? 0 : Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value))
                            + Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);

                        xlShPL.get_Range("G" + thueStart, "G" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_VAT"].Value.ToString());
                        bool is_mien_gtgt = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_gtgt)
                            xlShPL.get_Range("I" + thueStart, "I" + thueStart).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                            xlShPL.get_Range("I" + thueStart, "I" + thueStart).Value2 = grdListData.Rows[iRow].Cells["THUE_VAT"].Value.ToString();

                        xlShPL.get_Range("K" + thueStart, "K" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TL_PHU_THU"].Value.ToString());
                        xlShPL.get_Range("L" + thueStart, "L" + thueStart).Value2 = grdListData.Rows[iRow].Cells["PHU_THU"].Value.ToString();

                        if (iRowCount >= 9)
                        {
                            iRowCount = 0;
                            dtStart = 7;
                            thueStart = 20;
                        }
                    }

                    xlShPL.get_Range("B17", "B17").Value2 = "Tổng cộng:";
                    xlShPL.get_Range("M17", "M17").Value2 = tri_gia;
                    xlShPL.get_Range("B30", "B30").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlShPL.get_Range("E30", "E30").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlShPL.get_Range("K30", "K30").Value2 = txtTONGTHUE.Text;
                }
                string sTongSo = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text
                    + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                sTongSo = sTongSo.Replace(", 0 Cont20", "").Replace(",  0 Cont40", "").Replace(": 0 kiện,", ":");
                xlSheet.get_Range("B27", "B27").Value2 = sTongSo;
                try
                {
                    xlSheet.get_Range("G37", "G37").Value2 = string.Concat(clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")), "đồng.");
                }
                catch { }
                xlSheet.get_Range("Z40", "Z40").Value2 = DateTime.Today.Day;
                xlSheet.get_Range("AB40", "AB40").Value2 = DateTime.Today.Month;
                xlSheet.get_Range("AE40", "AE40").Value2 = DateTime.Today.Year;
                try
                {
                    xlApp.DisplayAlerts = false;
                    xlPLMau.Delete();
                    xlApp.DisplayAlerts = true;
                    xlSheet.Select(oValue);
                }
                catch { }
                xlApp.Visible = true;
                xlApp.Save(strPath + "x");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                xlApp.Visible = true;
            }
        }
        #endregion
    }
}
