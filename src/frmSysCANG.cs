/*
 * Lists the cargo ports from the V1_SCUAKHAU view in the grid, fills the customs department list
 * from SCUCHQ on load, and writes changes to the SCUAKHAU table as SQL text with single quotes
 * doubled. One Save button handles both insert and update: btnAdd.ChếĐộUpdate selects the mode,
 * SuaDuLieu turns it on and stores the original code in EditID, and RefreshForm turns it off
 * again. Every save or delete reloads the grid, clears the inputs and uses FocusID to move back to
 * the code just saved. Clicking the display column writes the flipped flag straight to the table.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
	public class frmSysCANG : nForm
	{
		// tao bien su dung chung trong lop

        private IContainer components = null;
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENCK;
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
        private nTextBox txtMACK;
        private nLabel nLabel3;
        private nComboBox cbxTENCUC;
        private nLabel nLabel4;
        private nCheckBox chkALL;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_CK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_CK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_CUC;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_CUC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn HIEN_THI;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;

        /// <summary>
        /// EditID is the port code as it was when editing began, so the UPDATE can find the row
        /// even if the code is changed. FocusID is the code last saved, which RefreshForm looks up
        /// again after it reloads the grid.
        /// </summary>
        private string EditID, FocusID;

        #region Code được phát sinh bởi Designer

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Errors from disposing components are ignored so that base.Dispose still runs.
                try { components.Dispose(); }
                catch { /* ignore errors during shutdown */ }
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
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.cbxTENCUC = new VELBEVIK.nComboBox(this.components);
            this.btnCancel = new VELBEVIK.nButton(this.components);
            this.btnAdd = new VELBEVIK.nButton(this.components);
            this.txtMACK = new VELBEVIK.nTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtTENCK = new VELBEVIK.nTextBox(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.chkALL = new VELBEVIK.nCheckBox(this.components);
            this.chkLOC = new VELBEVIK.nCheckBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_CK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_CK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_CUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_CUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HIEN_THI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.ConTextXuLy.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.cbxTENCUC);
            this.nGroupBox1.Controls.Add(this.btnCancel);
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtMACK);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENCK);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(2, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(706, 65);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            // 
            // cbxTENCUC
            // 
            this.cbxTENCUC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxTENCUC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxTENCUC.BackColor = System.Drawing.SystemColors.Window;
            this.cbxTENCUC.BẫyLỗiĐểTrống = true;
            this.cbxTENCUC.CặpĐôiTextBox = null;
            this.cbxTENCUC.ĐổiMàu = true;
            this.cbxTENCUC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cbxTENCUC.FormattingEnabled = true;
            this.cbxTENCUC.LoạiĐọcTừCSDL = true;
            this.cbxTENCUC.Location = new System.Drawing.Point(374, 29);
            this.cbxTENCUC.MàuChữ = true;
            this.cbxTENCUC.MàuNền = true;
            this.cbxTENCUC.Name = "cbxTENCUC";
            this.cbxTENCUC.Size = new System.Drawing.Size(230, 21);
            this.cbxTENCUC.TabIndex = 2;
            this.cbxTENCUC.SelectedIndexChanged += new System.EventHandler(this.cbxTENCUC_SelectedIndexChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.CâuThôngBáoLỗi = "";
            this.btnCancel.ĐộCao = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnCancel.Location = new System.Drawing.Point(622, 36);
            this.btnCancel.MàuChữ = true;
            this.btnCancel.MàuNền = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PhạmViKiểmTra = null;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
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
            this.btnAdd.Location = new System.Drawing.Point(622, 9);
            this.btnAdd.MàuChữ = true;
            this.btnAdd.MàuNền = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Ghi";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtMACK
            // 
            this.txtMACK.BackColor = System.Drawing.SystemColors.Window;
            this.txtMACK.BẫyLỗiĐểTrống = true;
            this.txtMACK.BẫyLỗiKýTựLạ = true;
            this.txtMACK.BẫyLỗiViếtCách = true;
            this.txtMACK.CặpĐôiComboBox = null;
            this.txtMACK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMACK.ChốngLỗi = true;
            this.txtMACK.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtMACK.ĐộCao = true;
            this.txtMACK.ĐộDàiTốiThiểu = 0;
            this.txtMACK.ĐổiMàu = true;
            this.txtMACK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMACK.KhóaDấuNháy = true;
            this.txtMACK.Location = new System.Drawing.Point(11, 29);
            this.txtMACK.MàuChữ = true;
            this.txtMACK.MàuNền = true;
            this.txtMACK.MaxLength = 4;
            this.txtMACK.Name = "txtMACK";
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
            this.txtMACK.Size = new System.Drawing.Size(51, 20);
            this.txtMACK.TabIndex = 0;
            this.txtMACK.TextChanged += new System.EventHandler(this.txtMACK_TextChanged);
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(8, 13);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(50, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Cảng";
            // 
            // txtTENCK
            // 
            this.txtTENCK.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENCK.BẫyLỗiĐểTrống = true;
            this.txtTENCK.BẫyLỗiKýTựLạ = true;
            this.txtTENCK.CặpĐôiComboBox = null;
            this.txtTENCK.ChốngLỗi = true;
            this.txtTENCK.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtTENCK.ĐộCao = true;
            this.txtTENCK.ĐộDàiTốiThiểu = 0;
            this.txtTENCK.ĐổiMàu = true;
            this.txtTENCK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENCK.KhóaDấuNháy = true;
            this.txtTENCK.Location = new System.Drawing.Point(68, 29);
            this.txtTENCK.MàuChữ = true;
            this.txtTENCK.MàuNền = true;
            this.txtTENCK.MaxLength = 30;
            this.txtTENCK.Name = "txtTENCK";
            this.txtTENCK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENCK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENCK.Size = new System.Drawing.Size(300, 20);
            this.txtTENCK.TabIndex = 1;
            this.txtTENCK.TextChanged += new System.EventHandler(this.txtTENCK_TextChanged);
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(371, 13);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(86, 13);
            this.nLabel4.TabIndex = 0;
            this.nLabel4.Text = "Thuộc Hải Quan";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(65, 13);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(54, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Cảng";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.chkALL);
            this.nGroupBox2.Controls.Add(this.chkLOC);
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(2, 102);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(706, 301);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            // 
            // chkALL
            // 
            this.chkALL.AutoSize = true;
            this.chkALL.Location = new System.Drawing.Point(665, 22);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(15, 14);
            this.chkALL.TabIndex = 3;
            this.chkALL.UseVisualStyleBackColor = true;
            this.chkALL.CheckedChanged += new System.EventHandler(this.chkALL_CheckedChanged);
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
            this.grdListData.AllowUserToResizeColumns = false;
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
            this.MA_CK,
            this.TEN_CK,
            this.TEN_CUC,
            this.MA_CUC,
            this.HIEN_THI});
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
            this.grdListData.Size = new System.Drawing.Size(700, 282);
            this.grdListData.StandardTab = true;
            this.grdListData.SuDungConText = this.ConTextXuLy;
            this.grdListData.TabIndex = 0;
            this.grdListData.TabStop = false;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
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
            this.STT.Width = 35;
            // 
            // MA_CK
            // 
            this.MA_CK.DataPropertyName = "MA_CK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_CK.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_CK.HeaderText = "Mã CK";
            this.MA_CK.Name = "MA_CK";
            this.MA_CK.ReadOnly = true;
            this.MA_CK.Width = 80;
            // 
            // TEN_CK
            // 
            this.TEN_CK.DataPropertyName = "TEN_CK";
            this.TEN_CK.HeaderText = "Tên Cảng";
            this.TEN_CK.Name = "TEN_CK";
            this.TEN_CK.ReadOnly = true;
            this.TEN_CK.Width = 300;
            // 
            // TEN_CUC
            // 
            this.TEN_CUC.DataPropertyName = "TEN_CUC";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TEN_CUC.DefaultCellStyle = dataGridViewCellStyle5;
            this.TEN_CUC.HeaderText = "Thuộc Cục Hải Quan";
            this.TEN_CUC.Name = "TEN_CUC";
            this.TEN_CUC.ReadOnly = true;
            this.TEN_CUC.Width = 190;
            // 
            // MA_CUC
            // 
            this.MA_CUC.DataPropertyName = "MA_CUC";
            this.MA_CUC.HeaderText = "Column1";
            this.MA_CUC.Name = "MA_CUC";
            this.MA_CUC.ReadOnly = true;
            this.MA_CUC.Visible = false;
            // 
            // HIEN_THI
            // 
            this.HIEN_THI.DataPropertyName = "HIEN_THI";
            this.HIEN_THI.HeaderText = "Hiển Thị";
            this.HIEN_THI.Name = "HIEN_THI";
            this.HIEN_THI.ReadOnly = true;
            this.HIEN_THI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HIEN_THI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HIEN_THI.Width = 75;
            // 
            // ConTextXuLy
            // 
            this.ConTextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sửaLạiThôngTinToolStripMenuItem,
            this.xoáKhỏiHệThốngToolStripMenuItem,
            this.toolStripSeparator1,
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem});
            this.ConTextXuLy.Name = "contextMenuStrip1";
            this.ConTextXuLy.Size = new System.Drawing.Size(204, 76);
            // 
            // sửaLạiThôngTinToolStripMenuItem
            // 
            this.sửaLạiThôngTinToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.edit;
            this.sửaLạiThôngTinToolStripMenuItem.Name = "sửaLạiThôngTinToolStripMenuItem";
            this.sửaLạiThôngTinToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.sửaLạiThôngTinToolStripMenuItem.Text = "&1- Sửa lại ";
            this.sửaLạiThôngTinToolStripMenuItem.Click += new System.EventHandler(this.sửaLạiThôngTinToolStripMenuItem_Click);
            // 
            // xoáKhỏiHệThốngToolStripMenuItem
            // 
            this.xoáKhỏiHệThốngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.xoáKhỏiHệThốngToolStripMenuItem.Name = "xoáKhỏiHệThốngToolStripMenuItem";
            this.xoáKhỏiHệThốngToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.xoáKhỏiHệThốngToolStripMenuItem.Text = "&2- Xoá bỏ dòng này";
            this.xoáKhỏiHệThốngToolStripMenuItem.Click += new System.EventHandler(this.xoáKhỏiHệThốngToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // xoáBỏTấtCảDanhSáchToolStripMenuItem
            // 
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.erase;
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Name = "xoáBỏTấtCảDanhSáchToolStripMenuItem";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Text = "&3- Xoá bỏ tất cả danh sách";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Click += new System.EventHandler(this.xoáBỏTấtCảDanhSáchToolStripMenuItem_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-3, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 4;
            this.nLabelTitle1.Text = "DANH MỤC CẢNG XẾP DỠ HÀNG";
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
            this.btnTHOAT.Location = new System.Drawing.Point(632, 405);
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
            // frmSysCANG
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSysCANG";
            this.TênĐạiDiện = "DMC.Cảng Xếp Dỡ";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysCANG_Load);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ConTextXuLy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public frmSysCANG()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();			
		}

        private void frmSysCANG_Load(object sender, EventArgs e)
        {
            try { RefreshForm(true); }
            catch (Exception ex) { MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace); }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When StopError is set, this click only clears the flag and writes nothing, so the
            // next click goes on to save.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return;
            }

            KeyValueBag oBE = new KeyValueBag();
            oBE.Value[1] = EscapeSql(txtMACK.Text);
            oBE.Value[2] = EscapeSql(txtTENCK.Text);
            // SelectedValue is the MA_CUC column, since RefreshForm sets ValueMember to it, so the
            // code is saved and the shown department name is not.
            oBE.Value[3] = EscapeSql(cbxTENCUC.SelectedValue.ToString());

            // Stored unescaped because it is only used for the grid lookup in RefreshForm, not in
            // SQL.
            FocusID = txtMACK.Text;

            if (!btnAdd.ChếĐộUpdate)
            {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SCUAKHAU(MA_CK,TEN_CK,MA_CUC) VALUES ('" + oBE.Value[1] + "','" + oBE.Value[2] + "','" + oBE.Value[3] + "')");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // Duplicate keys are recognised only by the word "duplicate" in the error
                    // message.
                    if (ex.Message.Contains("duplicate")) clsAll.ShowGlobalDuplicate(ex);
                    else MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
            else
            {
                try
                {
                    // SET writes the new code from txtMACK while WHERE uses the code loaded for
                    // editing, so renaming works in one statement, e.g. editing A001 into A002
                    // gives SET MA_CK='A002' ... WHERE MA_CK='A001'.
                    oBE.Value[4] = EscapeSql(EditID);
                    // thực hiện update tại đây
                    clsDalOLE.AffectData("UPDATE SCUAKHAU SET MA_CK='" + oBE.Value[1] + "', TEN_CK='" + oBE.Value[2] + "', MA_CUC='" + oBE.Value[3] + "' WHERE MA_CK='" + oBE.Value[4] + "'");

                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // A "cannot be deleted" message gets the conflict dialog with false as its
                    // last argument; the deletes below pass true.
                    if (ex.Message.Contains("duplicate")) clsAll.ShowGlobalDuplicate(ex);
                    else if (ex.Message.Contains("cannot be deleted")) clsAll.ShowGlobalConflict("Cảng xếp dỡ", ex, false);
                    else MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the inputs, reloads the grid and returns to insert mode.
            RefreshForm(false);
        }

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuaDuLieu();
        }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(false);
        }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        private void txtTENCK_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_CK", txtTENCK.Text);
        }

        private void txtMACK_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_CK", txtMACK.Text);
        }

        /// <summary>
        /// Each input sends its grid column name and current text, along with chkLOC, to
        /// clsPrivate.SysTextChange; the department box filters on its shown name, TEN_CUC, not on
        /// its code.
        /// </summary>
        private void cbxTENCUC_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_CUC", cbxTENCUC.Text);
        }

        private void grdListData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0)
            {
                OleDbConnection oCONN = null;
                try
                {
                    // The grid is read-only, so the check box cell is flipped in code here and not
                    // by the grid.
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        oCONN = clsConn.getConnOLE();
                        // The cell is flipped first and the number comes from the new value, e.g.
                        // an unchecked row becomes true, so 1 is written.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                        int nHIENTHI = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value)) nHIENTHI = 1;
                        KeyValueBag oBE = new KeyValueBag();
                        oBE.Value[1] = EscapeSql(grdListData.CurrentRow.Cells["MA_CK"].Value.ToString());
                        oBE.Value[2] = nHIENTHI.ToString();
                        // This write uses its own connection from clsConn.getConnOLE, which is
                        // closed afterwards; an error in this block is shown and the grid is read
                        // again.
                        clsDalOLE.AffectData("UPDATE SCUAKHAU SET HIEN_THI=" + oBE.Value[2] + " WHERE MA_CK='" + oBE.Value[1] + "'", oCONN);
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    try
                    {
                        RefreshForm(true);
                    }
                    catch { }
                }
                finally
                {
                    if (oCONN != null)
                    {
                        oCONN.Close();
                    }
                }
            }
        }       

        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the start of the statement and the checked state are passed;
            // clsAll.UpdateCheckAll builds the rest for the grid's rows.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SCUAKHAU SET HIEN_THI=");
        }

        // tao cac ham xu ly su kien

        private void RefreshForm(bool FistLoad)
        {
            // The grid is reloaded on every call, sorted by MA_CK; the view supplies TEN_CUC for
            // display, and MA_CUC stays in a hidden column for editing.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_CK,TEN_CK,MA_CUC, TEN_CUC, HIEN_THI FROM V1_SCUAKHAU ORDER BY MA_CK");
            // FistLoad is true only from the Load handler, so the inputs are cleared and the mode
            // reset only after later reloads.
            if (!FistLoad)
            {
                txtMACK.Text = "";
                txtTENCK.Text = "";
                txtMACK.Focus();
                cbxTENCUC.Text = "";
                btnAdd.ChếĐộUpdate = false; // chế độ mặc định là add mới vào DB

                try
                {
                    // The grid's new DataSource is cast to a BindingSource, and Find looks for
                    // FocusID in MA_CK to move the current row there; any failure is dropped so
                    // the reload itself still counts.
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource)grdListData.DataSource;
                    bs.Position = bs.Find("MA_CK", FocusID);
                }
                catch { }
            }
            else
            {
                // The department list is filled only on first load and is not read again while the
                // form is open.
                cbxTENCUC.DataSource = clsDalOLE.GetBindBox("SELECT MA_CUC,TEN_CUC, HIEN_THI FROM SCUCHQ ORDER BY MA_CUC");
                cbxTENCUC.DisplayMember = "TEN_CUC";
                cbxTENCUC.ValueMember = "MA_CUC";
            }
        }

        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // The trimmed code is kept in EditID, which becomes the WHERE key of the next update.
            EditID = grdListData.CurrentRow.Cells["MA_CK"].Value.ToString().Trim();
            string TENCANG = grdListData.CurrentRow.Cells["TEN_CK"].Value.ToString().Trim();
            string MACUC = grdListData.CurrentRow.Cells["MA_CUC"].Value.ToString().Trim();

            txtMACK.Text = EditID;
            txtTENCK.Text = TENCANG;
            // The department is chosen by its MA_CUC value, not by its text.
            cbxTENCUC.SelectedValue = MACUC;

            // The next Save now runs an UPDATE until RefreshForm resets the mode.
            btnAdd.ChếĐộUpdate = true;
            txtTENCK.Focus();
        }

        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                // Clearing the whole table runs only if the user answers Yes.
                DialogResult nHoi = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (nHoi == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SCUAKHAU");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        // A "cannot be deleted" message is shown as a conflict; in that case
                        // RefreshForm is not reached and the grid stays as it was.
                        if (ex.Message.Contains("cannot be deleted")) clsAll.ShowGlobalConflict("Cảng xếp dỡ", ex, true);
                        else MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // The current row's code picks the row to delete, and its name is shown in the
                // prompt.
                string MACK = grdListData.CurrentRow.Cells["MA_CK"].Value.ToString().Trim();
                string TENCK = grdListData.CurrentRow.Cells["TEN_CK"].Value.ToString().Trim();

                DialogResult nHoi = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TENCK + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (nHoi == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SCUAKHAU  WHERE MA_CK='" + EscapeSql(MACK) + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted")) clsAll.ShowGlobalConflict("Cảng xếp dỡ", ex, true);
                        else MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }

        private static string EscapeSql(string value)
        {
            // Doubling each single quote keeps the value inside its quoted SQL literal, e.g.
            // O'Hara becomes O''Hara; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }
    }
}
