/*
 * Lists, adds, edits and deletes the products of one processing contract in table GC_SSP, and
 * prints the products of one product group into an Excel sheet. The current contract ouHDGC is
 * kept in step with Qk.Settings.GlobalHDGC: Load and Activated compare the two and call
 * RefreshForm to rebind the unit list, the product-group list and the grid. Save, delete, Excel
 * import and the HS-code update each change the database and then call RefreshForm(false, true,
 * false) to rebind only the grid. SuaDuLieu copies a product into the input fields and switches
 * btnSave into update mode, and RefreshForm switches it back. KhoaTrangThai runs at the end of
 * every RefreshForm and enables or disables the editing commands according to the contract status.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
namespace VELBEVIK
{
    public class frmGCSP : nForm
    {
        #region "   DIỄN DỊCH"
        /// <summary>
        /// Owns the designer-created controls that take it in their constructors, and is disposed
        /// together with them in Dispose.
        /// </summary>
        private IContainer components;
        internal nGroupBox nGroupBox3;
        internal nGroupBox nGroupBox2;
        internal nMaskTextBox txtNGAYKY;
        internal nLabel nLabel5;
        internal nTextBox txtSOHD;
        internal nLabel nLabel4;
        internal nButton btnCHONHD;
        internal nDataGridView grdListData;
        internal nLabel nLabel8;
        internal nLabel nLabel7;
        internal nLabel nLabel6;
        internal nLabel nLabel2;
        internal nComboBox cbxDVT;
        internal nTextBox txtTENSP;
        internal nTextBox txtLUONGDK;
        internal nTextBox txtHS;
        internal nTextBox txtMASP;
        internal nLabel nLabel3;
        internal nLabel nLabel10;
        internal nButton btnSave;
        internal nButton btnHUY;
        internal nCheckBox chkLOC;
        internal ContextMenuStrip contextXuLy;
        internal ToolStripMenuItem mSuaDuLieu;
        internal ToolStripMenuItem mXoaDuLieu;
        internal ContextMenuStrip contextGlobal;
        internal ToolStripMenuItem mF1;
        internal ToolStripMenuItem mF9;
        internal ToolStripMenuItem mF8;
        /// <summary>
        /// Toggle icon that collapses or restores the input group; its VịTríGốc holds the list
        /// group's original Top once it has been clicked.
        /// </summary>
        internal nPTExpand ptxEX;
        internal ctrSmProgress prgPrss;
        internal nLabelTitle nLabelTitle1;
        internal ToolStripSeparator ToolStripSeparator1;
        internal ToolStripMenuItem mXoaHet;
        internal nComboBox cbxLOAISP;
        internal nLabel nLabel1;
        internal nButton btnIN;
        internal nButton btnTHOAT;
        internal nButton btnXOAHANG;
        internal nButton btnSUAHANG;
        internal DataGridViewTextBoxColumn STT;
        internal DataGridViewTextBoxColumn MA_LOAISP;
        internal DataGridViewTextBoxColumn TEN_LOAISP;
        internal DataGridViewTextBoxColumn LUONG_LOAISP;
        internal DataGridViewTextBoxColumn MA_SP;
        internal DataGridViewTextBoxColumn TEN_SP;
        internal DataGridViewTextBoxColumn MA_HS;
        internal DataGridViewTextBoxColumn MA_DVT;
        internal DataGridViewTextBoxColumn TEN_DVT;
        internal DataGridViewTextBoxColumn SL_DK;
        internal DataGridViewTextBoxColumn PK_IDBS;
        internal DataGridViewTextBoxColumn TRANG_THAI;
        internal DataGridViewTextBoxColumn MA_TT;
        internal nLabel nLabel9;
        internal ToolStripMenuItem mF11;
        internal ToolStripMenuItem mF7;
        internal ToolStripMenuItem ContextXuLy_mCapNhatMaHS;
        #region "  WIN"


        /// <summary>
        /// The container is disposed only on an explicit Dispose (disposing true). Any exception it
        /// throws is swallowed so that base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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

        #endregion

        /// <summary>
        /// Several items share handlers: mF1 goes to btnCHONHD_Click, mSuaDuLieu and mF9 go to
        /// btnSUAHANG_Click, mXoaDuLieu and mF8 go to btnXOAHANG_Click, and mF11 and mXoaHet go to
        /// mXoaHet_Click. contextGlobal is the form's context menu and carries the F1, F7, F8, F9
        /// and F11 shortcut items.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            DataGridViewCellStyle DataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle DataGridViewCellStyle20 = new DataGridViewCellStyle();
            btnCHONHD = new nButton(components);
            btnCHONHD.Click += new EventHandler(btnCHONHD_Click);
            txtNGAYKY = new nMaskTextBox(components);
            nLabel5 = new nLabel(components);
            txtSOHD = new nTextBox(components);
            nLabel4 = new nLabel(components);
            nGroupBox3 = new nGroupBox(components);
            prgPrss = new ctrSmProgress();
            ptxEX = new nPTExpand(components);
            ptxEX.Click += new EventHandler(ptxEX_Click);
            chkLOC = new nCheckBox(components);
            grdListData = new nDataGridView(components);
            grdListData.CellDoubleClick += new DataGridViewCellEventHandler(grdListData_CellDoubleClick);
            grdListData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grdListData_DataBindingComplete);
            STT = new DataGridViewTextBoxColumn();
            MA_LOAISP = new DataGridViewTextBoxColumn();
            TEN_LOAISP = new DataGridViewTextBoxColumn();
            LUONG_LOAISP = new DataGridViewTextBoxColumn();
            MA_SP = new DataGridViewTextBoxColumn();
            TEN_SP = new DataGridViewTextBoxColumn();
            MA_HS = new DataGridViewTextBoxColumn();
            MA_DVT = new DataGridViewTextBoxColumn();
            TEN_DVT = new DataGridViewTextBoxColumn();
            SL_DK = new DataGridViewTextBoxColumn();
            PK_IDBS = new DataGridViewTextBoxColumn();
            TRANG_THAI = new DataGridViewTextBoxColumn();
            MA_TT = new DataGridViewTextBoxColumn();
            contextXuLy = new ContextMenuStrip(components);
            mSuaDuLieu = new ToolStripMenuItem();
            mSuaDuLieu.Click += new EventHandler(btnSUAHANG_Click);
            mXoaDuLieu = new ToolStripMenuItem();
            mXoaDuLieu.Click += new EventHandler(btnXOAHANG_Click);
            ToolStripSeparator1 = new ToolStripSeparator();
            mXoaHet = new ToolStripMenuItem();
            mXoaHet.Click += new EventHandler(mXoaHet_Click);
            nGroupBox2 = new nGroupBox(components);
            txtTENSP = new nTextBox(components);
            txtTENSP.TextChanged += new EventHandler(txtTENSP_TextChanged);
            btnHUY = new nButton(components);
            btnHUY.Click += new EventHandler(btnHUY_Click);
            btnSave = new nButton(components);
            btnSave.Click += new EventHandler(btnSave_Click);
            cbxLOAISP = new nComboBox(components);
            cbxLOAISP.SelectedIndexChanged += new EventHandler(cbxLOAISP_SelectedIndexChanged);
            cbxDVT = new nComboBox(components);
            txtLUONGDK = new nTextBox(components);
            txtHS = new nTextBox(components);
            txtMASP = new nTextBox(components);
            txtMASP.TextChanged += new EventHandler(txtMASP_TextChanged);
            nLabel1 = new nLabel(components);
            nLabel8 = new nLabel(components);
            nLabel7 = new nLabel(components);
            nLabel6 = new nLabel(components);
            nLabel3 = new nLabel(components);
            nLabel10 = new nLabel(components);
            nLabel2 = new nLabel(components);
            contextGlobal = new ContextMenuStrip(components);
            mF1 = new ToolStripMenuItem();
            mF1.Click += new EventHandler(btnCHONHD_Click);
            mF9 = new ToolStripMenuItem();
            mF9.Click += new EventHandler(btnSUAHANG_Click);
            mF7 = new ToolStripMenuItem();
            mF7.Click += new EventHandler(mF7_Click);
            mF8 = new ToolStripMenuItem();
            mF8.Click += new EventHandler(btnXOAHANG_Click);
            mF11 = new ToolStripMenuItem();
            mF11.Click += new EventHandler(mXoaHet_Click);
            nLabelTitle1 = new nLabelTitle(components);
            btnIN = new nButton(components);
            btnIN.Click += new EventHandler(btnIN_Click);
            btnTHOAT = new nButton(components);
            btnTHOAT.Click += new EventHandler(btnTHOAT_Click);
            btnXOAHANG = new nButton(components);
            btnXOAHANG.Click += new EventHandler(btnXOAHANG_Click);
            btnSUAHANG = new nButton(components);
            btnSUAHANG.Click += new EventHandler(btnSUAHANG_Click);
            nLabel9 = new nLabel(components);
            ContextXuLy_mCapNhatMaHS = new ToolStripMenuItem();
            ContextXuLy_mCapNhatMaHS.Click += new EventHandler(ContextXuLy_mCapNhatMaHS_Click);
            nGroupBox3.SuspendLayout();
            ((ISupportInitialize)ptxEX).BeginInit();
            ((ISupportInitialize)grdListData).BeginInit();
            contextXuLy.SuspendLayout();
            nGroupBox2.SuspendLayout();
            contextGlobal.SuspendLayout();
            SuspendLayout();
            // 
            // btnCHONHD
            // 
            btnCHONHD.BackColor = Color.PaleGoldenrod;
            btnCHONHD.CâuThôngBáoLỗi = "";
            btnCHONHD.ĐộCao = true;
            btnCHONHD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnCHONHD.ForeColor = SystemColors.ControlText;
            btnCHONHD.Image = (Image)Properties.Resources.chon;
            btnCHONHD.Location = new Point(60, 3);
            btnCHONHD.Name = "btnCHONHD";
            btnCHONHD.PhạmViKiểmTra = null;
            btnCHONHD.Size = new Size(81, 25);
            btnCHONHD.TabIndex = 7;
            btnCHONHD.Text = "&Chọn HĐ";
            btnCHONHD.TextAlign = ContentAlignment.MiddleRight;
            btnCHONHD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCHONHD.UseVisualStyleBackColor = false;
            // 
            // txtNGAYKY
            // 
            txtNGAYKY.BackColor = Color.FromArgb(224, 224, 224);
            txtNGAYKY.ĐộCao = true;
            txtNGAYKY.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            txtNGAYKY.ForeColor = SystemColors.WindowText;
            txtNGAYKY.Location = new Point(175, 29);
            txtNGAYKY.Mask = "00/00/0000";
            txtNGAYKY.MàuChữ = true;
            txtNGAYKY.Name = "txtNGAYKY";
            txtNGAYKY.ReadOnly = true;
            txtNGAYKY.Size = new Size(70, 20);
            txtNGAYKY.TabIndex = 7;
            txtNGAYKY.TabStop = false;
            // 
            // nLabel5
            // 
            nLabel5.AutoSize = true;
            nLabel5.BackColor = Color.Transparent;
            nLabel5.ForeColor = SystemColors.ControlText;
            nLabel5.Location = new Point(172, 14);
            nLabel5.MàuChữ = true;
            nLabel5.MàuNền = true;
            nLabel5.Name = "nLabel5";
            nLabel5.Size = new Size(50, 13);
            nLabel5.TabIndex = 6;
            nLabel5.Text = "Ngày Ký:";
            // 
            // txtSOHD
            // 
            txtSOHD.BackColor = Color.FromArgb(224, 224, 224);
            txtSOHD.CặpĐôiComboBox = null;
            txtSOHD.ChốngLỗi = true;
            txtSOHD.DanhSáchKýTựLạ = "'";
            txtSOHD.ĐộCao = true;
            txtSOHD.ĐộDàiTốiThiểu = 0;
            txtSOHD.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            txtSOHD.ForeColor = Color.Red;
            txtSOHD.KhóaDấuNháy = true;
            txtSOHD.Location = new Point(6, 29);
            txtSOHD.MaxLength = 50;
            txtSOHD.Name = "txtSOHD";
            txtSOHD.ReadOnly = true;
            txtSOHD.Size = new Size(163, 20);
            txtSOHD.SốMax = new decimal(new[] { 276447232, 23283, 0, 0 });
            txtSOHD.SốMin = new decimal(new[] { 0, 0, 0, 0 });
            txtSOHD.TabIndex = 5;
            txtSOHD.TabStop = false;
            // 
            // nLabel4
            // 
            nLabel4.AutoSize = true;
            nLabel4.BackColor = Color.Transparent;
            nLabel4.ForeColor = SystemColors.ControlText;
            nLabel4.Location = new Point(3, 15);
            nLabel4.MàuChữ = true;
            nLabel4.MàuNền = true;
            nLabel4.Name = "nLabel4";
            nLabel4.Size = new Size(42, 13);
            nLabel4.TabIndex = 8;
            nLabel4.Text = "Số HĐ:";
            // 
            // nGroupBox3
            // 
            nGroupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            nGroupBox3.Controls.Add(prgPrss);
            nGroupBox3.Controls.Add(ptxEX);
            nGroupBox3.Controls.Add(chkLOC);
            nGroupBox3.Controls.Add(grdListData);
            nGroupBox3.Location = new Point(6, 129);
            nGroupBox3.Name = "nGroupBox3";
            nGroupBox3.Size = new Size(776, 288);
            nGroupBox3.TabIndex = 1;
            nGroupBox3.TabStop = false;
            nGroupBox3.Text = "Danh sách SP  (F7: Excel F8: Xoá SP   F9: Sửa SP   F11: Xoá hết)";
            // 
            // prgPrss
            // 
            prgPrss.Location = new Point(340, 1);
            prgPrss.Maximum = 20;
            prgPrss.Minimum = 0;
            prgPrss.Name = "prgPrss";
            prgPrss.ProgressBarColor = Color.Blue;
            prgPrss.Size = new Size(282, 10);
            prgPrss.TabIndex = 3;
            prgPrss.Value = 0;
            prgPrss.Visible = false;
            // 
            // ptxEX
            // 
            ptxEX.Cursor = Cursors.Hand;
            ptxEX.HướngLên = true;
            ptxEX.Image = (Image)Properties.Resources.LEN;
            ptxEX.Location = new Point(12, 20);
            ptxEX.Name = "ptxEX";
            ptxEX.Size = new Size(16, 16);
            ptxEX.SizeMode = PictureBoxSizeMode.AutoSize;
            ptxEX.TabIndex = 4;
            ptxEX.TabStop = false;
            ptxEX.VịTríGốc = 0;
            // 
            // chkLOC
            // 
            chkLOC.AutoSize = true;
            chkLOC.BackColor = Color.Transparent;
            chkLOC.ForeColor = Color.Red;
            chkLOC.Location = new Point(635, -1);
            chkLOC.MàuNền = true;
            chkLOC.Name = "chkLOC";
            chkLOC.Size = new Size(130, 17);
            chkLOC.TabIndex = 3;
            chkLOC.Text = "Bật chế độ lọc dữ liệu";
            chkLOC.UseVisualStyleBackColor = false;
            // 
            // grdListData
            // 
            grdListData.AllowUserToAddRows = false;
            grdListData.AllowUserToDeleteRows = false;
            grdListData.AllowUserToResizeRows = false;
            grdListData.BorderStyle = BorderStyle.Fixed3D;
            grdListData.CácCộtSốSửa = "";
            DataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle10.BackColor = SystemColors.Control;
            DataGridViewCellStyle10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle10.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle10.SelectionBackColor = SystemColors.Highlight;
            DataGridViewCellStyle10.SelectionForeColor = SystemColors.HighlightText;
            DataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            grdListData.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle10;
            grdListData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdListData.Columns.AddRange(new DataGridViewColumn[] { STT, MA_LOAISP, TEN_LOAISP, LUONG_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, TEN_DVT, SL_DK, PK_IDBS, TRANG_THAI, MA_TT });
            DataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleLeft;
            DataGridViewCellStyle11.BackColor = SystemColors.Window;
            DataGridViewCellStyle11.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            DataGridViewCellStyle11.ForeColor = SystemColors.WindowText;
            DataGridViewCellStyle11.SelectionBackColor = Color.FromArgb(255, 255, 128);
            DataGridViewCellStyle11.SelectionForeColor = SystemColors.WindowText;
            DataGridViewCellStyle11.WrapMode = DataGridViewTriState.False;
            grdListData.DefaultCellStyle = DataGridViewCellStyle11;
            grdListData.Dock = DockStyle.Fill;
            grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            grdListData.EnableHeadersVisualStyles = false;
            grdListData.KiểuChọn = true;
            grdListData.KiểuÔ = true;
            grdListData.LấyMặcĐịnh = true;
            grdListData.Location = new Point(3, 16);
            grdListData.MàuChữ = true;
            grdListData.MàuNền = true;
            grdListData.MultiSelect = false;
            grdListData.myRowIndex = 0;
            grdListData.Name = "grdListData";
            grdListData.ReadOnly = true;
            grdListData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grdListData.RowHeadersVisible = false;
            grdListData.RowHeadersWidth = 25;
            grdListData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdListData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdListData.Size = new Size(770, 269);
            grdListData.StandardTab = true;
            grdListData.SuDungConText = contextXuLy;
            grdListData.TabIndex = 0;
            grdListData.TênCộtSTT = "STT";
            grdListData.TítPhẳng = true;
            // 
            // STT
            // 
            STT.DataPropertyName = "STT";
            DataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle12.BackColor = SystemColors.Control;
            STT.DefaultCellStyle = DataGridViewCellStyle12;
            STT.Frozen = true;
            STT.HeaderText = "";
            STT.Name = "STT";
            STT.ReadOnly = true;
            STT.Width = 30;
            // 
            // MA_LOAISP
            // 
            MA_LOAISP.DataPropertyName = "MA_LOAISP";
            MA_LOAISP.Frozen = true;
            MA_LOAISP.HeaderText = "Column1";
            MA_LOAISP.Name = "MA_LOAISP";
            MA_LOAISP.ReadOnly = true;
            MA_LOAISP.Visible = false;
            // 
            // TEN_LOAISP
            // 
            TEN_LOAISP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_LOAISP.DataPropertyName = "TEN_LOAISP";
            DataGridViewCellStyle13.BackColor = Color.WhiteSmoke;
            DataGridViewCellStyle13.Padding = new Padding(0, 0, 5, 0);
            TEN_LOAISP.DefaultCellStyle = DataGridViewCellStyle13;
            TEN_LOAISP.Frozen = true;
            TEN_LOAISP.HeaderText = "Mặt Hàng Gia Công";
            TEN_LOAISP.Name = "TEN_LOAISP";
            TEN_LOAISP.ReadOnly = true;
            TEN_LOAISP.Width = 126;
            // 
            // LUONG_LOAISP
            // 
            LUONG_LOAISP.DataPropertyName = "LUONG_LOAISP";
            LUONG_LOAISP.Frozen = true;
            LUONG_LOAISP.HeaderText = "Column1";
            LUONG_LOAISP.Name = "LUONG_LOAISP";
            LUONG_LOAISP.ReadOnly = true;
            LUONG_LOAISP.Visible = false;
            // 
            // MA_SP
            // 
            MA_SP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            MA_SP.DataPropertyName = "MA_SP";
            DataGridViewCellStyle14.BackColor = Color.WhiteSmoke;
            MA_SP.DefaultCellStyle = DataGridViewCellStyle14;
            MA_SP.Frozen = true;
            MA_SP.HeaderText = "Mã SP";
            MA_SP.Name = "MA_SP";
            MA_SP.ReadOnly = true;
            MA_SP.Width = 64;
            // 
            // TEN_SP
            // 
            TEN_SP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_SP.DataPropertyName = "TEN_SP";
            DataGridViewCellStyle15.Padding = new Padding(0, 0, 15, 0);
            TEN_SP.DefaultCellStyle = DataGridViewCellStyle15;
            TEN_SP.HeaderText = "Tên Sản Phẩm Gia Công";
            TEN_SP.Name = "TEN_SP";
            TEN_SP.ReadOnly = true;
            TEN_SP.Width = 150;
            // 
            // MA_HS
            // 
            MA_HS.DataPropertyName = "MA_HS";
            DataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            MA_HS.DefaultCellStyle = DataGridViewCellStyle16;
            MA_HS.HeaderText = "Mã HS";
            MA_HS.Name = "MA_HS";
            MA_HS.ReadOnly = true;
            MA_HS.SortMode = DataGridViewColumnSortMode.NotSortable;
            MA_HS.Width = 80;
            // 
            // MA_DVT
            // 
            MA_DVT.DataPropertyName = "MA_DVT";
            MA_DVT.HeaderText = "Column1";
            MA_DVT.Name = "MA_DVT";
            MA_DVT.ReadOnly = true;
            MA_DVT.Visible = false;
            // 
            // TEN_DVT
            // 
            TEN_DVT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_DVT.DataPropertyName = "TEN_DVT";
            DataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TEN_DVT.DefaultCellStyle = DataGridViewCellStyle17;
            TEN_DVT.HeaderText = "ĐVT";
            TEN_DVT.Name = "TEN_DVT";
            TEN_DVT.ReadOnly = true;
            TEN_DVT.SortMode = DataGridViewColumnSortMode.NotSortable;
            TEN_DVT.Width = 35;
            // 
            // SL_DK
            // 
            SL_DK.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            SL_DK.DataPropertyName = "SL_DK";
            DataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            DataGridViewCellStyle18.Padding = new Padding(10, 0, 0, 0);
            SL_DK.DefaultCellStyle = DataGridViewCellStyle18;
            SL_DK.HeaderText = "Số Lượng";
            SL_DK.Name = "SL_DK";
            SL_DK.ReadOnly = true;
            SL_DK.Width = 78;
            // 
            // PK_IDBS
            // 
            PK_IDBS.DataPropertyName = "PK_IDBS";
            DataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            DataGridViewCellStyle19.BackColor = Color.FromArgb(255, 255, 192);
            DataGridViewCellStyle19.SelectionBackColor = Color.FromArgb(255, 255, 192);
            PK_IDBS.DefaultCellStyle = DataGridViewCellStyle19;
            PK_IDBS.HeaderText = "Số PL";
            PK_IDBS.Name = "PK_IDBS";
            PK_IDBS.ReadOnly = true;
            PK_IDBS.Width = 50;
            // 
            // TRANG_THAI
            // 
            TRANG_THAI.DataPropertyName = "TRANG_THAI";
            DataGridViewCellStyle20.BackColor = Color.FromArgb(255, 255, 192);
            DataGridViewCellStyle20.SelectionBackColor = Color.FromArgb(255, 255, 192);
            TRANG_THAI.DefaultCellStyle = DataGridViewCellStyle20;
            TRANG_THAI.HeaderText = "Trạng Thái";
            TRANG_THAI.Name = "TRANG_THAI";
            TRANG_THAI.ReadOnly = true;
            TRANG_THAI.Width = 150;
            // 
            // MA_TT
            // 
            MA_TT.DataPropertyName = "MA_TT";
            MA_TT.HeaderText = "Column1";
            MA_TT.Name = "MA_TT";
            MA_TT.ReadOnly = true;
            MA_TT.Visible = false;
            // 
            // contextXuLy
            // 
            contextXuLy.Items.AddRange(new ToolStripItem[] { mSuaDuLieu, mXoaDuLieu, ToolStripSeparator1, mXoaHet, ContextXuLy_mCapNhatMaHS });
            contextXuLy.Name = "contextXuLy";
            contextXuLy.Size = new Size(246, 120);
            // 
            // mSuaDuLieu
            // 
            mSuaDuLieu.Image = (Image)Properties.Resources.edit;
            mSuaDuLieu.Name = "mSuaDuLieu";
            mSuaDuLieu.Size = new Size(245, 22);
            mSuaDuLieu.Text = "&1- Sửa lại sản phẩm";
            // 
            // mXoaDuLieu
            // 
            mXoaDuLieu.Image = (Image)Properties.Resources.cancel;
            mXoaDuLieu.Name = "mXoaDuLieu";
            mXoaDuLieu.Size = new Size(245, 22);
            mXoaDuLieu.Text = "&2- Xoá bỏ sản phẩm";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "toolStripSeparator1";
            ToolStripSeparator1.Size = new Size(242, 6);
            // 
            // mXoaHet
            // 
            mXoaHet.ForeColor = Color.FromArgb(192, 0, 0);
            mXoaHet.Image = (Image)Properties.Resources.erase;
            mXoaHet.Name = "mXoaHet";
            mXoaHet.Size = new Size(245, 22);
            mXoaHet.Text = "&3- Xoá bỏ toàn bộ sản phẩm";
            // 
            // nGroupBox2
            // 
            nGroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            nGroupBox2.Controls.Add(txtTENSP);
            nGroupBox2.Controls.Add(btnHUY);
            nGroupBox2.Controls.Add(nLabel5);
            nGroupBox2.Controls.Add(txtNGAYKY);
            nGroupBox2.Controls.Add(nLabel4);
            nGroupBox2.Controls.Add(btnSave);
            nGroupBox2.Controls.Add(cbxLOAISP);
            nGroupBox2.Controls.Add(txtSOHD);
            nGroupBox2.Controls.Add(cbxDVT);
            nGroupBox2.Controls.Add(txtLUONGDK);
            nGroupBox2.Controls.Add(txtHS);
            nGroupBox2.Controls.Add(txtMASP);
            nGroupBox2.Controls.Add(nLabel1);
            nGroupBox2.Controls.Add(nLabel8);
            nGroupBox2.Controls.Add(nLabel7);
            nGroupBox2.Controls.Add(nLabel6);
            nGroupBox2.Controls.Add(nLabel3);
            nGroupBox2.Controls.Add(nLabel10);
            nGroupBox2.Controls.Add(nLabel2);
            nGroupBox2.Location = new Point(6, 31);
            nGroupBox2.Name = "nGroupBox2";
            nGroupBox2.Size = new Size(776, 92);
            nGroupBox2.TabIndex = 0;
            nGroupBox2.TabStop = false;
            nGroupBox2.Text = "Hợp đồng:  (F1: Chọn HĐ)";
            // 
            // txtTENSP
            // 
            txtTENSP.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            txtTENSP.BackColor = SystemColors.Window;
            txtTENSP.BẫyLỗiĐểTrống = true;
            txtTENSP.CặpĐôiComboBox = null;
            txtTENSP.ChốngLỗi = true;
            txtTENSP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtTENSP.ĐộCao = true;
            txtTENSP.ĐộDàiTốiThiểu = 0;
            txtTENSP.ĐổiMàu = true;
            txtTENSP.ForeColor = SystemColors.WindowText;
            txtTENSP.KhóaDấuNháy = true;
            txtTENSP.Location = new Point(357, 29);
            txtTENSP.MàuChữ = true;
            txtTENSP.MàuNền = true;
            txtTENSP.MaxLength = 80;
            txtTENSP.MởRộng = true;
            txtTENSP.Name = "txtTENSP";
            txtTENSP.Size = new Size(413, 20);
            txtTENSP.SốMax = new decimal(new[] { 276447232, 23283, 0, 0 });
            txtTENSP.SốMin = new decimal(new[] { 0, 0, 0, 0 });
            txtTENSP.TabIndex = 2;
            // 
            // btnHUY
            // 
            btnHUY.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnHUY.BackColor = Color.Transparent;
            btnHUY.CâuThôngBáoLỗi = "";
            btnHUY.ĐộCao = true;
            btnHUY.ĐộRộng = true;
            btnHUY.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnHUY.ForeColor = SystemColors.ControlText;
            btnHUY.Image = (Image)Properties.Resources.xuathu;
            btnHUY.Location = new Point(694, 59);
            btnHUY.MàuChữ = true;
            btnHUY.MàuNền = true;
            btnHUY.Name = "btnHUY";
            btnHUY.PhạmViKiểmTra = null;
            btnHUY.Size = new Size(76, 27);
            btnHUY.TabIndex = 8;
            btnHUY.Text = "&Hủy";
            btnHUY.TextAlign = ContentAlignment.MiddleRight;
            btnHUY.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHUY.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            btnSave.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnSave.BackColor = Color.Transparent;
            btnSave.CâuThôngBáoLỗi = "Còn một số tiêu chí nhập chưa đầy đủ hoặc chưa đúng, xin kiểm tra lại các ô có dấu sao (*) màu đỏ!";
            btnSave.ĐộCao = true;
            btnSave.ĐộRộng = true;
            btnSave.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnSave.ForeColor = SystemColors.ControlText;
            btnSave.Image = (Image)Properties.Resources.luu;
            btnSave.KiểmTraĐiềuKiện = true;
            btnSave.Location = new Point(612, 59);
            btnSave.MàuChữ = true;
            btnSave.MàuNền = true;
            btnSave.Name = "btnSave";
            btnSave.PhạmViKiểmTra = nGroupBox2;
            btnSave.Size = new Size(76, 27);
            btnSave.TabIndex = 7;
            btnSave.Text = "&Ghi";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = false;
            // 
            // cbxLOAISP
            // 
            cbxLOAISP.BackColor = SystemColors.Window;
            cbxLOAISP.BẫyLỗiĐểTrống = true;
            cbxLOAISP.CặpĐôiTextBox = null;
            cbxLOAISP.ĐộCao = true;
            cbxLOAISP.ĐổiMàu = true;
            cbxLOAISP.DropDownStyle = ComboBoxStyle.DropDownList;
            cbxLOAISP.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cbxLOAISP.ForeColor = Color.Blue;
            cbxLOAISP.FormattingEnabled = true;
            cbxLOAISP.LoạiĐọcTừCSDL = true;
            cbxLOAISP.Location = new Point(6, 66);
            cbxLOAISP.MàuNền = true;
            cbxLOAISP.MaxDropDownItems = 15;
            cbxLOAISP.Name = "cbxLOAISP";
            cbxLOAISP.Size = new Size(239, 21);
            cbxLOAISP.TabIndex = 0;
            cbxLOAISP.TabStop = false;
            // 
            // cbxDVT
            // 
            cbxDVT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxDVT.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxDVT.BackColor = SystemColors.Window;
            cbxDVT.BẫyLỗiĐểTrống = true;
            cbxDVT.CặpĐôiTextBox = null;
            cbxDVT.ĐộCao = true;
            cbxDVT.ĐổiMàu = true;
            cbxDVT.DropDownStyle = ComboBoxStyle.Simple;
            cbxDVT.ForeColor = SystemColors.WindowText;
            cbxDVT.FormattingEnabled = true;
            cbxDVT.LoạiĐọcTừCSDL = true;
            cbxDVT.Location = new Point(254, 66);
            cbxDVT.MàuChữ = true;
            cbxDVT.MàuNền = true;
            cbxDVT.MaxDropDownItems = 15;
            cbxDVT.Name = "cbxDVT";
            cbxDVT.Size = new Size(97, 21);
            cbxDVT.TabIndex = 3;
            // 
            // txtLUONGDK
            // 
            txtLUONGDK.BackColor = SystemColors.Window;
            txtLUONGDK.BẫyLỗiKiểuSố = true;
            txtLUONGDK.CặpĐôiComboBox = null;
            txtLUONGDK.CắtBỏSố0 = true;
            txtLUONGDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtLUONGDK.ĐộCao = true;
            txtLUONGDK.ĐộDàiTốiThiểu = 0;
            txtLUONGDK.ĐổiMàu = true;
            txtLUONGDK.ForeColor = SystemColors.WindowText;
            txtLUONGDK.KhóaDấuNháy = true;
            txtLUONGDK.KhoáGõPhímSố = true;
            txtLUONGDK.Location = new Point(479, 67);
            txtLUONGDK.MàuChữ = true;
            txtLUONGDK.MàuNền = true;
            txtLUONGDK.MaxLength = 20;
            txtLUONGDK.Name = "txtLUONGDK";
            txtLUONGDK.Size = new Size(99, 20);
            txtLUONGDK.SốMax = new decimal(new[] { 276447232, 23283, 0, 0 });
            txtLUONGDK.SốMin = new decimal(new[] { 0, 0, 0, 0 });
            txtLUONGDK.TabIndex = 5;
            txtLUONGDK.Text = "0";
            txtLUONGDK.TextAlign = HorizontalAlignment.Right;
            // 
            // txtHS
            // 
            txtHS.BackColor = SystemColors.Window;
            txtHS.BẫyLỗiKýTựLạ = true;
            txtHS.BẫyLỗiViếtCách = true;
            txtHS.CặpĐôiComboBox = null;
            txtHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtHS.ĐộCao = true;
            txtHS.ĐộDàiTốiThiểu = 0;
            txtHS.ĐổiMàu = true;
            txtHS.ForeColor = SystemColors.WindowText;
            txtHS.KhóaDấuNháy = true;
            txtHS.Location = new Point(357, 67);
            txtHS.MàuChữ = true;
            txtHS.MàuNền = true;
            txtHS.MaxLength = 10;
            txtHS.Name = "txtHS";
            txtHS.Size = new Size(116, 20);
            txtHS.SốMax = new decimal(new[] { 276447232, 23283, 0, 0 });
            txtHS.SốMin = new decimal(new[] { 0, 0, 0, 0 });
            txtHS.TabIndex = 4;
            // 
            // txtMASP
            // 
            txtMASP.BackColor = SystemColors.Window;
            txtMASP.BẫyLỗiĐểTrống = true;
            txtMASP.CặpĐôiComboBox = null;
            txtMASP.ChốngLỗi = true;
            txtMASP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            txtMASP.ĐộCao = true;
            txtMASP.ĐộDàiTốiThiểu = 0;
            txtMASP.ĐổiMàu = true;
            txtMASP.ForeColor = SystemColors.WindowText;
            txtMASP.KhóaDấuNháy = true;
            txtMASP.Location = new Point(254, 29);
            txtMASP.MàuChữ = true;
            txtMASP.MàuNền = true;
            txtMASP.MaxLength = 30;
            txtMASP.Name = "txtMASP";
            txtMASP.Size = new Size(97, 20);
            txtMASP.SốMax = new decimal(new[] { 276447232, 23283, 0, 0 });
            txtMASP.SốMin = new decimal(new[] { 0, 0, 0, 0 });
            txtMASP.TabIndex = 1;
            // 
            // nLabel1
            // 
            nLabel1.AutoSize = true;
            nLabel1.Location = new Point(3, 52);
            nLabel1.Name = "nLabel1";
            nLabel1.Size = new Size(96, 13);
            nLabel1.TabIndex = 0;
            nLabel1.Text = "Mặt hàng gia công";
            // 
            // nLabel8
            // 
            nLabel8.AutoSize = true;
            nLabel8.Location = new Point(476, 53);
            nLabel8.Name = "nLabel8";
            nLabel8.Size = new Size(62, 13);
            nLabel8.TabIndex = 0;
            nLabel8.Text = "SL đăng ký";
            // 
            // nLabel7
            // 
            nLabel7.AutoSize = true;
            nLabel7.Location = new Point(251, 53);
            nLabel7.Name = "nLabel7";
            nLabel7.Size = new Size(60, 13);
            nLabel7.TabIndex = 0;
            nLabel7.Text = "Đơn vị tính";
            // 
            // nLabel6
            // 
            nLabel6.AutoSize = true;
            nLabel6.Location = new Point(354, 53);
            nLabel6.Name = "nLabel6";
            nLabel6.Size = new Size(43, 13);
            nLabel6.TabIndex = 0;
            nLabel6.Text = "Mã HS:";
            // 
            // nLabel3
            // 
            nLabel3.AutoSize = true;
            nLabel3.Location = new Point(398, 33);
            nLabel3.Name = "nLabel3";
            nLabel3.Size = new Size(46, 13);
            nLabel3.TabIndex = 0;
            nLabel3.Text = "Tên SP:";
            // 
            // nLabel10
            // 
            nLabel10.AutoSize = true;
            nLabel10.Location = new Point(354, 15);
            nLabel10.Name = "nLabel10";
            nLabel10.Size = new Size(119, 13);
            nLabel10.TabIndex = 0;
            nLabel10.Text = "Tên sản phẩm gia công";
            // 
            // nLabel2
            // 
            nLabel2.AutoSize = true;
            nLabel2.Location = new Point(251, 15);
            nLabel2.Name = "nLabel2";
            nLabel2.Size = new Size(71, 13);
            nLabel2.TabIndex = 0;
            nLabel2.Text = "Mã sản phẩm";
            // 
            // contextGlobal
            // 
            contextGlobal.Items.AddRange(new ToolStripItem[] { mF1, mF9, mF7, mF8, mF11 });
            contextGlobal.Name = "contextXuLy";
            contextGlobal.Size = new Size(180, 114);
            // 
            // mF1
            // 
            mF1.Name = "mF1";
            mF1.ShortcutKeys = Keys.F1;
            mF1.Size = new Size(179, 22);
            mF1.Text = "1- Chọn hợp đồng";
            mF1.Visible = false;
            // 
            // mF9
            // 
            mF9.Name = "mF9";
            mF9.ShortcutKeys = Keys.F9;
            mF9.Size = new Size(179, 22);
            mF9.Text = "2- Sua";
            mF9.Visible = false;
            // 
            // mF7
            // 
            mF7.Name = "mF7";
            mF7.ShortcutKeys = Keys.F7;
            mF7.Size = new Size(179, 22);
            mF7.Text = "Excel";
            // 
            // mF8
            // 
            mF8.Name = "mF8";
            mF8.ShortcutKeys = Keys.F8;
            mF8.Size = new Size(179, 22);
            mF8.Text = "3- Xoá SP";
            mF8.Visible = false;
            // 
            // mF11
            // 
            mF11.Name = "mF11";
            mF11.ShortcutKeys = Keys.F11;
            mF11.Size = new Size(179, 22);
            mF11.Text = "Hoa het";
            mF11.Visible = false;
            // 
            // nLabelTitle1
            // 
            nLabelTitle1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            nLabelTitle1.BackColor = Color.FromArgb(64, 64, 64);
            nLabelTitle1.Font = new Font("Times New Roman", 14.25f, FontStyle.Bold);
            nLabelTitle1.ForeColor = Color.White;
            nLabelTitle1.Location = new Point(-2, 0);
            nLabelTitle1.MàuChữ = true;
            nLabelTitle1.MàuNền = true;
            nLabelTitle1.Name = "nLabelTitle1";
            nLabelTitle1.Size = new Size(791, 28);
            nLabelTitle1.TabIndex = 12;
            nLabelTitle1.Text = "DANH MỤC SẢN PHẨM GIA CÔNG";
            nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnIN
            // 
            btnIN.BackColor = Color.Transparent;
            btnIN.CâuThôngBáoLỗi = "";
            btnIN.ĐộCao = true;
            btnIN.ĐộRộng = true;
            btnIN.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnIN.ForeColor = SystemColors.ControlText;
            btnIN.Image = (Image)Properties.Resources.printer;
            btnIN.Location = new Point(624, 419);
            btnIN.MàuChữ = true;
            btnIN.MàuNền = true;
            btnIN.Name = "btnIN";
            btnIN.PhạmViKiểmTra = null;
            btnIN.Size = new Size(76, 27);
            btnIN.TabIndex = 4;
            btnIN.TabStop = false;
            btnIN.Text = "In";
            btnIN.TextAlign = ContentAlignment.MiddleRight;
            btnIN.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnIN.UseVisualStyleBackColor = false;
            // 
            // btnTHOAT
            // 
            btnTHOAT.BackColor = Color.Transparent;
            btnTHOAT.CâuThôngBáoLỗi = "";
            btnTHOAT.ĐộCao = true;
            btnTHOAT.ĐộRộng = true;
            btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnTHOAT.ForeColor = SystemColors.ControlText;
            btnTHOAT.Image = (Image)Properties.Resources.Thoat;
            btnTHOAT.Location = new Point(706, 419);
            btnTHOAT.MàuChữ = true;
            btnTHOAT.MàuNền = true;
            btnTHOAT.Name = "btnTHOAT";
            btnTHOAT.PhạmViKiểmTra = null;
            btnTHOAT.Size = new Size(76, 27);
            btnTHOAT.TabIndex = 5;
            btnTHOAT.TabStop = false;
            btnTHOAT.Text = "Thoát";
            btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTHOAT.UseVisualStyleBackColor = false;
            // 
            // btnXOAHANG
            // 
            btnXOAHANG.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnXOAHANG.BackColor = SystemColors.Control;
            btnXOAHANG.CâuThôngBáoLỗi = "";
            btnXOAHANG.ĐộCao = true;
            btnXOAHANG.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnXOAHANG.ForeColor = SystemColors.ControlText;
            btnXOAHANG.Image = (Image)Properties.Resources.cancel;
            btnXOAHANG.KiểmTraĐiềuKiện = true;
            btnXOAHANG.Location = new Point(106, 419);
            btnXOAHANG.MàuChữ = true;
            btnXOAHANG.Name = "btnXOAHANG";
            btnXOAHANG.PhạmViKiểmTra = grdListData;
            btnXOAHANG.Size = new Size(97, 27);
            btnXOAHANG.TabIndex = 3;
            btnXOAHANG.Text = "Xóa Hàng";
            btnXOAHANG.TextAlign = ContentAlignment.MiddleRight;
            btnXOAHANG.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnXOAHANG.UseVisualStyleBackColor = false;
            // 
            // btnSUAHANG
            // 
            btnSUAHANG.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btnSUAHANG.BackColor = SystemColors.Control;
            btnSUAHANG.CâuThôngBáoLỗi = "";
            btnSUAHANG.ĐộCao = true;
            btnSUAHANG.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnSUAHANG.ForeColor = SystemColors.ControlText;
            btnSUAHANG.Image = (Image)Properties.Resources.edit;
            btnSUAHANG.KiểmTraĐiềuKiện = true;
            btnSUAHANG.Location = new Point(6, 419);
            btnSUAHANG.MàuChữ = true;
            btnSUAHANG.Name = "btnSUAHANG";
            btnSUAHANG.PhạmViKiểmTra = grdListData;
            btnSUAHANG.Size = new Size(94, 27);
            btnSUAHANG.TabIndex = 2;
            btnSUAHANG.Text = "Sửa Hàng";
            btnSUAHANG.TextAlign = ContentAlignment.MiddleRight;
            btnSUAHANG.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSUAHANG.UseVisualStyleBackColor = false;
            // 
            // nLabel9
            // 
            nLabel9.AutoSize = true;
            nLabel9.ForeColor = Color.FromArgb(64, 64, 64);
            nLabel9.Location = new Point(211, 427);
            nLabel9.Name = "nLabel9";
            nLabel9.Size = new Size(402, 13);
            nLabel9.TabIndex = 21;
            nLabel9.Text = "Ghi chú: Khi bấm IN sẽ in các mã SP thuộc Mặt hàng GC tại dòng đang được chọn";
            // 
            // ContextXuLy_mCapNhatMaHS
            // 
            ContextXuLy_mCapNhatMaHS.Image = (Image)Properties.Resources.ghichu;
            ContextXuLy_mCapNhatMaHS.Name = "ContextXuLy_mCapNhatMaHS";
            ContextXuLy_mCapNhatMaHS.Size = new Size(245, 22);
            ContextXuLy_mCapNhatMaHS.Text = "&4- Tự động cập nhật mã HS về 8 số";
            // 
            // frmGCSP
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(788, 450);
            ContextMenuStrip = contextGlobal;
            Controls.Add(nLabel9);
            Controls.Add(btnXOAHANG);
            Controls.Add(btnSUAHANG);
            Controls.Add(btnIN);
            Controls.Add(btnTHOAT);
            Controls.Add(nLabelTitle1);
            Controls.Add(nGroupBox3);
            Controls.Add(nGroupBox2);
            Controls.Add(btnCHONHD);
            ForeColor = SystemColors.ControlText;
            HìnhNền = true;
            KiểmTraMA_HQ = true;
            MàuChữ = true;
            MàuNền = true;
            Name = "frmGCSP";
            TênĐạiDiện = "GC. Danh mục SP";
            Text = " GIACONG";
            Viền = true;
            Activated += new EventHandler(frmGCSP_Activated);
            Load += new EventHandler(frmGCSP_Load);
            Controls.SetChildIndex(btnCHONHD, 0);
            Controls.SetChildIndex(nGroupBox2, 0);
            Controls.SetChildIndex(nGroupBox3, 0);
            Controls.SetChildIndex(nLabelTitle1, 0);
            Controls.SetChildIndex(btnTHOAT, 0);
            Controls.SetChildIndex(btnIN, 0);
            Controls.SetChildIndex(btnSUAHANG, 0);
            Controls.SetChildIndex(btnXOAHANG, 0);
            Controls.SetChildIndex(nLabel9, 0);
            Controls.SetChildIndex(btnESCAPE, 0);
            nGroupBox3.ResumeLayout(false);
            nGroupBox3.PerformLayout();
            ((ISupportInitialize)ptxEX).EndInit();
            ((ISupportInitialize)grdListData).EndInit();
            contextXuLy.ResumeLayout(false);
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            contextGlobal.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        /// <summary>
        /// Current contract. It must be assigned before the form loads, because Load and Activated
        /// read its HD_ID without a null check.
        /// </summary>
        public clsObject.objHDGC ouHDGC;
        public clsObject.objSPGC ouSP;
        /// <summary>
        /// MA_SP of the product being edited. It is set by SuaDuLieu and used in the UPDATE's WHERE
        /// clause, because the code field is locked during editing.
        /// </summary>
        private string EditID = "";
        /// <summary>
        /// MA_SP of the product just saved. RefreshForm moves the grid to it, paints its STT cell
        /// red, and then clears it.
        /// </summary>
        private string FocusID = "";

        public frmGCSP()
        {
            InitializeComponent();
        }

        private void frmGCSP_Activated(object sender, EventArgs e)
        {
            // && binds tighter than ||, so this reloads when the global contract has a different
            // ID, or when it has the same ID but a different status. A status change therefore
            // also re-runs the locking in KhoaTrangThai.
            if (ouHDGC.HD_ID != Qk.Settings.GlobalHDGC.HD_ID || ouHDGC.HD_ID == Qk.Settings.GlobalHDGC.HD_ID && ouHDGC.TRANG_THAI != Qk.Settings.GlobalHDGC.TRANG_THAI)
            {
                ouHDGC = Qk.Settings.GlobalHDGC;
                RefreshForm(true, true, true);
            }

            // The shared GlobalEditSP flag asks for a grid rebind on activation. It is cleared
            // right afterwards so the rebind happens once per request.
            if (Qk.Settings.GlobalEditSP)
            {
                RefreshForm(false, true, false);
                Qk.Settings.GlobalEditSP = false;
            }
        }

        /// <summary>
        /// The quantity column format follows the decimals setting. For example, fLE_LUONG = 3
        /// gives "N3", so 1234.5 shows with three decimals and group separators for the current
        /// culture.
        /// </summary>
        private void frmGCSP_Load(object sender, EventArgs e)
        {
            // 09/09/2014: Bổ sung thêm cấu hình số lẻ của lượng
            grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;

            // Only a form opened without a contract picks one here. A form given an HD_ID waits
            // for Activated to reload.
            if (string.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                // When a contract ID is configured and fTUYETDOI is "X", that contract is loaded
                // directly and published as the global contract.
                if (!string.IsNullOrEmpty(Qk.Settings.fHDID) && Qk.Settings.fTUYETDOI == "X")
                {
                    // Tài khoản hải quan yêu cầu tuyệt đối đồng bộ Hải quan
                    ouHDGC = clsObject.GETobjHDGC(Qk.Settings.fMAHQ, Qk.Settings.fMADV, Qk.Settings.fHDID);
                    Qk.Settings.GlobalHDGC = ouHDGC;
                    RefreshForm(true, true, true);
                }
                else if (ouHDGC.HD_ID != Qk.Settings.GlobalHDGC.HD_ID)
                {
                    ouHDGC = Qk.Settings.GlobalHDGC;
                    RefreshForm(true, true, true);
                }
                else
                {
                    // No contract is known anywhere, so only the unit list is loaded and the
                    // contract chooser is opened at once.
                    RefreshForm(true, false, false);
                    btnCHONHD.PerformClick();
                }
            }
        }

        private void btnCHONHD_Click(object sender, EventArgs e)
        {
            // Starts the shared progress bar at 50 while the chooser dialog is open.
            clsPrivate.ProgressMe(prgPrss, 50);
            var oFrm = new frmGCChonHD();
            var rs = oFrm.ShowDialog();
            // Only a Yes result loads the chosen contract and makes it global. The unit list is
            // kept, while the group list and the grid are rebuilt for the new contract.
            if (rs == DialogResult.Yes)
            {
                ouHDGC = clsObject.GETobjHDGC(Qk.Settings.fMAHQ, Qk.Settings.fMADV, oFrm.SelectedHDID);
                Qk.Settings.GlobalHDGC = ouHDGC;
                RefreshForm(false, true, true);
            }
            else if (string.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                // Cancelling with no contract at all disables the input group, so nothing can be
                // saved without an HD_ID.
                nGroupBox2.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, this click is consumed and the flag reset,
            // so the next click proceeds.
            if (btnSave.StopError)
            {
                btnSave.StopError = false;
                return;
            }

            // Both statements run in one OLE transaction on a connection of their own. The
            // connection is closed at the end whether or not the write succeeded.
            var cnnOle = clsConn.getConnOLE();
            var oTran = cnnOle.BeginTransaction();
            try
            {
                // 09/09/2014: Điều chỉnh trường hợp ghi SP bên HQQTDN, SP bên HQTQ
                clsObject.objSPGC oSP;
                oSP = new clsObject.objSPGC();
                oSP.HD_ID = ouHDGC.HD_ID;
                // SelectedValue must be non-null here. Both combo boxes need a selected item
                // before saving.
                oSP.MA_LOAISP = cbxLOAISP.SelectedValue.ToString();
                oSP.MA_SP = txtMASP.Text;
                oSP.TEN_SP = txtTENSP.Text;
                oSP.MA_HS = txtHS.Text;
                oSP.MA_DVT = cbxDVT.SelectedValue.ToString();
                oSP.SL_DK = txtLUONGDK.Text;
                // Recorded before the write so that the refresh after commit can find and
                // highlight the saved row.
                FocusID = oSP.MA_SP;

                // HD_ID is concatenated unquoted, as a number. Every text value goes through
                // SqlText, so a name such as O'Neil is stored from O''Neil.
                if (!btnSave.ChếĐộUpdate) // ghi vào
                    clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) VALUES(" + oSP.HD_ID + ",'" + SqlText(oSP.MA_LOAISP) + "','" + SqlText(oSP.MA_SP) + "','" + SqlText(oSP.TEN_SP) + "','" + SqlText(oSP.MA_HS) + "','" + SqlText(oSP.MA_DVT) + "','" + SqlText(oSP.SL_DK) + "')", cnnOle, oTran);
                else // sửa lại
                    clsDalOLE.AffectData("UPDATE GC_SSP SET MA_LOAISP='" + SqlText(oSP.MA_LOAISP) + "',TEN_SP='" + SqlText(oSP.TEN_SP) + "',MA_HS='" + SqlText(oSP.MA_HS) + "',MA_DVT='" + SqlText(oSP.MA_DVT) + "',SL_DK='" + SqlText(oSP.SL_DK) + "' WHERE HD_ID=" + oSP.HD_ID + " AND MA_SP='" + SqlText(EditID) + "'", cnnOle, oTran);
                // Commit comes before RefreshForm, because the refresh reads through other
                // connections and must see the new row.
                oTran.Commit();

                RefreshForm(false, true, false);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Rolls back only while the transaction still has its connection. The error text
                // then picks the message: "conflicted" is reported as a product-code conflict, and
                // "Violation" or "duplicate" as a duplicate.
                if (oTran.Connection != null) oTran.Rollback();
                if (ex.Message.Contains("conflicted"))
                    clsAll.ShowGlobalConflict("Mã sản phẩm", ex, false);
                else if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    MessageBoxHelper.Show("Không ghi được sản phẩm. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }

            cnnOle.Close();
        }

        /// <summary>
        /// Clears the inputs and leaves update mode without reloading any list.
        /// </summary>
        private void btnHUY_Click(object sender, EventArgs e)
        {
            RefreshForm(false, false, false);
        }

        private void btnIN_Click(object sender, EventArgs e)
        {
            // Ends without doing anything when no Excel instance is returned.
            var xls = GetExcelApp();
            if (xls == null)
                return;
            try
            {
                xls.Visible = false;
                clsFile.MakeFileSysDir(Qk.Settings.TEMP_DIR);
                // The bundled GC_SSP.XLS template is copied to a uniquely named file in the temp
                // folder, so the template itself is never changed.
                var tmpXls = Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("GC_SSP.XLS", tmpXls);
                object oMis = Type.Missing;
                var oBook = xls.Workbooks.Open(tmpXls, oMis, oMis, oMis, oMis, oMis, oMis, oMis, oMis, oMis, oMis, oMis, oMis);
                var oSheet = (Excel.Worksheet)oBook.Worksheets["GCSSP"];

                // The current grid row picks the product group to print. On an empty grid
                // CurrentRow is null, the exception lands in the catch below, and it is shown as a
                // message.
                string MA_LOAISP = grdListData.CurrentRow.Cells["MA_LOAISP"].Value.ToString();
                string TEN_LOAISP = grdListData.CurrentRow.Cells["TEN_LOAISP"].Value.ToString();
                string LUONG_LOAISP = grdListData.CurrentRow.Cells["LUONG_LOAISP"].Value.ToString();

                oSheet.get_Range("B3", "B3").Value2 = "Hợp đồng gia công số: " + ouHDGC.SO_HD;
                oSheet.get_Range("E3", "E3").Value2 = "Ngày: " + ouHDGC.NGAY_KY;
                oSheet.get_Range("F3", "F3").Value2 = "Thời hạn: " + ouHDGC.NGAY_HH;
                oSheet.get_Range("B5", "B5").Value2 = "Bên thuê gia công: " + ouHDGC.BEN_THUE;
                oSheet.get_Range("E5", "E5").Value2 = "Địa chỉ: " + ouHDGC.DIA_CHI;
                oSheet.get_Range("B6", "B6").Value2 = "Bên nhận gia công: " + Qk.Settings.fTENDV;
                oSheet.get_Range("E6", "E6").Value2 = "Địa chỉ: " + Qk.Settings.fDIACHI;
                oSheet.get_Range("B7", "B7").Value2 = "Mặt hàng gia công : " + TEN_LOAISP;
                oSheet.get_Range("E7", "E7").Value2 = "Số lượng: " + LUONG_LOAISP;
                oSheet.get_Range("B8", "B8").Value2 = "Đơn vị Hải quan làm thủ tục: " + Qk.Settings.fTENHQ;

                // Detail rows start at 12 because iR is incremented before each write. For
                // example, three matching products fill rows 12 to 14 and leave iR at 14.
                int iR = 11;
                for (int i = 0; i <= grdListData.Rows.Count - 1; i++)
                {
                    // Compares against the hidden MA_LOAISP column. A group filter on the grid
                    // limits which rows can be printed.
                    if (grdListData.Rows[i].Cells["MA_LOAISP"].Value.ToString() == MA_LOAISP)
                    {
                        iR += 1;
                        oSheet.get_Range("A" + iR, "A" + iR).Value2 = grdListData.Rows[i].Cells["STT"].Value.ToString();
                        oSheet.get_Range("B" + iR, "B" + iR).Value2 = grdListData.Rows[i].Cells["TEN_SP"].Value.ToString();
                        oSheet.get_Range("C" + iR, "C" + iR).Value2 = grdListData.Rows[i].Cells["MA_SP"].Value.ToString();
                        oSheet.get_Range("D" + iR, "D" + iR).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString();
                        oSheet.get_Range("E" + iR, "E" + iR).Value2 = grdListData.Rows[i].Cells["SL_DK"].Value.ToString();
                    }
                }

                // Inner horizontal lines exist only with more than one row, so they are drawn only
                // when iR exceeds 12.
                if (iR > 12)
                    oSheet.get_Range("A12", "F" + iR).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDash;
                oSheet.get_Range("A12", "F" + iR).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "F" + iR).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "F" + iR).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "F" + iR).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

                // The signature block sits three to five rows below the last detail row. With iR =
                // 14 it fills rows 17 to 19, each merged across D to F and centred.
                oSheet.get_Range("D" + (iR + 3), "D" + (iR + 3)).Value2 = "Ngày " + DateTime.Today.Day + " tháng " + DateTime.Today.Month + " năm " + DateTime.Today.Year;
                oSheet.get_Range("D" + (iR + 4), "D" + (iR + 4)).Value2 = "Giám đốc doanh nghiệp";
                oSheet.get_Range("D" + (iR + 5), "D" + (iR + 5)).Value2 = "(Ký tên, đóng dấu)";
                oSheet.get_Range("D" + (iR + 3), "F" + (iR + 3)).MergeCells = true;
                oSheet.get_Range("D" + (iR + 4), "F" + (iR + 4)).MergeCells = true;
                oSheet.get_Range("D" + (iR + 5), "F" + (iR + 5)).MergeCells = true;
                oSheet.get_Range("D" + (iR + 3), "F" + (iR + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("D" + (iR + 4), "F" + (iR + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("D" + (iR + 5), "F" + (iR + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("D" + (iR + 4), "F" + (iR + 4)).Font.Bold = true;
                oSheet.Select(Type.Missing);
                // Saves a copy next to the filled file with "x" appended to its name.
                xls.Save(tmpXls + "x");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, Name, ex.StackTrace);
            }
            finally
            {
                // Excel is shown again even after an error, so the user can see or close the
                // workbook.
                xls.Visible = true;
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing closes the form.
            Dispose();
        }

        private void btnSUAHANG_Click(object sender, EventArgs e)
        {
            // Same StopError pattern as btnSave. This button's check scope is the grid.
            if (btnSUAHANG.StopError)
            {
                btnSUAHANG.StopError = false;
                return;
            }

            SuaDuLieu();
        }

        private void btnXOAHANG_Click(object sender, EventArgs e)
        {
            if (btnXOAHANG.StopError)
            {
                btnXOAHANG.StopError = false;
                return;
            }

            XoaDuLieu();
        }

        private void mSuaDuLieu_Click(object sender, EventArgs e)
        {
            btnSUAHANG.PerformClick();
        }

        private void mXoaDuLieu_Click(object sender, EventArgs e)
        {
            btnXOAHANG.PerformClick();
        }

        /// <summary>
        /// Delete-all has no button check; XoaDuLieu asks for confirmation itself.
        /// </summary>
        private void mXoaHet_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on the column header (row index -1) does not start an edit.
            if (e.RowIndex < 0)
                return;
            SuaDuLieu();
        }

        private void txtMASP_TextChanged(object sender, EventArgs e)
        {
            // Forwards the column name and the typed text, together with the filter checkbox, to
            // the shared clsPrivate.SysTextChange helper. The two handlers below do the same for
            // TEN_SP and TEN_LOAISP.
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_SP", txtMASP.Text);
        }

        private void txtTENSP_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_SP", txtTENSP.Text);
        }

        private void cbxLOAISP_SelectedIndexChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_LOAISP", cbxLOAISP.Text);
        }

        private void ptxEX_Click(object sender, EventArgs e)
        {
            // The list group's original top is captured on the first click only.
            if (ptxEX.VịTríGốc == 0)
                ptxEX.VịTríGốc = nGroupBox3.Top;
            // Collapsing moves the list up to the input group's top and makes it taller by the
            // gap. With tops 129 and 31, the height grows by 98 and the top becomes 31.
            if (ptxEX.HướngLên == false)
            {
                nGroupBox2.Visible = false;
                nGroupBox3.Height = nGroupBox3.Height + (nGroupBox3.Top - nGroupBox2.Top);
                nGroupBox3.Top = nGroupBox2.Top;
            }
            else
            {
                // Restoring sets Top back first, so the subtraction uses the restored gap and
                // undoes the exact growth added on collapse.
                nGroupBox2.Visible = true;
                nGroupBox3.Top = ptxEX.VịTríGốc;
                nGroupBox3.Height = nGroupBox3.Height - (nGroupBox3.Top - nGroupBox2.Top);
            }
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after every rebind, because binding replaces the per-cell styles.
            for (int i = 0, loopTo = grdListData.RowCount - 1; i <= loopTo; i++)
            {
                // A DBNull status gives an empty string and is treated like "0". Values outside
                // "0" to "3" keep the default colour.
                string S = grdListData.Rows[i].Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(S) || S == "0")
                {
                    // The selection colour is set to the same colour so the status stays readable
                    // on the selected row.
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
                }
                else if (S == "1")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
                }
                else if (S == "2")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
                }
                else if (S == "3")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
                }
            }
        }

        private void mF7_Click(object sender, EventArgs e)
        {
            DialogResult oRs;
            var oFrm = new frmGCSPNhapExcel();
            // The import dialog works on the current contract. Only a Yes result rebinds the grid.
            oFrm.ouHDGC = ouHDGC;
            oRs = oFrm.ShowDialog();
            if (oRs == DialogResult.Yes)
            {
                // thực hiện reload SP
                RefreshForm(false, true, false);
            }
        }

        private void ContextXuLy_mCapNhatMaHS_Click(object sender, EventArgs e)
        {
            DialogResult rs = MessageBoxHelper.Show("Chú ý: Chức năng này từ động chuyển mã HS về 8 ký tự. Bạn có quyết định chuyển không?", Qk.Settings.lLuaChon, eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (rs == DialogResult.Yes)
            {
                try
                {
                    using (VELBEVIK.KTXBEDBContext db = new VELBEVIK.KTXBEDBContext())
                    {
                        // Truncates, for this contract only, every HS code longer than 8
                        // characters. For example, "6204620000" becomes "62046200", and codes of 8
                        // characters or fewer are left unchanged.
                        db.GC_SSPs.UpdateOnSubmit("MA_HS=Mid(MA_HS,1,8)", string.Format("LEN(MA_HS)>8 AND HD_ID={0}", ouHDGC.HD_ID));
                        db.SubmitAllChange();
                    }

                    RefreshForm(false, true, false);
                    clsAll.ShowFlashMess("Cập nhật thành công!", 1);
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Có lỗi trong quá trình thực hiện. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                }
            }
        }
        #region "NGHIỆP VỤ"
        /// <summary>
        /// ReloadCBX rebinds the unit list, ReloadGRD the product grid, and ReloadLOAISP the
        /// contract's product groups. Every call resets the inputs, the locking and update mode.
        /// </summary>
        public void RefreshForm(bool ReloadCBX, bool ReloadGRD, bool ReloadLOAISP)
        {
            var cnnOle = clsConn.getConnOLE();
            try
            {
            // Re-enables the input group that btnCHONHD_Click may have disabled.
            nGroupBox2.Enabled = true;
            if (ReloadCBX)
            {
                cbxDVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", cnnOle);
                cbxDVT.DisplayMember = "TEN_DVT";
                cbxDVT.ValueMember = "MA_DVT";
            }

            // Giữ lại nguyên thông tin hợp đồng
            txtSOHD.Text = ouHDGC.SO_HD;
            txtNGAYKY.Text = ouHDGC.NGAY_KY;
            if (ReloadLOAISP)
            {
                // Setting DataSource can fire SelectedIndexChanged, which hands the first group
                // name to the filter helper.
                cbxLOAISP.DataSource = clsDalOLE.GetBindBox("SELECT A.MA_LOAISP,B.TEN_LOAISP FROM GC_DLOAISPGC A INNER JOIN SDANHMUCGC B ON (A.MA_HQ=B.MA_HQ) AND (A.MA_LOAISP=B.MA_LOAISP) WHERE A.HD_ID=" + ouHDGC.HD_ID + " ORDER BY B.TEN_LOAISP", cnnOle);
                cbxLOAISP.DisplayMember = "TEN_LOAISP";
                cbxLOAISP.ValueMember = "MA_LOAISP";
            }
            }
            finally
            {
                // The lookup connection closes before the grid reload, which fetches its data
                // through clsObject.GetDS_SPGC.
                cnnOle.Close();
            }

            // Reset
            txtMASP.Text = "";
            txtTENSP.Text = "";
            cbxDVT.Text = "";
            txtHS.Text = "";
            txtLUONGDK.Text = "0";
            txtMASP.Focus();
            txtMASP.ReadOnly = false;

            if (ReloadGRD)
            {
                var oB = new BindingSource();
                oB.DataSource = clsObject.GetDS_SPGC(ouHDGC.HD_ID).Tables[0];
                // Only the designer columns are shown, bound through their DataPropertyName.
                grdListData.AutoGenerateColumns = false;
                grdListData.DataSource = oB;
                try
                {
                    if (!string.IsNullOrEmpty(FocusID))
                    {
                        // Any failure while locating or marking the saved row is swallowed so the
                        // refresh finishes. In that case FocusID stays set, and the next grid
                        // reload tries again.
                        oB.Position = oB.Find("MA_SP", FocusID);
                        grdListData.CurrentRow.Cells["STT"].Style.BackColor = Color.Red;
                        grdListData.CurrentRow.Cells["STT"].Style.SelectionBackColor = Color.Red;
                        FocusID = null;
                    }
                }
                catch
                {
                }
            }

            // Status "0" maps to 1, "1" to 2, "2" to 3, "3" to 4, and anything else to 0.
            // KhoaTrangThai keeps editing only for 0 and 1, so statuses "1", "2" and "3" lock the
            // commands.
            if (ouHDGC.TRANG_THAI == "0")
                KhoaTrangThai(1);
            else if (ouHDGC.TRANG_THAI == "1")
                KhoaTrangThai(2);
            else if (ouHDGC.TRANG_THAI == "2")
                KhoaTrangThai(3);
            else if (ouHDGC.TRANG_THAI == "3")
                KhoaTrangThai(4);
            else
                KhoaTrangThai(0);

            // Any pending edit is dropped, so the next save inserts.
            btnSave.ChếĐộUpdate = false;
        }


        private void SuaDuLieu()
        {
            clsObject.objSPGC oSP;
            oSP = new clsObject.objSPGC();
            // The product is read from the database by contract and code, not from the grid cells.
            oSP = clsObject.GETobjSPGC(ouHDGC.HD_ID, grdListData.CurrentRow.Cells["MA_SP"].Value.ToString());
            cbxLOAISP.SelectedValue = oSP.MA_LOAISP;
            txtMASP.Text = oSP.MA_SP;
            txtTENSP.Text = oSP.TEN_SP;
            cbxDVT.SelectedValue = oSP.MA_DVT;
            txtHS.Text = oSP.MA_HS;
            txtLUONGDK.Text = clsAll.CatSo0(oSP.SL_DK);
            txtMASP.Focus();
            // The code is the key, so it is locked during editing. EditID keeps the original value
            // for the UPDATE.
            txtMASP.ReadOnly = true; // look-up key primary
            EditID = oSP.MA_SP;
            btnSave.ChếĐộUpdate = true;
        }

        private void XoaDuLieu(bool XoaHet = false)
        {
            // Does nothing on an empty grid, so neither delete path runs without a current row.
            if (grdListData.RowCount > 0)
            {
                if (XoaHet)
                {
                    // Delete-all removes every product of the current contract after confirmation.
                    // The single delete below removes only the current row's code.
                    DialogResult rs = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                    if (rs == DialogResult.Yes)
                    {
                        try
                        {
                            clsDalOLE.AffectData("DELETE * FROM GC_SSP WHERE HD_ID=" + ouHDGC.HD_ID);
                            RefreshForm(false, true, false);
                            clsAll.ShowFlashMess("Xoá sản phẩm thành công!");
                        }
                        catch (Exception ex)
                        {
                            // "conflicted" is reported as a conflict. "related" means the product
                            // is still referenced by an export declaration and must be removed
                            // there first.
                            if (ex.Message.Contains("conflicted"))
                                clsAll.ShowGlobalConflict("Sản phẩm", ex, true);
                            else if (ex.Message.Contains("related"))
                                MessageBoxHelper.Show("Không thể xoá Sản phẩm gia công này do nó đã được dùng trong tờ khai xuất khẩu. Muốn xoá sản phẩm này thì cần phải xoá bỏ trong tờ khai xuất khẩu trước!", eAlertType.CanhBao);
                            else
                                MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                        }
                    }
                }
                else
                {
                    DialogResult rs = MessageBoxHelper.Show("Bạn có chắc chắn xoá sản phẩm có mã '" + grdListData.CurrentRow.Cells["MA_SP"].Value.ToString() + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                    if (rs == DialogResult.Yes)
                    {
                        try
                        {
                            clsDalOLE.AffectData("DELETE * FROM GC_SSP WHERE HD_ID=" + ouHDGC.HD_ID + " AND MA_SP='" + SqlText(grdListData.CurrentRow.Cells["MA_SP"].Value.ToString()) + "'");
                            RefreshForm(false, true, false);
                            clsAll.ShowFlashMess("Xoá sản phẩm thành công!");
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("conflicted"))
                                clsAll.ShowGlobalConflict("Sản phẩm", ex, true);
                            else if (ex.Message.Contains("related"))
                                MessageBoxHelper.Show("Không thể xoá Sản phẩm gia công này do nó đã được dùng trong tờ khai xuất khẩu. Muốn xoá sản phẩm này thì cần phải xoá bỏ trong tờ khai xuất khẩu trước!", eAlertType.CanhBao);
                            else
                                MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Types 0 and 1 enable, and any other value disables, the same twelve commands. The
        /// contract chooser and print buttons are not affected.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0) // Chương trình
            {
                mF7.Enabled = true;
                ContextXuLy_mCapNhatMaHS.Enabled = true;
                btnSave.Enabled = true;
                btnHUY.Enabled = true;
                btnSUAHANG.Enabled = true;
                btnXOAHANG.Enabled = true;
                mF8.Enabled = true;
                mF9.Enabled = true;
                mF11.Enabled = true;
                mSuaDuLieu.Enabled = true;
                mXoaDuLieu.Enabled = true;
                mXoaHet.Enabled = true;
            }
            else if (xTYPE == 1) // Hải quan tiếp nhận
            {
                mF7.Enabled = true;
                ContextXuLy_mCapNhatMaHS.Enabled = true;
                btnSave.Enabled = true;
                btnHUY.Enabled = true;
                btnSUAHANG.Enabled = true;
                btnXOAHANG.Enabled = true;
                mF8.Enabled = true;
                mF9.Enabled = true;
                mF11.Enabled = true;
                mSuaDuLieu.Enabled = true;
                mXoaDuLieu.Enabled = true;
                mXoaHet.Enabled = true;
            }
            else // 2,3,4
            {
                mF7.Enabled = false;
                ContextXuLy_mCapNhatMaHS.Enabled = false;
                btnSave.Enabled = false;
                btnHUY.Enabled = false;
                btnSUAHANG.Enabled = false;
                btnXOAHANG.Enabled = false;
                mF8.Enabled = false;
                mF9.Enabled = false;
                mF11.Enabled = false;
                mSuaDuLieu.Enabled = false;
                mXoaDuLieu.Enabled = false;
                mXoaHet.Enabled = false;
            }
        }

        /// <summary>
        /// Doubles single quotes for embedding in a quoted SQL literal. A null input returns null,
        /// which string concatenation turns into an empty value.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
