/*
 * Keeps the SCUCHQ table of codes and names. The form loads all rows into the grid, ordered by
 * code. It inserts or updates a row from the two text boxes, deletes one row or every row after a
 * Yes answer, and flips HIEN_THI when that cell is clicked. Picking an entry stores its code in
 * EditID and sets btnAdd.ChếĐộUpdate, so the next save runs an UPDATE instead of an INSERT. Each
 * successful write calls RefreshForm(false), which reloads the grid, clears the inputs, returns to
 * insert mode and moves to the row saved in FocusID.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
    public class frmSysCUCHQ : nForm
    {
        private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENCUC;
        private nLabel nLabel2;
        private nGroupBox nGroupBox2;
        private nDataGridView grdListData;
        private nCheckBox chkLOC;
        private ContextMenuStrip ConTextXuLy;
        private ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;
        private ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem xoáBỏTấtCảDanhSáchToolStripMenuItem;
        private nButton btnCancel;
        private nTextBox txtMACUC;
        private nLabel nLabel3;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_CUC;
        private DataGridViewTextBoxColumn TEN_CUC;
        private DataGridViewCheckBoxColumn HIEN_THI;
        private nCheckBox chkALL;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        /// <summary>
        /// Code of the row being edited, taken from the grid before the user can change txtMACUC,
        /// so the UPDATE still finds the old row after the code is changed.
        /// </summary>
        private string EditID;
        /// <summary>
        /// Raw code of the last saved entry; RefreshForm(false) searches the reloaded grid for it
        /// to reposition the selection.
        /// </summary>
        private string FocusID;

        #region " Windows Form Designer generated code "
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Errors from disposing the container are ignored so that base.Dispose always
                    // runs.
                    try { components.Dispose(); }
                    catch { }
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// btnAdd is set as the AcceptButton, so pressing Enter in a text box also saves, and the
        /// grid is read-only, so every change goes through the handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new nGroupBox(this.components);
            this.btnCancel = new nButton(this.components);
            this.btnAdd = new nButton(this.components);
            this.txtMACUC = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtTENCUC = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.chkALL = new nCheckBox(this.components);
            this.chkLOC = new nCheckBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_CUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_CUC = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.nGroupBox1.Controls.Add(this.txtMACUC);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENCUC);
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
            // txtMACUC
            // 
            this.txtMACUC.BackColor = System.Drawing.SystemColors.Window;
            this.txtMACUC.BẫyLỗiĐểTrống = true;
            this.txtMACUC.BẫyLỗiKýTựLạ = true;
            this.txtMACUC.BẫyLỗiViếtCách = true;
            this.txtMACUC.CặpĐôiComboBox = null;
            this.txtMACUC.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMACUC.ChốngLỗi = true;
            this.txtMACUC.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtMACUC.ĐộCao = true;
            this.txtMACUC.ĐộDàiTốiThiểu = 0;
            this.txtMACUC.ĐổiMàu = true;
            this.txtMACUC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMACUC.KhóaDấuNháy = true;
            this.txtMACUC.Location = new System.Drawing.Point(11, 29);
            this.txtMACUC.MàuChữ = true;
            this.txtMACUC.MàuNền = true;
            this.txtMACUC.MaxLength = 2;
            this.txtMACUC.Name = "txtMACUC";
            this.txtMACUC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMACUC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMACUC.Size = new System.Drawing.Size(105, 20);
            this.txtMACUC.TabIndex = 0;
            this.txtMACUC.TextChanged += new System.EventHandler(this.txtMACUC_TextChanged);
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
            this.nLabel3.Size = new System.Drawing.Size(63, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Cục HQ";
            // 
            // txtTENCUC
            // 
            this.txtTENCUC.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENCUC.BẫyLỗiĐểTrống = true;
            this.txtTENCUC.BẫyLỗiKýTựLạ = true;
            this.txtTENCUC.CặpĐôiComboBox = null;
            this.txtTENCUC.ChốngLỗi = true;
            this.txtTENCUC.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtTENCUC.ĐộCao = true;
            this.txtTENCUC.ĐộDàiTốiThiểu = 0;
            this.txtTENCUC.ĐổiMàu = true;
            this.txtTENCUC.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENCUC.KhóaDấuNháy = true;
            this.txtTENCUC.Location = new System.Drawing.Point(122, 29);
            this.txtTENCUC.MàuChữ = true;
            this.txtTENCUC.MàuNền = true;
            this.txtTENCUC.MaxLength = 40;
            this.txtTENCUC.Name = "txtTENCUC";
            this.txtTENCUC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENCUC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENCUC.Size = new System.Drawing.Size(351, 20);
            this.txtTENCUC.TabIndex = 1;
            this.txtTENCUC.TextChanged += new System.EventHandler(this.txtTENCUC_TextChanged);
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
            this.nLabel2.Size = new System.Drawing.Size(67, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Cục HQ";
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
            this.MA_CUC,
            this.TEN_CUC,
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
            // MA_CUC
            // 
            this.MA_CUC.DataPropertyName = "MA_CUC";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_CUC.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_CUC.HeaderText = "Mã Cục HQ";
            this.MA_CUC.Name = "MA_CUC";
            this.MA_CUC.ReadOnly = true;
            // 
            // TEN_CUC
            // 
            this.TEN_CUC.DataPropertyName = "TEN_CUC";
            this.TEN_CUC.HeaderText = "Tên Cục Hải Quan";
            this.TEN_CUC.Name = "TEN_CUC";
            this.TEN_CUC.ReadOnly = true;
            this.TEN_CUC.Width = 455;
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
            this.nLabelTitle1.TabIndex = 5;
            this.nLabelTitle1.Text = "DANH MỤC CỤC HẢI QUAN";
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
            // frmSysCUCHQ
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
            this.Name = "frmSysCUCHQ";
            this.TênĐạiDiện = "DMC.Cục Hải Quan";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysCUCHQ_Load);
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

        public frmSysCUCHQ()
        {
            InitializeComponent();
        }

        private void frmSysCUCHQ_Load(object sender, EventArgs e)
        {
            try
            {
                // Passing true only binds the grid; it neither clears the inputs nor searches for
                // FocusID, which is still null at this point.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // A set StopError consumes this click: the flag is reset and nothing is written, so
            // only a later click saves.
            if (btnAdd.StopError == true)
            {
                btnAdd.StopError = false;
                return;
            }
            KeyValueBag myBE = new KeyValueBag();
            // Single quotes are doubled so that the text stays inside the quoted SQL literal; for
            // example, A'B becomes A''B.
            myBE.Value[1] = txtMACUC.Text.Replace("'", "''");
            myBE.Value[2] = txtTENCUC.Text.Replace("'", "''");
            // FocusID keeps the undoubled text because it is compared with the grid values after
            // the reload.
            FocusID = txtMACUC.Text;
            if (btnAdd.ChếĐộUpdate == false)
            {
                //######### Chấp nhận thêm mới dữ liệu
                try
                {
                    clsDalOLE.AffectData(string.Concat("INSERT INTO SCUCHQ(MA_CUC,TEN_CUC) VALUES ('", myBE.Value[1], "','", myBE.Value[2], "')"));
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // A duplicate key is recognised only by the word "duplicate" in the provider's
                    // message; any other error gets the generic box with the stack trace.
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
            else
            {
                try
                {
                    //######### Chấp nhận sửa dữ liệu cũ
                    myBE.Value[3] = EditID.Replace("'", "''");
                    // Both columns are rewritten and the row is matched on EditID; for example,
                    // editing code 01 to 02 updates the row WHERE MA_CUC='01' to MA_CUC='02'.
                    clsDalOLE.AffectData(string.Concat("UPDATE SCUCHQ SET MA_CUC='", myBE.Value[1], "', TEN_CUC='", myBE.Value[2], "' WHERE MA_CUC='", myBE.Value[3], "'"));
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("cannot be deleted"))
                    {
                        clsAll.ShowGlobalConflict("Cục Hải quan", ex, false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel reloads the grid and clears the inputs, which also leaves update mode.
            RefreshForm(false);
        }

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SuaDuLieu();
        }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(false);
        }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(true);
        }

        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }

        private void txtTENCUC_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke in either box passes the column name and current text, together with
            // chkLOC and the grid, to clsPrivate.SysTextChange.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_CUC", txtTENCUC.Text);
        }

        private void txtMACUC_TextChanged(object sender, System.EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_CUC", txtMACUC.Text);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so header clicks do nothing here.
            if (e.RowIndex >= 0)
            {
                OleDbConnection oleConn = null;
                try
                {
                    // Only clicks in the HIEN_THI column toggle the flag; clicks in other cells
                    // just select the row.
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        oleConn = clsConn.getConnOLE();
                        // The cell is flipped in the grid first, and its new value decides what is
                        // written: checked becomes 1, unchecked becomes 0. For example, clearing a
                        // checked box writes HIEN_THI=0.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !(Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value));
                        int _check = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value)) _check = 1;

                        KeyValueBag myBE = new KeyValueBag();
                        myBE.Value[1] = grdListData.CurrentRow.Cells["MA_CUC"].Value.ToString().Replace("'", "''");
                        myBE.Value[2] = _check.ToString();
                        clsDalOLE.AffectData(string.Concat("UPDATE SCUCHQ SET HIEN_THI=", myBE.Value[2], " WHERE MA_CUC='", myBE.Value[1], "'"));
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
                    if (oleConn != null)
                    {
                        oleConn.Close();
                    }
                }
            }
        }

        private void chkALL_CheckedChanged(object sender, System.EventArgs e)
        {
            // The box's state and the start of the UPDATE statement are handed to
            // clsAll.UpdateCheckAll together with the grid.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SCUCHQ SET HIEN_THI=");
        }

        private void RefreshForm(bool FistLoad)
        {
            // The grid is always rebound; FistLoad only decides whether the inputs and mode are
            // reset afterwards.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_CUC,TEN_CUC, HIEN_THI FROM SCUCHQ ORDER BY MA_CUC");
            if (FistLoad == false)
            {
                // Setting Text fires both TextChanged handlers, so the filter is rerun with empty
                // text.
                txtMACUC.Text = "";
                txtTENCUC.Text = "";
                txtMACUC.Focus();
                btnAdd.ChếĐộUpdate = false;
                try
                {
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource)grdListData.DataSource;
                    // The selection moves to the row whose MA_CUC equals FocusID; any error here
                    // is ignored, so a failed lookup never blocks the save.
                    bs.Position = bs.Find("MA_CUC", FocusID);
                }
                catch
                {//Ko cần đưa ra thông báo lỗi!
                }
            }
        }

        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // Values are trimmed before they are shown and stored, so the WHERE in btnAdd_Click
            // uses the trimmed code.
            EditID = grdListData.CurrentRow.Cells["MA_CUC"].Value.ToString().Trim();
            string sTENCUC = grdListData.CurrentRow.Cells["TEN_CUC"].Value.ToString().Trim();

            txtMACUC.Text = EditID;
            txtTENCUC.Text = sTENCUC;

            // Update mode stays on until RefreshForm(false) runs, either after a successful save
            // or through Cancel.
            btnAdd.ChếĐộUpdate = true;
            txtTENCUC.Focus();
        }

        private void XoaDuLieu(bool ALL)
        {
            if (ALL == true)
            {
                // The whole table is emptied only after the user answers Yes.
                DialogResult DR = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (DR == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SCUCHQ");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        // Conflicts are reported with true, unlike the save path; any other error
                        // shows the generic message.
                        if (ex.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Cục Hải quan", ex, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace); }
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // The current row supplies the name for the confirmation text and the code for the
                // WHERE clause, whose quotes are doubled before use.
                string sMA_CUC = grdListData.CurrentRow.Cells["MA_CUC"].Value.ToString().Trim();
                string sTEN_CUC = grdListData.CurrentRow.Cells["TEN_CUC"].Value.ToString().Trim();
                DialogResult DR = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + sTEN_CUC + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (DR == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SCUCHQ  WHERE MA_CUC='" + sMA_CUC.Replace("'", "''") + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Cục Hải quan", ex, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace); }
                    }
                }
            }
        }
    }
}
