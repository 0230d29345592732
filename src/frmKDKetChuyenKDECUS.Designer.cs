namespace VELBEVIK
{
    partial class frmKDKetChuyenKDECUS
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.txtSERVER = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.txtDATABASE = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtLOGIN = new nTextBox(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.txtPASSWORD = new nTextBox(this.components);
            this.btnKETNOI = new nButton(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.TKID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NAMDK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnNAP = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-1, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(647, 28);
            this.nLabelTitle1.TabIndex = 10;
            this.nLabelTitle1.Text = "NẠP DỮ LIỆU TỪ ECUSKD CỦA TCHQ";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.Controls.Add(this.txtSERVER);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.txtDATABASE);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtLOGIN);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.txtPASSWORD);
            this.nGroupBox1.Controls.Add(this.btnKETNOI);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(639, 72);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Cơ Sở Dữ Liệu Nguồn";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(6, 20);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(49, 13);
            this.nLabel1.TabIndex = 5;
            this.nLabel1.Text = "Máy chủ:";
            // 
            // txtSERVER
            // 
            this.txtSERVER.BackColor = System.Drawing.SystemColors.Window;
            this.txtSERVER.CặpĐôiComboBox = null;
            this.txtSERVER.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSERVER.ĐộCao = true;
            this.txtSERVER.ĐộDàiTốiThiểu = 0;
            this.txtSERVER.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSERVER.KhóaDấuNháy = true;
            this.txtSERVER.Location = new System.Drawing.Point(90, 16);
            this.txtSERVER.MàuChữ = true;
            this.txtSERVER.MàuNền = true;
            this.txtSERVER.Name = "txtSERVER";
            this.txtSERVER.Size = new System.Drawing.Size(200, 20);
            this.txtSERVER.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSERVER.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSERVER.TabIndex = 0;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(6, 46);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(78, 13);
            this.nLabel2.TabIndex = 6;
            this.nLabel2.Text = "Cơ sở dữ liệu:";
            // 
            // txtDATABASE
            // 
            this.txtDATABASE.BackColor = System.Drawing.SystemColors.Window;
            this.txtDATABASE.CặpĐôiComboBox = null;
            this.txtDATABASE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtDATABASE.ĐộCao = true;
            this.txtDATABASE.ĐộDàiTốiThiểu = 0;
            this.txtDATABASE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDATABASE.KhóaDấuNháy = true;
            this.txtDATABASE.Location = new System.Drawing.Point(90, 42);
            this.txtDATABASE.MàuChữ = true;
            this.txtDATABASE.MàuNền = true;
            this.txtDATABASE.Name = "txtDATABASE";
            this.txtDATABASE.Size = new System.Drawing.Size(200, 20);
            this.txtDATABASE.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtDATABASE.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDATABASE.TabIndex = 1;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(305, 20);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(84, 13);
            this.nLabel3.TabIndex = 7;
            this.nLabel3.Text = "Tên đăng nhập:";
            // 
            // txtLOGIN
            // 
            this.txtLOGIN.BackColor = System.Drawing.SystemColors.Window;
            this.txtLOGIN.CặpĐôiComboBox = null;
            this.txtLOGIN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtLOGIN.ĐộCao = true;
            this.txtLOGIN.ĐộDàiTốiThiểu = 0;
            this.txtLOGIN.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtLOGIN.KhóaDấuNháy = true;
            this.txtLOGIN.Location = new System.Drawing.Point(395, 16);
            this.txtLOGIN.MàuChữ = true;
            this.txtLOGIN.MàuNền = true;
            this.txtLOGIN.Name = "txtLOGIN";
            this.txtLOGIN.Size = new System.Drawing.Size(150, 20);
            this.txtLOGIN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtLOGIN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLOGIN.TabIndex = 2;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(305, 46);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(55, 13);
            this.nLabel4.TabIndex = 8;
            this.nLabel4.Text = "Mật khẩu:";
            // 
            // txtPASSWORD
            // 
            this.txtPASSWORD.BackColor = System.Drawing.SystemColors.Window;
            this.txtPASSWORD.CặpĐôiComboBox = null;
            this.txtPASSWORD.DanhSáchKýTựLạ = "";
            this.txtPASSWORD.ĐộCao = true;
            this.txtPASSWORD.ĐộDàiTốiThiểu = 0;
            this.txtPASSWORD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPASSWORD.KhóaDấuNháy = false;
            this.txtPASSWORD.Location = new System.Drawing.Point(395, 42);
            this.txtPASSWORD.MàuChữ = true;
            this.txtPASSWORD.MàuNền = true;
            this.txtPASSWORD.Name = "txtPASSWORD";
            this.txtPASSWORD.Size = new System.Drawing.Size(150, 20);
            this.txtPASSWORD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPASSWORD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPASSWORD.TabIndex = 3;
            this.txtPASSWORD.UseSystemPasswordChar = true;
            // 
            // btnKETNOI
            // 
            this.btnKETNOI.BackColor = System.Drawing.Color.Transparent;
            this.btnKETNOI.CâuThôngBáoLỗi = "";
            this.btnKETNOI.ĐộCao = true;
            this.btnKETNOI.ĐộRộng = true;
            this.btnKETNOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKETNOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKETNOI.Image = global::VELBEVIK.Properties.Resources.check;
            this.btnKETNOI.Location = new System.Drawing.Point(555, 14);
            this.btnKETNOI.MàuChữ = true;
            this.btnKETNOI.MàuNền = true;
            this.btnKETNOI.Name = "btnKETNOI";
            this.btnKETNOI.PhạmViKiểmTra = null;
            this.btnKETNOI.Size = new System.Drawing.Size(76, 27);
            this.btnKETNOI.TabIndex = 4;
            this.btnKETNOI.Text = "&Kết nối";
            this.btnKETNOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKETNOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKETNOI.UseVisualStyleBackColor = false;
            this.btnKETNOI.Click += new System.EventHandler(this.btnKETNOI_Click);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 106);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(639, 270);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh Sách Tờ Khai";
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
            this.xCheck,
            this.STT,
            this.TKID,
            this.SOTK,
            this.MA_LH,
            this.MA_HQ,
            this.NAMDK,
            this.NGAY_DK,
            this.MA_DV});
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
            this.grdListData.Size = new System.Drawing.Size(633, 251);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
            // 
            // xCheck
            // 
            this.xCheck.DataPropertyName = "xCheck";
            this.xCheck.Frozen = true;
            this.xCheck.HeaderText = "";
            this.xCheck.Name = "xCheck";
            this.xCheck.ReadOnly = true;
            this.xCheck.Width = 25;
            // 
            // STT
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // TKID
            // 
            this.TKID.DataPropertyName = "TKID";
            this.TKID.HeaderText = "TKID";
            this.TKID.Name = "TKID";
            this.TKID.ReadOnly = true;
            this.TKID.Visible = false;
            // 
            // SOTK
            // 
            this.SOTK.DataPropertyName = "SOTK";
            this.SOTK.HeaderText = "Số Tờ Khai";
            this.SOTK.Name = "SOTK";
            this.SOTK.ReadOnly = true;
            this.SOTK.Width = 80;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            this.MA_LH.HeaderText = "Loại Hình";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            this.MA_LH.Width = 80;
            // 
            // MA_HQ
            // 
            this.MA_HQ.DataPropertyName = "MA_HQ";
            this.MA_HQ.HeaderText = "Mã Hải Quan";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 80;
            // 
            // NAMDK
            // 
            this.NAMDK.DataPropertyName = "NAMDK";
            this.NAMDK.HeaderText = "Năm ĐK";
            this.NAMDK.Name = "NAMDK";
            this.NAMDK.ReadOnly = true;
            this.NAMDK.Width = 60;
            // 
            // NGAY_DK
            // 
            this.NGAY_DK.DataPropertyName = "NGAY_DK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_DK.DefaultCellStyle = dataGridViewCellStyle4;
            this.NGAY_DK.HeaderText = "Ngày ĐK";
            this.NGAY_DK.Name = "NGAY_DK";
            this.NGAY_DK.ReadOnly = true;
            this.NGAY_DK.Width = 80;
            // 
            // MA_DV
            // 
            this.MA_DV.DataPropertyName = "MA_DV";
            this.MA_DV.HeaderText = "Mã Doanh Nghiệp";
            this.MA_DV.Name = "MA_DV";
            this.MA_DV.ReadOnly = true;
            this.MA_DV.Width = 150;
            // 
            // btnNAP
            // 
            this.btnNAP.BackColor = System.Drawing.Color.Transparent;
            this.btnNAP.CâuThôngBáoLỗi = "";
            this.btnNAP.ĐộCao = true;
            this.btnNAP.ĐộRộng = true;
            this.btnNAP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNAP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnNAP.Image = global::VELBEVIK.Properties.Resources.import;
            this.btnNAP.Location = new System.Drawing.Point(484, 380);
            this.btnNAP.MàuChữ = true;
            this.btnNAP.MàuNền = true;
            this.btnNAP.Name = "btnNAP";
            this.btnNAP.PhạmViKiểmTra = null;
            this.btnNAP.Size = new System.Drawing.Size(76, 27);
            this.btnNAP.TabIndex = 2;
            this.btnNAP.Text = "&Nạp";
            this.btnNAP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNAP.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnNAP.UseVisualStyleBackColor = false;
            this.btnNAP.Click += new System.EventHandler(this.btnNAP_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(566, 380);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmKDKetChuyenKDECUS
            // 
            this.AcceptButton = this.btnKETNOI;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(645, 411);
            this.Controls.Add(this.btnNAP);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDKetChuyenKDECUS";
            this.Text = " KINH DOANH";
            this.Viền = true;
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnNAP, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox1;
        private nLabel nLabel1;
        private nTextBox txtSERVER;
        private nLabel nLabel2;
        private nTextBox txtDATABASE;
        private nLabel nLabel3;
        private nTextBox txtLOGIN;
        private nLabel nLabel4;
        private nTextBox txtPASSWORD;
        private nButton btnKETNOI;
        private nGroupBox nGroupBox2;
        private nDataGridView grdListData;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TKID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn NAMDK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DV;
        private nButton btnNAP;
        private nButton btnTHOAT;
    }
}
