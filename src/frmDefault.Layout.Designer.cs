using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Collections.Generic;

namespace VELBEVIK
{
    public partial class frmDefault : nForm
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            tabControl1 = new System.Windows.Forms.TabControl();
            contextGlobal = new System.Windows.Forms.ContextMenuStrip(components);
            mF2 = new System.Windows.Forms.ToolStripMenuItem();
            T1 = new System.Windows.Forms.TabPage();
            btnTIMHQ = new System.Windows.Forms.Button();
            nGroupBox4 = new nGroupBox(components);
            nLabel32 = new nLabel(components);
            txtPROXYIP = new nTextBox(components);
            txtPROXYPORT = new nTextBox(components);
            txtPROXYUSER = new nTextBox(components);
            txtPROXYPASS = new nTextBox(components);
            nLabel31 = new nLabel(components);
            nLabel29 = new nLabel(components);
            nLabel28 = new nLabel(components);
            nGroupBox1 = new nGroupBox(components);
            lblCheck = new System.Windows.Forms.LinkLabel();
            btnSYNDOWN = new nButton(components);
            btnSYNCUP = new nButton(components);
            chkDENGHI = new nCheckBox(components);
            nLabel34 = new nLabel(components);
            txtSYNCPASS = new nTextBox(components);
            txtHQPASS = new nTextBox(components);
            nLabel1 = new nLabel(components);
            nLabel30 = new nLabel(components);
            nLabel33 = new nLabel(components);
            txtHQUSER = new nTextBox(components);
            txtHQIP = new nTextBox(components);
            nLabel5 = new nLabel(components);
            lblXNK = new nLabel(components);
            nLabel3 = new nLabel(components);
            cbxTENDV = new nComboBox(components);
            txtMADV = new nTextBox(components);
            cbxTENHQ = new nComboBox(components);
            txtMAHQ = new nTextBox(components);
            txtDIACHI = new nTextBox(components);
            lblDVHQ = new nLabel(components);
            T2 = new System.Windows.Forms.TabPage();
            nGroupBox13 = new nGroupBox(components);
            chkInTT15 = new nCheckBox(components);
            chkInLyDoMienThue = new nCheckBox(components);
            nGroupBox12 = new nGroupBox(components);
            nLabel62 = new nLabel(components);
            txtLEFT = new nTextBox(components);
            txtTOP = new nTextBox(components);
            nLabel63 = new nLabel(components);
            nGroupBox11 = new nGroupBox(components);
            nLabel59 = new nLabel(components);
            txtLEHS = new nTextBox(components);
            nGroupBox10 = new nGroupBox(components);
            nLabel8 = new nLabel(components);
            nLabel9 = new nLabel(components);
            nLabel7 = new nLabel(components);
            nLabel10 = new nLabel(components);
            txtLUONG = new nTextBox(components);
            txtGIA = new nTextBox(components);
            txtDINHMUC = new nTextBox(components);
            txtKHAC = new nTextBox(components);
            T3 = new System.Windows.Forms.TabPage();
            nGroupBox3 = new nGroupBox(components);
            txtX_DOITAC = new nTextBox(components);
            nLabel54 = new nLabel(components);
            cbxX_MAGH = new nComboBox(components);
            cbxX_TENCK = new nComboBox(components);
            txtX_MACK = new nTextBox(components);
            cbxX_TENNT = new nComboBox(components);
            txtX_MANT = new nTextBox(components);
            cbxX_MATT = new nComboBox(components);
            cbxX_TENLH = new nComboBox(components);
            txtX_MALH = new nTextBox(components);
            txtX_NAMDK = new nTextBox(components);
            nLabel4 = new nLabel(components);
            nLabel16 = new nLabel(components);
            nLabel17 = new nLabel(components);
            nLabel18 = new nLabel(components);
            nLabel19 = new nLabel(components);
            nLabel20 = new nLabel(components);
            nGroupBox2 = new nGroupBox(components);
            txtN_DOITAC = new nTextBox(components);
            nLabel53 = new nLabel(components);
            cbxN_MAGH = new nComboBox(components);
            cbxN_TENCK = new nComboBox(components);
            txtN_MACK = new nTextBox(components);
            cbxN_TENNT = new nComboBox(components);
            txtN_MANT = new nTextBox(components);
            cbxN_MATT = new nComboBox(components);
            cbxN_TENLH = new nComboBox(components);
            txtN_MALH = new nTextBox(components);
            txtN_NAMDK = new nTextBox(components);
            nLabel2 = new nLabel(components);
            nLabel15 = new nLabel(components);
            nLabel14 = new nLabel(components);
            nLabel13 = new nLabel(components);
            nLabel12 = new nLabel(components);
            nLabel11 = new nLabel(components);
            T4 = new System.Windows.Forms.TabPage();
            nGroupBox5 = new nGroupBox(components);
            SXtxtX_DOITAC = new nTextBox(components);
            nLabel56 = new nLabel(components);
            SXcbxX_MAGH = new nComboBox(components);
            SXcbxX_TENCK = new nComboBox(components);
            SXtxtX_MACK = new nTextBox(components);
            SXcbxX_TENNT = new nComboBox(components);
            SXtxtX_MANT = new nTextBox(components);
            SXcbxX_MATT = new nComboBox(components);
            SXcbxX_TENLH = new nComboBox(components);
            SXtxtX_MALH = new nTextBox(components);
            SXtxtX_NAMDK = new nTextBox(components);
            nLabel21 = new nLabel(components);
            nLabel22 = new nLabel(components);
            nLabel23 = new nLabel(components);
            nLabel24 = new nLabel(components);
            nLabel25 = new nLabel(components);
            nLabel26 = new nLabel(components);
            nGroupBox6 = new nGroupBox(components);
            SXtxtN_DOITAC = new nTextBox(components);
            nLabel55 = new nLabel(components);
            SXcbxN_MAGH = new nComboBox(components);
            SXcbxN_TENCK = new nComboBox(components);
            SXtxtN_MACK = new nTextBox(components);
            SXcbxN_TENNT = new nComboBox(components);
            SXtxtN_MANT = new nTextBox(components);
            SXcbxN_MATT = new nComboBox(components);
            SXcbxN_TENLH = new nComboBox(components);
            SXtxtN_MALH = new nTextBox(components);
            SXtxtN_NAMDK = new nTextBox(components);
            nLabel27 = new nLabel(components);
            nLabel35 = new nLabel(components);
            nLabel36 = new nLabel(components);
            nLabel37 = new nLabel(components);
            nLabel38 = new nLabel(components);
            nLabel39 = new nLabel(components);
            T5 = new System.Windows.Forms.TabPage();
            nGroupBox9 = new nGroupBox(components);
            nLabel52 = new nLabel(components);
            chkLUON = new nCheckBox(components);
            cbxSOHD = new nComboBox(components);
            nGroupBox7 = new nGroupBox(components);
            GCtxtX_DOITAC = new nTextBox(components);
            nLabel58 = new nLabel(components);
            GCcbxX_MAGH = new nComboBox(components);
            GCcbxX_TENCK = new nComboBox(components);
            GCtxtX_MACK = new nTextBox(components);
            GCcbxX_TENNT = new nComboBox(components);
            GCtxtX_MANT = new nTextBox(components);
            GCcbxX_MATT = new nComboBox(components);
            GCcbxX_TENLH = new nComboBox(components);
            GCtxtX_MALH = new nTextBox(components);
            GCtxtX_NAMDK = new nTextBox(components);
            nLabel40 = new nLabel(components);
            nLabel41 = new nLabel(components);
            nLabel42 = new nLabel(components);
            nLabel43 = new nLabel(components);
            nLabel44 = new nLabel(components);
            nLabel45 = new nLabel(components);
            nGroupBox8 = new nGroupBox(components);
            GCtxtN_DOITAC = new nTextBox(components);
            nLabel57 = new nLabel(components);
            GCcbxN_MAGH = new nComboBox(components);
            GCcbxN_TENCK = new nComboBox(components);
            GCtxtN_MACK = new nTextBox(components);
            GCcbxN_TENNT = new nComboBox(components);
            GCtxtN_MANT = new nTextBox(components);
            GCcbxN_MATT = new nComboBox(components);
            GCcbxN_TENLH = new nComboBox(components);
            GCtxtN_MALH = new nTextBox(components);
            GCtxtN_NAMDK = new nTextBox(components);
            nLabel46 = new nLabel(components);
            nLabel47 = new nLabel(components);
            nLabel48 = new nLabel(components);
            nLabel49 = new nLabel(components);
            nLabel50 = new nLabel(components);
            nLabel51 = new nLabel(components);
            T6 = new System.Windows.Forms.TabPage();
            nGroupBox14 = new nGroupBox(components);
            txtDL_DIACHI = new nTextBox(components);
            txtDL_DIENTHOAIDIDONG = new nTextBox(components);
            txtDL_TEN = new nTextBox(components);
            txtDL_EMAIL = new nTextBox(components);
            txtDL_DIENTHOAIBAN = new nTextBox(components);
            txtDL_MA = new nTextBox(components);
            label7 = new Label();
            label6 = new Label();
            label5 = new Label();
            label4 = new Label();
            label3 = new Label();
            label2 = new Label();
            label1 = new Label();
            txtHQLAN = new nTextBox(components);
            btnCanCel = new nButton(components);
            btnSave = new nButton(components);
            timer2 = new System.Windows.Forms.Timer(components);
            prgPrss = new ctrSmProgress();
            nLabelTitle1 = new nLabelTitle(components);
            btnTHOAT = new nButton(components);
            timer1 = new System.Windows.Forms.Timer(components);
            timer3 = new System.Windows.Forms.Timer(components);
            PictSTNV = new PictureBox();
            mnuHienPass = new System.Windows.Forms.ToolStripMenuItem();
            linkLabel2 = new System.Windows.Forms.LinkLabel();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            tabControl1.SuspendLayout();
            contextGlobal.SuspendLayout();
            T1.SuspendLayout();
            nGroupBox4.SuspendLayout();
            nGroupBox1.SuspendLayout();
            T2.SuspendLayout();
            nGroupBox13.SuspendLayout();
            nGroupBox12.SuspendLayout();
            nGroupBox11.SuspendLayout();
            nGroupBox10.SuspendLayout();
            T3.SuspendLayout();
            nGroupBox3.SuspendLayout();
            nGroupBox2.SuspendLayout();
            T4.SuspendLayout();
            nGroupBox5.SuspendLayout();
            nGroupBox6.SuspendLayout();
            T5.SuspendLayout();
            nGroupBox9.SuspendLayout();
            nGroupBox7.SuspendLayout();
            nGroupBox8.SuspendLayout();
            T6.SuspendLayout();
            nGroupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(PictSTNV)).BeginInit();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.ContextMenuStrip = contextGlobal;
            tabControl1.Controls.Add(T1);
            tabControl1.Controls.Add(T2);
            tabControl1.Controls.Add(T3);
            tabControl1.Controls.Add(T4);
            tabControl1.Controls.Add(T5);
            tabControl1.Controls.Add(T6);
            tabControl1.Location = new System.Drawing.Point(9, 30);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(696, 368);
            tabControl1.TabIndex = 0;
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new ToolStripItem[] { this.mF2, this.mnuHienPass });
            this.contextGlobal.Name = "contextXuLy";
            this.contextGlobal.Size = new System.Drawing.Size(184, 48);
            this.contextGlobal.Click += new System.EventHandler(this.btnTIMHQ_Click);
            // 
            // mF2
            // 
            this.mF2.Name = "mF2";
            this.mF2.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mF2.Size = new System.Drawing.Size(183, 22);
            this.mF2.Text = "Chon Doi tac";
            this.mF2.Visible = false;
            this.mF2.Click += new System.EventHandler(this.mF2_Click);
            // 
            // T1
            // 
            T1.BackColor = System.Drawing.Color.Transparent;
            T1.Controls.Add(btnTIMHQ);
            T1.Controls.Add(this.linkLabel2);
            T1.Controls.Add(this.nGroupBox4);
            T1.Controls.Add(this.nGroupBox1);
            T1.Controls.Add(nLabel5);
            T1.Controls.Add(lblXNK);
            T1.Controls.Add(nLabel3);
            T1.Controls.Add(cbxTENDV);
            T1.Controls.Add(cbxTENHQ);
            T1.Controls.Add(txtDIACHI);
            T1.Controls.Add(txtMADV);
            T1.Controls.Add(txtMAHQ);
            T1.Controls.Add(lblDVHQ);
            T1.Location = new System.Drawing.Point(4, 22);
            T1.Name = "T1";
            T1.Padding = new Padding(3);
            T1.Size = new System.Drawing.Size(688, 342);
            T1.TabIndex = 0;
            T1.Text = "Cài Đặt Khai Báo";
            T1.UseVisualStyleBackColor = true;
            // 
            // btnTIMHQ
            // 
            btnTIMHQ.Location = new System.Drawing.Point(548, 25);
            btnTIMHQ.Name = "btnTIMHQ";
            btnTIMHQ.Size = new System.Drawing.Size(62, 23);
            btnTIMHQ.TabIndex = 2;
            btnTIMHQ.Text = "Tìm...(F2)";
            btnTIMHQ.UseVisualStyleBackColor = true;
            btnTIMHQ.Click += new System.EventHandler(this.btnTIMHQ_Click);
            // 
            // nGroupBox4
            // 
            nGroupBox4.BackColor = System.Drawing.Color.Transparent;
            nGroupBox4.Controls.Add(this.linkLabel1);
            nGroupBox4.Controls.Add(nLabel32);
            nGroupBox4.Controls.Add(txtPROXYIP);
            nGroupBox4.Controls.Add(txtPROXYPORT);
            nGroupBox4.Controls.Add(txtPROXYUSER);
            nGroupBox4.Controls.Add(txtPROXYPASS);
            nGroupBox4.Controls.Add(nLabel31);
            nGroupBox4.Controls.Add(nLabel29);
            nGroupBox4.Controls.Add(nLabel28);
            nGroupBox4.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox4.Location = new System.Drawing.Point(356, 150);
            nGroupBox4.MàuChữ = true;
            nGroupBox4.MàuNền = true;
            nGroupBox4.Name = "nGroupBox4";
            nGroupBox4.Size = new System.Drawing.Size(315, 189);
            nGroupBox4.TabIndex = 7;
            nGroupBox4.TabStop = false;
            nGroupBox4.Text = "Đường ra Internet";
            // 
            // nLabel32
            // 
            nLabel32.AutoSize = true;
            nLabel32.BackColor = System.Drawing.Color.Transparent;
            nLabel32.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel32.Location = new System.Drawing.Point(24, 30);
            nLabel32.MàuChữ = true;
            nLabel32.MàuNền = true;
            nLabel32.Name = "nLabel32";
            nLabel32.Size = new System.Drawing.Size(70, 13);
            nLabel32.TabIndex = 3;
            nLabel32.Text = "Proxy Server:";
            // 
            // txtPROXYIP
            // 
            txtPROXYIP.CặpĐôiComboBox = null;
            txtPROXYIP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtPROXYIP.ĐộDàiTốiThiểu = 0;
            txtPROXYIP.KhóaDấuNháy = true;
            txtPROXYIP.KhoáGõPhímSố = true;
            txtPROXYIP.Location = new System.Drawing.Point(100, 26);
            txtPROXYIP.MaxLength = 250;
            txtPROXYIP.Name = "txtPROXYIP";
            txtPROXYIP.Size = new System.Drawing.Size(89, 20);
            txtPROXYIP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtPROXYIP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPROXYIP.TabIndex = 0;
            // 
            // txtPROXYPORT
            // 
            txtPROXYPORT.CặpĐôiComboBox = null;
            txtPROXYPORT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtPROXYPORT.ĐộDàiTốiThiểu = 0;
            txtPROXYPORT.KhóaDấuNháy = true;
            txtPROXYPORT.KhoáGõPhímSố = true;
            txtPROXYPORT.Location = new System.Drawing.Point(230, 26);
            txtPROXYPORT.MaxLength = 250;
            txtPROXYPORT.Name = "txtPROXYPORT";
            txtPROXYPORT.Size = new System.Drawing.Size(41, 20);
            txtPROXYPORT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtPROXYPORT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPROXYPORT.TabIndex = 1;
            // 
            // txtPROXYUSER
            // 
            txtPROXYUSER.CặpĐôiComboBox = null;
            txtPROXYUSER.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtPROXYUSER.ĐộDàiTốiThiểu = 0;
            txtPROXYUSER.KhóaDấuNháy = true;
            txtPROXYUSER.Location = new System.Drawing.Point(100, 52);
            txtPROXYUSER.MaxLength = 250;
            txtPROXYUSER.Name = "txtPROXYUSER";
            txtPROXYUSER.Size = new System.Drawing.Size(171, 20);
            txtPROXYUSER.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtPROXYUSER.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPROXYUSER.TabIndex = 2;
            // 
            // txtPROXYPASS
            // 
            txtPROXYPASS.CặpĐôiComboBox = null;
            txtPROXYPASS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtPROXYPASS.ĐộDàiTốiThiểu = 0;
            txtPROXYPASS.KhóaDấuNháy = true;
            txtPROXYPASS.Location = new System.Drawing.Point(100, 78);
            txtPROXYPASS.MaxLength = 250;
            txtPROXYPASS.Name = "txtPROXYPASS";
            txtPROXYPASS.Size = new System.Drawing.Size(171, 20);
            txtPROXYPASS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtPROXYPASS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtPROXYPASS.TabIndex = 3;
            txtPROXYPASS.UseSystemPasswordChar = true;
            // 
            // nLabel31
            // 
            nLabel31.AutoSize = true;
            nLabel31.BackColor = System.Drawing.Color.Transparent;
            nLabel31.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel31.Location = new System.Drawing.Point(195, 31);
            nLabel31.MàuChữ = true;
            nLabel31.MàuNền = true;
            nLabel31.Name = "nLabel31";
            nLabel31.Size = new System.Drawing.Size(29, 13);
            nLabel31.TabIndex = 3;
            nLabel31.Text = "Port:";
            // 
            // nLabel29
            // 
            nLabel29.AutoSize = true;
            nLabel29.BackColor = System.Drawing.Color.Transparent;
            nLabel29.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel29.Location = new System.Drawing.Point(33, 56);
            nLabel29.MàuChữ = true;
            nLabel29.MàuNền = true;
            nLabel29.Name = "nLabel29";
            nLabel29.Size = new System.Drawing.Size(61, 13);
            nLabel29.TabIndex = 3;
            nLabel29.Text = "Proxy User:";
            // 
            // nLabel28
            // 
            nLabel28.AutoSize = true;
            nLabel28.BackColor = System.Drawing.Color.Transparent;
            nLabel28.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel28.Location = new System.Drawing.Point(32, 82);
            nLabel28.MàuChữ = true;
            nLabel28.MàuNền = true;
            nLabel28.Name = "nLabel28";
            nLabel28.Size = new System.Drawing.Size(62, 13);
            nLabel28.TabIndex = 3;
            nLabel28.Text = "Proxy Pass:";
            // 
            // nGroupBox1
            // 
            nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            nGroupBox1.Controls.Add(lblCheck);
            nGroupBox1.Controls.Add(btnSYNDOWN);
            nGroupBox1.Controls.Add(btnSYNCUP);
            nGroupBox1.Controls.Add(chkDENGHI);
            nGroupBox1.Controls.Add(nLabel34);
            nGroupBox1.Controls.Add(txtSYNCPASS);
            nGroupBox1.Controls.Add(txtHQPASS);
            nGroupBox1.Controls.Add(nLabel1);
            nGroupBox1.Controls.Add(nLabel30);
            nGroupBox1.Controls.Add(nLabel33);
            nGroupBox1.Controls.Add(txtHQUSER);
            nGroupBox1.Controls.Add(txtHQIP);
            nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox1.Location = new System.Drawing.Point(22, 150);
            nGroupBox1.MàuChữ = true;
            nGroupBox1.MàuNền = true;
            nGroupBox1.Name = "nGroupBox1";
            nGroupBox1.Size = new System.Drawing.Size(315, 189);
            nGroupBox1.TabIndex = 6;
            nGroupBox1.TabStop = false;
            nGroupBox1.Text = "Kết nối Hải quan";
            // 
            // lblCheck
            // 
            lblCheck.AutoSize = true;
            lblCheck.Location = new System.Drawing.Point(289, 30);
            lblCheck.Name = "lblCheck";
            lblCheck.Size = new System.Drawing.Size(19, 13);
            lblCheck.TabIndex = 10;
            lblCheck.TabStop = true;
            lblCheck.Text = ">>";
            lblCheck.Click += new System.EventHandler(this.lblCheck_Click);
            // 
            // btnSYNDOWN
            // 
            btnSYNDOWN.BackColor = System.Drawing.Color.Transparent;
            btnSYNDOWN.CâuThôngBáoLỗi = "Bản phải chọn Chi cục Hải quan tiếp nhận và Tên doanh nghiệp khai báo trước khi thực hiện sao lưu/phục hồi tài khoản kết nối với Hải quan!";
            btnSYNDOWN.ĐộCao = true;
            btnSYNDOWN.Enabled = false;
            btnSYNDOWN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSYNDOWN.ForeColor = System.Drawing.SystemColors.ControlText;
            btnSYNDOWN.Image = global::VELBEVIK.Properties.Resources.import;
            btnSYNDOWN.KiểmTraĐiềuKiện = true;
            btnSYNDOWN.Location = new System.Drawing.Point(258, 145);
            btnSYNDOWN.MàuChữ = true;
            btnSYNDOWN.MàuNền = true;
            btnSYNDOWN.Name = "btnSYNDOWN";
            btnSYNDOWN.PhạmViKiểmTra = T1;
            btnSYNDOWN.Size = new System.Drawing.Size(38, 25);
            btnSYNDOWN.TabIndex = 6;
            btnSYNDOWN.TabStop = false;
            btnSYNDOWN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSYNDOWN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSYNDOWN.UseVisualStyleBackColor = false;
            btnSYNDOWN.Viền = true;
            btnSYNDOWN.VôHiệuDisable = true;
            btnSYNDOWN.Click += new System.EventHandler(this.btnSYNDOWN_Click);
            // 
            // btnSYNCUP
            // 
            btnSYNCUP.BackColor = System.Drawing.Color.Transparent;
            btnSYNCUP.CâuThôngBáoLỗi = "Bản phải chọn Chi cục Hải quan tiếp nhận và Tên doanh nghiệp khai báo trước khi thực hiện sao lưu/phục hồi tài khoản kết nối với Hải quan!";
            btnSYNCUP.ĐộCao = true;
            btnSYNCUP.Enabled = false;
            btnSYNCUP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSYNCUP.ForeColor = System.Drawing.SystemColors.ControlText;
            btnSYNCUP.Image = global::VELBEVIK.Properties.Resources.doit;
            btnSYNCUP.KiểmTraĐiềuKiện = true;
            btnSYNCUP.Location = new System.Drawing.Point(217, 145);
            btnSYNCUP.MàuChữ = true;
            btnSYNCUP.MàuNền = true;
            btnSYNCUP.Name = "btnSYNCUP";
            btnSYNCUP.PhạmViKiểmTra = T1;
            btnSYNCUP.Size = new System.Drawing.Size(38, 25);
            btnSYNCUP.TabIndex = 5;
            btnSYNCUP.TabStop = false;
            btnSYNCUP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSYNCUP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSYNCUP.UseVisualStyleBackColor = false;
            btnSYNCUP.Viền = true;
            btnSYNCUP.VôHiệuDisable = true;
            btnSYNCUP.Click += new System.EventHandler(this.btnSYNCUP_Click);
            // 
            // chkDENGHI
            // 
            chkDENGHI.AutoSize = true;
            chkDENGHI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            chkDENGHI.Location = new System.Drawing.Point(28, 125);
            chkDENGHI.Name = "chkDENGHI";
            chkDENGHI.Size = new System.Drawing.Size(238, 17);
            chkDENGHI.TabIndex = 3;
            chkDENGHI.Text = "Sao lưu dự phòng/phục hồi tài khoản kết nối";
            chkDENGHI.UseVisualStyleBackColor = true;
            chkDENGHI.CheckedChanged += new System.EventHandler(this.chkDENGHI_CheckedChanged);
            // 
            // nLabel34
            // 
            nLabel34.AutoSize = true;
            nLabel34.BackColor = System.Drawing.Color.Transparent;
            nLabel34.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel34.Location = new System.Drawing.Point(60, 82);
            nLabel34.MàuChữ = true;
            nLabel34.MàuNền = true;
            nLabel34.Name = "nLabel34";
            nLabel34.Size = new System.Drawing.Size(91, 13);
            nLabel34.TabIndex = 8;
            nLabel34.Text = "Password kết nối:";
            // 
            // txtSYNCPASS
            // 
            txtSYNCPASS.BackColor = System.Drawing.Color.Gainsboro;
            txtSYNCPASS.BẫyLỗiĐểTrống = true;
            txtSYNCPASS.CặpĐôiComboBox = null;
            txtSYNCPASS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtSYNCPASS.ĐộCao = true;
            txtSYNCPASS.ĐộDàiTốiThiểu = 0;
            txtSYNCPASS.ForeColor = System.Drawing.Color.White;
            txtSYNCPASS.KhóaDấuNháy = true;
            txtSYNCPASS.Location = new System.Drawing.Point(125, 148);
            txtSYNCPASS.MaxLength = 250;
            txtSYNCPASS.Name = "txtSYNCPASS";
            txtSYNCPASS.Size = new System.Drawing.Size(89, 20);
            txtSYNCPASS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtSYNCPASS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtSYNCPASS.TabIndex = 4;
            txtSYNCPASS.TabStop = false;
            txtSYNCPASS.UseSystemPasswordChar = true;
            // 
            // txtHQPASS
            // 
            txtHQPASS.CặpĐôiComboBox = null;
            txtHQPASS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtHQPASS.ĐộDàiTốiThiểu = 0;
            txtHQPASS.KhóaDấuNháy = true;
            txtHQPASS.Location = new System.Drawing.Point(157, 78);
            txtHQPASS.MaxLength = 250;
            txtHQPASS.Name = "txtHQPASS";
            txtHQPASS.Size = new System.Drawing.Size(132, 20);
            txtHQPASS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtHQPASS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtHQPASS.TabIndex = 2;
            txtHQPASS.UseSystemPasswordChar = true;
            txtHQPASS.TextChanged += new System.EventHandler(this.txtHQPASS_TextChanged);
            // 
            // nLabel1
            // 
            nLabel1.AutoSize = true;
            nLabel1.BackColor = System.Drawing.Color.Transparent;
            nLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            nLabel1.Location = new System.Drawing.Point(25, 151);
            nLabel1.MàuNền = true;
            nLabel1.Name = "nLabel1";
            nLabel1.Size = new System.Drawing.Size(94, 13);
            nLabel1.TabIndex = 3;
            nLabel1.Text = "Mã bảo vệ bí mật:";
            // 
            // nLabel30
            // 
            nLabel30.AutoSize = true;
            nLabel30.BackColor = System.Drawing.Color.Transparent;
            nLabel30.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel30.Location = new System.Drawing.Point(84, 56);
            nLabel30.MàuChữ = true;
            nLabel30.MàuNền = true;
            nLabel30.Name = "nLabel30";
            nLabel30.Size = new System.Drawing.Size(67, 13);
            nLabel30.TabIndex = 3;
            nLabel30.Text = "User kết nối:";
            // 
            // nLabel33
            // 
            nLabel33.AutoSize = true;
            nLabel33.BackColor = System.Drawing.Color.Transparent;
            nLabel33.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel33.Location = new System.Drawing.Point(30, 30);
            nLabel33.MàuChữ = true;
            nLabel33.MàuNền = true;
            nLabel33.Name = "nLabel33";
            nLabel33.Size = new System.Drawing.Size(123, 13);
            nLabel33.TabIndex = 3;
            nLabel33.Text = "Địa chỉ IP của Hải quan:";
            // 
            // txtHQUSER
            // 
            txtHQUSER.CặpĐôiComboBox = null;
            txtHQUSER.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtHQUSER.ĐộDàiTốiThiểu = 0;
            txtHQUSER.KhóaDấuNháy = true;
            txtHQUSER.Location = new System.Drawing.Point(157, 52);
            txtHQUSER.MaxLength = 250;
            txtHQUSER.Name = "txtHQUSER";
            txtHQUSER.Size = new System.Drawing.Size(132, 20);
            txtHQUSER.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtHQUSER.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtHQUSER.TabIndex = 1;
            txtHQUSER.TextChanged += new System.EventHandler(this.txtHQUSER_TextChanged);
            // 
            // txtHQIP
            // 
            txtHQIP.CặpĐôiComboBox = null;
            txtHQIP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtHQIP.ĐộDàiTốiThiểu = 0;
            txtHQIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtHQIP.ForeColor = System.Drawing.Color.Red;
            txtHQIP.KhóaDấuNháy = true;
            txtHQIP.Location = new System.Drawing.Point(157, 26);
            txtHQIP.MaxLength = 250;
            txtHQIP.Name = "txtHQIP";
            txtHQIP.Size = new System.Drawing.Size(132, 20);
            txtHQIP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtHQIP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtHQIP.TabIndex = 0;
            txtHQIP.TextChanged += new System.EventHandler(this.txtHQIP_TextChanged);
            // 
            // nLabel5
            // 
            nLabel5.AutoSize = true;
            nLabel5.BackColor = System.Drawing.Color.Transparent;
            nLabel5.Location = new System.Drawing.Point(182, 114);
            nLabel5.MàuNền = true;
            nLabel5.Name = "nLabel5";
            nLabel5.Size = new System.Drawing.Size(43, 13);
            nLabel5.TabIndex = 3;
            nLabel5.Text = "Địa chỉ:";
            // 
            // lblXNK
            // 
            lblXNK.AutoSize = true;
            lblXNK.BackColor = System.Drawing.Color.Transparent;
            lblXNK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblXNK.ForeColor = System.Drawing.Color.Red;
            lblXNK.Location = new System.Drawing.Point(11, 85);
            lblXNK.MàuNền = true;
            lblXNK.Name = "lblXNK";
            lblXNK.Size = new System.Drawing.Size(214, 13);
            lblXNK.TabIndex = 3;
            lblXNK.Text = "Gõ mã số XNK của công ty vào đây:";
            // 
            // nLabel3
            // 
            nLabel3.AutoSize = true;
            nLabel3.BackColor = System.Drawing.Color.Transparent;
            nLabel3.Location = new System.Drawing.Point(104, 57);
            nLabel3.MàuNền = true;
            nLabel3.Name = "nLabel3";
            nLabel3.Size = new System.Drawing.Size(121, 13);
            nLabel3.TabIndex = 3;
            nLabel3.Text = "Doanh nghiệp khai báo:";
            // 
            // cbxTENDV
            // 
            cbxTENDV.BackColor = System.Drawing.SystemColors.Window;
            cbxTENDV.BẫyLỗiĐểTrống = true;
            cbxTENDV.CặpĐôiTextBox = txtMADV;
            cbxTENDV.ĐộCao = true;
            cbxTENDV.ĐổiMàu = true;
            cbxTENDV.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxTENDV.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxTENDV.FormattingEnabled = true;
            cbxTENDV.LoạiĐọcTừCSDL = true;
            cbxTENDV.Location = new System.Drawing.Point(239, 54);
            cbxTENDV.MàuChữ = true;
            cbxTENDV.MàuNền = true;
            cbxTENDV.MaxDropDownItems = 15;
            cbxTENDV.Name = "cbxTENDV";
            cbxTENDV.Size = new System.Drawing.Size(371, 21);
            cbxTENDV.TabIndex = 3;
            cbxTENDV.SelectedIndexChanged += new System.EventHandler(this.cbxTENDV_SelectedIndexChanged);
            // 
            // txtMADV
            // 
            txtMADV.BackColor = System.Drawing.SystemColors.Window;
            txtMADV.CặpĐôiComboBox = cbxTENDV;
            txtMADV.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtMADV.ĐộCao = true;
            txtMADV.ĐộDàiTốiThiểu = 0;
            txtMADV.ĐổiMàu = true;
            txtMADV.ForeColor = System.Drawing.SystemColors.WindowText;
            txtMADV.KhóaDấuNháy = true;
            txtMADV.Location = new System.Drawing.Point(239, 82);
            txtMADV.MàuChữ = true;
            txtMADV.MàuNền = true;
            txtMADV.MaxLength = 14;
            txtMADV.Name = "txtMADV";
            txtMADV.Size = new System.Drawing.Size(172, 20);
            txtMADV.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtMADV.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtMADV.TabIndex = 4;
            txtMADV.TextChanged += new System.EventHandler(this.txtMADV_TextChanged);
            // 
            // cbxTENHQ
            // 
            cbxTENHQ.BackColor = System.Drawing.SystemColors.Window;
            cbxTENHQ.BẫyLỗiĐểTrống = true;
            cbxTENHQ.CặpĐôiTextBox = txtMAHQ;
            cbxTENHQ.ĐộCao = true;
            cbxTENHQ.ĐổiMàu = true;
            cbxTENHQ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxTENHQ.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxTENHQ.FormattingEnabled = true;
            cbxTENHQ.LoạiĐọcTừCSDL = true;
            cbxTENHQ.Location = new System.Drawing.Point(300, 26);
            cbxTENHQ.MàuChữ = true;
            cbxTENHQ.MàuNền = true;
            cbxTENHQ.MaxDropDownItems = 15;
            cbxTENHQ.Name = "cbxTENHQ";
            cbxTENHQ.Size = new System.Drawing.Size(245, 21);
            cbxTENHQ.TabIndex = 1;
            cbxTENHQ.SelectedIndexChanged += new System.EventHandler(this.cbxTENHQ_SelectedIndexChanged);
            // 
            // txtMAHQ
            // 
            txtMAHQ.BackColor = System.Drawing.SystemColors.Window;
            txtMAHQ.CặpĐôiComboBox = cbxTENHQ;
            txtMAHQ.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtMAHQ.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtMAHQ.ĐộCao = true;
            txtMAHQ.ĐộDàiTốiThiểu = 0;
            txtMAHQ.ĐổiMàu = true;
            txtMAHQ.ForeColor = System.Drawing.SystemColors.WindowText;
            txtMAHQ.KhóaDấuNháy = true;
            txtMAHQ.Location = new System.Drawing.Point(239, 26);
            txtMAHQ.MàuChữ = true;
            txtMAHQ.MàuNền = true;
            txtMAHQ.MaxLength = 6;
            txtMAHQ.Name = "txtMAHQ";
            txtMAHQ.Size = new System.Drawing.Size(55, 20);
            txtMAHQ.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtMAHQ.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtMAHQ.TabIndex = 0;
            // 
            // txtDIACHI
            // 
            txtDIACHI.CặpĐôiComboBox = null;
            txtDIACHI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDIACHI.ĐộDàiTốiThiểu = 0;
            txtDIACHI.KhóaDấuNháy = true;
            txtDIACHI.Location = new System.Drawing.Point(239, 110);
            txtDIACHI.MaxLength = 250;
            txtDIACHI.Name = "txtDIACHI";
            txtDIACHI.Size = new System.Drawing.Size(362, 20);
            txtDIACHI.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDIACHI.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDIACHI.TabIndex = 5;
            // 
            // lblDVHQ
            // 
            lblDVHQ.AutoSize = true;
            lblDVHQ.BackColor = System.Drawing.Color.Transparent;
            lblDVHQ.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblDVHQ.ForeColor = System.Drawing.Color.Red;
            lblDVHQ.Location = new System.Drawing.Point(59, 30);
            lblDVHQ.MàuNền = true;
            lblDVHQ.Name = "lblDVHQ";
            lblDVHQ.Size = new System.Drawing.Size(166, 13);
            lblDVHQ.TabIndex = 0;
            lblDVHQ.Text = "Chi cục Hải quan tiếp nhận:";
            // 
            // T2
            // 
            T2.Controls.Add(nGroupBox13);
            T2.Controls.Add(nGroupBox12);
            T2.Controls.Add(nGroupBox11);
            T2.Controls.Add(nGroupBox10);
            T2.Location = new System.Drawing.Point(4, 22);
            T2.Name = "T2";
            T2.Padding = new Padding(3);
            T2.Size = new System.Drawing.Size(688, 342);
            T2.TabIndex = 4;
            T2.Text = "Thông Tin Chung";
            T2.UseVisualStyleBackColor = true;
            // 
            // nGroupBox13
            // 
            nGroupBox13.BackColor = System.Drawing.Color.Transparent;
            nGroupBox13.Controls.Add(chkInTT15);
            nGroupBox13.Controls.Add(chkInLyDoMienThue);
            nGroupBox13.ForeColor = System.Drawing.Color.Blue;
            nGroupBox13.Location = new System.Drawing.Point(266, 9);
            nGroupBox13.MàuNền = true;
            nGroupBox13.Name = "nGroupBox13";
            nGroupBox13.Size = new System.Drawing.Size(416, 324);
            nGroupBox13.TabIndex = 26;
            nGroupBox13.TabStop = false;
            nGroupBox13.Text = "Thông số khác";
            // 
            // chkInTT15
            // 
            chkInTT15.AutoSize = true;
            chkInTT15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            chkInTT15.ForeColor = System.Drawing.Color.Blue;
            chkInTT15.Location = new System.Drawing.Point(20, 47);
            chkInTT15.Name = "chkInTT15";
            chkInTT15.Size = new System.Drawing.Size(332, 17);
            chkInTT15.TabIndex = 5;
            chkInTT15.Text = "In tờ khai theo mẫu trên thông tư số 15/2012/TT-BTC";
            chkInTT15.UseVisualStyleBackColor = true;
            // 
            // chkInLyDoMienThue
            // 
            chkInLyDoMienThue.AutoSize = true;
            chkInLyDoMienThue.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            chkInLyDoMienThue.Location = new System.Drawing.Point(20, 23);
            chkInLyDoMienThue.Name = "chkInLyDoMienThue";
            chkInLyDoMienThue.Size = new System.Drawing.Size(193, 17);
            chkInLyDoMienThue.TabIndex = 4;
            chkInLyDoMienThue.Text = "In lý do miễn thuế hàng Kinh doanh";
            chkInLyDoMienThue.UseVisualStyleBackColor = true;
            // 
            // nGroupBox12
            // 
            nGroupBox12.BackColor = System.Drawing.Color.Transparent;
            nGroupBox12.Controls.Add(nLabel62);
            nGroupBox12.Controls.Add(txtLEFT);
            nGroupBox12.Controls.Add(txtTOP);
            nGroupBox12.Controls.Add(nLabel63);
            nGroupBox12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            nGroupBox12.Location = new System.Drawing.Point(18, 229);
            nGroupBox12.MàuNền = true;
            nGroupBox12.Name = "nGroupBox12";
            nGroupBox12.Size = new System.Drawing.Size(242, 104);
            nGroupBox12.TabIndex = 25;
            nGroupBox12.TabStop = false;
            nGroupBox12.Text = "Căn lề in tờ khai";
            // 
            // nLabel62
            // 
            nLabel62.AutoSize = true;
            nLabel62.BackColor = System.Drawing.Color.Transparent;
            nLabel62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            nLabel62.Location = new System.Drawing.Point(91, 33);
            nLabel62.MàuNền = true;
            nLabel62.Name = "nLabel62";
            nLabel62.Size = new System.Drawing.Size(66, 13);
            nLabel62.TabIndex = 9;
            nLabel62.Text = "Lề trái (Left):";
            // 
            // txtLEFT
            // 
            txtLEFT.BackColor = System.Drawing.SystemColors.Window;
            txtLEFT.CặpĐôiComboBox = null;
            txtLEFT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtLEFT.ĐộCao = true;
            txtLEFT.ĐộDàiTốiThiểu = 0;
            txtLEFT.ĐổiMàu = true;
            txtLEFT.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            txtLEFT.KhóaDấuNháy = true;
            txtLEFT.KhoáGõPhímSố = true;
            txtLEFT.Location = new System.Drawing.Point(163, 30);
            txtLEFT.MàuNền = true;
            txtLEFT.MaxLength = 5;
            txtLEFT.Name = "txtLEFT";
            txtLEFT.Size = new System.Drawing.Size(38, 20);
            txtLEFT.SốMax = new decimal(new int[] {
            20,
            0,
            0,
            0});
            txtLEFT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtLEFT.TabIndex = 0;
            txtLEFT.Text = "3.00";
            // 
            // txtTOP
            // 
            txtTOP.BackColor = System.Drawing.SystemColors.Window;
            txtTOP.CặpĐôiComboBox = null;
            txtTOP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtTOP.ĐộCao = true;
            txtTOP.ĐộDàiTốiThiểu = 0;
            txtTOP.ĐổiMàu = true;
            txtTOP.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            txtTOP.KhóaDấuNháy = true;
            txtTOP.KhoáGõPhímSố = true;
            txtTOP.Location = new System.Drawing.Point(163, 56);
            txtTOP.MàuNền = true;
            txtTOP.MaxLength = 5;
            txtTOP.Name = "txtTOP";
            txtTOP.Size = new System.Drawing.Size(38, 20);
            txtTOP.SốMax = new decimal(new int[] {
            20,
            0,
            0,
            0});
            txtTOP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTOP.TabIndex = 1;
            txtTOP.Text = "12.75";
            // 
            // nLabel63
            // 
            nLabel63.AutoSize = true;
            nLabel63.BackColor = System.Drawing.Color.Transparent;
            nLabel63.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            nLabel63.Location = new System.Drawing.Point(86, 59);
            nLabel63.MàuNền = true;
            nLabel63.Name = "nLabel63";
            nLabel63.Size = new System.Drawing.Size(71, 13);
            nLabel63.TabIndex = 16;
            nLabel63.Text = "Lề trên (Top):";
            // 
            // nGroupBox11
            // 
            nGroupBox11.BackColor = System.Drawing.Color.Transparent;
            nGroupBox11.Controls.Add(nLabel59);
            nGroupBox11.Controls.Add(txtLEHS);
            nGroupBox11.ForeColor = System.Drawing.Color.Purple;
            nGroupBox11.Location = new System.Drawing.Point(18, 144);
            nGroupBox11.MàuNền = true;
            nGroupBox11.Name = "nGroupBox11";
            nGroupBox11.Size = new System.Drawing.Size(242, 79);
            nGroupBox11.TabIndex = 25;
            nGroupBox11.TabStop = false;
            nGroupBox11.Text = "Kích thước cột HS";
            // 
            // nLabel59
            // 
            nLabel59.AutoSize = true;
            nLabel59.BackColor = System.Drawing.Color.Transparent;
            nLabel59.ForeColor = System.Drawing.Color.Purple;
            nLabel59.Location = new System.Drawing.Point(56, 36);
            nLabel59.MàuNền = true;
            nLabel59.Name = "nLabel59";
            nLabel59.Size = new System.Drawing.Size(101, 13);
            nLabel59.TabIndex = 12;
            nLabel59.Text = "Mã HS dài tối đa là:";
            // 
            // txtLEHS
            // 
            txtLEHS.BackColor = System.Drawing.SystemColors.Window;
            txtLEHS.CặpĐôiComboBox = null;
            txtLEHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtLEHS.ĐộCao = true;
            txtLEHS.ĐộDàiTốiThiểu = 0;
            txtLEHS.ĐổiMàu = true;
            txtLEHS.ForeColor = System.Drawing.Color.Purple;
            txtLEHS.KhóaDấuNháy = true;
            txtLEHS.KhoáGõPhímSố = true;
            txtLEHS.Location = new System.Drawing.Point(163, 33);
            txtLEHS.MàuNền = true;
            txtLEHS.MaxLength = 2;
            txtLEHS.Name = "txtLEHS";
            txtLEHS.Size = new System.Drawing.Size(38, 20);
            txtLEHS.SốMax = new decimal(new int[] {
            20,
            0,
            0,
            0});
            txtLEHS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtLEHS.TabIndex = 0;
            txtLEHS.Text = "10";
            // 
            // nGroupBox10
            // 
            nGroupBox10.BackColor = System.Drawing.Color.Transparent;
            nGroupBox10.Controls.Add(nLabel8);
            nGroupBox10.Controls.Add(nLabel9);
            nGroupBox10.Controls.Add(nLabel7);
            nGroupBox10.Controls.Add(nLabel10);
            nGroupBox10.Controls.Add(txtLUONG);
            nGroupBox10.Controls.Add(txtGIA);
            nGroupBox10.Controls.Add(txtDINHMUC);
            nGroupBox10.Controls.Add(txtKHAC);
            nGroupBox10.ForeColor = System.Drawing.Color.Green;
            nGroupBox10.Location = new System.Drawing.Point(18, 9);
            nGroupBox10.MàuNền = true;
            nGroupBox10.Name = "nGroupBox10";
            nGroupBox10.Size = new System.Drawing.Size(242, 129);
            nGroupBox10.TabIndex = 25;
            nGroupBox10.TabStop = false;
            nGroupBox10.Text = "Sử dụng số lẻ";
            // 
            // nLabel8
            // 
            nLabel8.AutoSize = true;
            nLabel8.BackColor = System.Drawing.Color.Transparent;
            nLabel8.ForeColor = System.Drawing.Color.Green;
            nLabel8.Location = new System.Drawing.Point(38, 23);
            nLabel8.MàuNền = true;
            nLabel8.Name = "nLabel8";
            nLabel8.Size = new System.Drawing.Size(119, 13);
            nLabel8.TabIndex = 17;
            nLabel8.Text = "Cột Lượng trên Tờ khai:";
            // 
            // nLabel9
            // 
            nLabel9.AutoSize = true;
            nLabel9.BackColor = System.Drawing.Color.Transparent;
            nLabel9.ForeColor = System.Drawing.Color.Green;
            nLabel9.Location = new System.Drawing.Point(52, 47);
            nLabel9.MàuNền = true;
            nLabel9.Name = "nLabel9";
            nLabel9.Size = new System.Drawing.Size(105, 13);
            nLabel9.TabIndex = 13;
            nLabel9.Text = "Cột Giá trên Tờ khai:";
            // 
            // nLabel7
            // 
            nLabel7.AutoSize = true;
            nLabel7.BackColor = System.Drawing.Color.Transparent;
            nLabel7.ForeColor = System.Drawing.Color.Green;
            nLabel7.Location = new System.Drawing.Point(34, 71);
            nLabel7.MàuNền = true;
            nLabel7.Name = "nLabel7";
            nLabel7.Size = new System.Drawing.Size(123, 13);
            nLabel7.TabIndex = 15;
            nLabel7.Text = "Cột Định mức sản phẩm:";
            // 
            // nLabel10
            // 
            nLabel10.AutoSize = true;
            nLabel10.BackColor = System.Drawing.Color.Transparent;
            nLabel10.ForeColor = System.Drawing.Color.Green;
            nLabel10.Location = new System.Drawing.Point(58, 95);
            nLabel10.MàuNền = true;
            nLabel10.Name = "nLabel10";
            nLabel10.Size = new System.Drawing.Size(99, 13);
            nLabel10.TabIndex = 14;
            nLabel10.Text = "Các Tiêu chí khác:";
            // 
            // txtLUONG
            // 
            txtLUONG.BackColor = System.Drawing.SystemColors.Window;
            txtLUONG.CặpĐôiComboBox = null;
            txtLUONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtLUONG.ĐộCao = true;
            txtLUONG.ĐộDàiTốiThiểu = 0;
            txtLUONG.ĐổiMàu = true;
            txtLUONG.ForeColor = System.Drawing.Color.Green;
            txtLUONG.KhóaDấuNháy = true;
            txtLUONG.KhoáGõPhímSố = true;
            txtLUONG.Location = new System.Drawing.Point(163, 20);
            txtLUONG.MàuNền = true;
            txtLUONG.MaxLength = 1;
            txtLUONG.Name = "txtLUONG";
            txtLUONG.Size = new System.Drawing.Size(38, 20);
            txtLUONG.SốMax = new decimal(new int[] {
            9,
            0,
            0,
            0});
            txtLUONG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtLUONG.TabIndex = 0;
            txtLUONG.Text = "2";
            // 
            // txtGIA
            // 
            txtGIA.BackColor = System.Drawing.SystemColors.Window;
            txtGIA.CặpĐôiComboBox = null;
            txtGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtGIA.ĐộCao = true;
            txtGIA.ĐộDàiTốiThiểu = 0;
            txtGIA.ĐổiMàu = true;
            txtGIA.ForeColor = System.Drawing.Color.Green;
            txtGIA.KhóaDấuNháy = true;
            txtGIA.KhoáGõPhímSố = true;
            txtGIA.Location = new System.Drawing.Point(163, 44);
            txtGIA.MàuNền = true;
            txtGIA.MaxLength = 1;
            txtGIA.Name = "txtGIA";
            txtGIA.Size = new System.Drawing.Size(38, 20);
            txtGIA.SốMax = new decimal(new int[] {
            9,
            0,
            0,
            0});
            txtGIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtGIA.TabIndex = 1;
            txtGIA.Text = "2";
            // 
            // txtDINHMUC
            // 
            txtDINHMUC.BackColor = System.Drawing.SystemColors.Window;
            txtDINHMUC.CặpĐôiComboBox = null;
            txtDINHMUC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDINHMUC.ĐộCao = true;
            txtDINHMUC.ĐộDàiTốiThiểu = 0;
            txtDINHMUC.ĐổiMàu = true;
            txtDINHMUC.ForeColor = System.Drawing.Color.Green;
            txtDINHMUC.KhóaDấuNháy = true;
            txtDINHMUC.KhoáGõPhímSố = true;
            txtDINHMUC.Location = new System.Drawing.Point(163, 68);
            txtDINHMUC.MàuNền = true;
            txtDINHMUC.MaxLength = 1;
            txtDINHMUC.Name = "txtDINHMUC";
            txtDINHMUC.Size = new System.Drawing.Size(38, 20);
            txtDINHMUC.SốMax = new decimal(new int[] {
            9,
            0,
            0,
            0});
            txtDINHMUC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDINHMUC.TabIndex = 2;
            txtDINHMUC.Text = "6";
            // 
            // txtKHAC
            // 
            txtKHAC.BackColor = System.Drawing.SystemColors.Window;
            txtKHAC.CặpĐôiComboBox = null;
            txtKHAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtKHAC.ĐộCao = true;
            txtKHAC.ĐộDàiTốiThiểu = 0;
            txtKHAC.ĐổiMàu = true;
            txtKHAC.ForeColor = System.Drawing.Color.Green;
            txtKHAC.KhóaDấuNháy = true;
            txtKHAC.KhoáGõPhímSố = true;
            txtKHAC.Location = new System.Drawing.Point(163, 92);
            txtKHAC.MàuNền = true;
            txtKHAC.MaxLength = 1;
            txtKHAC.Name = "txtKHAC";
            txtKHAC.Size = new System.Drawing.Size(38, 20);
            txtKHAC.SốMax = new decimal(new int[] {
            9,
            0,
            0,
            0});
            txtKHAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtKHAC.TabIndex = 3;
            txtKHAC.Text = "2";
            // 
            // T3
            // 
            T3.BackColor = System.Drawing.Color.Transparent;
            T3.Controls.Add(nGroupBox3);
            T3.Controls.Add(nGroupBox2);
            T3.Location = new System.Drawing.Point(4, 22);
            T3.Name = "T3";
            T3.Padding = new Padding(3);
            T3.Size = new System.Drawing.Size(688, 342);
            T3.TabIndex = 1;
            T3.Text = "Loại Hình Kinh Doanh";
            T3.UseVisualStyleBackColor = true;
            // 
            // nGroupBox3
            // 
            nGroupBox3.BackColor = System.Drawing.Color.Transparent;
            nGroupBox3.Controls.Add(txtX_DOITAC);
            nGroupBox3.Controls.Add(nLabel54);
            nGroupBox3.Controls.Add(cbxX_MAGH);
            nGroupBox3.Controls.Add(cbxX_TENCK);
            nGroupBox3.Controls.Add(cbxX_TENNT);
            nGroupBox3.Controls.Add(cbxX_MATT);
            nGroupBox3.Controls.Add(txtX_MACK);
            nGroupBox3.Controls.Add(cbxX_TENLH);
            nGroupBox3.Controls.Add(txtX_MANT);
            nGroupBox3.Controls.Add(txtX_NAMDK);
            nGroupBox3.Controls.Add(txtX_MALH);
            nGroupBox3.Controls.Add(nLabel4);
            nGroupBox3.Controls.Add(nLabel16);
            nGroupBox3.Controls.Add(nLabel17);
            nGroupBox3.Controls.Add(nLabel18);
            nGroupBox3.Controls.Add(nLabel19);
            nGroupBox3.Controls.Add(nLabel20);
            nGroupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox3.Location = new System.Drawing.Point(347, 6);
            nGroupBox3.MàuChữ = true;
            nGroupBox3.MàuNền = true;
            nGroupBox3.Name = "nGroupBox3";
            nGroupBox3.Size = new System.Drawing.Size(333, 330);
            nGroupBox3.TabIndex = 3;
            nGroupBox3.TabStop = false;
            nGroupBox3.Text = "Tờ Khai Kinh Doanh XK";
            // 
            // txtX_DOITAC
            // 
            txtX_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            txtX_DOITAC.BẫyLỗiĐểTrống = true;
            txtX_DOITAC.CặpĐôiComboBox = null;
            txtX_DOITAC.ChốngLỗi = true;
            txtX_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtX_DOITAC.ĐộCao = true;
            txtX_DOITAC.ĐộDàiTốiThiểu = 0;
            txtX_DOITAC.ĐổiMàu = true;
            txtX_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            txtX_DOITAC.KhóaDấuNháy = true;
            txtX_DOITAC.Location = new System.Drawing.Point(25, 276);
            txtX_DOITAC.MàuChữ = true;
            txtX_DOITAC.MàuNền = true;
            txtX_DOITAC.MaxLength = 40;
            txtX_DOITAC.Multiline = true;
            txtX_DOITAC.Name = "txtX_DOITAC";
            txtX_DOITAC.Size = new System.Drawing.Size(297, 39);
            txtX_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtX_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtX_DOITAC.TabIndex = 11;
            // 
            // nLabel54
            // 
            nLabel54.AutoSize = true;
            nLabel54.BackColor = System.Drawing.Color.Transparent;
            nLabel54.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel54.Location = new System.Drawing.Point(22, 262);
            nLabel54.MàuChữ = true;
            nLabel54.MàuNền = true;
            nLabel54.Name = "nLabel54";
            nLabel54.Size = new System.Drawing.Size(89, 13);
            nLabel54.TabIndex = 12;
            nLabel54.Text = "Người nhập khẩu";
            // 
            // cbxX_MAGH
            // 
            cbxX_MAGH.BackColor = System.Drawing.SystemColors.Window;
            cbxX_MAGH.CặpĐôiTextBox = null;
            cbxX_MAGH.ĐộCao = true;
            cbxX_MAGH.ĐổiMàu = true;
            cbxX_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxX_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxX_MAGH.FormattingEnabled = true;
            cbxX_MAGH.Location = new System.Drawing.Point(25, 196);
            cbxX_MAGH.MàuChữ = true;
            cbxX_MAGH.MàuNền = true;
            cbxX_MAGH.MaxDropDownItems = 15;
            cbxX_MAGH.Name = "cbxX_MAGH";
            cbxX_MAGH.Size = new System.Drawing.Size(121, 21);
            cbxX_MAGH.TabIndex = 6;
            // 
            // cbxX_TENCK
            // 
            cbxX_TENCK.BackColor = System.Drawing.SystemColors.Window;
            cbxX_TENCK.CặpĐôiTextBox = txtX_MACK;
            cbxX_TENCK.ĐộCao = true;
            cbxX_TENCK.ĐổiMàu = true;
            cbxX_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxX_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxX_TENCK.FormattingEnabled = true;
            cbxX_TENCK.Location = new System.Drawing.Point(79, 236);
            cbxX_TENCK.MàuChữ = true;
            cbxX_TENCK.MàuNền = true;
            cbxX_TENCK.MaxDropDownItems = 15;
            cbxX_TENCK.Name = "cbxX_TENCK";
            cbxX_TENCK.Size = new System.Drawing.Size(243, 21);
            cbxX_TENCK.TabIndex = 8;
            // 
            // txtX_MACK
            // 
            txtX_MACK.BackColor = System.Drawing.SystemColors.Window;
            txtX_MACK.CặpĐôiComboBox = cbxX_TENCK;
            txtX_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtX_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtX_MACK.ĐộCao = true;
            txtX_MACK.ĐộDàiTốiThiểu = 0;
            txtX_MACK.ĐổiMàu = true;
            txtX_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            txtX_MACK.KhóaDấuNháy = true;
            txtX_MACK.Location = new System.Drawing.Point(25, 236);
            txtX_MACK.MàuChữ = true;
            txtX_MACK.MàuNền = true;
            txtX_MACK.MaxLength = 4;
            txtX_MACK.Name = "txtX_MACK";
            txtX_MACK.Size = new System.Drawing.Size(48, 20);
            txtX_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtX_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtX_MACK.TabIndex = 7;
            // 
            // cbxX_TENNT
            // 
            cbxX_TENNT.BackColor = System.Drawing.SystemColors.Window;
            cbxX_TENNT.CặpĐôiTextBox = txtX_MANT;
            cbxX_TENNT.ĐộCao = true;
            cbxX_TENNT.ĐổiMàu = true;
            cbxX_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxX_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxX_TENNT.FormattingEnabled = true;
            cbxX_TENNT.Location = new System.Drawing.Point(79, 111);
            cbxX_TENNT.MàuChữ = true;
            cbxX_TENNT.MàuNền = true;
            cbxX_TENNT.MaxDropDownItems = 15;
            cbxX_TENNT.Name = "cbxX_TENNT";
            cbxX_TENNT.Size = new System.Drawing.Size(166, 21);
            cbxX_TENNT.TabIndex = 4;
            // 
            // txtX_MANT
            // 
            txtX_MANT.BackColor = System.Drawing.SystemColors.Window;
            txtX_MANT.CặpĐôiComboBox = cbxX_TENNT;
            txtX_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtX_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtX_MANT.ĐộCao = true;
            txtX_MANT.ĐộDàiTốiThiểu = 0;
            txtX_MANT.ĐổiMàu = true;
            txtX_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            txtX_MANT.KhóaDấuNháy = true;
            txtX_MANT.Location = new System.Drawing.Point(25, 111);
            txtX_MANT.MàuChữ = true;
            txtX_MANT.MàuNền = true;
            txtX_MANT.MaxLength = 3;
            txtX_MANT.Name = "txtX_MANT";
            txtX_MANT.Size = new System.Drawing.Size(48, 20);
            txtX_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtX_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtX_MANT.TabIndex = 3;
            // 
            // cbxX_MATT
            // 
            cbxX_MATT.BackColor = System.Drawing.SystemColors.Window;
            cbxX_MATT.CặpĐôiTextBox = null;
            cbxX_MATT.ĐộCao = true;
            cbxX_MATT.ĐổiMàu = true;
            cbxX_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxX_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxX_MATT.FormattingEnabled = true;
            cbxX_MATT.Location = new System.Drawing.Point(25, 153);
            cbxX_MATT.MàuChữ = true;
            cbxX_MATT.MàuNền = true;
            cbxX_MATT.MaxDropDownItems = 15;
            cbxX_MATT.Name = "cbxX_MATT";
            cbxX_MATT.Size = new System.Drawing.Size(121, 21);
            cbxX_MATT.TabIndex = 5;
            // 
            // cbxX_TENLH
            // 
            cbxX_TENLH.BackColor = System.Drawing.SystemColors.Window;
            cbxX_TENLH.CặpĐôiTextBox = txtX_MALH;
            cbxX_TENLH.ĐộCao = true;
            cbxX_TENLH.ĐổiMàu = true;
            cbxX_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxX_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxX_TENLH.FormattingEnabled = true;
            cbxX_TENLH.Location = new System.Drawing.Point(79, 32);
            cbxX_TENLH.MàuChữ = true;
            cbxX_TENLH.MàuNền = true;
            cbxX_TENLH.MaxDropDownItems = 15;
            cbxX_TENLH.Name = "cbxX_TENLH";
            cbxX_TENLH.Size = new System.Drawing.Size(243, 21);
            cbxX_TENLH.TabIndex = 1;
            // 
            // txtX_MALH
            // 
            txtX_MALH.BackColor = System.Drawing.SystemColors.Window;
            txtX_MALH.CặpĐôiComboBox = cbxX_TENLH;
            txtX_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtX_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtX_MALH.ĐộCao = true;
            txtX_MALH.ĐộDàiTốiThiểu = 0;
            txtX_MALH.ĐổiMàu = true;
            txtX_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            txtX_MALH.KhóaDấuNháy = true;
            txtX_MALH.Location = new System.Drawing.Point(25, 32);
            txtX_MALH.MàuChữ = true;
            txtX_MALH.MàuNền = true;
            txtX_MALH.MaxLength = 6;
            txtX_MALH.Name = "txtX_MALH";
            txtX_MALH.Size = new System.Drawing.Size(48, 20);
            txtX_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtX_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtX_MALH.TabIndex = 0;
            // 
            // txtX_NAMDK
            // 
            txtX_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            txtX_NAMDK.CặpĐôiComboBox = null;
            txtX_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtX_NAMDK.ĐộCao = true;
            txtX_NAMDK.ĐộDàiTốiThiểu = 0;
            txtX_NAMDK.ĐổiMàu = true;
            txtX_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            txtX_NAMDK.KhóaDấuNháy = true;
            txtX_NAMDK.KhoáGõPhímSố = true;
            txtX_NAMDK.Location = new System.Drawing.Point(25, 71);
            txtX_NAMDK.MàuChữ = true;
            txtX_NAMDK.MàuNền = true;
            txtX_NAMDK.MaxLength = 4;
            txtX_NAMDK.Name = "txtX_NAMDK";
            txtX_NAMDK.Size = new System.Drawing.Size(48, 20);
            txtX_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtX_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtX_NAMDK.TabIndex = 2;
            // 
            // nLabel4
            // 
            nLabel4.AutoSize = true;
            nLabel4.BackColor = System.Drawing.Color.Transparent;
            nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel4.Location = new System.Drawing.Point(22, 222);
            nLabel4.MàuChữ = true;
            nLabel4.MàuNền = true;
            nLabel4.Name = "nLabel4";
            nLabel4.Size = new System.Drawing.Size(126, 13);
            nLabel4.TabIndex = 3;
            nLabel4.Text = "Cảng, địa điểm xếp hàng";
            // 
            // nLabel16
            // 
            nLabel16.AutoSize = true;
            nLabel16.BackColor = System.Drawing.Color.Transparent;
            nLabel16.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel16.Location = new System.Drawing.Point(22, 182);
            nLabel16.MàuChữ = true;
            nLabel16.MàuNền = true;
            nLabel16.Name = "nLabel16";
            nLabel16.Size = new System.Drawing.Size(79, 13);
            nLabel16.TabIndex = 4;
            nLabel16.Text = "ĐK Giao Hàng:";
            // 
            // nLabel17
            // 
            nLabel17.AutoSize = true;
            nLabel17.BackColor = System.Drawing.Color.Transparent;
            nLabel17.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel17.Location = new System.Drawing.Point(22, 97);
            nLabel17.MàuChữ = true;
            nLabel17.MàuNền = true;
            nLabel17.Name = "nLabel17";
            nLabel17.Size = new System.Drawing.Size(107, 13);
            nLabel17.TabIndex = 3;
            nLabel17.Text = "Đồng tiền thanh toán";
            // 
            // nLabel18
            // 
            nLabel18.AutoSize = true;
            nLabel18.BackColor = System.Drawing.Color.Transparent;
            nLabel18.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel18.Location = new System.Drawing.Point(22, 138);
            nLabel18.MàuChữ = true;
            nLabel18.MàuNền = true;
            nLabel18.Name = "nLabel18";
            nLabel18.Size = new System.Drawing.Size(122, 13);
            nLabel18.TabIndex = 2;
            nLabel18.Text = "Phương thức thanh toán";
            // 
            // nLabel19
            // 
            nLabel19.AutoSize = true;
            nLabel19.BackColor = System.Drawing.Color.Transparent;
            nLabel19.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel19.Location = new System.Drawing.Point(22, 58);
            nLabel19.MàuChữ = true;
            nLabel19.MàuNền = true;
            nLabel19.Name = "nLabel19";
            nLabel19.Size = new System.Drawing.Size(50, 13);
            nLabel19.TabIndex = 1;
            nLabel19.Text = "Năm ĐK:";
            // 
            // nLabel20
            // 
            nLabel20.AutoSize = true;
            nLabel20.BackColor = System.Drawing.Color.Transparent;
            nLabel20.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel20.Location = new System.Drawing.Point(22, 17);
            nLabel20.MàuChữ = true;
            nLabel20.MàuNền = true;
            nLabel20.Name = "nLabel20";
            nLabel20.Size = new System.Drawing.Size(100, 13);
            nLabel20.TabIndex = 0;
            nLabel20.Text = "Loại hình xuất khẩu";
            // 
            // nGroupBox2
            // 
            nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            nGroupBox2.Controls.Add(txtN_DOITAC);
            nGroupBox2.Controls.Add(nLabel53);
            nGroupBox2.Controls.Add(cbxN_MAGH);
            nGroupBox2.Controls.Add(cbxN_TENCK);
            nGroupBox2.Controls.Add(cbxN_TENNT);
            nGroupBox2.Controls.Add(cbxN_MATT);
            nGroupBox2.Controls.Add(txtN_MACK);
            nGroupBox2.Controls.Add(cbxN_TENLH);
            nGroupBox2.Controls.Add(txtN_MANT);
            nGroupBox2.Controls.Add(txtN_NAMDK);
            nGroupBox2.Controls.Add(txtN_MALH);
            nGroupBox2.Controls.Add(nLabel2);
            nGroupBox2.Controls.Add(nLabel15);
            nGroupBox2.Controls.Add(nLabel14);
            nGroupBox2.Controls.Add(nLabel13);
            nGroupBox2.Controls.Add(nLabel12);
            nGroupBox2.Controls.Add(nLabel11);
            nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox2.Location = new System.Drawing.Point(8, 6);
            nGroupBox2.MàuChữ = true;
            nGroupBox2.MàuNền = true;
            nGroupBox2.Name = "nGroupBox2";
            nGroupBox2.Size = new System.Drawing.Size(333, 330);
            nGroupBox2.TabIndex = 0;
            nGroupBox2.TabStop = false;
            nGroupBox2.Text = "Tờ Khai Kinh Doanh NK";
            // 
            // txtN_DOITAC
            // 
            txtN_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            txtN_DOITAC.BẫyLỗiĐểTrống = true;
            txtN_DOITAC.CặpĐôiComboBox = null;
            txtN_DOITAC.ChốngLỗi = true;
            txtN_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtN_DOITAC.ĐộCao = true;
            txtN_DOITAC.ĐộDàiTốiThiểu = 0;
            txtN_DOITAC.ĐổiMàu = true;
            txtN_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            txtN_DOITAC.KhóaDấuNháy = true;
            txtN_DOITAC.Location = new System.Drawing.Point(21, 276);
            txtN_DOITAC.MàuChữ = true;
            txtN_DOITAC.MàuNền = true;
            txtN_DOITAC.MaxLength = 40;
            txtN_DOITAC.Multiline = true;
            txtN_DOITAC.Name = "txtN_DOITAC";
            txtN_DOITAC.Size = new System.Drawing.Size(304, 39);
            txtN_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtN_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtN_DOITAC.TabIndex = 9;
            // 
            // nLabel53
            // 
            nLabel53.AutoSize = true;
            nLabel53.BackColor = System.Drawing.Color.Transparent;
            nLabel53.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel53.Location = new System.Drawing.Point(18, 262);
            nLabel53.MàuChữ = true;
            nLabel53.MàuNền = true;
            nLabel53.Name = "nLabel53";
            nLabel53.Size = new System.Drawing.Size(85, 13);
            nLabel53.TabIndex = 10;
            nLabel53.Text = "Người xuất khẩu";
            // 
            // cbxN_MAGH
            // 
            cbxN_MAGH.BackColor = System.Drawing.SystemColors.Window;
            cbxN_MAGH.CặpĐôiTextBox = null;
            cbxN_MAGH.ĐộCao = true;
            cbxN_MAGH.ĐổiMàu = true;
            cbxN_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxN_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxN_MAGH.FormattingEnabled = true;
            cbxN_MAGH.Location = new System.Drawing.Point(20, 196);
            cbxN_MAGH.MàuChữ = true;
            cbxN_MAGH.MàuNền = true;
            cbxN_MAGH.MaxDropDownItems = 15;
            cbxN_MAGH.Name = "cbxN_MAGH";
            cbxN_MAGH.Size = new System.Drawing.Size(128, 21);
            cbxN_MAGH.TabIndex = 6;
            // 
            // cbxN_TENCK
            // 
            cbxN_TENCK.BackColor = System.Drawing.SystemColors.Window;
            cbxN_TENCK.CặpĐôiTextBox = txtN_MACK;
            cbxN_TENCK.ĐộCao = true;
            cbxN_TENCK.ĐổiMàu = true;
            cbxN_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxN_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxN_TENCK.FormattingEnabled = true;
            cbxN_TENCK.Location = new System.Drawing.Point(75, 236);
            cbxN_TENCK.MàuChữ = true;
            cbxN_TENCK.MàuNền = true;
            cbxN_TENCK.MaxDropDownItems = 15;
            cbxN_TENCK.Name = "cbxN_TENCK";
            cbxN_TENCK.Size = new System.Drawing.Size(250, 21);
            cbxN_TENCK.TabIndex = 8;
            // 
            // txtN_MACK
            // 
            txtN_MACK.BackColor = System.Drawing.SystemColors.Window;
            txtN_MACK.CặpĐôiComboBox = cbxN_TENCK;
            txtN_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtN_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtN_MACK.ĐộCao = true;
            txtN_MACK.ĐộDàiTốiThiểu = 0;
            txtN_MACK.ĐổiMàu = true;
            txtN_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            txtN_MACK.KhóaDấuNháy = true;
            txtN_MACK.Location = new System.Drawing.Point(20, 236);
            txtN_MACK.MàuChữ = true;
            txtN_MACK.MàuNền = true;
            txtN_MACK.MaxLength = 4;
            txtN_MACK.Name = "txtN_MACK";
            txtN_MACK.Size = new System.Drawing.Size(48, 20);
            txtN_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtN_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtN_MACK.TabIndex = 7;
            // 
            // cbxN_TENNT
            // 
            cbxN_TENNT.BackColor = System.Drawing.SystemColors.Window;
            cbxN_TENNT.CặpĐôiTextBox = txtN_MANT;
            cbxN_TENNT.ĐộCao = true;
            cbxN_TENNT.ĐổiMàu = true;
            cbxN_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxN_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxN_TENNT.FormattingEnabled = true;
            cbxN_TENNT.Location = new System.Drawing.Point(75, 111);
            cbxN_TENNT.MàuChữ = true;
            cbxN_TENNT.MàuNền = true;
            cbxN_TENNT.MaxDropDownItems = 15;
            cbxN_TENNT.Name = "cbxN_TENNT";
            cbxN_TENNT.Size = new System.Drawing.Size(166, 21);
            cbxN_TENNT.TabIndex = 4;
            // 
            // txtN_MANT
            // 
            txtN_MANT.BackColor = System.Drawing.SystemColors.Window;
            txtN_MANT.CặpĐôiComboBox = cbxN_TENNT;
            txtN_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtN_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtN_MANT.ĐộCao = true;
            txtN_MANT.ĐộDàiTốiThiểu = 0;
            txtN_MANT.ĐổiMàu = true;
            txtN_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            txtN_MANT.KhóaDấuNháy = true;
            txtN_MANT.Location = new System.Drawing.Point(20, 111);
            txtN_MANT.MàuChữ = true;
            txtN_MANT.MàuNền = true;
            txtN_MANT.MaxLength = 3;
            txtN_MANT.Name = "txtN_MANT";
            txtN_MANT.Size = new System.Drawing.Size(48, 20);
            txtN_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtN_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtN_MANT.TabIndex = 3;
            // 
            // cbxN_MATT
            // 
            cbxN_MATT.BackColor = System.Drawing.SystemColors.Window;
            cbxN_MATT.CặpĐôiTextBox = null;
            cbxN_MATT.ĐộCao = true;
            cbxN_MATT.ĐổiMàu = true;
            cbxN_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxN_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxN_MATT.FormattingEnabled = true;
            cbxN_MATT.Location = new System.Drawing.Point(20, 153);
            cbxN_MATT.MàuChữ = true;
            cbxN_MATT.MàuNền = true;
            cbxN_MATT.MaxDropDownItems = 15;
            cbxN_MATT.Name = "cbxN_MATT";
            cbxN_MATT.Size = new System.Drawing.Size(128, 21);
            cbxN_MATT.TabIndex = 5;
            // 
            // cbxN_TENLH
            // 
            cbxN_TENLH.BackColor = System.Drawing.SystemColors.Window;
            cbxN_TENLH.CặpĐôiTextBox = txtN_MALH;
            cbxN_TENLH.ĐộCao = true;
            cbxN_TENLH.ĐổiMàu = true;
            cbxN_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxN_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxN_TENLH.FormattingEnabled = true;
            cbxN_TENLH.Location = new System.Drawing.Point(75, 31);
            cbxN_TENLH.MàuChữ = true;
            cbxN_TENLH.MàuNền = true;
            cbxN_TENLH.MaxDropDownItems = 15;
            cbxN_TENLH.Name = "cbxN_TENLH";
            cbxN_TENLH.Size = new System.Drawing.Size(250, 21);
            cbxN_TENLH.TabIndex = 1;
            // 
            // txtN_MALH
            // 
            txtN_MALH.BackColor = System.Drawing.SystemColors.Window;
            txtN_MALH.CặpĐôiComboBox = cbxN_TENLH;
            txtN_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            txtN_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtN_MALH.ĐộCao = true;
            txtN_MALH.ĐộDàiTốiThiểu = 0;
            txtN_MALH.ĐổiMàu = true;
            txtN_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            txtN_MALH.KhóaDấuNháy = true;
            txtN_MALH.Location = new System.Drawing.Point(20, 32);
            txtN_MALH.MàuChữ = true;
            txtN_MALH.MàuNền = true;
            txtN_MALH.MaxLength = 6;
            txtN_MALH.Name = "txtN_MALH";
            txtN_MALH.Size = new System.Drawing.Size(48, 20);
            txtN_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtN_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtN_MALH.TabIndex = 0;
            // 
            // txtN_NAMDK
            // 
            txtN_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            txtN_NAMDK.CặpĐôiComboBox = null;
            txtN_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtN_NAMDK.ĐộCao = true;
            txtN_NAMDK.ĐộDàiTốiThiểu = 0;
            txtN_NAMDK.ĐổiMàu = true;
            txtN_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            txtN_NAMDK.KhóaDấuNháy = true;
            txtN_NAMDK.KhoáGõPhímSố = true;
            txtN_NAMDK.Location = new System.Drawing.Point(20, 71);
            txtN_NAMDK.MàuChữ = true;
            txtN_NAMDK.MàuNền = true;
            txtN_NAMDK.MaxLength = 4;
            txtN_NAMDK.Name = "txtN_NAMDK";
            txtN_NAMDK.Size = new System.Drawing.Size(48, 20);
            txtN_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtN_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtN_NAMDK.TabIndex = 2;
            // 
            // nLabel2
            // 
            nLabel2.AutoSize = true;
            nLabel2.BackColor = System.Drawing.Color.Transparent;
            nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel2.Location = new System.Drawing.Point(18, 222);
            nLabel2.MàuChữ = true;
            nLabel2.MàuNền = true;
            nLabel2.Name = "nLabel2";
            nLabel2.Size = new System.Drawing.Size(121, 13);
            nLabel2.TabIndex = 3;
            nLabel2.Text = "Cảng, địa điểm dỡ hàng";
            // 
            // nLabel15
            // 
            nLabel15.AutoSize = true;
            nLabel15.BackColor = System.Drawing.Color.Transparent;
            nLabel15.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel15.Location = new System.Drawing.Point(18, 182);
            nLabel15.MàuChữ = true;
            nLabel15.MàuNền = true;
            nLabel15.Name = "nLabel15";
            nLabel15.Size = new System.Drawing.Size(79, 13);
            nLabel15.TabIndex = 4;
            nLabel15.Text = "ĐK Giao Hàng:";
            // 
            // nLabel14
            // 
            nLabel14.AutoSize = true;
            nLabel14.BackColor = System.Drawing.Color.Transparent;
            nLabel14.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel14.Location = new System.Drawing.Point(18, 97);
            nLabel14.MàuChữ = true;
            nLabel14.MàuNền = true;
            nLabel14.Name = "nLabel14";
            nLabel14.Size = new System.Drawing.Size(107, 13);
            nLabel14.TabIndex = 3;
            nLabel14.Text = "Đồng tiền thanh toán";
            // 
            // nLabel13
            // 
            nLabel13.AutoSize = true;
            nLabel13.BackColor = System.Drawing.Color.Transparent;
            nLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel13.Location = new System.Drawing.Point(18, 138);
            nLabel13.MàuChữ = true;
            nLabel13.MàuNền = true;
            nLabel13.Name = "nLabel13";
            nLabel13.Size = new System.Drawing.Size(122, 13);
            nLabel13.TabIndex = 2;
            nLabel13.Text = "Phương thức thanh toán";
            // 
            // nLabel12
            // 
            nLabel12.AutoSize = true;
            nLabel12.BackColor = System.Drawing.Color.Transparent;
            nLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel12.Location = new System.Drawing.Point(18, 58);
            nLabel12.MàuChữ = true;
            nLabel12.MàuNền = true;
            nLabel12.Name = "nLabel12";
            nLabel12.Size = new System.Drawing.Size(47, 13);
            nLabel12.TabIndex = 1;
            nLabel12.Text = "Năm ĐK";
            // 
            // nLabel11
            // 
            nLabel11.AutoSize = true;
            nLabel11.BackColor = System.Drawing.Color.Transparent;
            nLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel11.Location = new System.Drawing.Point(17, 17);
            nLabel11.MàuChữ = true;
            nLabel11.MàuNền = true;
            nLabel11.Name = "nLabel11";
            nLabel11.Size = new System.Drawing.Size(104, 13);
            nLabel11.TabIndex = 0;
            nLabel11.Text = "Loại hình nhập khẩu";
            // 
            // T4
            // 
            T4.Controls.Add(nGroupBox5);
            T4.Controls.Add(nGroupBox6);
            T4.Location = new System.Drawing.Point(4, 22);
            T4.Name = "T4";
            T4.Size = new System.Drawing.Size(688, 342);
            T4.TabIndex = 2;
            T4.Text = "Loại Hình SXXK   ";
            T4.UseVisualStyleBackColor = true;
            // 
            // nGroupBox5
            // 
            nGroupBox5.BackColor = System.Drawing.Color.Transparent;
            nGroupBox5.Controls.Add(SXtxtX_DOITAC);
            nGroupBox5.Controls.Add(nLabel56);
            nGroupBox5.Controls.Add(SXcbxX_MAGH);
            nGroupBox5.Controls.Add(SXcbxX_TENCK);
            nGroupBox5.Controls.Add(SXcbxX_TENNT);
            nGroupBox5.Controls.Add(SXcbxX_MATT);
            nGroupBox5.Controls.Add(SXtxtX_MACK);
            nGroupBox5.Controls.Add(SXcbxX_TENLH);
            nGroupBox5.Controls.Add(SXtxtX_MANT);
            nGroupBox5.Controls.Add(SXtxtX_NAMDK);
            nGroupBox5.Controls.Add(SXtxtX_MALH);
            nGroupBox5.Controls.Add(nLabel21);
            nGroupBox5.Controls.Add(nLabel22);
            nGroupBox5.Controls.Add(nLabel23);
            nGroupBox5.Controls.Add(nLabel24);
            nGroupBox5.Controls.Add(nLabel25);
            nGroupBox5.Controls.Add(nLabel26);
            nGroupBox5.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox5.Location = new System.Drawing.Point(347, 6);
            nGroupBox5.MàuChữ = true;
            nGroupBox5.MàuNền = true;
            nGroupBox5.Name = "nGroupBox5";
            nGroupBox5.Size = new System.Drawing.Size(333, 330);
            nGroupBox5.TabIndex = 3;
            nGroupBox5.TabStop = false;
            nGroupBox5.Text = "Tờ Khai Xuất SXXK";
            // 
            // SXtxtX_DOITAC
            // 
            SXtxtX_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            SXtxtX_DOITAC.BẫyLỗiĐểTrống = true;
            SXtxtX_DOITAC.CặpĐôiComboBox = null;
            SXtxtX_DOITAC.ChốngLỗi = true;
            SXtxtX_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtX_DOITAC.ĐộCao = true;
            SXtxtX_DOITAC.ĐộDàiTốiThiểu = 0;
            SXtxtX_DOITAC.ĐổiMàu = true;
            SXtxtX_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtX_DOITAC.KhóaDấuNháy = true;
            SXtxtX_DOITAC.Location = new System.Drawing.Point(25, 275);
            SXtxtX_DOITAC.MàuChữ = true;
            SXtxtX_DOITAC.MàuNền = true;
            SXtxtX_DOITAC.MaxLength = 40;
            SXtxtX_DOITAC.Multiline = true;
            SXtxtX_DOITAC.Name = "SXtxtX_DOITAC";
            SXtxtX_DOITAC.Size = new System.Drawing.Size(297, 39);
            SXtxtX_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtX_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtX_DOITAC.TabIndex = 11;
            // 
            // nLabel56
            // 
            nLabel56.AutoSize = true;
            nLabel56.BackColor = System.Drawing.Color.Transparent;
            nLabel56.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel56.Location = new System.Drawing.Point(22, 261);
            nLabel56.MàuChữ = true;
            nLabel56.MàuNền = true;
            nLabel56.Name = "nLabel56";
            nLabel56.Size = new System.Drawing.Size(89, 13);
            nLabel56.TabIndex = 12;
            nLabel56.Text = "Người nhập khẩu";
            // 
            // SXcbxX_MAGH
            // 
            SXcbxX_MAGH.BackColor = System.Drawing.SystemColors.Window;
            SXcbxX_MAGH.CặpĐôiTextBox = null;
            SXcbxX_MAGH.ĐộCao = true;
            SXcbxX_MAGH.ĐổiMàu = true;
            SXcbxX_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxX_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxX_MAGH.FormattingEnabled = true;
            SXcbxX_MAGH.Location = new System.Drawing.Point(25, 196);
            SXcbxX_MAGH.MàuChữ = true;
            SXcbxX_MAGH.MàuNền = true;
            SXcbxX_MAGH.MaxDropDownItems = 15;
            SXcbxX_MAGH.Name = "SXcbxX_MAGH";
            SXcbxX_MAGH.Size = new System.Drawing.Size(121, 21);
            SXcbxX_MAGH.TabIndex = 6;
            // 
            // SXcbxX_TENCK
            // 
            SXcbxX_TENCK.BackColor = System.Drawing.SystemColors.Window;
            SXcbxX_TENCK.CặpĐôiTextBox = SXtxtX_MACK;
            SXcbxX_TENCK.ĐộCao = true;
            SXcbxX_TENCK.ĐổiMàu = true;
            SXcbxX_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxX_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxX_TENCK.FormattingEnabled = true;
            SXcbxX_TENCK.Location = new System.Drawing.Point(79, 236);
            SXcbxX_TENCK.MàuChữ = true;
            SXcbxX_TENCK.MàuNền = true;
            SXcbxX_TENCK.MaxDropDownItems = 15;
            SXcbxX_TENCK.Name = "SXcbxX_TENCK";
            SXcbxX_TENCK.Size = new System.Drawing.Size(243, 21);
            SXcbxX_TENCK.TabIndex = 8;
            // 
            // SXtxtX_MACK
            // 
            SXtxtX_MACK.BackColor = System.Drawing.SystemColors.Window;
            SXtxtX_MACK.CặpĐôiComboBox = SXcbxX_TENCK;
            SXtxtX_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtX_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtX_MACK.ĐộCao = true;
            SXtxtX_MACK.ĐộDàiTốiThiểu = 0;
            SXtxtX_MACK.ĐổiMàu = true;
            SXtxtX_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtX_MACK.KhóaDấuNháy = true;
            SXtxtX_MACK.Location = new System.Drawing.Point(25, 236);
            SXtxtX_MACK.MàuChữ = true;
            SXtxtX_MACK.MàuNền = true;
            SXtxtX_MACK.MaxLength = 4;
            SXtxtX_MACK.Name = "SXtxtX_MACK";
            SXtxtX_MACK.Size = new System.Drawing.Size(48, 20);
            SXtxtX_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtX_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtX_MACK.TabIndex = 7;
            // 
            // SXcbxX_TENNT
            // 
            SXcbxX_TENNT.BackColor = System.Drawing.SystemColors.Window;
            SXcbxX_TENNT.CặpĐôiTextBox = SXtxtX_MANT;
            SXcbxX_TENNT.ĐộCao = true;
            SXcbxX_TENNT.ĐổiMàu = true;
            SXcbxX_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxX_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxX_TENNT.FormattingEnabled = true;
            SXcbxX_TENNT.Location = new System.Drawing.Point(79, 111);
            SXcbxX_TENNT.MàuChữ = true;
            SXcbxX_TENNT.MàuNền = true;
            SXcbxX_TENNT.MaxDropDownItems = 15;
            SXcbxX_TENNT.Name = "SXcbxX_TENNT";
            SXcbxX_TENNT.Size = new System.Drawing.Size(166, 21);
            SXcbxX_TENNT.TabIndex = 4;
            // 
            // SXtxtX_MANT
            // 
            SXtxtX_MANT.BackColor = System.Drawing.SystemColors.Window;
            SXtxtX_MANT.CặpĐôiComboBox = SXcbxX_TENNT;
            SXtxtX_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtX_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtX_MANT.ĐộCao = true;
            SXtxtX_MANT.ĐộDàiTốiThiểu = 0;
            SXtxtX_MANT.ĐổiMàu = true;
            SXtxtX_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtX_MANT.KhóaDấuNháy = true;
            SXtxtX_MANT.Location = new System.Drawing.Point(25, 111);
            SXtxtX_MANT.MàuChữ = true;
            SXtxtX_MANT.MàuNền = true;
            SXtxtX_MANT.MaxLength = 3;
            SXtxtX_MANT.Name = "SXtxtX_MANT";
            SXtxtX_MANT.Size = new System.Drawing.Size(48, 20);
            SXtxtX_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtX_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtX_MANT.TabIndex = 3;
            // 
            // SXcbxX_MATT
            // 
            SXcbxX_MATT.BackColor = System.Drawing.SystemColors.Window;
            SXcbxX_MATT.CặpĐôiTextBox = null;
            SXcbxX_MATT.ĐộCao = true;
            SXcbxX_MATT.ĐổiMàu = true;
            SXcbxX_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxX_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxX_MATT.FormattingEnabled = true;
            SXcbxX_MATT.Location = new System.Drawing.Point(25, 153);
            SXcbxX_MATT.MàuChữ = true;
            SXcbxX_MATT.MàuNền = true;
            SXcbxX_MATT.MaxDropDownItems = 15;
            SXcbxX_MATT.Name = "SXcbxX_MATT";
            SXcbxX_MATT.Size = new System.Drawing.Size(121, 21);
            SXcbxX_MATT.TabIndex = 5;
            // 
            // SXcbxX_TENLH
            // 
            SXcbxX_TENLH.BackColor = System.Drawing.SystemColors.Window;
            SXcbxX_TENLH.CặpĐôiTextBox = SXtxtX_MALH;
            SXcbxX_TENLH.ĐộCao = true;
            SXcbxX_TENLH.ĐổiMàu = true;
            SXcbxX_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxX_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxX_TENLH.FormattingEnabled = true;
            SXcbxX_TENLH.Location = new System.Drawing.Point(79, 32);
            SXcbxX_TENLH.MàuChữ = true;
            SXcbxX_TENLH.MàuNền = true;
            SXcbxX_TENLH.MaxDropDownItems = 15;
            SXcbxX_TENLH.Name = "SXcbxX_TENLH";
            SXcbxX_TENLH.Size = new System.Drawing.Size(243, 21);
            SXcbxX_TENLH.TabIndex = 1;
            // 
            // SXtxtX_MALH
            // 
            SXtxtX_MALH.BackColor = System.Drawing.SystemColors.Window;
            SXtxtX_MALH.CặpĐôiComboBox = SXcbxX_TENLH;
            SXtxtX_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtX_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtX_MALH.ĐộCao = true;
            SXtxtX_MALH.ĐộDàiTốiThiểu = 0;
            SXtxtX_MALH.ĐổiMàu = true;
            SXtxtX_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtX_MALH.KhóaDấuNháy = true;
            SXtxtX_MALH.Location = new System.Drawing.Point(25, 32);
            SXtxtX_MALH.MàuChữ = true;
            SXtxtX_MALH.MàuNền = true;
            SXtxtX_MALH.MaxLength = 6;
            SXtxtX_MALH.Name = "SXtxtX_MALH";
            SXtxtX_MALH.Size = new System.Drawing.Size(48, 20);
            SXtxtX_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtX_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtX_MALH.TabIndex = 0;
            // 
            // SXtxtX_NAMDK
            // 
            SXtxtX_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            SXtxtX_NAMDK.CặpĐôiComboBox = null;
            SXtxtX_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtX_NAMDK.ĐộCao = true;
            SXtxtX_NAMDK.ĐộDàiTốiThiểu = 0;
            SXtxtX_NAMDK.ĐổiMàu = true;
            SXtxtX_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtX_NAMDK.KhóaDấuNháy = true;
            SXtxtX_NAMDK.KhoáGõPhímSố = true;
            SXtxtX_NAMDK.Location = new System.Drawing.Point(25, 71);
            SXtxtX_NAMDK.MàuChữ = true;
            SXtxtX_NAMDK.MàuNền = true;
            SXtxtX_NAMDK.MaxLength = 4;
            SXtxtX_NAMDK.Name = "SXtxtX_NAMDK";
            SXtxtX_NAMDK.Size = new System.Drawing.Size(48, 20);
            SXtxtX_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtX_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtX_NAMDK.TabIndex = 2;
            // 
            // nLabel21
            // 
            nLabel21.AutoSize = true;
            nLabel21.BackColor = System.Drawing.Color.Transparent;
            nLabel21.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel21.Location = new System.Drawing.Point(22, 222);
            nLabel21.MàuChữ = true;
            nLabel21.MàuNền = true;
            nLabel21.Name = "nLabel21";
            nLabel21.Size = new System.Drawing.Size(126, 13);
            nLabel21.TabIndex = 3;
            nLabel21.Text = "Cảng, địa điểm xếp hàng";
            // 
            // nLabel22
            // 
            nLabel22.AutoSize = true;
            nLabel22.BackColor = System.Drawing.Color.Transparent;
            nLabel22.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel22.Location = new System.Drawing.Point(22, 182);
            nLabel22.MàuChữ = true;
            nLabel22.MàuNền = true;
            nLabel22.Name = "nLabel22";
            nLabel22.Size = new System.Drawing.Size(79, 13);
            nLabel22.TabIndex = 4;
            nLabel22.Text = "ĐK Giao Hàng:";
            // 
            // nLabel23
            // 
            nLabel23.AutoSize = true;
            nLabel23.BackColor = System.Drawing.Color.Transparent;
            nLabel23.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel23.Location = new System.Drawing.Point(22, 97);
            nLabel23.MàuChữ = true;
            nLabel23.MàuNền = true;
            nLabel23.Name = "nLabel23";
            nLabel23.Size = new System.Drawing.Size(107, 13);
            nLabel23.TabIndex = 3;
            nLabel23.Text = "Đồng tiền thanh toán";
            // 
            // nLabel24
            // 
            nLabel24.AutoSize = true;
            nLabel24.BackColor = System.Drawing.Color.Transparent;
            nLabel24.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel24.Location = new System.Drawing.Point(22, 138);
            nLabel24.MàuChữ = true;
            nLabel24.MàuNền = true;
            nLabel24.Name = "nLabel24";
            nLabel24.Size = new System.Drawing.Size(122, 13);
            nLabel24.TabIndex = 2;
            nLabel24.Text = "Phương thức thanh toán";
            // 
            // nLabel25
            // 
            nLabel25.AutoSize = true;
            nLabel25.BackColor = System.Drawing.Color.Transparent;
            nLabel25.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel25.Location = new System.Drawing.Point(22, 58);
            nLabel25.MàuChữ = true;
            nLabel25.MàuNền = true;
            nLabel25.Name = "nLabel25";
            nLabel25.Size = new System.Drawing.Size(50, 13);
            nLabel25.TabIndex = 1;
            nLabel25.Text = "Năm ĐK:";
            // 
            // nLabel26
            // 
            nLabel26.AutoSize = true;
            nLabel26.BackColor = System.Drawing.Color.Transparent;
            nLabel26.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel26.Location = new System.Drawing.Point(22, 17);
            nLabel26.MàuChữ = true;
            nLabel26.MàuNền = true;
            nLabel26.Name = "nLabel26";
            nLabel26.Size = new System.Drawing.Size(100, 13);
            nLabel26.TabIndex = 0;
            nLabel26.Text = "Loại hình xuất khẩu";
            // 
            // nGroupBox6
            // 
            nGroupBox6.BackColor = System.Drawing.Color.Transparent;
            nGroupBox6.Controls.Add(SXtxtN_DOITAC);
            nGroupBox6.Controls.Add(nLabel55);
            nGroupBox6.Controls.Add(SXcbxN_MAGH);
            nGroupBox6.Controls.Add(SXcbxN_TENCK);
            nGroupBox6.Controls.Add(SXcbxN_TENNT);
            nGroupBox6.Controls.Add(SXcbxN_MATT);
            nGroupBox6.Controls.Add(SXtxtN_MACK);
            nGroupBox6.Controls.Add(SXcbxN_TENLH);
            nGroupBox6.Controls.Add(SXtxtN_MANT);
            nGroupBox6.Controls.Add(SXtxtN_NAMDK);
            nGroupBox6.Controls.Add(SXtxtN_MALH);
            nGroupBox6.Controls.Add(nLabel27);
            nGroupBox6.Controls.Add(nLabel35);
            nGroupBox6.Controls.Add(nLabel36);
            nGroupBox6.Controls.Add(nLabel37);
            nGroupBox6.Controls.Add(nLabel38);
            nGroupBox6.Controls.Add(nLabel39);
            nGroupBox6.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox6.Location = new System.Drawing.Point(8, 6);
            nGroupBox6.MàuChữ = true;
            nGroupBox6.MàuNền = true;
            nGroupBox6.Name = "nGroupBox6";
            nGroupBox6.Size = new System.Drawing.Size(333, 330);
            nGroupBox6.TabIndex = 2;
            nGroupBox6.TabStop = false;
            nGroupBox6.Text = "Tờ Khai Nhập SXXK";
            // 
            // SXtxtN_DOITAC
            // 
            SXtxtN_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            SXtxtN_DOITAC.BẫyLỗiĐểTrống = true;
            SXtxtN_DOITAC.CặpĐôiComboBox = null;
            SXtxtN_DOITAC.ChốngLỗi = true;
            SXtxtN_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtN_DOITAC.ĐộCao = true;
            SXtxtN_DOITAC.ĐộDàiTốiThiểu = 0;
            SXtxtN_DOITAC.ĐổiMàu = true;
            SXtxtN_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtN_DOITAC.KhóaDấuNháy = true;
            SXtxtN_DOITAC.Location = new System.Drawing.Point(20, 275);
            SXtxtN_DOITAC.MàuChữ = true;
            SXtxtN_DOITAC.MàuNền = true;
            SXtxtN_DOITAC.MaxLength = 40;
            SXtxtN_DOITAC.Multiline = true;
            SXtxtN_DOITAC.Name = "SXtxtN_DOITAC";
            SXtxtN_DOITAC.Size = new System.Drawing.Size(304, 39);
            SXtxtN_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtN_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtN_DOITAC.TabIndex = 11;
            // 
            // nLabel55
            // 
            nLabel55.AutoSize = true;
            nLabel55.BackColor = System.Drawing.Color.Transparent;
            nLabel55.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel55.Location = new System.Drawing.Point(17, 261);
            nLabel55.MàuChữ = true;
            nLabel55.MàuNền = true;
            nLabel55.Name = "nLabel55";
            nLabel55.Size = new System.Drawing.Size(85, 13);
            nLabel55.TabIndex = 12;
            nLabel55.Text = "Người xuất khẩu";
            // 
            // SXcbxN_MAGH
            // 
            SXcbxN_MAGH.BackColor = System.Drawing.SystemColors.Window;
            SXcbxN_MAGH.CặpĐôiTextBox = null;
            SXcbxN_MAGH.ĐộCao = true;
            SXcbxN_MAGH.ĐổiMàu = true;
            SXcbxN_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxN_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxN_MAGH.FormattingEnabled = true;
            SXcbxN_MAGH.Location = new System.Drawing.Point(20, 196);
            SXcbxN_MAGH.MàuChữ = true;
            SXcbxN_MAGH.MàuNền = true;
            SXcbxN_MAGH.MaxDropDownItems = 15;
            SXcbxN_MAGH.Name = "SXcbxN_MAGH";
            SXcbxN_MAGH.Size = new System.Drawing.Size(128, 21);
            SXcbxN_MAGH.TabIndex = 6;
            // 
            // SXcbxN_TENCK
            // 
            SXcbxN_TENCK.BackColor = System.Drawing.SystemColors.Window;
            SXcbxN_TENCK.CặpĐôiTextBox = SXtxtN_MACK;
            SXcbxN_TENCK.ĐộCao = true;
            SXcbxN_TENCK.ĐổiMàu = true;
            SXcbxN_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxN_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxN_TENCK.FormattingEnabled = true;
            SXcbxN_TENCK.Location = new System.Drawing.Point(75, 236);
            SXcbxN_TENCK.MàuChữ = true;
            SXcbxN_TENCK.MàuNền = true;
            SXcbxN_TENCK.MaxDropDownItems = 15;
            SXcbxN_TENCK.Name = "SXcbxN_TENCK";
            SXcbxN_TENCK.Size = new System.Drawing.Size(250, 21);
            SXcbxN_TENCK.TabIndex = 8;
            // 
            // SXtxtN_MACK
            // 
            SXtxtN_MACK.BackColor = System.Drawing.SystemColors.Window;
            SXtxtN_MACK.CặpĐôiComboBox = SXcbxN_TENCK;
            SXtxtN_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtN_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtN_MACK.ĐộCao = true;
            SXtxtN_MACK.ĐộDàiTốiThiểu = 0;
            SXtxtN_MACK.ĐổiMàu = true;
            SXtxtN_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtN_MACK.KhóaDấuNháy = true;
            SXtxtN_MACK.Location = new System.Drawing.Point(20, 236);
            SXtxtN_MACK.MàuChữ = true;
            SXtxtN_MACK.MàuNền = true;
            SXtxtN_MACK.MaxLength = 4;
            SXtxtN_MACK.Name = "SXtxtN_MACK";
            SXtxtN_MACK.Size = new System.Drawing.Size(48, 20);
            SXtxtN_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtN_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtN_MACK.TabIndex = 7;
            // 
            // SXcbxN_TENNT
            // 
            SXcbxN_TENNT.BackColor = System.Drawing.SystemColors.Window;
            SXcbxN_TENNT.CặpĐôiTextBox = SXtxtN_MANT;
            SXcbxN_TENNT.ĐộCao = true;
            SXcbxN_TENNT.ĐổiMàu = true;
            SXcbxN_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxN_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxN_TENNT.FormattingEnabled = true;
            SXcbxN_TENNT.Location = new System.Drawing.Point(75, 111);
            SXcbxN_TENNT.MàuChữ = true;
            SXcbxN_TENNT.MàuNền = true;
            SXcbxN_TENNT.MaxDropDownItems = 15;
            SXcbxN_TENNT.Name = "SXcbxN_TENNT";
            SXcbxN_TENNT.Size = new System.Drawing.Size(166, 21);
            SXcbxN_TENNT.TabIndex = 4;
            // 
            // SXtxtN_MANT
            // 
            SXtxtN_MANT.BackColor = System.Drawing.SystemColors.Window;
            SXtxtN_MANT.CặpĐôiComboBox = SXcbxN_TENNT;
            SXtxtN_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtN_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtN_MANT.ĐộCao = true;
            SXtxtN_MANT.ĐộDàiTốiThiểu = 0;
            SXtxtN_MANT.ĐổiMàu = true;
            SXtxtN_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtN_MANT.KhóaDấuNháy = true;
            SXtxtN_MANT.Location = new System.Drawing.Point(20, 111);
            SXtxtN_MANT.MàuChữ = true;
            SXtxtN_MANT.MàuNền = true;
            SXtxtN_MANT.MaxLength = 3;
            SXtxtN_MANT.Name = "SXtxtN_MANT";
            SXtxtN_MANT.Size = new System.Drawing.Size(48, 20);
            SXtxtN_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtN_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtN_MANT.TabIndex = 3;
            // 
            // SXcbxN_MATT
            // 
            SXcbxN_MATT.BackColor = System.Drawing.SystemColors.Window;
            SXcbxN_MATT.CặpĐôiTextBox = null;
            SXcbxN_MATT.ĐộCao = true;
            SXcbxN_MATT.ĐổiMàu = true;
            SXcbxN_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxN_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxN_MATT.FormattingEnabled = true;
            SXcbxN_MATT.Location = new System.Drawing.Point(20, 153);
            SXcbxN_MATT.MàuChữ = true;
            SXcbxN_MATT.MàuNền = true;
            SXcbxN_MATT.MaxDropDownItems = 15;
            SXcbxN_MATT.Name = "SXcbxN_MATT";
            SXcbxN_MATT.Size = new System.Drawing.Size(128, 21);
            SXcbxN_MATT.TabIndex = 5;
            // 
            // SXcbxN_TENLH
            // 
            SXcbxN_TENLH.BackColor = System.Drawing.SystemColors.Window;
            SXcbxN_TENLH.CặpĐôiTextBox = SXtxtN_MALH;
            SXcbxN_TENLH.ĐộCao = true;
            SXcbxN_TENLH.ĐổiMàu = true;
            SXcbxN_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            SXcbxN_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXcbxN_TENLH.FormattingEnabled = true;
            SXcbxN_TENLH.Location = new System.Drawing.Point(75, 31);
            SXcbxN_TENLH.MàuChữ = true;
            SXcbxN_TENLH.MàuNền = true;
            SXcbxN_TENLH.MaxDropDownItems = 15;
            SXcbxN_TENLH.Name = "SXcbxN_TENLH";
            SXcbxN_TENLH.Size = new System.Drawing.Size(250, 21);
            SXcbxN_TENLH.TabIndex = 1;
            // 
            // SXtxtN_MALH
            // 
            SXtxtN_MALH.BackColor = System.Drawing.SystemColors.Window;
            SXtxtN_MALH.CặpĐôiComboBox = SXcbxN_TENLH;
            SXtxtN_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            SXtxtN_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtN_MALH.ĐộCao = true;
            SXtxtN_MALH.ĐộDàiTốiThiểu = 0;
            SXtxtN_MALH.ĐổiMàu = true;
            SXtxtN_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtN_MALH.KhóaDấuNháy = true;
            SXtxtN_MALH.Location = new System.Drawing.Point(20, 32);
            SXtxtN_MALH.MàuChữ = true;
            SXtxtN_MALH.MàuNền = true;
            SXtxtN_MALH.MaxLength = 6;
            SXtxtN_MALH.Name = "SXtxtN_MALH";
            SXtxtN_MALH.Size = new System.Drawing.Size(48, 20);
            SXtxtN_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtN_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtN_MALH.TabIndex = 0;
            // 
            // SXtxtN_NAMDK
            // 
            SXtxtN_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            SXtxtN_NAMDK.CặpĐôiComboBox = null;
            SXtxtN_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            SXtxtN_NAMDK.ĐộCao = true;
            SXtxtN_NAMDK.ĐộDàiTốiThiểu = 0;
            SXtxtN_NAMDK.ĐổiMàu = true;
            SXtxtN_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            SXtxtN_NAMDK.KhóaDấuNháy = true;
            SXtxtN_NAMDK.KhoáGõPhímSố = true;
            SXtxtN_NAMDK.Location = new System.Drawing.Point(20, 71);
            SXtxtN_NAMDK.MàuChữ = true;
            SXtxtN_NAMDK.MàuNền = true;
            SXtxtN_NAMDK.MaxLength = 4;
            SXtxtN_NAMDK.Name = "SXtxtN_NAMDK";
            SXtxtN_NAMDK.Size = new System.Drawing.Size(48, 20);
            SXtxtN_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            SXtxtN_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            SXtxtN_NAMDK.TabIndex = 2;
            // 
            // nLabel27
            // 
            nLabel27.AutoSize = true;
            nLabel27.BackColor = System.Drawing.Color.Transparent;
            nLabel27.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel27.Location = new System.Drawing.Point(18, 222);
            nLabel27.MàuChữ = true;
            nLabel27.MàuNền = true;
            nLabel27.Name = "nLabel27";
            nLabel27.Size = new System.Drawing.Size(121, 13);
            nLabel27.TabIndex = 3;
            nLabel27.Text = "Cảng, địa điểm dỡ hàng";
            // 
            // nLabel35
            // 
            nLabel35.AutoSize = true;
            nLabel35.BackColor = System.Drawing.Color.Transparent;
            nLabel35.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel35.Location = new System.Drawing.Point(18, 182);
            nLabel35.MàuChữ = true;
            nLabel35.MàuNền = true;
            nLabel35.Name = "nLabel35";
            nLabel35.Size = new System.Drawing.Size(79, 13);
            nLabel35.TabIndex = 4;
            nLabel35.Text = "ĐK Giao Hàng:";
            // 
            // nLabel36
            // 
            nLabel36.AutoSize = true;
            nLabel36.BackColor = System.Drawing.Color.Transparent;
            nLabel36.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel36.Location = new System.Drawing.Point(18, 97);
            nLabel36.MàuChữ = true;
            nLabel36.MàuNền = true;
            nLabel36.Name = "nLabel36";
            nLabel36.Size = new System.Drawing.Size(107, 13);
            nLabel36.TabIndex = 3;
            nLabel36.Text = "Đồng tiền thanh toán";
            // 
            // nLabel37
            // 
            nLabel37.AutoSize = true;
            nLabel37.BackColor = System.Drawing.Color.Transparent;
            nLabel37.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel37.Location = new System.Drawing.Point(18, 138);
            nLabel37.MàuChữ = true;
            nLabel37.MàuNền = true;
            nLabel37.Name = "nLabel37";
            nLabel37.Size = new System.Drawing.Size(122, 13);
            nLabel37.TabIndex = 2;
            nLabel37.Text = "Phương thức thanh toán";
            // 
            // nLabel38
            // 
            nLabel38.AutoSize = true;
            nLabel38.BackColor = System.Drawing.Color.Transparent;
            nLabel38.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel38.Location = new System.Drawing.Point(18, 58);
            nLabel38.MàuChữ = true;
            nLabel38.MàuNền = true;
            nLabel38.Name = "nLabel38";
            nLabel38.Size = new System.Drawing.Size(47, 13);
            nLabel38.TabIndex = 1;
            nLabel38.Text = "Năm ĐK";
            // 
            // nLabel39
            // 
            nLabel39.AutoSize = true;
            nLabel39.BackColor = System.Drawing.Color.Transparent;
            nLabel39.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel39.Location = new System.Drawing.Point(17, 17);
            nLabel39.MàuChữ = true;
            nLabel39.MàuNền = true;
            nLabel39.Name = "nLabel39";
            nLabel39.Size = new System.Drawing.Size(104, 13);
            nLabel39.TabIndex = 0;
            nLabel39.Text = "Loại hình nhập khẩu";
            // 
            // T5
            // 
            T5.Controls.Add(nGroupBox9);
            T5.Controls.Add(nGroupBox7);
            T5.Controls.Add(nGroupBox8);
            T5.Location = new System.Drawing.Point(4, 22);
            T5.Name = "T5";
            T5.Size = new System.Drawing.Size(688, 342);
            T5.TabIndex = 3;
            T5.Text = "Loại Hình Gia Công   ";
            T5.UseVisualStyleBackColor = true;
            // 
            // nGroupBox9
            // 
            nGroupBox9.Controls.Add(nLabel52);
            nGroupBox9.Controls.Add(chkLUON);
            nGroupBox9.Controls.Add(cbxSOHD);
            nGroupBox9.Location = new System.Drawing.Point(8, 3);
            nGroupBox9.Name = "nGroupBox9";
            nGroupBox9.Size = new System.Drawing.Size(672, 57);
            nGroupBox9.TabIndex = 4;
            nGroupBox9.TabStop = false;
            nGroupBox9.Text = "Hợp đồng Gia công";
            // 
            // nLabel52
            // 
            nLabel52.AutoSize = true;
            nLabel52.Location = new System.Drawing.Point(66, 27);
            nLabel52.Name = "nLabel52";
            nLabel52.Size = new System.Drawing.Size(118, 13);
            nLabel52.TabIndex = 4;
            nLabel52.Text = "Số Hợp đồng mặc định";
            // 
            // chkLUON
            // 
            chkLUON.AutoSize = true;
            chkLUON.Location = new System.Drawing.Point(472, 26);
            chkLUON.Name = "chkLUON";
            chkLUON.Size = new System.Drawing.Size(171, 17);
            chkLUON.TabIndex = 3;
            chkLUON.Text = "Luôn luôn chọn Hợp đồng này";
            chkLUON.UseVisualStyleBackColor = true;
            // 
            // cbxSOHD
            // 
            cbxSOHD.BackColor = System.Drawing.SystemColors.Window;
            cbxSOHD.CặpĐôiTextBox = null;
            cbxSOHD.ĐộCao = true;
            cbxSOHD.ĐổiMàu = true;
            cbxSOHD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxSOHD.ForeColor = System.Drawing.SystemColors.WindowText;
            cbxSOHD.FormattingEnabled = true;
            cbxSOHD.Location = new System.Drawing.Point(190, 24);
            cbxSOHD.MàuChữ = true;
            cbxSOHD.MàuNền = true;
            cbxSOHD.MaxDropDownItems = 15;
            cbxSOHD.Name = "cbxSOHD";
            cbxSOHD.Size = new System.Drawing.Size(271, 21);
            cbxSOHD.TabIndex = 2;
            // 
            // nGroupBox7
            // 
            nGroupBox7.BackColor = System.Drawing.Color.Transparent;
            nGroupBox7.Controls.Add(GCtxtX_DOITAC);
            nGroupBox7.Controls.Add(nLabel58);
            nGroupBox7.Controls.Add(GCcbxX_MAGH);
            nGroupBox7.Controls.Add(GCcbxX_TENCK);
            nGroupBox7.Controls.Add(GCcbxX_TENNT);
            nGroupBox7.Controls.Add(GCcbxX_MATT);
            nGroupBox7.Controls.Add(GCtxtX_MACK);
            nGroupBox7.Controls.Add(GCcbxX_TENLH);
            nGroupBox7.Controls.Add(GCtxtX_MANT);
            nGroupBox7.Controls.Add(GCtxtX_NAMDK);
            nGroupBox7.Controls.Add(GCtxtX_MALH);
            nGroupBox7.Controls.Add(nLabel40);
            nGroupBox7.Controls.Add(nLabel41);
            nGroupBox7.Controls.Add(nLabel42);
            nGroupBox7.Controls.Add(nLabel43);
            nGroupBox7.Controls.Add(nLabel44);
            nGroupBox7.Controls.Add(nLabel45);
            nGroupBox7.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox7.Location = new System.Drawing.Point(347, 66);
            nGroupBox7.MàuChữ = true;
            nGroupBox7.MàuNền = true;
            nGroupBox7.Name = "nGroupBox7";
            nGroupBox7.Size = new System.Drawing.Size(333, 270);
            nGroupBox7.TabIndex = 3;
            nGroupBox7.TabStop = false;
            nGroupBox7.Text = "Tờ Khai Xuất Gia Công";
            // 
            // GCtxtX_DOITAC
            // 
            GCtxtX_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            GCtxtX_DOITAC.BẫyLỗiĐểTrống = true;
            GCtxtX_DOITAC.CặpĐôiComboBox = null;
            GCtxtX_DOITAC.ChốngLỗi = true;
            GCtxtX_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtX_DOITAC.ĐộCao = true;
            GCtxtX_DOITAC.ĐộDàiTốiThiểu = 0;
            GCtxtX_DOITAC.ĐổiMàu = true;
            GCtxtX_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtX_DOITAC.KhóaDấuNháy = true;
            GCtxtX_DOITAC.Location = new System.Drawing.Point(156, 155);
            GCtxtX_DOITAC.MàuChữ = true;
            GCtxtX_DOITAC.MàuNền = true;
            GCtxtX_DOITAC.MaxLength = 40;
            GCtxtX_DOITAC.Multiline = true;
            GCtxtX_DOITAC.Name = "GCtxtX_DOITAC";
            GCtxtX_DOITAC.Size = new System.Drawing.Size(166, 64);
            GCtxtX_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtX_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtX_DOITAC.TabIndex = 13;
            // 
            // nLabel58
            // 
            nLabel58.AutoSize = true;
            nLabel58.BackColor = System.Drawing.Color.Transparent;
            nLabel58.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel58.Location = new System.Drawing.Point(153, 141);
            nLabel58.MàuChữ = true;
            nLabel58.MàuNền = true;
            nLabel58.Name = "nLabel58";
            nLabel58.Size = new System.Drawing.Size(89, 13);
            nLabel58.TabIndex = 14;
            nLabel58.Text = "Người nhập khẩu";
            // 
            // GCcbxX_MAGH
            // 
            GCcbxX_MAGH.BackColor = System.Drawing.SystemColors.Window;
            GCcbxX_MAGH.CặpĐôiTextBox = null;
            GCcbxX_MAGH.ĐộCao = true;
            GCcbxX_MAGH.ĐổiMàu = true;
            GCcbxX_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxX_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxX_MAGH.FormattingEnabled = true;
            GCcbxX_MAGH.Location = new System.Drawing.Point(25, 198);
            GCcbxX_MAGH.MàuChữ = true;
            GCcbxX_MAGH.MàuNền = true;
            GCcbxX_MAGH.MaxDropDownItems = 15;
            GCcbxX_MAGH.Name = "GCcbxX_MAGH";
            GCcbxX_MAGH.Size = new System.Drawing.Size(121, 21);
            GCcbxX_MAGH.TabIndex = 6;
            // 
            // GCcbxX_TENCK
            // 
            GCcbxX_TENCK.BackColor = System.Drawing.SystemColors.Window;
            GCcbxX_TENCK.CặpĐôiTextBox = GCtxtX_MACK;
            GCcbxX_TENCK.ĐộCao = true;
            GCcbxX_TENCK.ĐổiMàu = true;
            GCcbxX_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxX_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxX_TENCK.FormattingEnabled = true;
            GCcbxX_TENCK.Location = new System.Drawing.Point(79, 238);
            GCcbxX_TENCK.MàuChữ = true;
            GCcbxX_TENCK.MàuNền = true;
            GCcbxX_TENCK.MaxDropDownItems = 15;
            GCcbxX_TENCK.Name = "GCcbxX_TENCK";
            GCcbxX_TENCK.Size = new System.Drawing.Size(243, 21);
            GCcbxX_TENCK.TabIndex = 8;
            // 
            // GCtxtX_MACK
            // 
            GCtxtX_MACK.BackColor = System.Drawing.SystemColors.Window;
            GCtxtX_MACK.CặpĐôiComboBox = GCcbxX_TENCK;
            GCtxtX_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtX_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtX_MACK.ĐộCao = true;
            GCtxtX_MACK.ĐộDàiTốiThiểu = 0;
            GCtxtX_MACK.ĐổiMàu = true;
            GCtxtX_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtX_MACK.KhóaDấuNháy = true;
            GCtxtX_MACK.Location = new System.Drawing.Point(25, 238);
            GCtxtX_MACK.MàuChữ = true;
            GCtxtX_MACK.MàuNền = true;
            GCtxtX_MACK.MaxLength = 4;
            GCtxtX_MACK.Name = "GCtxtX_MACK";
            GCtxtX_MACK.Size = new System.Drawing.Size(48, 20);
            GCtxtX_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtX_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtX_MACK.TabIndex = 7;
            // 
            // GCcbxX_TENNT
            // 
            GCcbxX_TENNT.BackColor = System.Drawing.SystemColors.Window;
            GCcbxX_TENNT.CặpĐôiTextBox = GCtxtX_MANT;
            GCcbxX_TENNT.ĐộCao = true;
            GCcbxX_TENNT.ĐổiMàu = true;
            GCcbxX_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxX_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxX_TENNT.FormattingEnabled = true;
            GCcbxX_TENNT.Location = new System.Drawing.Point(79, 113);
            GCcbxX_TENNT.MàuChữ = true;
            GCcbxX_TENNT.MàuNền = true;
            GCcbxX_TENNT.MaxDropDownItems = 15;
            GCcbxX_TENNT.Name = "GCcbxX_TENNT";
            GCcbxX_TENNT.Size = new System.Drawing.Size(166, 21);
            GCcbxX_TENNT.TabIndex = 4;
            // 
            // GCtxtX_MANT
            // 
            GCtxtX_MANT.BackColor = System.Drawing.SystemColors.Window;
            GCtxtX_MANT.CặpĐôiComboBox = GCcbxX_TENNT;
            GCtxtX_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtX_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtX_MANT.ĐộCao = true;
            GCtxtX_MANT.ĐộDàiTốiThiểu = 0;
            GCtxtX_MANT.ĐổiMàu = true;
            GCtxtX_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtX_MANT.KhóaDấuNháy = true;
            GCtxtX_MANT.Location = new System.Drawing.Point(25, 113);
            GCtxtX_MANT.MàuChữ = true;
            GCtxtX_MANT.MàuNền = true;
            GCtxtX_MANT.MaxLength = 3;
            GCtxtX_MANT.Name = "GCtxtX_MANT";
            GCtxtX_MANT.Size = new System.Drawing.Size(48, 20);
            GCtxtX_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtX_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtX_MANT.TabIndex = 3;
            // 
            // GCcbxX_MATT
            // 
            GCcbxX_MATT.BackColor = System.Drawing.SystemColors.Window;
            GCcbxX_MATT.CặpĐôiTextBox = null;
            GCcbxX_MATT.ĐộCao = true;
            GCcbxX_MATT.ĐổiMàu = true;
            GCcbxX_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxX_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxX_MATT.FormattingEnabled = true;
            GCcbxX_MATT.Location = new System.Drawing.Point(25, 155);
            GCcbxX_MATT.MàuChữ = true;
            GCcbxX_MATT.MàuNền = true;
            GCcbxX_MATT.MaxDropDownItems = 15;
            GCcbxX_MATT.Name = "GCcbxX_MATT";
            GCcbxX_MATT.Size = new System.Drawing.Size(121, 21);
            GCcbxX_MATT.TabIndex = 5;
            // 
            // GCcbxX_TENLH
            // 
            GCcbxX_TENLH.BackColor = System.Drawing.SystemColors.Window;
            GCcbxX_TENLH.CặpĐôiTextBox = GCtxtX_MALH;
            GCcbxX_TENLH.ĐộCao = true;
            GCcbxX_TENLH.ĐổiMàu = true;
            GCcbxX_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxX_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxX_TENLH.FormattingEnabled = true;
            GCcbxX_TENLH.Location = new System.Drawing.Point(79, 34);
            GCcbxX_TENLH.MàuChữ = true;
            GCcbxX_TENLH.MàuNền = true;
            GCcbxX_TENLH.MaxDropDownItems = 15;
            GCcbxX_TENLH.Name = "GCcbxX_TENLH";
            GCcbxX_TENLH.Size = new System.Drawing.Size(243, 21);
            GCcbxX_TENLH.TabIndex = 1;
            // 
            // GCtxtX_MALH
            // 
            GCtxtX_MALH.BackColor = System.Drawing.SystemColors.Window;
            GCtxtX_MALH.CặpĐôiComboBox = GCcbxX_TENLH;
            GCtxtX_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtX_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtX_MALH.ĐộCao = true;
            GCtxtX_MALH.ĐộDàiTốiThiểu = 0;
            GCtxtX_MALH.ĐổiMàu = true;
            GCtxtX_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtX_MALH.KhóaDấuNháy = true;
            GCtxtX_MALH.Location = new System.Drawing.Point(25, 34);
            GCtxtX_MALH.MàuChữ = true;
            GCtxtX_MALH.MàuNền = true;
            GCtxtX_MALH.MaxLength = 6;
            GCtxtX_MALH.Name = "GCtxtX_MALH";
            GCtxtX_MALH.Size = new System.Drawing.Size(48, 20);
            GCtxtX_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtX_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtX_MALH.TabIndex = 0;
            // 
            // GCtxtX_NAMDK
            // 
            GCtxtX_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            GCtxtX_NAMDK.CặpĐôiComboBox = null;
            GCtxtX_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtX_NAMDK.ĐộCao = true;
            GCtxtX_NAMDK.ĐộDàiTốiThiểu = 0;
            GCtxtX_NAMDK.ĐổiMàu = true;
            GCtxtX_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtX_NAMDK.KhóaDấuNháy = true;
            GCtxtX_NAMDK.KhoáGõPhímSố = true;
            GCtxtX_NAMDK.Location = new System.Drawing.Point(25, 73);
            GCtxtX_NAMDK.MàuChữ = true;
            GCtxtX_NAMDK.MàuNền = true;
            GCtxtX_NAMDK.MaxLength = 4;
            GCtxtX_NAMDK.Name = "GCtxtX_NAMDK";
            GCtxtX_NAMDK.Size = new System.Drawing.Size(48, 20);
            GCtxtX_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtX_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtX_NAMDK.TabIndex = 2;
            // 
            // nLabel40
            // 
            nLabel40.AutoSize = true;
            nLabel40.BackColor = System.Drawing.Color.Transparent;
            nLabel40.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel40.Location = new System.Drawing.Point(22, 224);
            nLabel40.MàuChữ = true;
            nLabel40.MàuNền = true;
            nLabel40.Name = "nLabel40";
            nLabel40.Size = new System.Drawing.Size(126, 13);
            nLabel40.TabIndex = 3;
            nLabel40.Text = "Cảng, địa điểm xếp hàng";
            // 
            // nLabel41
            // 
            nLabel41.AutoSize = true;
            nLabel41.BackColor = System.Drawing.Color.Transparent;
            nLabel41.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel41.Location = new System.Drawing.Point(22, 184);
            nLabel41.MàuChữ = true;
            nLabel41.MàuNền = true;
            nLabel41.Name = "nLabel41";
            nLabel41.Size = new System.Drawing.Size(79, 13);
            nLabel41.TabIndex = 4;
            nLabel41.Text = "ĐK Giao Hàng:";
            // 
            // nLabel42
            // 
            nLabel42.AutoSize = true;
            nLabel42.BackColor = System.Drawing.Color.Transparent;
            nLabel42.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel42.Location = new System.Drawing.Point(22, 99);
            nLabel42.MàuChữ = true;
            nLabel42.MàuNền = true;
            nLabel42.Name = "nLabel42";
            nLabel42.Size = new System.Drawing.Size(107, 13);
            nLabel42.TabIndex = 3;
            nLabel42.Text = "Đồng tiền thanh toán";
            // 
            // nLabel43
            // 
            nLabel43.AutoSize = true;
            nLabel43.BackColor = System.Drawing.Color.Transparent;
            nLabel43.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel43.Location = new System.Drawing.Point(22, 140);
            nLabel43.MàuChữ = true;
            nLabel43.MàuNền = true;
            nLabel43.Name = "nLabel43";
            nLabel43.Size = new System.Drawing.Size(122, 13);
            nLabel43.TabIndex = 2;
            nLabel43.Text = "Phương thức thanh toán";
            // 
            // nLabel44
            // 
            nLabel44.AutoSize = true;
            nLabel44.BackColor = System.Drawing.Color.Transparent;
            nLabel44.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel44.Location = new System.Drawing.Point(22, 60);
            nLabel44.MàuChữ = true;
            nLabel44.MàuNền = true;
            nLabel44.Name = "nLabel44";
            nLabel44.Size = new System.Drawing.Size(50, 13);
            nLabel44.TabIndex = 1;
            nLabel44.Text = "Năm ĐK:";
            // 
            // nLabel45
            // 
            nLabel45.AutoSize = true;
            nLabel45.BackColor = System.Drawing.Color.Transparent;
            nLabel45.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel45.Location = new System.Drawing.Point(22, 19);
            nLabel45.MàuChữ = true;
            nLabel45.MàuNền = true;
            nLabel45.Name = "nLabel45";
            nLabel45.Size = new System.Drawing.Size(100, 13);
            nLabel45.TabIndex = 0;
            nLabel45.Text = "Loại hình xuất khẩu";
            // 
            // nGroupBox8
            // 
            nGroupBox8.BackColor = System.Drawing.Color.Transparent;
            nGroupBox8.Controls.Add(GCtxtN_DOITAC);
            nGroupBox8.Controls.Add(nLabel57);
            nGroupBox8.Controls.Add(GCcbxN_MAGH);
            nGroupBox8.Controls.Add(GCcbxN_TENCK);
            nGroupBox8.Controls.Add(GCcbxN_TENNT);
            nGroupBox8.Controls.Add(GCcbxN_MATT);
            nGroupBox8.Controls.Add(GCtxtN_MACK);
            nGroupBox8.Controls.Add(GCcbxN_TENLH);
            nGroupBox8.Controls.Add(GCtxtN_MANT);
            nGroupBox8.Controls.Add(GCtxtN_NAMDK);
            nGroupBox8.Controls.Add(GCtxtN_MALH);
            nGroupBox8.Controls.Add(nLabel46);
            nGroupBox8.Controls.Add(nLabel47);
            nGroupBox8.Controls.Add(nLabel48);
            nGroupBox8.Controls.Add(nLabel49);
            nGroupBox8.Controls.Add(nLabel50);
            nGroupBox8.Controls.Add(nLabel51);
            nGroupBox8.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox8.Location = new System.Drawing.Point(8, 66);
            nGroupBox8.MàuChữ = true;
            nGroupBox8.MàuNền = true;
            nGroupBox8.Name = "nGroupBox8";
            nGroupBox8.Size = new System.Drawing.Size(333, 270);
            nGroupBox8.TabIndex = 2;
            nGroupBox8.TabStop = false;
            nGroupBox8.Text = "Tờ Khai Nhập Gia Công";
            // 
            // GCtxtN_DOITAC
            // 
            GCtxtN_DOITAC.BackColor = System.Drawing.SystemColors.Window;
            GCtxtN_DOITAC.BẫyLỗiĐểTrống = true;
            GCtxtN_DOITAC.CặpĐôiComboBox = null;
            GCtxtN_DOITAC.ChốngLỗi = true;
            GCtxtN_DOITAC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtN_DOITAC.ĐộCao = true;
            GCtxtN_DOITAC.ĐộDàiTốiThiểu = 0;
            GCtxtN_DOITAC.ĐổiMàu = true;
            GCtxtN_DOITAC.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtN_DOITAC.KhóaDấuNháy = true;
            GCtxtN_DOITAC.Location = new System.Drawing.Point(156, 155);
            GCtxtN_DOITAC.MàuChữ = true;
            GCtxtN_DOITAC.MàuNền = true;
            GCtxtN_DOITAC.MaxLength = 40;
            GCtxtN_DOITAC.Multiline = true;
            GCtxtN_DOITAC.Name = "GCtxtN_DOITAC";
            GCtxtN_DOITAC.Size = new System.Drawing.Size(169, 64);
            GCtxtN_DOITAC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtN_DOITAC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtN_DOITAC.TabIndex = 11;
            // 
            // nLabel57
            // 
            nLabel57.AutoSize = true;
            nLabel57.BackColor = System.Drawing.Color.Transparent;
            nLabel57.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel57.Location = new System.Drawing.Point(153, 141);
            nLabel57.MàuChữ = true;
            nLabel57.MàuNền = true;
            nLabel57.Name = "nLabel57";
            nLabel57.Size = new System.Drawing.Size(85, 13);
            nLabel57.TabIndex = 12;
            nLabel57.Text = "Người xuất khẩu";
            // 
            // GCcbxN_MAGH
            // 
            GCcbxN_MAGH.BackColor = System.Drawing.SystemColors.Window;
            GCcbxN_MAGH.CặpĐôiTextBox = null;
            GCcbxN_MAGH.ĐộCao = true;
            GCcbxN_MAGH.ĐổiMàu = true;
            GCcbxN_MAGH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxN_MAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxN_MAGH.FormattingEnabled = true;
            GCcbxN_MAGH.Location = new System.Drawing.Point(20, 198);
            GCcbxN_MAGH.MàuChữ = true;
            GCcbxN_MAGH.MàuNền = true;
            GCcbxN_MAGH.MaxDropDownItems = 15;
            GCcbxN_MAGH.Name = "GCcbxN_MAGH";
            GCcbxN_MAGH.Size = new System.Drawing.Size(128, 21);
            GCcbxN_MAGH.TabIndex = 6;
            // 
            // GCcbxN_TENCK
            // 
            GCcbxN_TENCK.BackColor = System.Drawing.SystemColors.Window;
            GCcbxN_TENCK.CặpĐôiTextBox = GCtxtN_MACK;
            GCcbxN_TENCK.ĐộCao = true;
            GCcbxN_TENCK.ĐổiMàu = true;
            GCcbxN_TENCK.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxN_TENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxN_TENCK.FormattingEnabled = true;
            GCcbxN_TENCK.Location = new System.Drawing.Point(75, 238);
            GCcbxN_TENCK.MàuChữ = true;
            GCcbxN_TENCK.MàuNền = true;
            GCcbxN_TENCK.MaxDropDownItems = 15;
            GCcbxN_TENCK.Name = "GCcbxN_TENCK";
            GCcbxN_TENCK.Size = new System.Drawing.Size(250, 21);
            GCcbxN_TENCK.TabIndex = 8;
            // 
            // GCtxtN_MACK
            // 
            GCtxtN_MACK.BackColor = System.Drawing.SystemColors.Window;
            GCtxtN_MACK.CặpĐôiComboBox = GCcbxN_TENCK;
            GCtxtN_MACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtN_MACK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtN_MACK.ĐộCao = true;
            GCtxtN_MACK.ĐộDàiTốiThiểu = 0;
            GCtxtN_MACK.ĐổiMàu = true;
            GCtxtN_MACK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtN_MACK.KhóaDấuNháy = true;
            GCtxtN_MACK.Location = new System.Drawing.Point(20, 238);
            GCtxtN_MACK.MàuChữ = true;
            GCtxtN_MACK.MàuNền = true;
            GCtxtN_MACK.MaxLength = 4;
            GCtxtN_MACK.Name = "GCtxtN_MACK";
            GCtxtN_MACK.Size = new System.Drawing.Size(48, 20);
            GCtxtN_MACK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtN_MACK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtN_MACK.TabIndex = 7;
            // 
            // GCcbxN_TENNT
            // 
            GCcbxN_TENNT.BackColor = System.Drawing.SystemColors.Window;
            GCcbxN_TENNT.CặpĐôiTextBox = GCtxtN_MANT;
            GCcbxN_TENNT.ĐộCao = true;
            GCcbxN_TENNT.ĐổiMàu = true;
            GCcbxN_TENNT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxN_TENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxN_TENNT.FormattingEnabled = true;
            GCcbxN_TENNT.Location = new System.Drawing.Point(75, 113);
            GCcbxN_TENNT.MàuChữ = true;
            GCcbxN_TENNT.MàuNền = true;
            GCcbxN_TENNT.MaxDropDownItems = 15;
            GCcbxN_TENNT.Name = "GCcbxN_TENNT";
            GCcbxN_TENNT.Size = new System.Drawing.Size(166, 21);
            GCcbxN_TENNT.TabIndex = 4;
            // 
            // GCtxtN_MANT
            // 
            GCtxtN_MANT.BackColor = System.Drawing.SystemColors.Window;
            GCtxtN_MANT.CặpĐôiComboBox = GCcbxN_TENNT;
            GCtxtN_MANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtN_MANT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtN_MANT.ĐộCao = true;
            GCtxtN_MANT.ĐộDàiTốiThiểu = 0;
            GCtxtN_MANT.ĐổiMàu = true;
            GCtxtN_MANT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtN_MANT.KhóaDấuNháy = true;
            GCtxtN_MANT.Location = new System.Drawing.Point(20, 113);
            GCtxtN_MANT.MàuChữ = true;
            GCtxtN_MANT.MàuNền = true;
            GCtxtN_MANT.MaxLength = 3;
            GCtxtN_MANT.Name = "GCtxtN_MANT";
            GCtxtN_MANT.Size = new System.Drawing.Size(48, 20);
            GCtxtN_MANT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtN_MANT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtN_MANT.TabIndex = 3;
            // 
            // GCcbxN_MATT
            // 
            GCcbxN_MATT.BackColor = System.Drawing.SystemColors.Window;
            GCcbxN_MATT.CặpĐôiTextBox = null;
            GCcbxN_MATT.ĐộCao = true;
            GCcbxN_MATT.ĐổiMàu = true;
            GCcbxN_MATT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxN_MATT.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxN_MATT.FormattingEnabled = true;
            GCcbxN_MATT.Location = new System.Drawing.Point(20, 155);
            GCcbxN_MATT.MàuChữ = true;
            GCcbxN_MATT.MàuNền = true;
            GCcbxN_MATT.MaxDropDownItems = 15;
            GCcbxN_MATT.Name = "GCcbxN_MATT";
            GCcbxN_MATT.Size = new System.Drawing.Size(128, 21);
            GCcbxN_MATT.TabIndex = 5;
            // 
            // GCcbxN_TENLH
            // 
            GCcbxN_TENLH.BackColor = System.Drawing.SystemColors.Window;
            GCcbxN_TENLH.CặpĐôiTextBox = GCtxtN_MALH;
            GCcbxN_TENLH.ĐộCao = true;
            GCcbxN_TENLH.ĐổiMàu = true;
            GCcbxN_TENLH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            GCcbxN_TENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCcbxN_TENLH.FormattingEnabled = true;
            GCcbxN_TENLH.Location = new System.Drawing.Point(75, 33);
            GCcbxN_TENLH.MàuChữ = true;
            GCcbxN_TENLH.MàuNền = true;
            GCcbxN_TENLH.MaxDropDownItems = 15;
            GCcbxN_TENLH.Name = "GCcbxN_TENLH";
            GCcbxN_TENLH.Size = new System.Drawing.Size(250, 21);
            GCcbxN_TENLH.TabIndex = 1;
            // 
            // GCtxtN_MALH
            // 
            GCtxtN_MALH.BackColor = System.Drawing.SystemColors.Window;
            GCtxtN_MALH.CặpĐôiComboBox = GCcbxN_TENLH;
            GCtxtN_MALH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            GCtxtN_MALH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtN_MALH.ĐộCao = true;
            GCtxtN_MALH.ĐộDàiTốiThiểu = 0;
            GCtxtN_MALH.ĐổiMàu = true;
            GCtxtN_MALH.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtN_MALH.KhóaDấuNháy = true;
            GCtxtN_MALH.Location = new System.Drawing.Point(20, 34);
            GCtxtN_MALH.MàuChữ = true;
            GCtxtN_MALH.MàuNền = true;
            GCtxtN_MALH.MaxLength = 6;
            GCtxtN_MALH.Name = "GCtxtN_MALH";
            GCtxtN_MALH.Size = new System.Drawing.Size(48, 20);
            GCtxtN_MALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtN_MALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtN_MALH.TabIndex = 0;
            // 
            // GCtxtN_NAMDK
            // 
            GCtxtN_NAMDK.BackColor = System.Drawing.SystemColors.Window;
            GCtxtN_NAMDK.CặpĐôiComboBox = null;
            GCtxtN_NAMDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            GCtxtN_NAMDK.ĐộCao = true;
            GCtxtN_NAMDK.ĐộDàiTốiThiểu = 0;
            GCtxtN_NAMDK.ĐổiMàu = true;
            GCtxtN_NAMDK.ForeColor = System.Drawing.SystemColors.WindowText;
            GCtxtN_NAMDK.KhóaDấuNháy = true;
            GCtxtN_NAMDK.KhoáGõPhímSố = true;
            GCtxtN_NAMDK.Location = new System.Drawing.Point(20, 73);
            GCtxtN_NAMDK.MàuChữ = true;
            GCtxtN_NAMDK.MàuNền = true;
            GCtxtN_NAMDK.MaxLength = 4;
            GCtxtN_NAMDK.Name = "GCtxtN_NAMDK";
            GCtxtN_NAMDK.Size = new System.Drawing.Size(48, 20);
            GCtxtN_NAMDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            GCtxtN_NAMDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            GCtxtN_NAMDK.TabIndex = 2;
            // 
            // nLabel46
            // 
            nLabel46.AutoSize = true;
            nLabel46.BackColor = System.Drawing.Color.Transparent;
            nLabel46.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel46.Location = new System.Drawing.Point(18, 224);
            nLabel46.MàuChữ = true;
            nLabel46.MàuNền = true;
            nLabel46.Name = "nLabel46";
            nLabel46.Size = new System.Drawing.Size(121, 13);
            nLabel46.TabIndex = 3;
            nLabel46.Text = "Cảng, địa điểm dỡ hàng";
            // 
            // nLabel47
            // 
            nLabel47.AutoSize = true;
            nLabel47.BackColor = System.Drawing.Color.Transparent;
            nLabel47.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel47.Location = new System.Drawing.Point(18, 184);
            nLabel47.MàuChữ = true;
            nLabel47.MàuNền = true;
            nLabel47.Name = "nLabel47";
            nLabel47.Size = new System.Drawing.Size(79, 13);
            nLabel47.TabIndex = 4;
            nLabel47.Text = "ĐK Giao Hàng:";
            // 
            // nLabel48
            // 
            nLabel48.AutoSize = true;
            nLabel48.BackColor = System.Drawing.Color.Transparent;
            nLabel48.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel48.Location = new System.Drawing.Point(18, 99);
            nLabel48.MàuChữ = true;
            nLabel48.MàuNền = true;
            nLabel48.Name = "nLabel48";
            nLabel48.Size = new System.Drawing.Size(107, 13);
            nLabel48.TabIndex = 3;
            nLabel48.Text = "Đồng tiền thanh toán";
            // 
            // nLabel49
            // 
            nLabel49.AutoSize = true;
            nLabel49.BackColor = System.Drawing.Color.Transparent;
            nLabel49.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel49.Location = new System.Drawing.Point(18, 140);
            nLabel49.MàuChữ = true;
            nLabel49.MàuNền = true;
            nLabel49.Name = "nLabel49";
            nLabel49.Size = new System.Drawing.Size(122, 13);
            nLabel49.TabIndex = 2;
            nLabel49.Text = "Phương thức thanh toán";
            // 
            // nLabel50
            // 
            nLabel50.AutoSize = true;
            nLabel50.BackColor = System.Drawing.Color.Transparent;
            nLabel50.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel50.Location = new System.Drawing.Point(18, 60);
            nLabel50.MàuChữ = true;
            nLabel50.MàuNền = true;
            nLabel50.Name = "nLabel50";
            nLabel50.Size = new System.Drawing.Size(47, 13);
            nLabel50.TabIndex = 1;
            nLabel50.Text = "Năm ĐK";
            // 
            // nLabel51
            // 
            nLabel51.AutoSize = true;
            nLabel51.BackColor = System.Drawing.Color.Transparent;
            nLabel51.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel51.Location = new System.Drawing.Point(17, 19);
            nLabel51.MàuChữ = true;
            nLabel51.MàuNền = true;
            nLabel51.Name = "nLabel51";
            nLabel51.Size = new System.Drawing.Size(104, 13);
            nLabel51.TabIndex = 0;
            nLabel51.Text = "Loại hình nhập khẩu";
            // 
            // T6
            // 
            T6.Controls.Add(nGroupBox14);
            T6.Location = new System.Drawing.Point(4, 22);
            T6.Name = "T6";
            T6.Size = new System.Drawing.Size(688, 342);
            T6.TabIndex = 5;
            T6.Text = "Thông tin đại lý";
            T6.UseVisualStyleBackColor = true;
            // 
            // nGroupBox14
            // 
            nGroupBox14.Controls.Add(txtDL_DIACHI);
            nGroupBox14.Controls.Add(txtDL_DIENTHOAIDIDONG);
            nGroupBox14.Controls.Add(txtDL_TEN);
            nGroupBox14.Controls.Add(txtDL_EMAIL);
            nGroupBox14.Controls.Add(txtDL_DIENTHOAIBAN);
            nGroupBox14.Controls.Add(txtDL_MA);
            nGroupBox14.Controls.Add(label7);
            nGroupBox14.Controls.Add(label6);
            nGroupBox14.Controls.Add(label5);
            nGroupBox14.Controls.Add(label4);
            nGroupBox14.Controls.Add(label3);
            nGroupBox14.Controls.Add(label2);
            nGroupBox14.Controls.Add(label1);
            nGroupBox14.Dock = System.Windows.Forms.DockStyle.Fill;
            nGroupBox14.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            nGroupBox14.Location = new System.Drawing.Point(0, 0);
            nGroupBox14.Name = "nGroupBox14";
            nGroupBox14.Size = new System.Drawing.Size(688, 342);
            nGroupBox14.TabIndex = 0;
            nGroupBox14.TabStop = false;
            nGroupBox14.Text = "Thông tin đại lý kê khai Hải quan";
            // 
            // txtDL_DIACHI
            // 
            txtDL_DIACHI.CặpĐôiComboBox = null;
            txtDL_DIACHI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_DIACHI.ĐộDàiTốiThiểu = 0;
            txtDL_DIACHI.KhóaDấuNháy = true;
            txtDL_DIACHI.Location = new System.Drawing.Point(145, 118);
            txtDL_DIACHI.MaxLength = 250;
            txtDL_DIACHI.Name = "txtDL_DIACHI";
            txtDL_DIACHI.Size = new System.Drawing.Size(417, 20);
            txtDL_DIACHI.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_DIACHI.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_DIACHI.TabIndex = 12;
            // 
            // txtDL_DIENTHOAIDIDONG
            // 
            txtDL_DIENTHOAIDIDONG.CặpĐôiComboBox = null;
            txtDL_DIENTHOAIDIDONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_DIENTHOAIDIDONG.ĐộDàiTốiThiểu = 0;
            txtDL_DIENTHOAIDIDONG.KhóaDấuNháy = true;
            txtDL_DIENTHOAIDIDONG.Location = new System.Drawing.Point(421, 60);
            txtDL_DIENTHOAIDIDONG.MaxLength = 250;
            txtDL_DIENTHOAIDIDONG.Name = "txtDL_DIENTHOAIDIDONG";
            txtDL_DIENTHOAIDIDONG.Size = new System.Drawing.Size(140, 20);
            txtDL_DIENTHOAIDIDONG.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_DIENTHOAIDIDONG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_DIENTHOAIDIDONG.TabIndex = 11;
            txtDL_DIENTHOAIDIDONG.TextChanged += new System.EventHandler(this.nTextBox5_TextChanged);
            // 
            // txtDL_TEN
            // 
            txtDL_TEN.CặpĐôiComboBox = null;
            txtDL_TEN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_TEN.ĐộDàiTốiThiểu = 0;
            txtDL_TEN.KhóaDấuNháy = true;
            txtDL_TEN.Location = new System.Drawing.Point(145, 89);
            txtDL_TEN.MaxLength = 250;
            txtDL_TEN.Name = "txtDL_TEN";
            txtDL_TEN.Size = new System.Drawing.Size(417, 20);
            txtDL_TEN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_TEN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_TEN.TabIndex = 10;
            // 
            // txtDL_EMAIL
            // 
            txtDL_EMAIL.CặpĐôiComboBox = null;
            txtDL_EMAIL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_EMAIL.ĐộDàiTốiThiểu = 0;
            txtDL_EMAIL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtDL_EMAIL.KhóaDấuNháy = true;
            txtDL_EMAIL.Location = new System.Drawing.Point(145, 60);
            txtDL_EMAIL.MaxLength = 250;
            txtDL_EMAIL.Name = "txtDL_EMAIL";
            txtDL_EMAIL.Size = new System.Drawing.Size(140, 20);
            txtDL_EMAIL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_EMAIL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_EMAIL.TabIndex = 9;
            // 
            // txtDL_DIENTHOAIBAN
            // 
            txtDL_DIENTHOAIBAN.CặpĐôiComboBox = null;
            txtDL_DIENTHOAIBAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_DIENTHOAIBAN.ĐộDàiTốiThiểu = 0;
            txtDL_DIENTHOAIBAN.KhóaDấuNháy = true;
            txtDL_DIENTHOAIBAN.Location = new System.Drawing.Point(421, 31);
            txtDL_DIENTHOAIBAN.MaxLength = 250;
            txtDL_DIENTHOAIBAN.Name = "txtDL_DIENTHOAIBAN";
            txtDL_DIENTHOAIBAN.Size = new System.Drawing.Size(140, 20);
            txtDL_DIENTHOAIBAN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_DIENTHOAIBAN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_DIENTHOAIBAN.TabIndex = 8;
            // 
            // txtDL_MA
            // 
            txtDL_MA.CặpĐôiComboBox = null;
            txtDL_MA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtDL_MA.ĐộDàiTốiThiểu = 0;
            txtDL_MA.KhóaDấuNháy = true;
            txtDL_MA.Location = new System.Drawing.Point(145, 31);
            txtDL_MA.MaxLength = 14;
            txtDL_MA.Name = "txtDL_MA";
            txtDL_MA.Size = new System.Drawing.Size(140, 20);
            txtDL_MA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDL_MA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDL_MA.TabIndex = 7;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.ForeColor = System.Drawing.Color.Blue;
            label7.Location = new System.Drawing.Point(88, 150);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(522, 13);
            label7.TabIndex = 6;
            label7.Text = "Chú thích: Thông tin đại lý lưu ở đây chỉ dùng để quản lý. Việc kê khai Hải quan có thề tùy chọn để sử dụng";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.ForeColor = System.Drawing.Color.Black;
            label6.Location = new System.Drawing.Point(306, 64);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(112, 13);
            label6.TabIndex = 5;
            label6.Text = "Số điện thoại di động:";
            label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.ForeColor = System.Drawing.Color.Black;
            label5.Location = new System.Drawing.Point(97, 122);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(44, 13);
            label5.TabIndex = 4;
            label5.Text = "Địa Chỉ:";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(79, 93);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(62, 13);
            label4.TabIndex = 3;
            label4.Text = "Tên Đại Lý:";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(106, 64);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(35, 13);
            label3.TabIndex = 2;
            label3.Text = "Email:";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(324, 35);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(94, 13);
            label2.TabIndex = 1;
            label2.Text = "Số điện thoại bàn:";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.ForeColor = System.Drawing.Color.Black;
            label1.Location = new System.Drawing.Point(67, 35);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(74, 13);
            label1.TabIndex = 0;
            label1.Text = "Mã Số Đại Lý:";
            // 
            // txtHQLAN
            // 
            txtHQLAN.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtHQLAN.CặpĐôiComboBox = null;
            txtHQLAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtHQLAN.ĐộDàiTốiThiểu = 0;
            txtHQLAN.Enabled = false;
            txtHQLAN.ForeColor = System.Drawing.Color.WhiteSmoke;
            txtHQLAN.KhóaDấuNháy = true;
            txtHQLAN.Location = new System.Drawing.Point(132, 409);
            txtHQLAN.MaxLength = 250;
            txtHQLAN.Name = "txtHQLAN";
            txtHQLAN.ReadOnly = true;
            txtHQLAN.Size = new System.Drawing.Size(146, 13);
            txtHQLAN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtHQLAN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtHQLAN.TabIndex = 0;
            txtHQLAN.Text = "s";
            txtHQLAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            txtHQLAN.TextChanged += new System.EventHandler(this.txtHQIP_TextChanged);
            // 
            // btnCanCel
            // 
            btnCanCel.BackColor = System.Drawing.Color.Transparent;
            btnCanCel.CâuThôngBáoLỗi = "";
            btnCanCel.ĐộCao = true;
            btnCanCel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnCanCel.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCanCel.Image = global::VELBEVIK.Properties.Resources.cancel;
            btnCanCel.Location = new System.Drawing.Point(9, 402);
            btnCanCel.MàuChữ = true;
            btnCanCel.MàuNền = true;
            btnCanCel.Name = "btnCanCel";
            btnCanCel.PhạmViKiểmTra = null;
            btnCanCel.Size = new System.Drawing.Size(113, 27);
            btnCanCel.TabIndex = 1;
            btnCanCel.Text = "Hủy Toàn Bộ";
            btnCanCel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCanCel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCanCel.UseVisualStyleBackColor = false;
            btnCanCel.Click += new System.EventHandler(this.btnCanCel_Click);
            // 
            // btnSave
            // 
            btnSave.BackColor = System.Drawing.Color.Transparent;
            btnSave.CâuThôngBáoLỗi = "";
            btnSave.ĐộCao = true;
            btnSave.ĐộRộng = true;
            btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            btnSave.Image = global::VELBEVIK.Properties.Resources.luu;
            btnSave.Location = new System.Drawing.Point(547, 402);
            btnSave.MàuChữ = true;
            btnSave.MàuNền = true;
            btnSave.Name = "btnSave";
            btnSave.PhạmViKiểmTra = null;
            btnSave.Size = new System.Drawing.Size(76, 27);
            btnSave.TabIndex = 2;
            btnSave.Text = "Ghi";
            btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // timer2
            // 
            timer2.Interval = 300;
            timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // prgPrss
            // 
            prgPrss.BackColor = System.Drawing.Color.Transparent;
            prgPrss.Location = new System.Drawing.Point(284, 412);
            prgPrss.Maximum = 20;
            prgPrss.Minimum = 0;
            prgPrss.Name = "prgPrss";
            prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            prgPrss.Size = new System.Drawing.Size(164, 10);
            prgPrss.TabIndex = 4;
            prgPrss.Value = 0;
            prgPrss.Visible = false;
            // 
            // nLabelTitle1
            // 
            nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            nLabelTitle1.ForeColor = System.Drawing.Color.White;
            nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            nLabelTitle1.MàuChữ = true;
            nLabelTitle1.Name = "nLabelTitle1";
            nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            nLabelTitle1.TabIndex = 10;
            nLabelTitle1.Text = "CÀI ĐẶT THÔNG SỐ KHAI BÁO";
            nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTHOAT
            // 
            btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            btnTHOAT.CâuThôngBáoLỗi = "";
            btnTHOAT.ĐộCao = true;
            btnTHOAT.ĐộRộng = true;
            btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            btnTHOAT.Location = new System.Drawing.Point(629, 402);
            btnTHOAT.MàuChữ = true;
            btnTHOAT.MàuNền = true;
            btnTHOAT.Name = "btnTHOAT";
            btnTHOAT.PhạmViKiểmTra = null;
            btnTHOAT.Size = new System.Drawing.Size(76, 27);
            btnTHOAT.TabIndex = 22;
            btnTHOAT.TabStop = false;
            btnTHOAT.Text = "Thoát";
            btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnTHOAT.UseVisualStyleBackColor = false;
            btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // timer1
            // 
            timer1.Interval = 300;
            timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer3
            // 
            timer3.Interval = 300;
            timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // PictSTNV
            // 
            PictSTNV.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            PictSTNV.Cursor = System.Windows.Forms.Cursors.Hand;
            PictSTNV.Image = VELBEVIK.Properties.Resources.SoTayNghiepVu;
            PictSTNV.Location = new System.Drawing.Point(0, 0);
            PictSTNV.Name = "PictSTNV";
            PictSTNV.Size = new System.Drawing.Size(123, 27);
            PictSTNV.SizeMode = PictureBoxSizeMode.AutoSize;
            PictSTNV.TabIndex = 26;
            PictSTNV.TabStop = false;
            PictSTNV.Click += new System.EventHandler(this.PictSTNV_Click);
            // 
            // mnuHienPass
            // 
            this.mnuHienPass.Name = "mnuHienPass";
            this.mnuHienPass.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) | System.Windows.Forms.Keys.P)));
            this.mnuHienPass.Size = new System.Drawing.Size(183, 22);
            this.mnuHienPass.Text = "Hien pass";
            this.mnuHienPass.Visible = false;
            this.mnuHienPass.Click += new System.EventHandler(this.mnuHienPass_Click);
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.ForeColor = System.Drawing.Color.Red;
            this.linkLabel2.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Location = new System.Drawing.Point(417, 85);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(212, 13);
            this.linkLabel2.TabIndex = 6;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "Hướng dẫn cách thiết lập mã doanh nghiệp";
            this.linkLabel2.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel2.Click += new System.EventHandler(this.btnHELP_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.ForeColor = System.Drawing.Color.Blue;
            this.linkLabel1.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Location = new System.Drawing.Point(61, 126);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(210, 13);
            this.linkLabel1.TabIndex = 6;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Hướng dẫn tìm hiểu Proxy và cách thiết lập";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.Blue;
            this.linkLabel1.Click += new System.EventHandler(this.btnDETECTPROXY_Click);
            // 
            // frmDefault
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(711, 434);
            ContextMenuStrip = contextGlobal;
            Controls.Add(prgPrss);
            Controls.Add(txtHQLAN);
            Controls.Add(PictSTNV);
            Controls.Add(btnTHOAT);
            Controls.Add(nLabelTitle1);
            Controls.Add(btnSave);
            Controls.Add(btnCanCel);
            Controls.Add(tabControl1);
            ForeColor = System.Drawing.SystemColors.ControlText;
            HìnhNền = true;
            MàuChữ = true;
            MàuNền = true;
            Name = "frmDefault";
            TênĐạiDiện = "HT. Cài Mặc Định";
            Text = " HE THONG";
            Viền = true;
            Load += new System.EventHandler(this.frmDefault_Load);
            Controls.SetChildIndex(tabControl1, 0);
            Controls.SetChildIndex(btnCanCel, 0);
            Controls.SetChildIndex(btnSave, 0);
            Controls.SetChildIndex(nLabelTitle1, 0);
            Controls.SetChildIndex(btnTHOAT, 0);
            Controls.SetChildIndex(PictSTNV, 0);
            Controls.SetChildIndex(btnESCAPE, 0);
            Controls.SetChildIndex(txtHQLAN, 0);
            Controls.SetChildIndex(prgPrss, 0);
            tabControl1.ResumeLayout(false);
            contextGlobal.ResumeLayout(false);
            T1.ResumeLayout(false);
            T1.PerformLayout();
            nGroupBox4.ResumeLayout(false);
            nGroupBox4.PerformLayout();
            nGroupBox1.ResumeLayout(false);
            nGroupBox1.PerformLayout();
            T2.ResumeLayout(false);
            nGroupBox13.ResumeLayout(false);
            nGroupBox13.PerformLayout();
            nGroupBox12.ResumeLayout(false);
            nGroupBox12.PerformLayout();
            nGroupBox11.ResumeLayout(false);
            nGroupBox11.PerformLayout();
            nGroupBox10.ResumeLayout(false);
            nGroupBox10.PerformLayout();
            T3.ResumeLayout(false);
            nGroupBox3.ResumeLayout(false);
            nGroupBox3.PerformLayout();
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            T4.ResumeLayout(false);
            nGroupBox5.ResumeLayout(false);
            nGroupBox5.PerformLayout();
            nGroupBox6.ResumeLayout(false);
            nGroupBox6.PerformLayout();
            T5.ResumeLayout(false);
            nGroupBox9.ResumeLayout(false);
            nGroupBox9.PerformLayout();
            nGroupBox7.ResumeLayout(false);
            nGroupBox7.PerformLayout();
            nGroupBox8.ResumeLayout(false);
            nGroupBox8.PerformLayout();
            T6.ResumeLayout(false);
            nGroupBox14.ResumeLayout(false);
            nGroupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(PictSTNV)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
