namespace VELBEVIK
{
    public partial class frmGCDanhSachNPLTon
    {
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.grdListHD = new VELBEVIK.nDataGridView(this.components);
            this.STT2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_HD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_KY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.TONBD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONGDANHAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONGDAXUAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTENNPL = new VELBEVIK.nTextBox(this.components);
            this.txtMANPL = new VELBEVIK.nTextBox(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.bsNPLTon = new System.Windows.Forms.BindingSource(this.components);
            this.bsHopDong = new System.Windows.Forms.BindingSource(this.components);
            this.bgwLoadNPL = new System.ComponentModel.BackgroundWorker();
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListHD)).BeginInit();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNPLTon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHopDong)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(790, 28);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "DANH SÁCH CHI TIẾT NGUYÊN LIỆU TỒN";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(4, 66);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.nGroupBox1);
            this.splitContainer1.Panel1MinSize = 5;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.nGroupBox2);
            this.splitContainer1.Size = new System.Drawing.Size(781, 404);
            this.splitContainer1.SplitterDistance = 196;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 9;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.grdListHD);
            this.nGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox1.ForeColor = System.Drawing.Color.Blue;
            this.nGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(196, 404);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Danh sách hợp đồng  (F12: In)";
            // 
            // grdListHD
            // 
            this.grdListHD.AllowUserToAddRows = false;
            this.grdListHD.AllowUserToDeleteRows = false;
            this.grdListHD.AllowUserToResizeRows = false;
            this.grdListHD.CácCộtSốSửa = "";
            this.grdListHD.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListHD.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdListHD.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListHD.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT2,
            this.SO_HD,
            this.NGAY_KY,
            this.MA_HQ});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListHD.DefaultCellStyle = dataGridViewCellStyle6;
            this.grdListHD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListHD.EnableHeadersVisualStyles = false;
            this.grdListHD.KiểuChọn = true;
            this.grdListHD.LấyMặcĐịnh = true;
            this.grdListHD.Location = new System.Drawing.Point(3, 16);
            this.grdListHD.MàuChữ = true;
            this.grdListHD.MàuNền = true;
            this.grdListHD.MultiSelect = false;
            this.grdListHD.myRowIndex = 0;
            this.grdListHD.Name = "grdListHD";
            this.grdListHD.ReadOnly = true;
            this.grdListHD.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListHD.RowHeadersVisible = false;
            this.grdListHD.RowHeadersWidth = 25;
            this.grdListHD.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListHD.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListHD.Size = new System.Drawing.Size(190, 385);
            this.grdListHD.StandardTab = true;
            this.grdListHD.SuDungConText = null;
            this.grdListHD.TabIndex = 0;
            this.grdListHD.TênCộtSTT = "STT2";
            this.grdListHD.TítPhẳng = true;
            this.grdListHD.Viền = true;
            this.grdListHD.SelectionChanged += new System.EventHandler(this.grdListHD_SelectionChanged);
            // 
            // STT2
            // 
            this.STT2.DataPropertyName = "STT";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle1;
            this.STT2.Frozen = true;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.Width = 30;
            // 
            // SO_HD
            // 
            this.SO_HD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SO_HD.DataPropertyName = "SO_HD";
            this.SO_HD.HeaderText = "Số HĐ";
            this.SO_HD.Name = "SO_HD";
            this.SO_HD.ReadOnly = true;
            this.SO_HD.Width = 64;
            // 
            // NGAY_KY
            // 
            this.NGAY_KY.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.NGAY_KY.DataPropertyName = "NGAY_KY";
            this.NGAY_KY.HeaderText = "Ngày ký";
            this.NGAY_KY.Name = "NGAY_KY";
            this.NGAY_KY.ReadOnly = true;
            this.NGAY_KY.Width = 71;
            // 
            // MA_HQ
            // 
            this.MA_HQ.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_HQ.DataPropertyName = "MA_HQ";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_HQ.DefaultCellStyle = dataGridViewCellStyle2;
            this.MA_HQ.HeaderText = "Mã HQ";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 66;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.Controls.Add(this.label3);
            this.nGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nGroupBox2.ForeColor = System.Drawing.Color.Blue;
            this.nGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(575, 404);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh sách NPL tồn    (F12: In)";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.CácCộtSốSửa = "TSXNK";
            this.grdListData.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MA_NPL,
            this.TEN_NPL,
            this.MA_HS,
            this.MA_DVT,
            this.TONBD,
            this.TONGDANHAP,
            this.TONGDAXUAT,
            this.TON});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MinimumSize = new System.Drawing.Size(0, 32);
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowTemplate.Height = 32;
            this.grdListData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(569, 385);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 1006;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle12;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 32;
            // 
            // MA_NPL
            // 
            this.MA_NPL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_NPL.DataPropertyName = "MA_NPL";
            this.MA_NPL.Frozen = true;
            this.MA_NPL.HeaderText = "Mã NPL";
            this.MA_NPL.MaxInputLength = 30;
            this.MA_NPL.Name = "MA_NPL";
            this.MA_NPL.ReadOnly = true;
            this.MA_NPL.Width = 71;
            // 
            // TEN_NPL
            // 
            this.TEN_NPL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_NPL.DataPropertyName = "TEN_NPL";
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_NPL.DefaultCellStyle = dataGridViewCellStyle13;
            this.TEN_NPL.HeaderText = "Tên Nguyên Phụ Liệu";
            this.TEN_NPL.MaxInputLength = 254;
            this.TEN_NPL.Name = "TEN_NPL";
            this.TEN_NPL.ReadOnly = true;
            this.TEN_NPL.Width = 136;
            // 
            // MA_HS
            // 
            this.MA_HS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle14;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.MaxInputLength = 10;
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.Width = 65;
            // 
            // MA_DVT
            // 
            this.MA_DVT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_DVT.DataPropertyName = "MA_DVT";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_DVT.DefaultCellStyle = dataGridViewCellStyle15;
            this.MA_DVT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_DVT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MA_DVT.HeaderText = "ĐVT";
            this.MA_DVT.MaxDropDownItems = 15;
            this.MA_DVT.MinimumWidth = 50;
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MA_DVT.Width = 50;
            // 
            // TONBD
            // 
            this.TONBD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TONBD.DataPropertyName = "TONBD";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TONBD.DefaultCellStyle = dataGridViewCellStyle16;
            this.TONBD.HeaderText = "Lượng tồn ban đầu";
            this.TONBD.Name = "TONBD";
            this.TONBD.ReadOnly = true;
            this.TONBD.Width = 123;
            // 
            // TONGDANHAP
            // 
            this.TONGDANHAP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TONGDANHAP.DataPropertyName = "TONGDANHAP";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TONGDANHAP.DefaultCellStyle = dataGridViewCellStyle18;
            this.TONGDANHAP.HeaderText = "Lượng đã nhập";
            this.TONGDANHAP.Name = "TONGDANHAP";
            this.TONGDANHAP.ReadOnly = true;
            this.TONGDANHAP.Width = 105;
            // 
            // TONGDAXUAT
            // 
            this.TONGDAXUAT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TONGDAXUAT.DataPropertyName = "TONGDAXUAT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TONGDAXUAT.DefaultCellStyle = dataGridViewCellStyle3;
            this.TONGDAXUAT.HeaderText = "Lượng đã xuất";
            this.TONGDAXUAT.Name = "TONGDAXUAT";
            this.TONGDAXUAT.ReadOnly = true;
            this.TONGDAXUAT.Width = 101;
            // 
            // TON
            // 
            this.TON.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TON.DataPropertyName = "TON";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TON.DefaultCellStyle = dataGridViewCellStyle4;
            this.TON.HeaderText = "Lượng tồn";
            this.TON.Name = "TON";
            this.TON.ReadOnly = true;
            this.TON.Width = 80;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Blue;
            this.label3.Location = new System.Drawing.Point(243, 196);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(144, 20);
            this.label3.TabIndex = 1010;
            this.label3.Text = "Đang đọc dữ liệu";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTENNPL
            // 
            this.txtTENNPL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtTENNPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENNPL.BẫyLỗiĐểTrống = true;
            this.txtTENNPL.CặpĐôiComboBox = null;
            this.txtTENNPL.ChốngLỗi = true;
            this.txtTENNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENNPL.ĐộCao = true;
            this.txtTENNPL.ĐộDàiTốiThiểu = 0;
            this.txtTENNPL.ĐổiMàu = true;
            this.txtTENNPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENNPL.KhóaDấuNháy = true;
            this.txtTENNPL.Location = new System.Drawing.Point(308, 36);
            this.txtTENNPL.MàuChữ = true;
            this.txtTENNPL.MàuNền = true;
            this.txtTENNPL.Name = "txtTENNPL";
            this.txtTENNPL.Size = new System.Drawing.Size(477, 20);
            this.txtTENNPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENNPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENNPL.TabIndex = 1011;
            this.txtTENNPL.TextChanged += new System.EventHandler(this.txtMANPL_TextChanged);
            // 
            // txtMANPL
            // 
            this.txtMANPL.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANPL.BẫyLỗiĐểTrống = true;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.ChốngLỗi = true;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMANPL.ĐộCao = true;
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new System.Drawing.Point(97, 36);
            this.txtMANPL.MàuChữ = true;
            this.txtMANPL.MàuNền = true;
            this.txtMANPL.Name = "txtMANPL";
            this.txtMANPL.Size = new System.Drawing.Size(117, 20);
            this.txtMANPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMANPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMANPL.TabIndex = 1010;
            this.txtMANPL.TextChanged += new System.EventHandler(this.txtMANPL_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(220, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 1009;
            this.label2.Text = "Tên Nguyên liệu:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(9, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(84, 13);
            this.label1.TabIndex = 1008;
            this.label1.Text = "Mã Nguyên liệu:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgwLoadNPL
            // 
            this.bgwLoadNPL.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwLoadNPL_DoWork);
            this.bgwLoadNPL.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwLoadNPL_RunWorkerCompleted);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(719, 475);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(64, 28);
            this.btnTHOAT.TabIndex = 1012;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmGCDanhSachNPLTon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(788, 506);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.txtTENNPL);
            this.Controls.Add(this.txtMANPL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiemTraDangKyGC = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCDanhSachNPLTon";
            this.TênĐạiDiện = "BC. DS NPL TON GC";
            this.Text = " KHAITHAC::GC::DANH SACH NGUYEN LIEU TON";
            this.Load += new System.EventHandler(this.frmGCDanhSachNPLTon_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.txtMANPL, 0);
            this.Controls.SetChildIndex(this.txtTENNPL, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListHD)).EndInit();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsNPLTon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsHopDong)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private nDataGridView grdListHD;
        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        internal nDataGridView grdListData;
        private nTextBox txtTENNPL;
        private nTextBox txtMANPL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bsNPLTon;
        private System.Windows.Forms.BindingSource bsHopDong;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_HD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_KY;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HQ;
        private System.Windows.Forms.Label label3;
        private System.ComponentModel.BackgroundWorker bgwLoadNPL;
        private nButton btnTHOAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONBD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONGDANHAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONGDAXUAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TON;
    }
}
