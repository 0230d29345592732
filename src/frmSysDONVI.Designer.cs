
namespace VELBEVIK
{
    partial class frmSysDONVI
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
                catch { }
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
            this.nGroupBox1 = new nGroupBox(this.components);
            this.txtSODT = new nTextBox(this.components);
            this.txtDIACHI = new nTextBox(this.components);
            this.btnCancel = new nButton(this.components);
            this.btnAdd = new nButton(this.components);
            this.txtMADV = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.txtTENDV = new nTextBox(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.chkLOC = new nCheckBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DIA_CHI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.ConTextXuLy.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.txtSODT);
            this.nGroupBox1.Controls.Add(this.txtDIACHI);
            this.nGroupBox1.Controls.Add(this.btnCancel);
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtMADV);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.nLabel5);
            this.nGroupBox1.Controls.Add(this.txtTENDV);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(2, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(706, 98);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            // 
            // txtSODT
            // 
            this.txtSODT.BackColor = System.Drawing.SystemColors.Window;
            this.txtSODT.BẫyLỗiĐểTrống = true;
            this.txtSODT.BẫyLỗiKýTựLạ = true;
            this.txtSODT.CặpĐôiComboBox = null;
            this.txtSODT.ChốngLỗi = true;
            this.txtSODT.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtSODT.ĐộCao = true;
            this.txtSODT.ĐộDàiTốiThiểu = 0;
            this.txtSODT.ĐổiMàu = true;
            this.txtSODT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSODT.KhóaDấuNháy = true;
            this.txtSODT.Location = new System.Drawing.Point(426, 18);
            this.txtSODT.MàuChữ = true;
            this.txtSODT.MàuNền = true;
            this.txtSODT.MaxLength = 250;
            this.txtSODT.Name = "txtSODT";
            this.txtSODT.Size = new System.Drawing.Size(140, 20);
            this.txtSODT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSODT.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSODT.TabIndex = 1;
            // 
            // txtDIACHI
            // 
            this.txtDIACHI.BackColor = System.Drawing.SystemColors.Window;
            this.txtDIACHI.BẫyLỗiĐểTrống = true;
            this.txtDIACHI.BẫyLỗiKýTựLạ = true;
            this.txtDIACHI.CặpĐôiComboBox = null;
            this.txtDIACHI.ChốngLỗi = true;
            this.txtDIACHI.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtDIACHI.ĐộCao = true;
            this.txtDIACHI.ĐộDàiTốiThiểu = 0;
            this.txtDIACHI.ĐổiMàu = true;
            this.txtDIACHI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtDIACHI.KhóaDấuNháy = true;
            this.txtDIACHI.Location = new System.Drawing.Point(149, 64);
            this.txtDIACHI.MàuChữ = true;
            this.txtDIACHI.MàuNền = true;
            this.txtDIACHI.MaxLength = 250;
            this.txtDIACHI.Name = "txtDIACHI";
            this.txtDIACHI.Size = new System.Drawing.Size(417, 20);
            this.txtDIACHI.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtDIACHI.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtDIACHI.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.CâuThôngBáoLỗi = "";
            this.btnCancel.ĐộCao = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnCancel.Location = new System.Drawing.Point(586, 59);
            this.btnCancel.MàuChữ = true;
            this.btnCancel.MàuNền = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PhạmViKiểmTra = null;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Hủy";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.CâuThôngBáoLỗi = "Có lỗi trong quá trình kiểm tra dữ liệu, vui lòng kiểm tra lại!";
            this.btnAdd.ĐộCao = true;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnAdd.KiểmTraĐiềuKiện = true;
            this.btnAdd.Location = new System.Drawing.Point(586, 30);
            this.btnAdd.MàuChữ = true;
            this.btnAdd.MàuNền = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 4;
            this.btnAdd.Text = "Ghi";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtMADV
            // 
            this.txtMADV.BackColor = System.Drawing.SystemColors.Window;
            this.txtMADV.BẫyLỗiĐểTrống = true;
            this.txtMADV.BẫyLỗiKýTựLạ = true;
            this.txtMADV.BẫyLỗiViếtCách = true;
            this.txtMADV.CặpĐôiComboBox = null;
            this.txtMADV.ChốngLỗi = true;
            this.txtMADV.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtMADV.ĐộCao = true;
            this.txtMADV.ĐộDàiTốiThiểu = 0;
            this.txtMADV.ĐổiMàu = true;
            this.txtMADV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMADV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMADV.KhóaDấuNháy = true;
            this.txtMADV.Location = new System.Drawing.Point(149, 18);
            this.txtMADV.MàuChữ = true;
            this.txtMADV.MàuNền = true;
            this.txtMADV.MaxLength = 14;
            this.txtMADV.Name = "txtMADV";
            this.txtMADV.Size = new System.Drawing.Size(140, 20);
            this.txtMADV.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtMADV.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMADV.TabIndex = 0;
            this.txtMADV.TextChanged += new System.EventHandler(this.txtMADV_TextChanged);
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(75, 21);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(66, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Số XNK:";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel5.Location = new System.Drawing.Point(295, 21);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(125, 13);
            this.nLabel5.TabIndex = 0;
            this.nLabel5.Text = "Số điện thoại để liên lạc:";
            // 
            // txtTENDV
            // 
            this.txtTENDV.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENDV.BẫyLỗiĐểTrống = true;
            this.txtTENDV.BẫyLỗiKýTựLạ = true;
            this.txtTENDV.CặpĐôiComboBox = null;
            this.txtTENDV.ChốngLỗi = true;
            this.txtTENDV.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtTENDV.ĐộCao = true;
            this.txtTENDV.ĐộDàiTốiThiểu = 0;
            this.txtTENDV.ĐổiMàu = true;
            this.txtTENDV.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENDV.KhóaDấuNháy = true;
            this.txtTENDV.Location = new System.Drawing.Point(149, 41);
            this.txtTENDV.MàuChữ = true;
            this.txtTENDV.MàuNền = true;
            this.txtTENDV.MaxLength = 250;
            this.txtTENDV.Name = "txtTENDV";
            this.txtTENDV.Size = new System.Drawing.Size(417, 20);
            this.txtTENDV.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtTENDV.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENDV.TabIndex = 2;
            this.txtTENDV.TextChanged += new System.EventHandler(this.txtTENDV_TextChanged);
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(99, 67);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(44, 13);
            this.nLabel4.TabIndex = 0;
            this.nLabel4.Text = "Địa Chỉ:";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(40, 44);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(101, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Doanh Nghiệp:";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.chkLOC);
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(2, 135);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(706, 269);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            // 
            // chkLOC
            // 
            this.chkLOC.AutoSize = true;
            this.chkLOC.BackColor = System.Drawing.Color.Transparent;
            this.chkLOC.ForeColor = System.Drawing.Color.Red;
            this.chkLOC.Location = new System.Drawing.Point(11, -1);
            this.chkLOC.MàuNền = true;
            this.chkLOC.Name = "chkLOC";
            this.chkLOC.Size = new System.Drawing.Size(130, 17);
            this.chkLOC.TabIndex = 1;
            this.chkLOC.Text = "Bật chế độ lọc dữ liệu";
            this.chkLOC.UseVisualStyleBackColor = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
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
            this.STT,
            this.MA_DV,
            this.TEN_DV,
            this.DIA_CHI,
            this.SO_DT});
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
            this.grdListData.Size = new System.Drawing.Size(700, 250);
            this.grdListData.StandardTab = true;
            this.grdListData.SuDungConText = this.ConTextXuLy;
            this.grdListData.TabIndex = 0;
            this.grdListData.TabStop = false;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 30;
            // 
            // MA_DV
            // 
            this.MA_DV.DataPropertyName = "MA_DV";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.MA_DV.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_DV.HeaderText = "Mã Số XNK";
            this.MA_DV.Name = "MA_DV";
            this.MA_DV.ReadOnly = true;
            // 
            // TEN_DV
            // 
            this.TEN_DV.DataPropertyName = "TEN_DV";
            this.TEN_DV.HeaderText = "Tên Doanh Nghiệp";
            this.TEN_DV.Name = "TEN_DV";
            this.TEN_DV.ReadOnly = true;
            this.TEN_DV.Width = 300;
            // 
            // DIA_CHI
            // 
            this.DIA_CHI.DataPropertyName = "DIA_CHI";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.DIA_CHI.DefaultCellStyle = dataGridViewCellStyle5;
            this.DIA_CHI.HeaderText = "Địa Chỉ";
            this.DIA_CHI.Name = "DIA_CHI";
            this.DIA_CHI.ReadOnly = true;
            this.DIA_CHI.Width = 250;
            // 
            // SO_DT
            // 
            this.SO_DT.DataPropertyName = "SO_DT";
            this.SO_DT.HeaderText = "Column1";
            this.SO_DT.Name = "SO_DT";
            this.SO_DT.ReadOnly = true;
            this.SO_DT.Visible = false;
            // 
            // ConTextXuLy
            // 
            this.ConTextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sửaLạiThôngTinToolStripMenuItem,
            this.xoáKhỏiHệThốngToolStripMenuItem,
            this.toolStripSeparator1,
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem});
            this.ConTextXuLy.Name = "contextMenuStrip1";
            this.ConTextXuLy.Size = new System.Drawing.Size(215, 76);
            // 
            // sửaLạiThôngTinToolStripMenuItem
            // 
            this.sửaLạiThôngTinToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.edit;
            this.sửaLạiThôngTinToolStripMenuItem.Name = "sửaLạiThôngTinToolStripMenuItem";
            this.sửaLạiThôngTinToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.sửaLạiThôngTinToolStripMenuItem.Text = "&1- Sửa lại ";
            this.sửaLạiThôngTinToolStripMenuItem.Click += new System.EventHandler(this.sửaLạiThôngTinToolStripMenuItem_Click);
            // 
            // xoáKhỏiHệThốngToolStripMenuItem
            // 
            this.xoáKhỏiHệThốngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.xoáKhỏiHệThốngToolStripMenuItem.Name = "xoáKhỏiHệThốngToolStripMenuItem";
            this.xoáKhỏiHệThốngToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.xoáKhỏiHệThốngToolStripMenuItem.Text = "&2- Xoá bỏ dòng này";
            this.xoáKhỏiHệThốngToolStripMenuItem.Click += new System.EventHandler(this.xoáKhỏiHệThốngToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(211, 6);
            // 
            // xoáBỏTấtCảDanhSáchToolStripMenuItem
            // 
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.erase;
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Name = "xoáBỏTấtCảDanhSáchToolStripMenuItem";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(214, 22);
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Text = "&3- Xoá bỏ tất cả danh sách";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Click += new System.EventHandler(this.xoáBỏTấtCảDanhSáchToolStripMenuItem_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 9;
            this.nLabelTitle1.Text = "DANH MỤC DOANH NGHIỆP XUẤT NHẬP KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnTHOAT.Location = new System.Drawing.Point(632, 406);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 21;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.ForeColor = System.Drawing.Color.Blue;
            this.nLabel1.Location = new System.Drawing.Point(6, 413);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(548, 13);
            this.nLabel1.TabIndex = 22;
            this.nLabel1.Text = "Chú thích: Danh sách doanh nghiệp được nhập ở đây sẽ hiển thị trong phần trong chức năng cấu hình khai báo...";
            // 
            // frmSysDONVI
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.nLabel1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSysDONVI";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysDONVI_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ConTextXuLy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENDV;
        private nLabel nLabel2;
        private nGroupBox nGroupBox2;
        private nDataGridView grdListData;
        private nCheckBox chkLOC;
        private System.Windows.Forms.ContextMenuStrip ConTextXuLy;
        private System.Windows.Forms.ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem xoáBỏTấtCảDanhSáchToolStripMenuItem;
        private nButton btnCancel;
        private nTextBox txtMADV;
        private nLabel nLabel3;
        private nLabel nLabel4;
        private nTextBox txtDIACHI;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        private nLabel nLabel1;
        private nTextBox txtSODT;
        private nLabel nLabel5;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DV;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DV;
        private System.Windows.Forms.DataGridViewTextBoxColumn DIA_CHI;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_DT;
    }
}
