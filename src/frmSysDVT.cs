/*
 * Keeps the SDVT table of units of measure (code, name and a HIEN_THI flag) in step with a grid
 * and two input boxes. Ghi inserts a row, or updates one when btnAdd.ChếĐộUpdate is set. SuaDuLieu
 * sets that mode from the selected row, and RefreshForm clears it. EditID carries the row's
 * original code into the update, and FocusID carries the saved code into RefreshForm so the grid
 * can reselect it. Clicks on the HIEN_THI cell and the chkALL box write the display flag straight
 * to the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.VisualBasic;

namespace VELBEVIK
{
    public class frmSysDVT :nForm
    {
        private IContainer components;
        
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENDVT;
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
        private nTextBox txtMADVT;
        private nLabel nLabel3;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_DVT;
        private DataGridViewTextBoxColumn TEN_DVT;
        private DataGridViewCheckBoxColumn HIEN_THI;
        private nCheckBox chkALL;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        /// <summary>
        /// Code of the row being edited, taken from the grid by SuaDuLieu; it is the WHERE key of
        /// the update, so the code itself can be changed.
        /// </summary>
        string EditID;
        /// <summary>
        /// Code just written by Ghi; RefreshForm(false) moves the grid to the row holding it.
        /// </summary>
        string FocusID;

        /// <summary>
        /// Exceptions from disposing the child components are ignored so base.Dispose always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                try
                {
                    this.components.Dispose();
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
            this.nGroupBox1 = new nGroupBox(this.components);
            this.btnCancel = new nButton(this.components);
            this.btnAdd = new nButton(this.components);
            this.txtMADVT = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.txtTENDVT = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.chkALL = new nCheckBox(this.components);
            this.chkLOC = new nCheckBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.nGroupBox1.Controls.Add(this.txtMADVT);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENDVT);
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
            // txtMADVT
            // 
            this.txtMADVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtMADVT.BẫyLỗiĐểTrống = true;
            this.txtMADVT.BẫyLỗiKýTựLạ = true;
            this.txtMADVT.BẫyLỗiViếtCách = true;
            this.txtMADVT.CặpĐôiComboBox = null;
            this.txtMADVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtMADVT.ChốngLỗi = true;
            this.txtMADVT.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtMADVT.ĐộCao = true;
            this.txtMADVT.ĐộDàiTốiThiểu = 0;
            this.txtMADVT.ĐổiMàu = true;
            this.txtMADVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMADVT.KhóaDấuNháy = true;
            this.txtMADVT.Location = new System.Drawing.Point(11, 29);
            this.txtMADVT.MàuChữ = true;
            this.txtMADVT.MàuNền = true;
            this.txtMADVT.MaxLength = 3;
            this.txtMADVT.Name = "txtMADVT";
            this.txtMADVT.Size = new System.Drawing.Size(105, 20);
            this.txtMADVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMADVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMADVT.TabIndex = 0;
            this.txtMADVT.TextChanged += new System.EventHandler(this.txtMADVT_TextChanged);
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
            this.nLabel3.Size = new System.Drawing.Size(47, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã ĐVT";
            // 
            // txtTENDVT
            // 
            this.txtTENDVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENDVT.BẫyLỗiĐểTrống = true;
            this.txtTENDVT.BẫyLỗiKýTựLạ = true;
            this.txtTENDVT.CặpĐôiComboBox = null;
            this.txtTENDVT.ChốngLỗi = true;
            this.txtTENDVT.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtTENDVT.ĐộCao = true;
            this.txtTENDVT.ĐộDàiTốiThiểu = 0;
            this.txtTENDVT.ĐổiMàu = true;
            this.txtTENDVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENDVT.KhóaDấuNháy = true;
            this.txtTENDVT.Location = new System.Drawing.Point(122, 29);
            this.txtTENDVT.MàuChữ = true;
            this.txtTENDVT.MàuNền = true;
            this.txtTENDVT.MaxLength = 15;
            this.txtTENDVT.Name = "txtTENDVT";
            this.txtTENDVT.Size = new System.Drawing.Size(351, 20);
            this.txtTENDVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENDVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENDVT.TabIndex = 1;
            this.txtTENDVT.TextChanged += new System.EventHandler(this.txtTENDVT_TextChanged);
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
            this.nLabel2.Size = new System.Drawing.Size(51, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên ĐVT";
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
            this.MA_DVT,
            this.TEN_DVT,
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
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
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
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_DVT.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_DVT.HeaderText = "Mã ĐVT";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            this.TEN_DVT.HeaderText = "Tên Đơn Vị Tính";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.ReadOnly = true;
            this.TEN_DVT.Width = 455;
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
            this.nLabelTitle1.TabIndex = 8;
            this.nLabelTitle1.Text = "DANH MỤC ĐƠN VỊ TÍNH";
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
            // frmSysDVT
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
            this.Name = "frmSysDVT";
            this.TênĐạiDiện = "DMC.Đơn Vị Tính";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysDVT_Load);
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

        public frmSysDVT()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted SQL literal, e.g. "m'"
        /// becomes "m''"; a null value yields an empty string.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void frmSysDVT_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When StopError is set the click only clears the flag and writes nothing.
            if (btnAdd.StopError) { btnAdd.StopError = false; return; }
            KeyValueBag _be = new KeyValueBag();
            _be.Value[1] = txtMADVT.Text; _be.Value[2] = txtTENDVT.Text;
            // Set before the write so the refresh after a successful insert or update selects that
            // row.
            FocusID = txtMADVT.Text;

            // Insert mode is the default; only SuaDuLieu switches to update, and
            // RefreshForm(false) switches back.
            if (!btnAdd.ChếĐộUpdate)
            {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SDVT(MA_DVT,TEN_DVT) VALUES ('" + SqlText(_be.Value[1]) + "','" + SqlText(_be.Value[2]) + "')");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception err)
                {
                    // Errors are told apart only by the text of the message.
                    if (err.Message.Contains("duplicate")) { clsAll.ShowGlobalDuplicate(err); }
                    else { MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                }
            }
            else
            {
                try
                {
                    _be.Value[3] = EditID;
                    // SET writes the new code while WHERE uses the old one: editing "KG" to "KGM"
                    // updates the row where MA_DVT='KG'.
                    clsDalOLE.AffectData("UPDATE SDVT SET MA_DVT='" + SqlText(_be.Value[1]) + "', TEN_DVT='" + SqlText(_be.Value[2]) + "' WHERE MA_DVT='" + SqlText(_be.Value[3]) + "'");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception err)
                {
                    if (err.Message.Contains("duplicate")) { clsAll.ShowGlobalDuplicate(err); }
                    else if (err.Message.Contains("cannot be deleted"))
                    {
                        clsAll.ShowGlobalConflict("Đơn vị tính", err, false);
                    }
                    else { MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        { RefreshForm(false); }

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        { SuaDuLieu(); }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        { XoaDuLieu(false); }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        { XoaDuLieu(true); }

        private void btnTHOAT_Click(object sender, EventArgs e) { Dispose(); }

        private void txtTENDVT_TextChanged(object sender, EventArgs e)
        { clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_DVT", txtTENDVT.Text); }

        private void txtMADVT_TextChanged(object sender, EventArgs e)
        { clsPrivate.SysTextChange(chkLOC, grdListData, "MA_DVT", txtMADVT.Text); }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        { SuaDuLieu(); }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                OleDbConnection conn = null;
                try
                {
                    // The column is read-only, so the tick is flipped here in code and written at
                    // once; clicks on other columns write nothing.
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        conn = clsConn.getConnOLE();
                        // An empty cell converts to false, so its first click turns it on.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                        int _val = 0;
                        // The flag is stored as 1 or 0, e.g. a cell just turned on writes
                        // HIEN_THI=1.
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value)) _val = 1; 

                        KeyValueBag _be = new KeyValueBag();
                        _be.Value[1] = grdListData.CurrentRow.Cells["MA_DVT"].Value.ToString();
                        _be.Value[2] = _val.ToString();

                        clsDalOLE.AffectData("UPDATE SDVT SET HIEN_THI=" + _be.Value[2] + " WHERE MA_DVT='" + SqlText(_be.Value[1]) + "'");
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
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }
        }

        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the start of the UPDATE statement is passed, ending at the equals sign.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SDVT SET HIEN_THI=");
        }

        /// <summary>
        /// Always rebinds the grid from SDVT ordered by code; with FistLoad true, as on form load,
        /// the boxes, mode and selection are left as they are.
        /// </summary>
        private void RefreshForm(bool FistLoad)
        {
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_DVT,TEN_DVT, HIEN_THI FROM SDVT ORDER BY MA_DVT");
            if (!FistLoad)
            {
                // Clearing the boxes raises their TextChanged handlers, so SysTextChange runs with
                // empty text.
                txtMADVT.Text = ""; txtTENDVT.Text = "";
                txtMADVT.Focus();
                btnAdd.ChếĐộUpdate = false;
                // The cast assumes the grid's data source is a BindingSource; any failure here is
                // ignored so the refresh still ends normally.
                try
                {
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource)grdListData.DataSource;
                    bs.Position = bs.Find("MA_DVT", FocusID);
                }
                catch { }
            }
        }

        /// <summary>
        /// Copies the selected row's trimmed code and name into the boxes, which raises their
        /// TextChanged handlers, then switches Ghi to update mode.
        /// </summary>
        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            EditID = grdListData.CurrentRow.Cells["MA_DVT"].Value.ToString().Trim();
            string NamePage = grdListData.CurrentRow.Cells["TEN_DVT"].Value.ToString().Trim();
            txtMADVT.Text = EditID;
            txtTENDVT.Text = NamePage;
            btnAdd.ChếĐộUpdate = true;
            txtTENDVT.Focus();
        }

        /// <summary>
        /// With ALL true every row of SDVT is deleted; otherwise only the selected row. Both ask
        /// for a Yes first and refresh the form on success.
        /// </summary>
        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                DialogResult kq = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon,
                    eButtonType.CoKhong, eAlertType.HoiDap);
                if (kq == DialogResult.Yes)
                {
                    try
                    {
                        // Runs only after the Yes answer, and deletes every row of SDVT, with no
                        // condition.
                        clsDalOLE.AffectData("DELETE * FROM SDVT");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception err)
                    {
                        // A "cannot be deleted" message goes to ShowGlobalConflict; any other
                        // error is shown with its text and stack trace.
                        if (err.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Đơn vị tính", err, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // The row is read before the prompt so the question can show the unit's name.
                string _MADVT = grdListData.CurrentRow.Cells["MA_DVT"].Value.ToString().Trim();
                string Ten = grdListData.CurrentRow.Cells["TEN_DVT"].Value.ToString().Trim();
                DialogResult kq = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + Ten + "'?", VELBEVIK.Qk.Settings.lLuaChon,
                    eButtonType.CoKhong, eAlertType.HoiDap);
                if (kq == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SDVT  WHERE MA_DVT='" + SqlText(_MADVT) + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception err)
                    {
                        if (err.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Đơn vị tính", err, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                    }
                }
            }
        }
    }
}
