namespace VELBEVIK
{
    partial class frmSXDinhMuc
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
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.prgPrss = new ctrSmProgress();
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_SD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TL_HH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DM_CHUNG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mThemNPL = new System.Windows.Forms.ToolStripMenuItem();
            this.mXoaNPL = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mXoaHet = new System.Windows.Forms.ToolStripMenuItem();
            this.mSep2 = new System.Windows.Forms.ToolStripSeparator();
            this.mBatCheDoSua = new System.Windows.Forms.ToolStripMenuItem();
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF9 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCHONHD = new nButton(this.components);
            this.nGroupBox4 = new nGroupBox(this.components);
            this.nPTExpand1 = new nPTExpand(this.components);
            this.grdSP = new nDataGridView(this.components);
            this.MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CO_DM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.KB_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_TT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DVT_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtLOC = new nTextBox(this.components);
            this.btnSave = new nButton(this.components);
            this.btnIN = new nButton(this.components);
            this.btnKHAIBAO = new nButton(this.components);
            this.rCHUACO = new nRadioButton(this.components);
            this.rTATCA = new nRadioButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.chk4 = new nRadioButton(this.components);
            this.chk3 = new nRadioButton(this.components);
            this.chk2 = new nRadioButton(this.components);
            this.chk1 = new nRadioButton(this.components);
            this.chk0 = new nRadioButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnXOA = new nButton(this.components);
            this.PictSTNV = new System.Windows.Forms.PictureBox();
            this.mF6 = new System.Windows.Forms.ToolStripMenuItem();
            this.mCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.contextXuLy.SuspendLayout();
            this.contextGlobal.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPTExpand1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSP)).BeginInit();
            this.nGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).BeginInit();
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
            this.nLabelTitle1.TabIndex = 13;
            this.nLabelTitle1.Text = "ĐỊNH MỨC SẢN XUẤT CỦA SẢN PHẨM";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new System.Drawing.Point(134, 72);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(650, 342);
            this.nGroupBox3.TabIndex = 9;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Bảng định mức  (F7: Excel  F8: Xoá   F9: Thêm)";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(241, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(409, 10);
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
            this.STT,
            this.MA_NPL,
            this.TEN_NPL,
            this.MA_DVT,
            this.TEN_DVT,
            this.DM_SD,
            this.TL_HH,
            this.DM_CHUNG});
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
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.RowTemplate.Height = 32;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(644, 323);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TabStop = false;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // MA_NPL
            // 
            this.MA_NPL.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_NPL.DataPropertyName = "MA_NPL";
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.MA_NPL.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_NPL.Frozen = true;
            this.MA_NPL.HeaderText = "Mã NPL";
            this.MA_NPL.Name = "MA_NPL";
            this.MA_NPL.ReadOnly = true;
            this.MA_NPL.Width = 71;
            // 
            // TEN_NPL
            // 
            this.TEN_NPL.DataPropertyName = "TEN_NPL";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_NPL.DefaultCellStyle = dataGridViewCellStyle5;
            this.TEN_NPL.HeaderText = "Tên Nguyên Phụ Liệu ";
            this.TEN_NPL.Name = "TEN_NPL";
            this.TEN_NPL.ReadOnly = true;
            this.TEN_NPL.Width = 300;
            // 
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            this.MA_DVT.HeaderText = "Column1";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Visible = false;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVT.DefaultCellStyle = dataGridViewCellStyle6;
            this.TEN_DVT.HeaderText = "ĐVT";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.ReadOnly = true;
            this.TEN_DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_DVT.Width = 35;
            // 
            // DM_SD
            // 
            this.DM_SD.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DM_SD.DataPropertyName = "DM_SD";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DM_SD.DefaultCellStyle = dataGridViewCellStyle7;
            this.DM_SD.HeaderText = "Định Mức";
            this.DM_SD.Name = "DM_SD";
            this.DM_SD.Width = 78;
            // 
            // TL_HH
            // 
            this.TL_HH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TL_HH.DataPropertyName = "TL_HH";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.TL_HH.DefaultCellStyle = dataGridViewCellStyle8;
            this.TL_HH.HeaderText = "TLHH(%)";
            this.TL_HH.Name = "TL_HH";
            this.TL_HH.Width = 75;
            // 
            // DM_CHUNG
            // 
            this.DM_CHUNG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DM_CHUNG.DataPropertyName = "DM_CHUNG";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.DM_CHUNG.DefaultCellStyle = dataGridViewCellStyle9;
            this.DM_CHUNG.HeaderText = "Định Mức+HH";
            this.DM_CHUNG.Name = "DM_CHUNG";
            this.DM_CHUNG.ReadOnly = true;
            // 
            // contextXuLy
            // 
            this.contextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mThemNPL,
            this.mXoaNPL,
            this.mCopy,
            this.toolStripSeparator1,
            this.mXoaHet,
            this.mSep2,
            this.mBatCheDoSua});
            this.contextXuLy.Name = "contextXuLy";
            this.contextXuLy.Size = new System.Drawing.Size(265, 126);
            // 
            // mThemNPL
            // 
            this.mThemNPL.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
            this.mThemNPL.Name = "mThemNPL";
            this.mThemNPL.Size = new System.Drawing.Size(264, 22);
            this.mThemNPL.Text = "Thêm Nguyên phụ liệu vào định mức";
            this.mThemNPL.Click += new System.EventHandler(this.mThemNPL_Click);
            // 
            // mXoaNPL
            // 
            this.mXoaNPL.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.mXoaNPL.Name = "mXoaNPL";
            this.mXoaNPL.Size = new System.Drawing.Size(264, 22);
            this.mXoaNPL.Text = "&2- Xoá bỏ nguyên phụ liệu";
            this.mXoaNPL.Click += new System.EventHandler(this.mXoaNPL_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(261, 6);
            // 
            // mXoaHet
            // 
            this.mXoaHet.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.mXoaHet.Image = global::VELBEVIK.Properties.Resources.erase;
            this.mXoaHet.Name = "mXoaHet";
            this.mXoaHet.Size = new System.Drawing.Size(264, 22);
            this.mXoaHet.Text = "&3- Xoá bỏ toàn bộ định mức";
            this.mXoaHet.Click += new System.EventHandler(this.mXoaHet_Click);
            // 
            // mSep2
            // 
            this.mSep2.Name = "mSep2";
            this.mSep2.Size = new System.Drawing.Size(261, 6);
            this.mSep2.Visible = false;
            // 
            // mBatCheDoSua
            // 
            this.mBatCheDoSua.Image = global::VELBEVIK.Properties.Resources.luu;
            this.mBatCheDoSua.Name = "mBatCheDoSua";
            this.mBatCheDoSua.Size = new System.Drawing.Size(264, 22);
            this.mBatCheDoSua.Text = "&4- Chuyển sang chế độ sửa";
            this.mBatCheDoSua.Visible = false;
            this.mBatCheDoSua.Click += new System.EventHandler(this.mBatCheDoSua_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF9,
            this.mF8,
            this.mF11,
            this.mF7,
            this.mF6});
            this.contextGlobal.Name = "contextXuLy";
            this.contextGlobal.Size = new System.Drawing.Size(153, 136);
            // 
            // mF9
            // 
            this.mF9.Name = "mF9";
            this.mF9.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mF9.Size = new System.Drawing.Size(151, 22);
            this.mF9.Text = "Them NPL";
            this.mF9.Visible = false;
            this.mF9.Click += new System.EventHandler(this.mThemNPL_Click);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(151, 22);
            this.mF8.Text = "Xoá NPL";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mXoaNPL_Click);
            // 
            // mF11
            // 
            this.mF11.Name = "mF11";
            this.mF11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mF11.Size = new System.Drawing.Size(151, 22);
            this.mF11.Text = "Xoa het";
            this.mF11.Visible = false;
            this.mF11.Click += new System.EventHandler(this.mXoaHet_Click);
            // 
            // mF7
            // 
            this.mF7.Name = "mF7";
            this.mF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mF7.Size = new System.Drawing.Size(151, 22);
            this.mF7.Text = "Excel";
            this.mF7.Visible = false;
            this.mF7.Click += new System.EventHandler(this.mF7_Click);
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
            this.nGroupBox4.Controls.Add(this.nPTExpand1);
            this.nGroupBox4.Controls.Add(this.grdSP);
            this.nGroupBox4.Location = new System.Drawing.Point(6, 72);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.nGroupBox4.Size = new System.Drawing.Size(125, 339);
            this.nGroupBox4.TabIndex = 0;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Text = "Sản Phẩm (Enter-->)";
            // 
            // nPTExpand1
            // 
            this.nPTExpand1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.nPTExpand1.Image = global::VELBEVIK.Properties.Resources.PHAI;
            this.nPTExpand1.KiểuNằmNgang = true;
            this.nPTExpand1.Location = new System.Drawing.Point(7, 21);
            this.nPTExpand1.Name = "nPTExpand1";
            this.nPTExpand1.Size = new System.Drawing.Size(16, 16);
            this.nPTExpand1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.nPTExpand1.TabIndex = 18;
            this.nPTExpand1.TabStop = false;
            this.nPTExpand1.VịTríGốc = 0;
            this.nPTExpand1.Click += new System.EventHandler(this.nPTExpand1_Click);
            // 
            // grdSP
            // 
            this.grdSP.AllowUserToAddRows = false;
            this.grdSP.AllowUserToDeleteRows = false;
            this.grdSP.AllowUserToResizeRows = false;
            this.grdSP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdSP.CácCộtSốSửa = "";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdSP.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grdSP.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdSP.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA_SP,
            this.TEN_SP,
            this.CO_DM,
            this.KB_ID,
            this.TRANG_THAI,
            this.MA_TT,
            this.DVT_SP});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdSP.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdSP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSP.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdSP.EnableHeadersVisualStyles = false;
            this.grdSP.KiểuÔ = true;
            this.grdSP.LấyMặcĐịnh = true;
            this.grdSP.Location = new System.Drawing.Point(3, 16);
            this.grdSP.MàuChữ = true;
            this.grdSP.MàuNền = true;
            this.grdSP.MultiSelect = false;
            this.grdSP.myRowIndex = 0;
            this.grdSP.Name = "grdSP";
            this.grdSP.ReadOnly = true;
            this.grdSP.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdSP.RowHeadersVisible = false;
            this.grdSP.RowHeadersWidth = 25;
            this.grdSP.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdSP.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdSP.Size = new System.Drawing.Size(119, 320);
            this.grdSP.StandardTab = true;
            this.grdSP.SuDungConText = null;
            this.grdSP.TabIndex = 0;
            this.grdSP.TênCộtSTT = "";
            this.grdSP.TítPhẳng = true;
            this.grdSP.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdSP_CellClick);
            this.grdSP.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdSP_DataBindingComplete);
            // 
            // MA_SP
            // 
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "     Mã Sản Phẩm";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.Width = 97;
            // 
            // TEN_SP
            // 
            this.TEN_SP.DataPropertyName = "TEN_SP";
            this.TEN_SP.HeaderText = "Tên Sản Phẩm";
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.Visible = false;
            this.TEN_SP.Width = 300;
            // 
            // CO_DM
            // 
            this.CO_DM.DataPropertyName = "CO_DM";
            this.CO_DM.HeaderText = "Column1";
            this.CO_DM.Name = "CO_DM";
            this.CO_DM.ReadOnly = true;
            this.CO_DM.Visible = false;
            // 
            // KB_ID
            // 
            this.KB_ID.DataPropertyName = "KB_ID";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.Color.Red;
            this.KB_ID.DefaultCellStyle = dataGridViewCellStyle12;
            this.KB_ID.HeaderText = "Gói KB";
            this.KB_ID.Name = "KB_ID";
            this.KB_ID.ReadOnly = true;
            this.KB_ID.Visible = false;
            // 
            // TRANG_THAI
            // 
            this.TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TRANG_THAI.HeaderText = "Trạng Thái";
            this.TRANG_THAI.Name = "TRANG_THAI";
            this.TRANG_THAI.ReadOnly = true;
            this.TRANG_THAI.Visible = false;
            this.TRANG_THAI.Width = 200;
            // 
            // MA_TT
            // 
            this.MA_TT.DataPropertyName = "MA_TT";
            this.MA_TT.HeaderText = "Column1";
            this.MA_TT.Name = "MA_TT";
            this.MA_TT.ReadOnly = true;
            this.MA_TT.Visible = false;
            // 
            // DVT_SP
            // 
            this.DVT_SP.DataPropertyName = "DVT_SP";
            this.DVT_SP.HeaderText = "Column1";
            this.DVT_SP.Name = "DVT_SP";
            this.DVT_SP.ReadOnly = true;
            this.DVT_SP.Visible = false;
            // 
            // txtLOC
            // 
            this.txtLOC.CặpĐôiComboBox = null;
            this.txtLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtLOC.ĐộDàiTốiThiểu = 0;
            this.txtLOC.KhóaDấuNháy = true;
            this.txtLOC.Location = new System.Drawing.Point(9, 422);
            this.txtLOC.Name = "txtLOC";
            this.txtLOC.Size = new System.Drawing.Size(119, 20);
            this.txtLOC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtLOC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLOC.TabIndex = 1;
            this.txtLOC.TextChanged += new System.EventHandler(this.txtLOC_TextChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.Color.Transparent;
            this.btnSave.CâuThôngBáoLỗi = "";
            this.btnSave.ĐộCao = true;
            this.btnSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSave.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnSave.KiểmTraĐiềuKiện = true;
            this.btnSave.Location = new System.Drawing.Point(299, 419);
            this.btnSave.MàuChữ = true;
            this.btnSave.MàuNền = true;
            this.btnSave.Name = "btnSave";
            this.btnSave.PhạmViKiểmTra = this.grdListData;
            this.btnSave.Size = new System.Drawing.Size(90, 27);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "&Ghi ĐM";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.Transparent;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(640, 419);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(62, 27);
            this.btnIN.TabIndex = 5;
            this.btnIN.Text = "&In";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // btnKHAIBAO
            // 
            this.btnKHAIBAO.BackColor = System.Drawing.Color.Transparent;
            this.btnKHAIBAO.CâuThôngBáoLỗi = "";
            this.btnKHAIBAO.ĐộCao = true;
            this.btnKHAIBAO.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKHAIBAO.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnKHAIBAO.Image = global::VELBEVIK.Properties.Resources.customs;
            this.btnKHAIBAO.Location = new System.Drawing.Point(491, 419);
            this.btnKHAIBAO.MàuChữ = true;
            this.btnKHAIBAO.MàuNền = true;
            this.btnKHAIBAO.Name = "btnKHAIBAO";
            this.btnKHAIBAO.PhạmViKiểmTra = null;
            this.btnKHAIBAO.Size = new System.Drawing.Size(143, 27);
            this.btnKHAIBAO.TabIndex = 6;
            this.btnKHAIBAO.Text = "&Quản Lý Khai Báo";
            this.btnKHAIBAO.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnKHAIBAO.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnKHAIBAO.UseVisualStyleBackColor = false;
            this.btnKHAIBAO.Click += new System.EventHandler(this.btnKHAIBAO_Click);
            // 
            // rCHUACO
            // 
            this.rCHUACO.AutoSize = true;
            this.rCHUACO.BackColor = System.Drawing.Color.Transparent;
            this.rCHUACO.ForeColor = System.Drawing.Color.Red;
            this.rCHUACO.Location = new System.Drawing.Point(137, 424);
            this.rCHUACO.MàuNền = true;
            this.rCHUACO.Name = "rCHUACO";
            this.rCHUACO.Size = new System.Drawing.Size(99, 17);
            this.rCHUACO.TabIndex = 2;
            this.rCHUACO.Text = "Chưa Nhập ĐM";
            this.rCHUACO.UseVisualStyleBackColor = false;
            this.rCHUACO.Viền = true;
            this.rCHUACO.Click += new System.EventHandler(this.rCHUACO_Click);
            // 
            // rTATCA
            // 
            this.rTATCA.AutoSize = true;
            this.rTATCA.BackColor = System.Drawing.Color.Transparent;
            this.rTATCA.Checked = true;
            this.rTATCA.ForeColor = System.Drawing.Color.Red;
            this.rTATCA.Location = new System.Drawing.Point(239, 424);
            this.rTATCA.MàuNền = true;
            this.rTATCA.Name = "rTATCA";
            this.rTATCA.Size = new System.Drawing.Size(57, 17);
            this.rTATCA.TabIndex = 3;
            this.rTATCA.TabStop = true;
            this.rTATCA.Text = "Cả Hai";
            this.rTATCA.UseVisualStyleBackColor = false;
            this.rTATCA.Viền = true;
            this.rTATCA.Click += new System.EventHandler(this.rTATCA_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.chk4);
            this.nGroupBox1.Controls.Add(this.chk3);
            this.nGroupBox1.Controls.Add(this.chk2);
            this.nGroupBox1.Controls.Add(this.chk1);
            this.nGroupBox1.Controls.Add(this.chk0);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(781, 35);
            this.nGroupBox1.TabIndex = 21;
            this.nGroupBox1.TabStop = false;
            // 
            // chk4
            // 
            this.chk4.AutoSize = true;
            this.chk4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk4.ForeColor = System.Drawing.Color.Red;
            this.chk4.Location = new System.Drawing.Point(624, 12);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(145, 17);
            this.chk4.TabIndex = 4;
            this.chk4.Text = "4- Hải quan đã duyệt";
            this.chk4.UseVisualStyleBackColor = true;
            this.chk4.Click += new System.EventHandler(this.chk4_Click);
            // 
            // chk3
            // 
            this.chk3.AutoSize = true;
            this.chk3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.chk3.Location = new System.Drawing.Point(469, 12);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(140, 17);
            this.chk3.TabIndex = 3;
            this.chk3.Text = "3- Khai đã có số TN";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk3.Click += new System.EventHandler(this.chk3_Click);
            // 
            // chk2
            // 
            this.chk2.AutoSize = true;
            this.chk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk2.ForeColor = System.Drawing.Color.Gray;
            this.chk2.Location = new System.Drawing.Point(301, 12);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(153, 17);
            this.chk2.TabIndex = 2;
            this.chk2.Text = "2- Khai chưa có số TN";
            this.chk2.UseVisualStyleBackColor = true;
            this.chk2.Click += new System.EventHandler(this.chk2_Click);
            // 
            // chk1
            // 
            this.chk1.AutoSize = true;
            this.chk1.Checked = true;
            this.chk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk1.ForeColor = System.Drawing.Color.Green;
            this.chk1.Location = new System.Drawing.Point(167, 12);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(122, 17);
            this.chk1.TabIndex = 1;
            this.chk1.TabStop = true;
            this.chk1.Text = "1- Chưa khai báo";
            this.chk1.UseVisualStyleBackColor = true;
            this.chk1.Click += new System.EventHandler(this.chk1_Click);
            // 
            // chk0
            // 
            this.chk0.AutoSize = true;
            this.chk0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.chk0.Location = new System.Drawing.Point(34, 12);
            this.chk0.Name = "chk0";
            this.chk0.Size = new System.Drawing.Size(121, 17);
            this.chk0.TabIndex = 0;
            this.chk0.Text = "Tất cả danh mục";
            this.chk0.UseVisualStyleBackColor = true;
            this.chk0.Click += new System.EventHandler(this.chk0_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(708, 419);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 22;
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
            this.btnXOA.BackColor = System.Drawing.Color.Transparent;
            this.btnXOA.CâuThôngBáoLỗi = "";
            this.btnXOA.ĐộCao = true;
            this.btnXOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOA.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnXOA.KiểmTraĐiềuKiện = true;
            this.btnXOA.Location = new System.Drawing.Point(395, 419);
            this.btnXOA.MàuChữ = true;
            this.btnXOA.MàuNền = true;
            this.btnXOA.Name = "btnXOA";
            this.btnXOA.PhạmViKiểmTra = this.grdListData;
            this.btnXOA.Size = new System.Drawing.Size(90, 27);
            this.btnXOA.TabIndex = 23;
            this.btnXOA.Text = "&Xóa NPL";
            this.btnXOA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOA.UseVisualStyleBackColor = false;
            this.btnXOA.Click += new System.EventHandler(this.mXoaNPL_Click);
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
            this.PictSTNV.TabIndex = 26;
            this.PictSTNV.TabStop = false;
            this.PictSTNV.Click += new System.EventHandler(this.PictSTNV_Click);
            // 
            // mF6
            // 
            this.mF6.Name = "mF6";
            this.mF6.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mF6.Size = new System.Drawing.Size(152, 22);
            this.mF6.Text = "Copy";
            this.mF6.Visible = false;
            this.mF6.Click += new System.EventHandler(this.mF6_Click);
            // 
            // mCopy
            // 
            this.mCopy.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.mCopy.Name = "mCopy";
            this.mCopy.Size = new System.Drawing.Size(264, 22);
            this.mCopy.Text = "&3- Copy định mức vào sản phẩm khác";
            this.mCopy.Click += new System.EventHandler(this.mCopy_Click);
            // 
            // frmSXDinhMuc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 450);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.PictSTNV);
            this.Controls.Add(this.btnXOA);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnKHAIBAO);
            this.Controls.Add(this.txtLOC);
            this.Controls.Add(this.nGroupBox4);
            this.Controls.Add(this.rCHUACO);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.rTATCA);
            this.Controls.Add(this.btnCHONHD);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiemTraDangKySX = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSXDinhMuc";
            this.TênĐạiDiện = "SXXK.Định Mức SX";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSXDinhMuc_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.btnCHONHD, 0);
            this.Controls.SetChildIndex(this.rTATCA, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.rCHUACO, 0);
            this.Controls.SetChildIndex(this.nGroupBox4, 0);
            this.Controls.SetChildIndex(this.txtLOC, 0);
            this.Controls.SetChildIndex(this.btnKHAIBAO, 0);
            this.Controls.SetChildIndex(this.btnIN, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnXOA, 0);
            this.Controls.SetChildIndex(this.PictSTNV, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.contextXuLy.ResumeLayout(false);
            this.contextGlobal.ResumeLayout(false);
            this.nGroupBox4.ResumeLayout(false);
            this.nGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nPTExpand1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSP)).EndInit();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox3;
        private nDataGridView grdListData;
        private System.Windows.Forms.ContextMenuStrip contextXuLy;
        private System.Windows.Forms.ToolStripMenuItem mThemNPL;
        private System.Windows.Forms.ToolStripMenuItem mXoaNPL;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mXoaHet;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF9;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private nButton btnCHONHD;
        private nGroupBox nGroupBox4;
        private nDataGridView grdSP;
        private nTextBox txtLOC;
        private nButton btnSave;
        private nButton btnKHAIBAO;
        private ctrSmProgress prgPrss;
        private nRadioButton rCHUACO;
        private nRadioButton rTATCA;
        private System.Windows.Forms.ToolStripSeparator mSep2;
        private System.Windows.Forms.ToolStripMenuItem mBatCheDoSua;
        private nPTExpand nPTExpand1;
        private nButton btnIN;
        private nGroupBox nGroupBox1;
        private nRadioButton chk4;
        private nRadioButton chk3;
        private nRadioButton chk2;
        private nRadioButton chk1;
        private nRadioButton chk0;
        private nButton btnTHOAT;
        private nButton btnXOA;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_SD;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_HH;
        private System.Windows.Forms.DataGridViewTextBoxColumn DM_CHUNG;
        private System.Windows.Forms.ToolStripMenuItem mF11;
        private System.Windows.Forms.PictureBox PictSTNV;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn CO_DM;
        private System.Windows.Forms.DataGridViewTextBoxColumn KB_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANG_THAI;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DVT_SP;
        private System.Windows.Forms.ToolStripMenuItem mF7;
        private System.Windows.Forms.ToolStripMenuItem mF6;
        private System.Windows.Forms.ToolStripMenuItem mCopy;
    }
}
