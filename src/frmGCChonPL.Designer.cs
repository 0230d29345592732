namespace VELBEVIK
{
    partial class frmGCChonPL
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try { components.Dispose();}
                catch { }
            }
            base.Dispose(disposing);
        }
        #endregion
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.txtSOHD = new VELBEVIK.nLabel(this.components);
            this.txtPKID = new VELBEVIK.nTextBox(this.components);
            this.txtSOPK = new VELBEVIK.nTextBox(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_PK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_PK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GHI_CHU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.grdNOIDUNG = new VELBEVIK.nDataGridView(this.components);
            this.STT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_LPK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdNOIDUNG)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.txtSOHD);
            this.nGroupBox1.Controls.Add(this.txtPKID);
            this.nGroupBox1.Controls.Add(this.txtSOPK);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(705, 40);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Số Phụ Lục";
            // 
            // txtSOHD
            // 
            this.txtSOHD.BackColor = System.Drawing.Color.Transparent;
            this.txtSOHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSOHD.ForeColor = System.Drawing.Color.RoyalBlue;
            this.txtSOHD.Location = new System.Drawing.Point(195, 12);
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.Size = new System.Drawing.Size(401, 23);
            this.txtSOHD.TabIndex = 1;
            this.txtSOHD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPKID
            // 
            this.txtPKID.BackColor = System.Drawing.SystemColors.Window;
            this.txtPKID.CặpĐôiComboBox = null;
            this.txtPKID.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtPKID.ĐộCao = true;
            this.txtPKID.ĐộDàiTốiThiểu = 0;
            this.txtPKID.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPKID.KhóaDấuNháy = true;
            this.txtPKID.KhoáGõPhímSố = true;
            this.txtPKID.Location = new System.Drawing.Point(9, 14);
            this.txtPKID.MàuChữ = true;
            this.txtPKID.MàuNền = true;
            this.txtPKID.Name = "txtPKID";
            this.txtPKID.Size = new System.Drawing.Size(42, 20);
            this.txtPKID.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPKID.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPKID.TabIndex = 0;
            this.txtPKID.TextChanged += new System.EventHandler(this.txtPKID_TextChanged);
            this.txtPKID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSOPK_KeyDown);
            // 
            // txtSOPK
            // 
            this.txtSOPK.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOPK.CặpĐôiComboBox = null;
            this.txtSOPK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtSOPK.ĐộCao = true;
            this.txtSOPK.ĐộDàiTốiThiểu = 0;
            this.txtSOPK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOPK.KhóaDấuNháy = true;
            this.txtSOPK.Location = new System.Drawing.Point(57, 14);
            this.txtSOPK.MàuChữ = true;
            this.txtSOPK.MàuNền = true;
            this.txtSOPK.Name = "txtSOPK";
            this.txtSOPK.Size = new System.Drawing.Size(123, 20);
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
            this.txtSOPK.TabIndex = 1;
            this.txtSOPK.TextChanged += new System.EventHandler(this.txtSOPK_TextChanged);
            this.txtSOPK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSOPK_KeyDown);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 77);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(434, 306);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh Sách Phụ Lục";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.PK_ID,
            this.SO_PK,
            this.NGAY_PK,
            this.NGAY_KB,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.GHI_CHU});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle8;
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
            this.grdListData.Size = new System.Drawing.Size(428, 287);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            this.grdListData.SelectionChanged += new System.EventHandler(this.grdListData_SelectionChanged);
            // 
            // STT
            // 
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle9;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // PK_ID
            // 
            this.PK_ID.DataPropertyName = "PK_ID";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.Red;
            this.PK_ID.DefaultCellStyle = dataGridViewCellStyle10;
            this.PK_ID.Frozen = true;
            this.PK_ID.HeaderText = "Số Theo Dõi";
            this.PK_ID.Name = "PK_ID";
            this.PK_ID.ReadOnly = true;
            this.PK_ID.Width = 75;
            // 
            // SO_PK
            // 
            this.SO_PK.DataPropertyName = "SO_PK";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.SO_PK.DefaultCellStyle = dataGridViewCellStyle11;
            this.SO_PK.HeaderText = "Số Phụ Lục";
            this.SO_PK.Name = "SO_PK";
            this.SO_PK.ReadOnly = true;
            this.SO_PK.Width = 85;
            // 
            // NGAY_PK
            // 
            this.NGAY_PK.DataPropertyName = "NGAY_PK";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_PK.DefaultCellStyle = dataGridViewCellStyle12;
            this.NGAY_PK.HeaderText = "Ngày Ký";
            this.NGAY_PK.Name = "NGAY_PK";
            this.NGAY_PK.ReadOnly = true;
            this.NGAY_PK.Width = 80;
            // 
            // NGAY_KB
            // 
            this.NGAY_KB.DataPropertyName = "NGAY_KB";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_KB.DefaultCellStyle = dataGridViewCellStyle13;
            this.NGAY_KB.HeaderText = "Ngày KB";
            this.NGAY_KB.Name = "NGAY_KB";
            this.NGAY_KB.ReadOnly = true;
            this.NGAY_KB.Width = 80;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.ForeColor = System.Drawing.Color.Blue;
            this.SO_TNDT.DefaultCellStyle = dataGridViewCellStyle14;
            this.SO_TNDT.HeaderText = "Số TNĐT";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.Width = 80;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_TNDT.DefaultCellStyle = dataGridViewCellStyle15;
            this.NGAY_TNDT.HeaderText = "Ngày TNĐT";
            this.NGAY_TNDT.Name = "NGAY_TNDT";
            this.NGAY_TNDT.ReadOnly = true;
            this.NGAY_TNDT.Width = 80;
            // 
            // GHI_CHU
            // 
            this.GHI_CHU.DataPropertyName = "GHI_CHU";
            this.GHI_CHU.HeaderText = "Ghi Chú";
            this.GHI_CHU.Name = "GHI_CHU";
            this.GHI_CHU.ReadOnly = true;
            this.GHI_CHU.Width = 300;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-1, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(713, 28);
            this.nLabelTitle1.TabIndex = 10;
            this.nLabelTitle1.Text = "CHỌN PHỤ LỤC HỢP ĐỒNG";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox3.Controls.Add(this.grdNOIDUNG);
            this.nGroupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox3.Location = new System.Drawing.Point(440, 77);
            this.nGroupBox3.MàuChữ = true;
            this.nGroupBox3.MàuNền = true;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(268, 306);
            this.nGroupBox3.TabIndex = 1;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Các Nội Dung";
            // 
            // grdNOIDUNG
            // 
            this.grdNOIDUNG.AllowUserToAddRows = false;
            this.grdNOIDUNG.AllowUserToDeleteRows = false;
            this.grdNOIDUNG.AllowUserToResizeColumns = false;
            this.grdNOIDUNG.AllowUserToResizeRows = false;
            this.grdNOIDUNG.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdNOIDUNG.CácCộtSốSửa = "";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdNOIDUNG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle16;
            this.grdNOIDUNG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdNOIDUNG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT2,
            this.TEN_LPK});
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdNOIDUNG.DefaultCellStyle = dataGridViewCellStyle17;
            this.grdNOIDUNG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdNOIDUNG.EnableHeadersVisualStyles = false;
            this.grdNOIDUNG.KiểuChọn = true;
            this.grdNOIDUNG.LấyMặcĐịnh = true;
            this.grdNOIDUNG.Location = new System.Drawing.Point(3, 16);
            this.grdNOIDUNG.MàuChữ = true;
            this.grdNOIDUNG.MàuNền = true;
            this.grdNOIDUNG.MultiSelect = false;
            this.grdNOIDUNG.myRowIndex = 0;
            this.grdNOIDUNG.Name = "grdNOIDUNG";
            this.grdNOIDUNG.ReadOnly = true;
            this.grdNOIDUNG.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdNOIDUNG.RowHeadersVisible = false;
            this.grdNOIDUNG.RowHeadersWidth = 25;
            this.grdNOIDUNG.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdNOIDUNG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdNOIDUNG.Size = new System.Drawing.Size(262, 287);
            this.grdNOIDUNG.SuDungConText = null;
            this.grdNOIDUNG.TabIndex = 0;
            this.grdNOIDUNG.TênCộtSTT = "STT2";
            this.grdNOIDUNG.TítPhẳng = true;
            this.grdNOIDUNG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdNOIDUNG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            // 
            // STT2
            // 
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle18;
            this.STT2.Frozen = true;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.Width = 30;
            // 
            // TEN_LPK
            // 
            this.TEN_LPK.DataPropertyName = "TEN_LPK";
            this.TEN_LPK.Frozen = true;
            this.TEN_LPK.HeaderText = "Các Nội Dung Phụ Lục Đã Lập";
            this.TEN_LPK.Name = "TEN_LPK";
            this.TEN_LPK.ReadOnly = true;
            this.TEN_LPK.Width = 230;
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
            this.btnTHOAT.Location = new System.Drawing.Point(632, 386);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 28;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnGHI.Location = new System.Drawing.Point(550, 386);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(76, 27);
            this.btnGHI.TabIndex = 29;
            this.btnGHI.Text = "&Chọn";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // frmGCChonPL
            // 
            this.AcceptButton = this.btnGHI;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 417);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCChonPL";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCChonPL_Load);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdNOIDUNG)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nTextBox txtSOPK;
        private nDataGridView grdListData;
        private nLabel txtSOHD;
        private nLabelTitle nLabelTitle1;
        private nTextBox txtPKID;
        private nGroupBox nGroupBox3;
        private nDataGridView grdNOIDUNG;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_LPK;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn PK_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_PK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_PK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn GHI_CHU;
        private nButton btnTHOAT;
        private nButton btnGHI;

    }
}
