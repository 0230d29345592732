namespace VELBEVIK
{
    partial class frmGCGoiKBDM
    {
        private System.ComponentModel.IContainer components = null;
        private VELBEVIK.nLabelTitle nLabelTitle1;
        private VELBEVIK.nGroupBox nGroupBox3;
        private VELBEVIK.nDataGridView grdListData;
        private VELBEVIK.nButton btnCHONHD;
        private VELBEVIK.nGroupBox nGroupBox4;
        private VELBEVIK.nDataGridView grdListGoiKB;
        private VELBEVIK.nButton btnTAOMOI;
        private VELBEVIK.nButton btnKHAIBAO;
        private VELBEVIK.ctrSmProgress prgPrss;
        private VELBEVIK.nButton btnTHOAT;
        private VELBEVIK.nButton btnXOA;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private VELBEVIK.nButton btnCHONHANG;
        private VELBEVIK.nButton btnTUDUYET;
        private VELBEVIK.nButton btnPHANHOI;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pSTATUS;
        private VELBEVIK.ctrSmProgress prgPrssDG;
        private VELBEVIK.nLabel lblSTATUSDG;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KB_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_NHAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANG_THAI;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TT;
        private VELBEVIK.nButton btnHUYKB;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_SP;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try{ components.Dispose();}
                catch{}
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnCHONHD = new VELBEVIK.nButton(this.components);
            this.nGroupBox4 = new VELBEVIK.nGroupBox(this.components);
            this.grdListGoiKB = new VELBEVIK.nDataGridView(this.components);
            this.STT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KB_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_NHAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_TT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTAOMOI = new VELBEVIK.nButton(this.components);
            this.btnKHAIBAO = new VELBEVIK.nButton(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnXOA = new VELBEVIK.nButton(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnCHONHANG = new VELBEVIK.nButton(this.components);
            this.btnTUDUYET = new VELBEVIK.nButton(this.components);
            this.btnPHANHOI = new VELBEVIK.nButton(this.components);
            this.pSTATUS = new System.Windows.Forms.Panel();
            this.prgPrssDG = new VELBEVIK.ctrSmProgress();
            this.lblSTATUSDG = new VELBEVIK.nLabel(this.components);
            this.btnHUYKB = new VELBEVIK.nButton(this.components);
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.nGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListGoiKB)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.pSTATUS.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(792, 28);
            this.nLabelTitle1.TabIndex = 13;
            this.nLabelTitle1.Text = "KHAI BÁO ĐỊNH MỨC SẢN XUẤT CỦA SẢN PHẨM";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox3.Controls.Add(this.pictureBox1);
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox3.Location = new System.Drawing.Point(0, 0);
            this.nGroupBox3.MàuChữ = true;
            this.nGroupBox3.MàuNền = true;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(294, 383);
            this.nGroupBox3.TabIndex = 0;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Nội dung của gói KB";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::VELBEVIK.Properties.Resources.check;
            this.pictureBox1.Location = new System.Drawing.Point(14, 23);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 25;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(117, 2);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(178, 10);
            this.prgPrss.TabIndex = 17;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "DM_SD,TL_HH";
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
            this.MA_SP,
            this.TEN_SP});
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
            this.grdListData.Size = new System.Drawing.Size(288, 364);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TabStop = false;
            this.grdListData.TênCộtSTT = "";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
            this.grdListData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            // 
            // xCheck
            // 
            this.xCheck.DataPropertyName = "xCheck";
            this.xCheck.Frozen = true;
            this.xCheck.HeaderText = "";
            this.xCheck.Name = "xCheck";
            this.xCheck.ReadOnly = true;
            this.xCheck.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xCheck.Width = 30;
            // 
            // MA_SP
            // 
            this.MA_SP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "Mã SPĐM";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_SP.Width = 62;
            // 
            // TEN_SP
            // 
            this.TEN_SP.DataPropertyName = "TEN_SP";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.TEN_SP.DefaultCellStyle = dataGridViewCellStyle3;
            this.TEN_SP.HeaderText = "Tên Sản Phẩm Có Định Mức";
            this.TEN_SP.MinimumWidth = 360;
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 360;
            // 
            // btnCHONHD
            // 
            this.btnCHONHD.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.btnCHONHD.CâuThôngBáoLỗi = "";
            this.btnCHONHD.ĐộCao = true;
            this.btnCHONHD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHD.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnCHONHD.Location = new System.Drawing.Point(254, -1);
            this.btnCHONHD.Name = "btnCHONHD";
            this.btnCHONHD.PhạmViKiểmTra = null;
            this.btnCHONHD.Size = new System.Drawing.Size(81, 25);
            this.btnCHONHD.TabIndex = 16;
            this.btnCHONHD.Text = "&Chọn HĐ";
            this.btnCHONHD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHD.UseVisualStyleBackColor = false;
            // 
            // nGroupBox4
            // 
            this.nGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox4.Controls.Add(this.grdListGoiKB);
            this.nGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox4.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox4.Location = new System.Drawing.Point(0, 0);
            this.nGroupBox4.MàuChữ = true;
            this.nGroupBox4.MàuNền = true;
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nGroupBox4.Size = new System.Drawing.Size(476, 383);
            this.nGroupBox4.TabIndex = 0;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Text = "Danh sách các gói KB";
            // 
            // grdListGoiKB
            // 
            this.grdListGoiKB.AllowUserToAddRows = false;
            this.grdListGoiKB.AllowUserToDeleteRows = false;
            this.grdListGoiKB.AllowUserToResizeRows = false;
            this.grdListGoiKB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListGoiKB.CácCộtSốSửa = "";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListGoiKB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdListGoiKB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListGoiKB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT2,
            this.KB_ID,
            this.NGAY_NHAP,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.TRANG_THAI,
            this.MA_TT});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListGoiKB.DefaultCellStyle = dataGridViewCellStyle5;
            this.grdListGoiKB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListGoiKB.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListGoiKB.EnableHeadersVisualStyles = false;
            this.grdListGoiKB.KiểuÔ = true;
            this.grdListGoiKB.LấyMặcĐịnh = true;
            this.grdListGoiKB.Location = new System.Drawing.Point(3, 16);
            this.grdListGoiKB.MàuChữ = true;
            this.grdListGoiKB.MàuNền = true;
            this.grdListGoiKB.MultiSelect = false;
            this.grdListGoiKB.myRowIndex = 0;
            this.grdListGoiKB.Name = "grdListGoiKB";
            this.grdListGoiKB.ReadOnly = true;
            this.grdListGoiKB.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListGoiKB.RowHeadersVisible = false;
            this.grdListGoiKB.RowHeadersWidth = 25;
            this.grdListGoiKB.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListGoiKB.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListGoiKB.Size = new System.Drawing.Size(470, 364);
            this.grdListGoiKB.StandardTab = true;
            this.grdListGoiKB.SuDungConText = null;
            this.grdListGoiKB.TabIndex = 0;
            this.grdListGoiKB.TênCộtSTT = "STT2";
            this.grdListGoiKB.TítPhẳng = true;
            this.grdListGoiKB.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdListGoiKB_DataBindingComplete);
            this.grdListGoiKB.SelectionChanged += new System.EventHandler(this.grdListGoiKB_SelectionChanged);
            // 
            // STT2
            // 
            this.STT2.DataPropertyName = "STT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle6;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT2.Width = 30;
            // 
            // KB_ID
            // 
            this.KB_ID.DataPropertyName = "KB_ID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Blue;
            this.KB_ID.DefaultCellStyle = dataGridViewCellStyle7;
            this.KB_ID.HeaderText = "Số Gói";
            this.KB_ID.Name = "KB_ID";
            this.KB_ID.ReadOnly = true;
            this.KB_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KB_ID.Width = 45;
            // 
            // NGAY_NHAP
            // 
            this.NGAY_NHAP.DataPropertyName = "NGAY_NHAP";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_NHAP.DefaultCellStyle = dataGridViewCellStyle8;
            this.NGAY_NHAP.HeaderText = "Ngày";
            this.NGAY_NHAP.Name = "NGAY_NHAP";
            this.NGAY_NHAP.ReadOnly = true;
            this.NGAY_NHAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NGAY_NHAP.Width = 80;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.SO_TNDT.DefaultCellStyle = dataGridViewCellStyle9;
            this.SO_TNDT.HeaderText = "Số TN";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SO_TNDT.Width = 50;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_TNDT.DefaultCellStyle = dataGridViewCellStyle10;
            this.NGAY_TNDT.HeaderText = "Ngày TN";
            this.NGAY_TNDT.Name = "NGAY_TNDT";
            this.NGAY_TNDT.ReadOnly = true;
            this.NGAY_TNDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NGAY_TNDT.Width = 80;
            // 
            // TRANG_THAI
            // 
            this.TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TRANG_THAI.HeaderText = "Trạng Thái";
            this.TRANG_THAI.Name = "TRANG_THAI";
            this.TRANG_THAI.ReadOnly = true;
            this.TRANG_THAI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TRANG_THAI.Width = 160;
            // 
            // MA_TT
            // 
            this.MA_TT.DataPropertyName = "MA_TT";
            this.MA_TT.HeaderText = "Column1";
            this.MA_TT.Name = "MA_TT";
            this.MA_TT.ReadOnly = true;
            this.MA_TT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_TT.Visible = false;
            // 
            // btnTAOMOI
            // 
            this.btnTAOMOI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnTAOMOI.CâuThôngBáoLỗi = "";
            this.btnTAOMOI.ĐộCao = true;
            this.btnTAOMOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTAOMOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTAOMOI.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnTAOMOI.Location = new System.Drawing.Point(6, 420);
            this.btnTAOMOI.MàuChữ = true;
            this.btnTAOMOI.Name = "btnTAOMOI";
            this.btnTAOMOI.PhạmViKiểmTra = null;
            this.btnTAOMOI.Size = new System.Drawing.Size(90, 27);
            this.btnTAOMOI.TabIndex = 0;
            this.btnTAOMOI.Text = "&Tạo Gói KB";
            this.btnTAOMOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTAOMOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTAOMOI.UseVisualStyleBackColor = false;
            this.btnTAOMOI.Click += new System.EventHandler(this.btnTAOMOI_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.BackColor = System.Drawing.Color.Transparent;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.doit;
            this.btnKHAIBAO.KiểmTraĐiềuKiện = true;
            this.btnKHAIBAO.Location = new System.Drawing.Point(294, 420);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnKHAIBAO.Size = new System.Drawing.Size(90, 27);
            this.btnKHAIBAO.TabIndex = 3;
            this.btnKHAIBAO.Text = "&Khai Báo";
            this.btnKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKHAIBAO.UseVisualStyleBackColor = false;
            this.btnKHAIBAO.Click += new System.EventHandler(this.btnKHAIBAO_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(709, 420);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 6;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnXOA
            // 
            this.btnXOA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXOA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnXOA.CâuThôngBáoLỗi = "";
            this.btnXOA.ĐộCao = true;
            this.btnXOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOA.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnXOA.KiểmTraĐiềuKiện = true;
            this.btnXOA.Location = new System.Drawing.Point(102, 420);
            this.btnXOA.MàuChữ = true;
            this.btnXOA.Name = "btnXOA";
            this.btnXOA.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnXOA.Size = new System.Drawing.Size(90, 27);
            this.btnXOA.TabIndex = 1;
            this.btnXOA.Text = "&Xóa Gói KB";
            this.btnXOA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOA.UseVisualStyleBackColor = false;
            this.btnXOA.Click += new System.EventHandler(this.btnXOA_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(6, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.nGroupBox4);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.nGroupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(778, 383);
            this.splitContainer1.SplitterDistance = 476;
            this.splitContainer1.SplitterWidth = 8;
            this.splitContainer1.TabIndex = 24;
            // 
            // btnCHONHANG
            // 
            this.btnCHONHANG.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCHONHANG.CâuThôngBáoLỗi = "";
            this.btnCHONHANG.ĐộCao = true;
            this.btnCHONHANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHANG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHANG.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnCHONHANG.KiểmTraĐiềuKiện = true;
            this.btnCHONHANG.Location = new System.Drawing.Point(582, 420);
            this.btnCHONHANG.MàuChữ = true;
            this.btnCHONHANG.Name = "btnCHONHANG";
            this.btnCHONHANG.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnCHONHANG.Size = new System.Drawing.Size(121, 27);
            this.btnCHONHANG.TabIndex = 5;
            this.btnCHONHANG.Text = "Ghi Nội Dung";
            this.btnCHONHANG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHANG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHANG.UseVisualStyleBackColor = false;
            this.btnCHONHANG.Click += new System.EventHandler(this.btnCHONHANG_Click);
            // 
            // btnTUDUYET
            // 
            this.btnTUDUYET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnTUDUYET.BackColor = System.Drawing.Color.Transparent;
            this.btnTUDUYET.CâuThôngBáoLỗi = "";
            this.btnTUDUYET.ĐộCao = true;
            this.btnTUDUYET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTUDUYET.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTUDUYET.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnTUDUYET.KiểmTraĐiềuKiện = true;
            this.btnTUDUYET.Location = new System.Drawing.Point(198, 420);
            this.btnTUDUYET.MàuChữ = true;
            this.btnTUDUYET.MàuNền = true;
            this.btnTUDUYET.Name = "btnTUDUYET";
            this.btnTUDUYET.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnTUDUYET.Size = new System.Drawing.Size(90, 27);
            this.btnTUDUYET.TabIndex = 2;
            this.btnTUDUYET.Text = "Tự &Duyệt";
            this.btnTUDUYET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTUDUYET.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTUDUYET.UseVisualStyleBackColor = false;
            this.btnTUDUYET.Click += new System.EventHandler(this.btnTUDUYET_Click);
            // 
            // btnPHANHOI
            // 
            this.btnPHANHOI.BackColor = System.Drawing.Color.Transparent;
            this.btnPHANHOI.CâuThôngBáoLỗi = "";
            this.btnPHANHOI.ĐộCao = true;
            this.btnPHANHOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPHANHOI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPHANHOI.Image = global::VELBEVIK.Properties.Resources.import;
            this.btnPHANHOI.KiểmTraĐiềuKiện = true;
            this.btnPHANHOI.Location = new System.Drawing.Point(390, 420);
            this.btnPHANHOI.MàuChữ = true;
            this.btnPHANHOI.MàuNền = true;
            this.btnPHANHOI.Name = "btnPHANHOI";
            this.btnPHANHOI.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnPHANHOI.Size = new System.Drawing.Size(90, 27);
            this.btnPHANHOI.TabIndex = 4;
            this.btnPHANHOI.Text = "&Phản Hồi";
            this.btnPHANHOI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPHANHOI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPHANHOI.UseVisualStyleBackColor = false;
            this.btnPHANHOI.Click += new System.EventHandler(this.btnPHANHOI_Click);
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
            this.pSTATUS.TabIndex = 47;
            this.pSTATUS.Visible = false;
            // 
            // prgPrssDG
            // 
            this.prgPrssDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.prgPrssDG.Location = new System.Drawing.Point(3, 53);
            this.prgPrssDG.Maximum = 100;
            this.prgPrssDG.Minimum = 0;
            this.prgPrssDG.Name = "prgPrssDG";
            this.prgPrssDG.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrssDG.Size = new System.Drawing.Size(294, 10);
            this.prgPrssDG.TabIndex = 21;
            this.prgPrssDG.Value = 0;
            // 
            // lblSTATUSDG
            // 
            this.lblSTATUSDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblSTATUSDG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            this.lblSTATUSDG.Location = new System.Drawing.Point(3, 4);
            this.lblSTATUSDG.Name = "lblSTATUSDG";
            this.lblSTATUSDG.Size = new System.Drawing.Size(294, 44);
            this.lblSTATUSDG.TabIndex = 20;
            this.lblSTATUSDG.Text = "...trạng thái xử lý...";
            this.lblSTATUSDG.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnHUYKB
            // 
            this.btnHUYKB.BackColor = System.Drawing.Color.Transparent;
            this.btnHUYKB.CâuThôngBáoLỗi = "";
            this.btnHUYKB.ĐộCao = true;
            this.btnHUYKB.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHUYKB.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnHUYKB.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnHUYKB.KiểmTraĐiềuKiện = true;
            this.btnHUYKB.Location = new System.Drawing.Point(486, 420);
            this.btnHUYKB.MàuChữ = true;
            this.btnHUYKB.MàuNền = true;
            this.btnHUYKB.Name = "btnHUYKB";
            this.btnHUYKB.PhạmViKiểmTra = this.grdListGoiKB;
            this.btnHUYKB.Size = new System.Drawing.Size(90, 27);
            this.btnHUYKB.TabIndex = 4;
            this.btnHUYKB.Text = "&Hủy KB";
            this.btnHUYKB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnHUYKB.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnHUYKB.UseVisualStyleBackColor = false;
            this.btnHUYKB.Click += new System.EventHandler(this.btnHUYKB_Click);
            // 
            // frmGCGoiKBDM
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 450);
            this.Controls.Add(this.pSTATUS);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnTUDUYET);
            this.Controls.Add(this.btnXOA);
            this.Controls.Add(this.btnCHONHANG);
            this.Controls.Add(this.btnHUYKB);
            this.Controls.Add(this.btnPHANHOI);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.btnTAOMOI);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.btnCHONHD);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCGoiKBDM";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCGoiKBDM_Load);
            this.Controls.SetChildIndex(this.btnCHONHD, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTAOMOI, 0);
            this.Controls.SetChildIndex(this.btnKHAIBAO, 0);
            this.Controls.SetChildIndex(this.btnPHANHOI, 0);
            this.Controls.SetChildIndex(this.btnHUYKB, 0);
            this.Controls.SetChildIndex(this.btnCHONHANG, 0);
            this.Controls.SetChildIndex(this.btnXOA, 0);
            this.Controls.SetChildIndex(this.btnTUDUYET, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.pSTATUS, 0);
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.nGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListGoiKB)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.pSTATUS.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
