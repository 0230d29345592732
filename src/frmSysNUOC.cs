/*
 * Keeps the SNUOC table of countries of origin through one form. The load handler and every
 * successful write call RefreshForm, which rebinds the grid from a fresh SELECT ordered by
 * MA_NUOC. The Ghi button both inserts and updates, depending on btnAdd.ChếĐộUpdate: SuaDuLieu
 * sets it to true when a row is picked for editing, and RefreshForm resets it to false. EditID
 * holds the code a row had before editing, and FocusID holds the code just saved so the grid can
 * return to that row after reloading. Clicking a HIEN_THI cell writes one row's visibility at
 * once, while chkALL changes all rows.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
namespace VELBEVIK
{
	using VELBEVIK.Qk;

	public class frmSysNUOC : nForm
	{
		private System.ComponentModel.IContainer components;
		private nGroupBox nGroupBox1;
		private nButton btnAdd;
		private nTextBox txtTENNUOC;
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
		private nTextBox txtMANUOC;
		private nLabel nLabel3;
		private System.Windows.Forms.DataGridViewTextBoxColumn STT;
		private System.Windows.Forms.DataGridViewTextBoxColumn MA_NUOC;
		private System.Windows.Forms.DataGridViewTextBoxColumn TEN_NUOC;
		private System.Windows.Forms.DataGridViewCheckBoxColumn HIEN_THI;
		private nCheckBox chkALL;
		private nLabelTitle nLabelTitle1;
		private nButton btnTHOAT;

		/// <summary>
		/// MA_NUOC of the row loaded by SuaDuLieu, used as the UPDATE key, so editing the code box
		/// renames that row instead of adding a new one.
		/// </summary>
		private string EditID;
		/// <summary>
		/// Code typed at save time, looked up by RefreshForm to restore the grid position after the
		/// reload.
		/// </summary>
		private string FocusID;

		/// <summary>
		/// Only the designer container is disposed here; errors from it are ignored so base.Dispose
		/// still runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				try {components.Dispose();}catch{}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			this.nGroupBox1 = new nGroupBox(this.components);
			this.btnCancel = new nButton(this.components);
			this.btnAdd = new nButton(this.components);
			this.txtMANUOC = new nTextBox(this.components);
			this.nLabel3 = new nLabel(this.components);
			this.txtTENNUOC = new nTextBox(this.components);
			this.nLabel2 = new nLabel(this.components);
			this.nGroupBox2 = new nGroupBox(this.components);
			this.chkALL = new nCheckBox(this.components);
			this.chkLOC = new nCheckBox(this.components);
			this.grdListData = new nDataGridView(this.components);
			this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MA_NUOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEN_NUOC = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.HIEN_THI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nLabelTitle1 = new nLabelTitle(this.components);
			this.btnTHOAT = new nButton(this.components);
			this.nGroupBox1.SuspendLayout();
			this.nGroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
			this.ConTextXuLy.SuspendLayout();
			this.SuspendLayout();
			//
			// nGroupBox1
			//
			this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.nGroupBox1.Controls.Add(this.btnCancel);
			this.nGroupBox1.Controls.Add(this.btnAdd);
			this.nGroupBox1.Controls.Add(this.txtMANUOC);
			this.nGroupBox1.Controls.Add(this.nLabel3);
			this.nGroupBox1.Controls.Add(this.txtTENNUOC);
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
			// btnCancel
			//
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.CâuThôngBáoLỗi = "";
			this.btnCancel.ĐộCao = true;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
			this.btnCancel.Location = new System.Drawing.Point(560, 26);
			this.btnCancel.MàuChữ = true;
			this.btnCancel.MàuNền = true;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PhạmViKiểmTra = null;
			this.btnCancel.Size = new System.Drawing.Size(75, 25);
			this.btnCancel.TabIndex = 3;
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
			this.btnAdd.Location = new System.Drawing.Point(479, 26);
			this.btnAdd.MàuChữ = true;
			this.btnAdd.MàuNền = true;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
			this.btnAdd.Size = new System.Drawing.Size(75, 25);
			this.btnAdd.TabIndex = 2;
			this.btnAdd.Text = "Ghi";
			this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			//
			// txtMANUOC
			//
			this.txtMANUOC.BackColor = System.Drawing.SystemColors.Window;
			this.txtMANUOC.BẫyLỗiĐểTrống = true;
			this.txtMANUOC.BẫyLỗiKýTựLạ = true;
			this.txtMANUOC.BẫyLỗiViếtCách = true;
			this.txtMANUOC.CặpĐôiComboBox = null;
			this.txtMANUOC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMANUOC.ChốngLỗi = true;
			this.txtMANUOC.DanhSáchKýTựLạ = "~!@#$%^*?'";
			this.txtMANUOC.ĐộCao = true;
			this.txtMANUOC.ĐộDàiTốiThiểu = 0;
			this.txtMANUOC.ĐổiMàu = true;
			this.txtMANUOC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMANUOC.KhóaDấuNháy = true;
			this.txtMANUOC.Location = new System.Drawing.Point(11, 29);
			this.txtMANUOC.MàuChữ = true;
			this.txtMANUOC.MàuNền = true;
			this.txtMANUOC.MaxLength = 3;
			this.txtMANUOC.Name = "txtMANUOC";
			this.txtMANUOC.Size = new System.Drawing.Size(105, 20);
			this.txtMANUOC.SốMax = new decimal(new int[] {276447232,23283,0,0});
			this.txtMANUOC.SốMin = new decimal(new int[] {0,0,0,0});
			this.txtMANUOC.TabIndex = 0;
			this.txtMANUOC.TextChanged += new System.EventHandler(this.txtMANUOC_TextChanged);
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
			this.nLabel3.Size = new System.Drawing.Size(51, 13);
			this.nLabel3.TabIndex = 0;
			this.nLabel3.Text = "Mã Nước";
			//
			// txtTENNUOC
			//
			this.txtTENNUOC.BackColor = System.Drawing.SystemColors.Window;
			this.txtTENNUOC.BẫyLỗiĐểTrống = true;
			this.txtTENNUOC.BẫyLỗiKýTựLạ = true;
			this.txtTENNUOC.CặpĐôiComboBox = null;
			this.txtTENNUOC.ChốngLỗi = true;
			this.txtTENNUOC.DanhSáchKýTựLạ = "~!@#$%^*?'";
			this.txtTENNUOC.ĐộCao = true;
			this.txtTENNUOC.ĐộDàiTốiThiểu = 0;
			this.txtTENNUOC.ĐổiMàu = true;
			this.txtTENNUOC.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTENNUOC.KhóaDấuNháy = true;
			this.txtTENNUOC.Location = new System.Drawing.Point(122, 29);
			this.txtTENNUOC.MàuChữ = true;
			this.txtTENNUOC.MàuNền = true;
			this.txtTENNUOC.MaxLength = 40;
			this.txtTENNUOC.Name = "txtTENNUOC";
			this.txtTENNUOC.Size = new System.Drawing.Size(351, 20);
			this.txtTENNUOC.SốMax = new decimal(new int[] {276447232,23283,0,0});
			this.txtTENNUOC.SốMin = new decimal(new int[] {0,0,0,0});
			this.txtTENNUOC.TabIndex = 1;
			this.txtTENNUOC.ViếtHoaĐầuChữ = true;
			this.txtTENNUOC.TextChanged += new System.EventHandler(this.txtTENNUOC_TextChanged);
			//
			// nLabel2
			//
			this.nLabel2.AutoSize = true;
			this.nLabel2.BackColor = System.Drawing.Color.Transparent;
			this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel2.Location = new System.Drawing.Point(119, 13);
			this.nLabel2.MàuChữ = true;
			this.nLabel2.MàuNền = true;
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size(55, 13);
			this.nLabel2.TabIndex = 0;
			this.nLabel2.Text = "Tên Nước";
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
			this.chkALL.Location = new System.Drawing.Point(660, 22);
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
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MA_NUOC,
            this.TEN_NUOC,
            this.HIEN_THI});
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdListData.DefaultCellStyle = dataGridViewCellStyle1;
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
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
			this.STT.DefaultCellStyle = dataGridViewCellStyle2;
			this.STT.HeaderText = "";
			this.STT.Name = "STT";
			this.STT.ReadOnly = true;
			this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.STT.Width = 35;
			//
			// MA_NUOC
			//
			this.MA_NUOC.DataPropertyName = "MA_NUOC";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.MA_NUOC.DefaultCellStyle = dataGridViewCellStyle3;
			this.MA_NUOC.HeaderText = "Mã Nước";
			this.MA_NUOC.Name = "MA_NUOC";
			this.MA_NUOC.ReadOnly = true;
			//
			// TEN_NUOC
			//
			this.TEN_NUOC.DataPropertyName = "TEN_NUOC";
			this.TEN_NUOC.HeaderText = "Tên Nước";
			this.TEN_NUOC.Name = "TEN_NUOC";
			this.TEN_NUOC.ReadOnly = true;
			this.TEN_NUOC.Width = 455;
			//
			// HIEN_THI
			//
			this.HIEN_THI.DataPropertyName = "HIEN_THI";
			this.HIEN_THI.HeaderText = "Hiển Thị";
			this.HIEN_THI.Name = "HIEN_THI";
			this.HIEN_THI.ReadOnly = true;
			this.HIEN_THI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.HIEN_THI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			this.HIEN_THI.Width = 90;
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
			this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.MàuNền = true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
			this.nLabelTitle1.TabIndex = 7;
			this.nLabelTitle1.Text = "DANH MỤC NƯỚC XUẤT XỨ";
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
			// frmSysNUOC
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
			this.Name = "frmSysNUOC";
			this.TênĐạiDiện = "DMC.Nước Xuất Xứ";
			this.Text = " DANHMUC";
			this.Viền = true;
			this.Load += new System.EventHandler(this.frmSysNUOC_Load);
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
		public frmSysNUOC()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Passing true only binds the grid, leaving the empty inputs and focus untouched.
		/// </summary>
		private void frmSysNUOC_Load(object sender, EventArgs e)
		{
			try
			{
				RefreshForm(true);
			}
			catch(Exception ex){MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);};
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// When StopError is already set, the click only clears the flag and returns, so the
			// next click goes on to save.
			if (btnAdd.StopError)
			{
				btnAdd.StopError = false;
				return;
			}
			KeyValueBag BO = new KeyValueBag();
			// Single quotes are doubled because the values are spliced into SQL literals, e.g.
			// Cote d'Ivoire becomes Cote d''Ivoire.
			BO.Value[1] = txtMANUOC.Text.Replace("'", "''");
			BO.Value[2] = txtTENNUOC.Text.Replace("'", "''");
			// FocusID keeps the unescaped text so the later Find compares against the value as
			// stored.
			this.FocusID = txtMANUOC.Text;
			if (btnAdd.ChếĐộUpdate == false)
			{
				try
				{
					clsDalOLE.AffectData("INSERT INTO SNUOC(MA_NUOC,TEN_NUOC) VALUES ('" + BO.Value[1] + "','" + BO.Value[2] + "')");
					RefreshForm(false);
					clsAll.ShowFlashMess("Ghi thông tin thành công!");
				}
				catch(Exception ex)
				{
					// Errors are sorted by message text: "duplicate" goes to the duplicate notice,
					// anything else to the general box with the stack trace.
					if (ex.Message.Contains("duplicate"))
					{
						clsAll.ShowGlobalDuplicate(ex);
					}
					else
					{
						MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
					};
				};
			}
			else
			{
				try
				{
					// A null EditID becomes an empty string before escaping, so Replace cannot
					// throw.
					BO.Value[3] = (this.EditID ?? "").Replace("'", "''");
					// SET writes the new code while WHERE matches the old one, so the row keeps
					// its identity while its key changes.
					clsDalOLE.AffectData("UPDATE SNUOC SET MA_NUOC='" + BO.Value[1] + "', TEN_NUOC='" + BO.Value[2] + "' WHERE MA_NUOC='" + BO.Value[3] + "'");
					RefreshForm(false);
					clsAll.ShowFlashMess("Ghi thông tin thành công!");
				}
				catch(Exception ex)
				{
					if (ex.Message.Contains("duplicate"))
					{
						clsAll.ShowGlobalDuplicate(ex);
					}
					else if (ex.Message.Contains("cannot be deleted"))
					{
						clsAll.ShowGlobalConflict("Nước xuất xứ", ex, false);
					}
					else
					{
						MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
					};
				};
			};
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Reloading with false clears both boxes, returns to insert mode and reselects
			// FocusID.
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

		private void txtTENNUOC_TextChanged(object sender, EventArgs e)
		{
			// The column name and text go to SysTextChange together with chkLOC, so filtering
			// while typing is tied to that checkbox.
			clsPrivate.SysTextChange(chkLOC,grdListData,"TEN_NUOC",txtTENNUOC.Text);
		}

		private void txtMANUOC_TextChanged(object sender, EventArgs e)
		{
			clsPrivate.SysTextChange(chkLOC,grdListData,"MA_NUOC",txtMANUOC.Text);
		}

		private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			SuaDuLieu();
		}

		private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Header clicks arrive with RowIndex -1 and are ignored.
			if (e.RowIndex >= 0)
			{
				OleDbConnection Conn = null;
				try
				{
					// Only clicks on the HIEN_THI column write to the database; other cells just
					// select the row.
					if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
					{
						// Đổi trạng thái hiển thị
						Conn = clsConn.getConnOLE();
						// The grid cell is flipped first and its new value is then written as 1 or
						// 0, e.g. an unchecked row becomes true and the UPDATE sets HIEN_THI=1.
						grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
						int iHT=0;
						if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value)) {iHT=1;};
						KeyValueBag BO = new KeyValueBag();
						BO.Value[1] = grdListData.CurrentRow.Cells["MA_NUOC"].Value.ToString().Replace("'", "''");
						BO.Value[2] = iHT.ToString();
						clsDalOLE.AffectData("UPDATE SNUOC SET HIEN_THI=" +  BO.Value[2] + " WHERE MA_NUOC='" + BO.Value[1] + "'");
					};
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
					if (Conn != null)
					{
						Conn.Close();
					}
				}
			}
		}

		private void chkALL_CheckedChanged(object sender, EventArgs e)
		{
			// The checkbox state and the UPDATE prefix go to UpdateCheckAll, which applies them to
			// the listed rows.
			clsAll.UpdateCheckAll(grdListData,chkALL.Checked,"UPDATE SNUOC SET HIEN_THI=");
		}

		#region Chức Năng Dùng Chung

		private void RefreshForm(bool FistLoad)
		{
			grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_NUOC,TEN_NUOC, HIEN_THI FROM SNUOC ORDER BY MA_NUOC");
			// With false, the inputs are cleared, insert mode is restored and the row whose
			// MA_NUOC equals FocusID is selected; exceptions from the cast or lookup are ignored.
			if (!FistLoad)
			{
				txtMANUOC.Text = "";
				txtTENNUOC.Text = "";
				txtMANUOC.Focus();
				btnAdd.ChếĐộUpdate = false;
				try
				{
					BindingSource binding = new BindingSource();
					binding = (BindingSource)grdListData.DataSource;
					binding.Position = binding.Find("MA_NUOC",FocusID);
				}
				catch{};
			}
		}

		private void SuaDuLieu()
		{
			if (grdListData.CurrentRow == null)
			{
				return;
			}
			// Requires a current row; both cells are trimmed before filling the boxes and
			// switching the save button to update mode.
			EditID = grdListData.CurrentRow.Cells["MA_NUOC"].Value.ToString().Trim();
			string TEN_NUOC = grdListData.CurrentRow.Cells["TEN_NUOC"].Value.ToString().Trim();
			txtMANUOC.Text = EditID;
			txtTENNUOC.Text = TEN_NUOC;
			btnAdd.ChếĐộUpdate = true;
			txtTENNUOC.Focus();
		}


		/// <summary>
		/// True deletes every SNUOC row and false only the current row, each after a yes/no prompt;
		/// both paths reload and send "cannot be deleted" errors to the conflict notice.
		/// </summary>
		private void XoaDuLieu(bool ALL)
		{
			if (ALL) // Xoá toàn bộ dữ liệu
			{
				DialogResult dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?",Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
				if(dlr == DialogResult.Yes)
				{
					try
					{
						clsDalOLE.AffectData("DELETE * FROM SNUOC");
						RefreshForm(false);
						clsAll.ShowFlashMess("Đã xoá thành công!");
					}
					catch(Exception ex)
					{
						if (ex.Message.Contains("cannot be deleted"))
						{
							clsAll.ShowGlobalConflict("Nước xuất xứ", ex, true);
						}
						else
						{
							MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
						};
					};
				};
			}
			else
			{
				if (grdListData.CurrentRow == null)
				{
					return;
				}
				string MA_NUOC = grdListData.CurrentRow.Cells["MA_NUOC"].Value.ToString().Trim();
				string TEN_NUOC = grdListData.CurrentRow.Cells["TEN_NUOC"].Value.ToString().Trim();
				// The prompt shows the name, while the DELETE matches on the trimmed code with its
				// quotes doubled.
				DialogResult dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TEN_NUOC + "'?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
				if(dlr == DialogResult.Yes)
				{
					try
					{
						clsDalOLE.AffectData("DELETE * FROM SNUOC  WHERE MA_NUOC='" + MA_NUOC.Replace("'", "''") + "'");
						RefreshForm(false);
						clsAll.ShowFlashMess("Đã xoá thành công!");
					}
					catch(Exception ex)
					{
						if (ex.Message.Contains("cannot be deleted"))
						{
							clsAll.ShowGlobalConflict("Nước xuất xứ", ex, true);
						}
						else
						{
							MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
						};
					};
				};
			};
		}
		#endregion Chức Năng Dùng Chung
	}
}
