/*
 * Lists the payment currencies from table SNGTE in a grid and lets the user insert, rename, delete
 * and toggle rows, rebinding the grid after every successful write. The two input boxes work both
 * as the entry form and as filter inputs for the grid. A double-click or the context menu copies
 * the current row into them and switches btnAdd into update mode. EditID keeps the original code
 * for the UPDATE's WHERE clause, and FocusID keeps the code just saved so RefreshForm can reselect
 * that row. RefreshForm(false) is the common reset: it reloads the grid, clears the inputs and
 * returns btnAdd to insert mode.
 */
#region "Imports..."
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Windows.Forms;
#endregion

namespace VELBEVIK
{
    #region "Class frmSysNGTE"
    //----------------------------------------------------------------------------////
    public class frmSysNGTE : nForm
    {

        #region "OBJ"

        /// <summary>
        /// Container passed to the constructors of the n-controls and the context menu, so Dispose
        /// can release them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENNT;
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
        private nTextBox txtMANT;
        private nLabel nLabel3;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_NT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_NT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn HIEN_THI;
        private nCheckBox chkALL;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        #endregion

        #region "Vars"

        /// <summary>
        /// Code of the row as it was when editing began. It is trimmed in SuaDuLieu and used only
        /// as the WHERE key of the UPDATE, which lets the code itself be renamed.
        /// </summary>
        private string EditID;
        /// <summary>
        /// Code most recently submitted through btnAdd. RefreshForm searches the rebound grid for
        /// it to reselect the saved row.
        /// </summary>
        private string FocusID;

        #endregion

        #region "Dispose"

        protected override void Dispose(bool disposing)
        {
            // Only a disposing call with a created container releases the components; any
            // exception from that is ignored, and base.Dispose always runs afterwards.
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

        #endregion

        // Phương thức Public, Private cục bộ

        #region "InitializeComponent"

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.btnCancel = new VELBEVIK.nButton(this.components);
            this.btnAdd = new VELBEVIK.nButton(this.components);
            this.txtMANT = new VELBEVIK.nTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtTENNT = new VELBEVIK.nTextBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.chkALL = new VELBEVIK.nCheckBox(this.components);
            this.chkLOC = new VELBEVIK.nCheckBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_NT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_NT = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.nGroupBox1.Controls.Add(this.btnCancel);
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtMANT);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENNT);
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
            // txtMANT
            // 
            this.txtMANT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMANT.BẫyLỗiĐểTrống = true;
            this.txtMANT.BẫyLỗiKýTựLạ = true;
            this.txtMANT.BẫyLỗiViếtCách = true;
            this.txtMANT.CặpĐôiComboBox = null;
            this.txtMANT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANT.ChốngLỗi = true;
            this.txtMANT.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtMANT.ĐộCao = true;
            this.txtMANT.ĐộDàiTốiThiểu = 0;
            this.txtMANT.ĐổiMàu = true;
            this.txtMANT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMANT.KhóaDấuNháy = true;
            this.txtMANT.Location = new System.Drawing.Point(11, 29);
            this.txtMANT.MàuChữ = true;
            this.txtMANT.MàuNền = true;
            this.txtMANT.MaxLength = 3;
            this.txtMANT.Name = "txtMANT";
            this.txtMANT.Size = new System.Drawing.Size(105, 20);
            this.txtMANT.SốMax = new decimal(new int[] {
                276447232,
                23283,
                0,
                0});
            this.txtMANT.SốMin = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.txtMANT.TabIndex = 0;
            this.txtMANT.TextChanged += new System.EventHandler(this.txtMANT_TextChanged);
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
            this.nLabel3.Size = new System.Drawing.Size(78, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Nguyên Tệ";
            // 
            // txtTENNT
            // 
            this.txtTENNT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENNT.BẫyLỗiĐểTrống = true;
            this.txtTENNT.BẫyLỗiKýTựLạ = true;
            this.txtTENNT.CặpĐôiComboBox = null;
            this.txtTENNT.ChốngLỗi = true;
            this.txtTENNT.DanhSáchKýTựLạ = "~!@#$%^*?'";
            this.txtTENNT.ĐộCao = true;
            this.txtTENNT.ĐộDàiTốiThiểu = 0;
            this.txtTENNT.ĐổiMàu = true;
            this.txtTENNT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENNT.KhóaDấuNháy = true;
            this.txtTENNT.Location = new System.Drawing.Point(122, 29);
            this.txtTENNT.MàuChữ = true;
            this.txtTENNT.MàuNền = true;
            this.txtTENNT.MaxLength = 20;
            this.txtTENNT.Name = "txtTENNT";
            this.txtTENNT.Size = new System.Drawing.Size(351, 20);
            this.txtTENNT.SốMax = new decimal(new int[] {
                276447232,
                23283,
                0,
                0});
            this.txtTENNT.SốMin = new decimal(new int[] {
                0,
                0,
                0,
                0});
            this.txtTENNT.TabIndex = 1;
            this.txtTENNT.ViếtHoaĐầuChữ = true;
            this.txtTENNT.TextChanged += new System.EventHandler(this.txtTENNT_TextChanged);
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
            this.nLabel2.Size = new System.Drawing.Size(82, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Nguyên Tệ";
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
            this.chkALL.Location = new System.Drawing.Point(661, 22);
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
                this.MA_NT,
                this.TEN_NT,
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
            // MA_NT
            // 
            this.MA_NT.DataPropertyName = "MA_NT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_NT.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_NT.HeaderText = "Mã Nguyên Tệ";
            this.MA_NT.Name = "MA_NT";
            this.MA_NT.ReadOnly = true;
            // 
            // TEN_NT
            // 
            this.TEN_NT.DataPropertyName = "TEN_NT";
            this.TEN_NT.HeaderText = "Tên Nguyên Tệ";
            this.TEN_NT.Name = "TEN_NT";
            this.TEN_NT.ReadOnly = true;
            this.TEN_NT.Width = 455;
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
            this.nLabelTitle1.Text = "DANH MỤC NGUYÊN TỆ THANH TOÁN";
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
            // frmSysNGTE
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
            this.Name = "frmSysNGTE";
            this.TênĐạiDiện = "DMC.Nguyên Tệ TT";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysNGTE_Load);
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

        #region "Khởi tạo frmSysNGTE"
        //----------------------------------------------------------------------------////
        public frmSysNGTE()
        {
            // Builds the controls and wires every event handler; the grid is filled later, in
            // Load.
            InitializeComponent();
        }
        #endregion

        #region "Form Load"
        //----------------------------------------------------------------------------////
        private void frmSysNGTE_Load(object sender, EventArgs e)
        {
            try
            {
                // True means bind only: the empty input boxes stay as they are and no row is
                // repositioned.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        #endregion

        #region "btnAdd_Click"
        //----------------------------------------------------------------------------////
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When btnAdd's StopError flag is set, this click is consumed and nothing is written.
            // The flag is cleared so the next click proceeds normally.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return;
            }

            // Slots 1 and 2 hold the code and name, and slot 3 the original key on update. Each
            // goes through SqlText before being placed inside the quoted SQL literals.
            KeyValueBag ArrayBE = new KeyValueBag();
            ArrayBE.Value[1] = SqlText(txtMANT.Text);
            ArrayBE.Value[2] = SqlText(txtTENNT.Text);
            // Set before either branch, so that after a rename the refresh reselects the row under
            // its new code.
            FocusID = txtMANT.Text;
            if (btnAdd.ChếĐộUpdate == false)
            {

                try
                {
                    clsDalOLE.AffectData("INSERT INTO SNGTE(MA_NT,TEN_NT) VALUES ('" + ArrayBE.Value[1] + "','" + ArrayBE.Value[2] + "')");
                    // Reached only if the write succeeded. After a failure the inputs and the
                    // update mode stay as they were, so the user can correct and resubmit.
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // Errors are sorted by message text: one containing "duplicate", for example
                    // inserting a code already present, goes to the duplicate notice; anything
                    // else shows the raw message and stack trace.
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
                    // Example: editing row USD and typing USE produces SET MA_NT='USE', TEN_NT='…'
                    // WHERE MA_NT='USD'.
                    ArrayBE.Value[3] = SqlText(EditID);
                    clsDalOLE.AffectData("UPDATE SNGTE SET MA_NT='" + ArrayBE.Value[1] + "', TEN_NT='" + ArrayBE.Value[2] + "' WHERE MA_NT='" + ArrayBE.Value[3] + "'");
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
                        clsAll.ShowGlobalConflict("Nguyên tệ", ex, false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }



        }
        #endregion

        #region "btnCancel_Click"
        //----------------------------------------------------------------------------////
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Discards any edit in progress: reloads, clears both boxes and leaves update mode.
            RefreshForm(false);
        }
        #endregion

        #region "sửaLạiThôngTinToolStripMenuItem_Click"
        //----------------------------------------------------------------------------////
        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuaDuLieu();
        }
        #endregion

        #region "xoáKhỏiHệThốngToolStripMenuItem_Click"
        //----------------------------------------------------------------------------////
        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(false);
        }
        #endregion

        #region "xoáBỏTấtCảDanhSáchToolStripMenuItem_Click"
        //----------------------------------------------------------------------------////
        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }
        #endregion

        #region "btnTHOAT_Click"
        //----------------------------------------------------------------------------////
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing the form closes it and, through Dispose, releases the component container.
            this.Dispose();
        }
        #endregion

        #region "txtTENNT_TextChanged"
        //----------------------------------------------------------------------------////
        private void txtTENNT_TextChanged(object sender, EventArgs e)
        {
            // The name box's text, the TEN_NT column, the grid and the chkLOC checkbox are handed
            // to clsPrivate.SysTextChange, so every keystroke here also drives the grid filtering.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_NT", txtTENNT.Text);
        }
        #endregion

        #region "txtMANT_TextChanged"
        //----------------------------------------------------------------------------////
        private void txtMANT_TextChanged(object sender, EventArgs e)
        {
            // Same as the name box, but matching on the MA_NT column. Filling this box from
            // SuaDuLieu or clearing it in RefreshForm also raises this handler.
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_NT", txtMANT.Text);
        }
        #endregion

        #region "grdListData_CellDoubleClick"
        //----------------------------------------------------------------------------////
        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }
        #endregion

        #region "grdListData_CellClick"
        //----------------------------------------------------------------------------////
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the header row arrive with RowIndex -1 and are ignored.
            if ((e.RowIndex >= 0))
            {
                System.Data.OleDb.OleDbConnection con = null;
                try
                {
                    if ((e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index))
                    {
                        con = clsConn.getConnOLE();
                        // The grid column is read-only, so the tick is flipped in code first and
                        // the database value is derived from the new state. Example: an unticked
                        // USD row becomes ticked and sends SET HIEN_THI=1 WHERE MA_NT='USD'.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !(Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value));
                        Int32 HIEN_THI = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                        {
                            HIEN_THI = 1;
                        }
                        KeyValueBag ArrayBE = new KeyValueBag();
                        ArrayBE.Value[1] = SqlText(grdListData.CurrentRow.Cells["MA_NT"].Value.ToString());
                        ArrayBE.Value[2] = HIEN_THI.ToString();
                        clsDalOLE.AffectData("UPDATE SNGTE SET HIEN_THI=" + ArrayBE.Value[2] + " WHERE MA_NT='" + ArrayBE.Value[1] + "'");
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
                    if (con != null)
                    {
                        con.Close();
                    }
                }
            }
        }
        #endregion

        #region "chkALL_CheckedChanged"
        //----------------------------------------------------------------------------////
        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the grid, the new checked state and an UPDATE prefix that ends at "HIEN_THI="
            // to clsAll.UpdateCheckAll.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SNGTE SET HIEN_THI=");
        }
        #endregion

        #region "RefreshForm"
        //----------------------------------------------------------------------------////
        private void RefreshForm(bool FistLoad)
        {
            // The query's MA_NT, TEN_NT and HIEN_THI fields match the DataPropertyName of the grid
            // columns, and ORDER BY keeps the rows sorted by code after every reload.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_NT,TEN_NT, HIEN_THI FROM SNGTE ORDER BY MA_NT");
            // Only refreshes after a write or a cancel reset the inputs. Clearing the boxes raises
            // their TextChanged handlers when they held text.
            if (FistLoad == false)
            {
                txtMANT.Text = "";
                txtTENNT.Text = "";
                txtMANT.Focus();
                btnAdd.ChếĐộUpdate = false;

                try
                {
                    BindingSource BS = new BindingSource();
                    BS = (BindingSource)grdListData.DataSource;
                    // Find returns the index of the row whose MA_NT equals FocusID. Example: after
                    // saving EUR into a list AUD, EUR, USD the position becomes 1. Any exception
                    // from the cast or the search is ignored, leaving the grid at its default row.
                    BS.Position = BS.Find("MA_NT", FocusID);


                }
                catch { }
            }
        }
        #endregion

        #region "SuaDuLieu"
        //----------------------------------------------------------------------------////
        private void SuaDuLieu()
        {
            // Expects a current row in the grid. Values are trimmed before they fill the boxes, so
            // EditID matches what the user sees.
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            EditID = grdListData.CurrentRow.Cells["MA_NT"].Value.ToString().Trim();
            String TENQUYEN = grdListData.CurrentRow.Cells["TEN_NT"].Value.ToString().Trim();
            txtMANT.Text = EditID;
            txtTENNT.Text = TENQUYEN;
            // From here on, btnAdd's next click runs the UPDATE branch until RefreshForm resets
            // it.
            btnAdd.ChếĐộUpdate = true;
            txtTENNT.Focus();
        }
        #endregion

        #region "XoaDuLieu"
        //----------------------------------------------------------------------------////
        private void XoaDuLieu(bool ALL)
        {
            if (ALL == true)
            {
                // Deletes every row only after a Yes in the confirmation dialog; any other answer
                // does nothing.
                DialogResult KQ = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (KQ == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SNGTE");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Nguyên tệ", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                // Deletes by the trimmed code of the current row and names the row in the prompt
                // so the user can confirm the right one.
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                String MA_NT = grdListData.CurrentRow.Cells["MA_NT"].Value.ToString().Trim();
                String TEN_NT = grdListData.CurrentRow.Cells["TEN_NT"].Value.ToString().Trim();
                DialogResult KQ = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TEN_NT + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (KQ == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SNGTE  WHERE MA_NT='" + SqlText(MA_NT) + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Nguyên tệ", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }
        #endregion

        #region "SqlText"
        //----------------------------------------------------------------------------////
        private static string SqlText(string value)
        {
            // A null input becomes an empty string, and each single quote is doubled so the value
            // stays inside its quoted SQL literal. Example: O'Neil becomes O''Neil.
            return value == null ? "" : value.Replace("'", "''");
        }
        #endregion


    }
    //----------------------------------------------------------------------------////
    #endregion
}
