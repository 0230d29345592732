/*
 * Manages packages of products kept in SXXK_DKHAIBAO (rows with LOAI_HANG='D') and which products
 * belong to each one, linked through SXXK_SSP.KB_ID_DM. The left grid lists the packages.
 * Selecting one runs LoadNoiDungKB, which caches its id in xKBID and its row index in CurRowIndex
 * and fills the right grid with products. KhoaTrangThai then enables the buttons for the package's
 * status code MA_TT. The send, cancel, confirm and feedback routines build XML with clsKB_SX_DM,
 * post it through clsKDTService.Send and parse the reply. They write the outcome back into
 * SXXK_DKHAIBAO and call RefreshForm. Every action reads xKBID, so a package must have been loaded
 * first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    /// <summary>
    /// The class holds the designer layout, the event handlers and the send routines together; all
    /// of them share the four state fields declared after InitializeComponent.
    /// </summary>
    public class frmSXGoiKBDM : VELBEVIK.nForm
    {
        /// <summary>
        /// Container passed to the constructors of the n* controls; Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private VELBEVIK.nLabelTitle nLabelTitle1;
        private VELBEVIK.nGroupBox nGroupBox3;
        /// <summary>
        /// Lists the products for the selected package. The xCheck column marks membership; since
        /// the grid and the column are read-only, only the click handlers and pictureBox1_Click
        /// change it.
        /// </summary>
        private VELBEVIK.nDataGridView grdListData;
        private VELBEVIK.nButton btnCHONHD;
        private VELBEVIK.nGroupBox nGroupBox4;
        /// <summary>
        /// One row per package. Its current row sets xKBID and the button states, and the hidden
        /// MA_TT column holds the raw status code that every status check in this form reads.
        /// </summary>
        private VELBEVIK.nDataGridView grdListGoiKB;
        private VELBEVIK.nButton btnTAOMOI;
        private VELBEVIK.nButton btnKHAIBAO;
        private VELBEVIK.ctrSmProgress prgPrss;
        private VELBEVIK.nButton btnTHOAT;
        private VELBEVIK.nButton btnXOA;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Saves the checkbox selections; btnKHAIBAO_Click calls it through PerformClick and then
        /// reads its LastError flag.
        /// </summary>
        private VELBEVIK.nButton btnCHONHANG;
        private VELBEVIK.nButton btnTUDUYET;
        private VELBEVIK.nButton btnPHANHOI;
        private System.Windows.Forms.PictureBox pictureBox1;
        /// <summary>
        /// Overlay that holds lblSTATUSDG and prgPrssDG during remote calls; EnableControl toggles
        /// it, and the last SetChildIndex call puts it in front of the other controls.
        /// </summary>
        private System.Windows.Forms.Panel pSTATUS;
        private ctrSmProgress prgPrssDG;
        private nLabel lblSTATUSDG;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT2;
        private System.Windows.Forms.DataGridViewTextBoxColumn KB_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_NHAP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANG_THAI;
        /// <summary>
        /// Hidden column bound to the unconverted status value; RefreshForm aliases TRANG_THAI AS
        /// MA_TT so that the visible TRANG_THAI column can show a label instead.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TT;
        private nButton btnHUYKB;
        /// <summary>
        /// Bound to the xCheck alias returned by both queries in LoadNoiDungKB; read-only, so its
        /// value changes only in grdListData_CellClick and pictureBox1_Click.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn xCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_SP;
        /// <summary>
        /// Exceptions from components.Dispose are swallowed so that base.Dispose still runs.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Columns bind by DataPropertyName to the aliases in the RefreshForm and LoadNoiDungKB
        /// queries, so renaming a query alias empties the matching column. PhạmViKiểmTra ties the
        /// action buttons to grdListGoiKB, and their handlers all begin by checking StopError.
        /// TênCộtSTT names STT2 as the grid's row-number column.
        /// </summary>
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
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
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListGoiKB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grdListGoiKB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListGoiKB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT2,
            this.KB_ID,
            this.NGAY_NHAP,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.TRANG_THAI,
            this.MA_TT});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListGoiKB.DefaultCellStyle = dataGridViewCellStyle4;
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle5;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT2.Width = 30;
            // 
            // KB_ID
            // 
            this.KB_ID.DataPropertyName = "KB_ID";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.Color.Blue;
            this.KB_ID.DefaultCellStyle = dataGridViewCellStyle6;
            this.KB_ID.HeaderText = "Số Gói";
            this.KB_ID.Name = "KB_ID";
            this.KB_ID.ReadOnly = true;
            this.KB_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KB_ID.Width = 45;
            // 
            // NGAY_NHAP
            // 
            this.NGAY_NHAP.DataPropertyName = "NGAY_NHAP";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_NHAP.DefaultCellStyle = dataGridViewCellStyle7;
            this.NGAY_NHAP.HeaderText = "Ngày";
            this.NGAY_NHAP.Name = "NGAY_NHAP";
            this.NGAY_NHAP.ReadOnly = true;
            this.NGAY_NHAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NGAY_NHAP.Width = 80;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.Color.Red;
            this.SO_TNDT.DefaultCellStyle = dataGridViewCellStyle8;
            this.SO_TNDT.HeaderText = "Số TN";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SO_TNDT.Width = 50;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_TNDT.DefaultCellStyle = dataGridViewCellStyle9;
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
            this.prgPrssDG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lblSTATUSDG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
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
            dataGridViewCellStyle11.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.TEN_SP.DefaultCellStyle = dataGridViewCellStyle11;
            this.TEN_SP.HeaderText = "Tên Sản Phẩm Có Định Mức";
            this.TEN_SP.MinimumWidth = 360;
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 360;
            // 
            // frmSXGoiKBDM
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
            this.Name = "frmSXGoiKBDM";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSXGoiKBDM_Load);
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
        #endregion

        /// <summary>
        /// Sentinel that no real row index equals, so LoadNoiDungKB reloads. Handlers reset it to
        /// 99999 after changing data; for example, with row 0 selected and CurRowIndex 0,
        /// LoadNoiDungKB returns at once, but after the reset 0 != 99999 forces a reload.
        /// </summary>
        private int CurRowIndex = 99999;
        /// <summary>
        /// KB_ID of the loaded package, as text, set only by LoadNoiDungKB and concatenated into
        /// the SQL of every action; it is empty until the first load succeeds.
        /// </summary>
        private string xKBID = "";
        /// <summary>
        /// NGAY_NHAP of the loaded package in dd/MM/yyyy form as produced by RefreshForm; used in
        /// the group box title and passed to frmSXTuDuyetGoiKB.
        /// </summary>
        private string xNGAYNHAP = "";
        /// <summary>
        /// Package id that RefreshForm reselects after it rebinds. The action handlers set it
        /// before calling methods that refresh, so the same package stays selected afterwards.
        /// </summary>
        private string xLASTID = "";
        /// <summary>
        /// Only builds the controls. The Load handler is empty, so nothing in this class fills
        /// grdListGoiKB when the form opens; RefreshForm is public for that.
        /// </summary>
        public frmSXGoiKBDM()
        {
            InitializeComponent();
        }

        private void frmSXGoiKBDM_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Creates a package row and then reloads both grids. RefreshForm reselects xLASTID when
        /// one is set, so the new package (first row, since the order is KB_ID DESC) is selected
        /// only when xLASTID is still empty.
        /// </summary>
        private void btnTAOMOI_Click(object sender, EventArgs e)
        {
            try
            {
                // MAX(KB_ID) is taken over the whole table rather than per MA_DV/MA_HQ, so ids
                // stay unique table-wide. For example, a max of 7 gives 8, and an empty table
                // makes SWITCH pick 0, giving 1. TRANG_THAI is not set here; if it stays null,
                // MA_TT reads as empty and LoadNoiDungKB takes its package-only query branch.
                clsDalOLE.AffectData("INSERT INTO SXXK_DKHAIBAO(KB_ID,MA_DV,MA_HQ,LOAI_HANG) SELECT SWITCH(ISNULL(MAX(KB_ID))=TRUE,0,ISNULL(MAX(KB_ID))=FALSE,MAX(KB_ID))+1 AS KB_ID,'" + Settings.fMADV + "','" + Settings.fMAHQ + "','D' FROM SXXK_DKHAIBAO");
                RefreshForm();
                // Reset after RefreshForm so that LoadNoiDungKB reloads even if the selected row
                // index did not change.
                CurRowIndex = 99999;
                LoadNoiDungKB();
                clsAll.ShowFlashMess("Đã tạo thành công!");
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }

        /// <summary>
        /// Every button handler follows this pattern: when StopError is set, the click is consumed
        /// and the flag cleared, so only that one click is skipped.
        /// </summary>
        private void btnXOA_Click(object sender, EventArgs e)
        {
            if (btnXOA.StopError)
            {
                btnXOA.StopError = false;
                return;
            }

            // This local copy shadows the field and is read straight from the current row, so
            // deleting works on the highlighted package even if xKBID lags behind.
            string xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
            DialogResult dRefresh = MessageBoxHelper.Show("Bạn có chắc chắn gói khai báo số '" + xKBID + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (dRefresh == DialogResult.Yes)
            {
                // Both statements share one transaction, so a failure rolls back the unlinking
                // together with the delete.
                System.Data.OleDb.OleDbConnection cn = clsConn.getConnOLE();
                System.Data.OleDb.OleDbTransaction isolationLevel = cn.BeginTransaction();
                try
                {
                    // Products are unlinked before the package row is deleted, so no SXXK_SSP row
                    // is left pointing at the removed id.
                    clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_DM=NULL WHERE KB_ID_DM=" + xKBID, cn, isolationLevel);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_DKHAIBAO WHERE MA_DV='" + Settings.fMADV + "' AND MA_HQ='" + Settings.fMAHQ + "' AND KB_ID=" + xKBID, cn, isolationLevel);
                    isolationLevel.Commit();
                    RefreshForm();
                    CurRowIndex = 99999;
                    LoadNoiDungKB();
                    clsAll.ShowFlashMess("Đã xóa xong gói khai báo!");
                }
                catch (Exception ex)
                {
                    isolationLevel.Rollback();
                    // Errors whose message contains "conflicted" go to the shared conflict dialog;
                    // any other error is shown with its stack trace.
                    if (ex.Message.Contains("conflicted"))
                    {
                        clsAll.ShowGlobalConflict("Gói khai báo", ex, true);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
                // Runs after either commit or rollback; the connection is opened per call through
                // clsConn.getConnOLE.
                cn.Close();
            }
        }

        /// <summary>
        /// Steps, in order: save the checkbox selections, require at least one linked product, then
        /// run two pre-checks on objects not yet sent. HQ_REFERENCE then decides between a fresh
        /// send and asking whether to fetch feedback or resend.
        /// </summary>
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            if (btnKHAIBAO.StopError)
            {
                btnKHAIBAO.StopError = false;
                return;
            }

            // PerformClick runs btnCHONHANG_Click, which sets LastError on its success, failure
            // and StopError paths, so the check below sees the outcome of this save.
            btnCHONHANG.PerformClick();
            if (btnCHONHANG.LastError)
            {
                btnCHONHANG.LastError = false;
                return;
            }

            // GetFValue returns the count as text. Zero means the save left no product linked to
            // xKBID, and sending is refused.
            if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_SSP WHERE KB_ID_DM=" + xKBID)) <= 0)
            {
                MessageBoxHelper.Show("Gói khai báo này không có nội dung, không thể khai báo!", eAlertType.CanhBao);
                return;
            }

            DataSet ds;
            string temp;
            int i;

            // Lists products linked to this package whose own status in V1_SXXK_SSP is 0 or null;
            // any hit stops the send and names them.
            ds = clsDalOLE.GetDataSet("SELECT MA_SP FROM V1_SXXK_SSP WHERE MA_DV='" + Settings.fMADV + "' AND MA_HQ='" + Settings.fMAHQ + "' AND (TRANG_THAI=0 OR TRANG_THAI IS NULL) AND MA_SP IN (SELECT MA_SP FROM V2_SXXK_SSPCODM WHERE KB_ID=" + xKBID + ")");
            if (ds.Tables[0].Rows.Count > 0)
            {
                temp = string.Empty;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    temp = temp + ds.Tables[0].Rows[i]["MA_SP"].ToString() + ", ";
                }
                // Drops the trailing ", " from the joined list. For example, codes A and B build
                // "A, B, ", which becomes "A, B". This only runs when at least one row was found,
                // so the length is at least 2.
                temp = temp.Substring(0, temp.Length - 2);
                MessageBoxHelper.Show("Gói khai báo Định Mức này khi khai chắc chắn sẽ bị lỗi vì các Mã Sản Phẩm sau đây chưa được khai báo tới Hải quan:\r\n" + temp + "\r\nVui lòng khai báo các Sản Phẩm Xuất Khẩu trước khi khai báo gói này!", eAlertType.CanhBao);
                return;
            }

            // Same check for the MA_NPL codes used by this package's rows in V2_SXXK_DDINHMUC.
            ds = clsDalOLE.GetDataSet("SELECT MA_NPL FROM V1_SXXK_SNPL WHERE MA_DV='" + Settings.fMADV + "' AND MA_HQ='" + Settings.fMAHQ + "' AND (TRANG_THAI=0 OR TRANG_THAI IS NULL) AND MA_NPL IN (SELECT MA_NPL FROM V2_SXXK_DDINHMUC WHERE KB_ID=" + xKBID + ")");
            if (ds.Tables[0].Rows.Count > 0)
            {
                temp = string.Empty;
                for (i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    temp = temp + ds.Tables[0].Rows[i]["MA_NPL"].ToString() + ", ";
                }
                temp = temp.Substring(0, temp.Length - 2);
                MessageBoxHelper.Show("Gói khai báo Định Mức này khi khai chắc chắn sẽ bị lỗi vì trong các Định Mức của gói khai báo có một số Mã Nguyên Liệu sau đây chưa được khai báo tới Hải quan:\r\n" + temp + "\r\nVui lòng khai báo hết các Nguyên Phụ Liệu nhập khẩu nêu trên trước khi khai báo gói Định Mức này!", eAlertType.CanhBao);
                return;
            }

            // Set before any path below calls RefreshForm, so the package stays selected after the
            // status update.
            xLASTID = xKBID;
            // An empty HQ_REFERENCE means no send is outstanding: it was never sent, or a later
            // reply cleared it. In that case the package goes straight to KHAIBAO.
            string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);

            if (string.IsNullOrEmpty(xHQRef))
            {
                KHAIBAO();
                return;
            }

            // Yes asks for feedback, No resends. On Yes, a non-empty SO_TNDT cell means a receipt
            // number is already stored, so the confirmation request is used; otherwise the plain
            // feedback request is used.
            DialogResult dRefresh = MessageBoxHelper.Show("Gói này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
            if (dRefresh == DialogResult.Yes)
            {
                // A database null in the bound cell is DBNull, whose ToString is empty, so a
                // package without a receipt number takes the LAYPHANHOI branch.
                if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
                {
                    XACNHANKHAIBAO();
                }
                else
                {
                    LAYPHANHOI();
                }
            }
            else
            {
                KHAIBAO();
            }
        }

        /// <summary>
        /// Opens frmSXTuDuyetGoiKB modally with the package id, date and raw status code. The lists
        /// are rebuilt only when that dialog returns Yes.
        /// </summary>
        private void btnTUDUYET_Click(object sender, EventArgs e)
        {
            if (btnTUDUYET.StopError)
            {
                btnTUDUYET.StopError = false;
                return;
            }

            frmSXTuDuyetGoiKB frmTAI = new frmSXTuDuyetGoiKB();
            frmTAI.xKBID = xKBID;
            xLASTID = xKBID;
            frmTAI.xNGAYNHAP = xNGAYNHAP;
            frmTAI.xTRANGTHAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
            DialogResult dRefresh = frmTAI.ShowDialog();
            if (dRefresh == DialogResult.Yes)
            {
                RefreshForm();
                CurRowIndex = 99999;
                LoadNoiDungKB();
            }
        }

        /// <summary>
        /// Same feedback choice as the Yes branch in btnKHAIBAO_Click, without the prompt; a
        /// package without HQ_REFERENCE gets a warning instead.
        /// </summary>
        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            if (btnPHANHOI.StopError)
            {
                btnPHANHOI.StopError = false;
                return;
            }

            xLASTID = xKBID;
            string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);

            if (!string.IsNullOrEmpty(xHQRef))
            {
                if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
                {
                    XACNHANKHAIBAO();
                }
                else
                {
                    LAYPHANHOI();
                }
                return;
            }
            MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
        }

        /// <summary>
        /// A cancel request is sent only when HQ_REFERENCE is set; otherwise the user is warned and
        /// nothing is sent.
        /// </summary>
        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            if (btnHUYKB.StopError)
            {
                btnHUYKB.StopError = false;
                return;
            }

            string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);

            if (!string.IsNullOrEmpty(xHQRef))
            {
                HUYKHAIBAO();
                return;
            }
            MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
        }

        /// <summary>
        /// Writes every row of grdListData in one transaction: checked rows get KB_ID_DM = xKBID,
        /// unchecked rows get NULL. Because the list holds only this package's products plus
        /// unassigned ones, unchecking removes a product from this package only.
        /// </summary>
        private void btnCHONHANG_Click(object sender, EventArgs e)
        {
            if (btnCHONHANG.StopError)
            {
                btnCHONHANG.StopError = false;
                // LastError is also set on this path so that btnKHAIBAO_Click stops when the save
                // was skipped.
                btnCHONHANG.LastError = true;
                return;
            }

            System.Data.OleDb.OleDbConnection cn = clsConn.getConnOLE();
            System.Data.OleDb.OleDbTransaction isolationLevel = cn.BeginTransaction();
            try
            {
                string xMA_SP;
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Quotes are doubled because the code is embedded in a quoted SQL literal.
                    xMA_SP = grdListData.Rows[i].Cells["MA_SP"].Value.ToString().Replace("'", "''");
                    // The queries return True/False for xCheck, and CellClick stores bool, so
                    // Convert.ToBoolean reads either form.
                    if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
                    {
                        clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_DM=" + xKBID + " WHERE MA_HQ='" + Settings.fMAHQ + "' AND MA_DV='" + Settings.fMADV + "' AND MA_SP='" + xMA_SP + "'", cn, isolationLevel);
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_DM=NULL WHERE MA_HQ='" + Settings.fMAHQ + "' AND MA_DV='" + Settings.fMADV + "' AND MA_SP='" + xMA_SP + "'", cn, isolationLevel);
                    }
                }
                isolationLevel.Commit();
                // Cleared on success so that btnKHAIBAO_Click continues.
                btnCHONHANG.LastError = false;
                CurRowIndex = 99999;
                LoadNoiDungKB();
                clsAll.ShowFlashMess("Ghi thành công!");
            }
            catch (Exception ex)
            {
                isolationLevel.Rollback();
                btnCHONHANG.LastError = true;
                clsAll.ShowGlobalError(this.Name, ex);
            }
            cn.Close();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the content only when the row index changed, then maps MA_TT to a KhoaTrangThai
        /// type. Empty or "0" gives 1, "1" gives 2, "2" gives 3, "3" gives 4 and "4" gives 5; any
        /// other code falls back to 1. KhoaTrangThai runs after LoadNoiDungKB, so its settings for
        /// btnKHAIBAO and btnPHANHOI win here. Exceptions, such as a null CurrentRow in an empty
        /// grid, are swallowed.
        /// </summary>
        private void grdListGoiKB_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
                {
                    LoadNoiDungKB();
                }
                string maTT = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(maTT) || maTT == "0")
                {
                    KhoaTrangThai(1);
                }
                else if (maTT == "1")
                {
                    KhoaTrangThai(2);
                }
                else if (maTT == "2")
                {
                    KhoaTrangThai(3);
                }
                else if (maTT == "3")
                {
                    KhoaTrangThai(4);
                }
                else if (maTT == "4")
                {
                    KhoaTrangThai(5);
                }
                else
                {
                    KhoaTrangThai(1);
                }
            }
            catch { }
        }

        /// <summary>
        /// Inverts each checkbox rather than setting them all. For example, 3 checked and 2
        /// unchecked become 2 checked and 3 unchecked. This only happens for status "0"; row
        /// colours are not recomputed here.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    grdListData.Rows[i].Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value);
                }
            }
        }

        /// <summary>
        /// Toggling is done in code because the column is read-only. It only works for status "0",
        /// and e.RowIndex &gt;= 0 skips header clicks. The row is then recoloured: white and black
        /// when checked, gray on Control when unchecked.
        /// </summary>
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
            {
                if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
                {
                    grdListData.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value);
                    if (Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value))
                    {
                        grdListData.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
                        grdListData.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                        grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                        grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                    }
                    else
                    {
                        grdListData.CurrentRow.DefaultCellStyle.BackColor = SystemColors.Control;
                        grdListData.CurrentRow.DefaultCellStyle.ForeColor = Color.Gray;
                        grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                        grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Gray;
                    }
                }
            }
        }

        /// <summary>
        /// Colours each row by its xCheck value after every rebind; this is the same scheme
        /// CellClick applies to a single row.
        /// </summary>
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
                {
                    grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                    grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
                }
                else
                {
                    grdListData.Rows[i].DefaultCellStyle.BackColor = SystemColors.Control;
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                    grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Gray;
                }
            }
        }

        /// <summary>
        /// Colours only the TRANG_THAI cell by its raw code. Empty or 0 is green, 1 or 4 gray, 2
        /// brown and 3 red; other codes keep the column default.
        /// </summary>
        private void grdListGoiKB_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            string maTT;
            for (int i = 0; i < grdListGoiKB.RowCount; i++)
            {
                maTT = grdListGoiKB.Rows[i].Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(maTT) || maTT == "0")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = System.Drawing.Color.Green;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = System.Drawing.Color.Green;
                }
                else if (maTT == "1" || maTT == "4")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = System.Drawing.Color.Gray;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = System.Drawing.Color.Gray;
                }
                else if (maTT == "2")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
                }
                else if (maTT == "3")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
                }
            }
        }

        #region PRIVATE METHOD

        /// <summary>
        /// Rebinds the package list, then moves the BindingSource to the row whose KB_ID equals
        /// xLASTID, or to the first row when xLASTID is empty. If no row matches, the position
        /// stays where the rebind left it, and any exception during repositioning is swallowed.
        /// </summary>
        public void RefreshForm()
        {
            // SWITCH turns TRANG_THAI into a display label and keeps the raw value as MA_TT; both
            // null and 0 give the same label. Format$ renders the dates as dd/MM/yyyy, which is
            // the form the other handlers parse back with DateVN2US.
            grdListGoiKB.DataSource = clsDalOLE.GetBindView("SELECT KB_ID,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI,TRANG_THAI AS MA_TT FROM SXXK_DKHAIBAO WHERE MA_DV='" + Settings.fMADV + "' AND MA_HQ='" + Settings.fMAHQ + "' AND LOAI_HANG='D' ORDER BY KB_ID DESC");
            try
            {
                // The cast relies on GetBindView returning a BindingSource; if it does not, the
                // catch skips repositioning.
                BindingSource bs = (BindingSource)grdListGoiKB.DataSource;

                if (!string.IsNullOrEmpty(xLASTID))
                {
                    for (int i = 0; i < grdListGoiKB.RowCount; i++)
                    {
                        if (grdListGoiKB.Rows[i].Cells["KB_ID"].Value.ToString() == xLASTID)
                        {
                            // Changing Position moves the grid's current row to the matching
                            // package.
                            bs.Position = i;
                            break;
                        }
                    }
                }
                else
                {
                    bs.MoveFirst();
                }
            }
            catch{ }
        }

        /// <summary>
        /// Returns early when the current row index equals CurRowIndex. For status "0", the query
        /// unions the package's products (True) with unassigned products of this MA_HQ/MA_DV that
        /// have CO_DM=1 (False). Access stores True as -1, so ORDER BY xCheck lists member products
        /// first. For any other status, only member products are listed.
        /// </summary>
        private void LoadNoiDungKB()
        {
            try
            {
                if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
                {
                    xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
                    xNGAYNHAP = grdListGoiKB.CurrentRow.Cells["NGAY_NHAP"].Value.ToString();
                    if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
                    {
                        grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM V2_SXXK_SSPCODM WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " UNION ALL SELECT False AS xCheck, MA_SP,TEN_SP FROM V2_SXXK_SSPCODM WHERE CO_DM=1 AND MA_HQ='" + Settings.fMAHQ + "' AND MA_DV='" + Settings.fMADV + "' AND KB_ID IS NULL ORDER BY xCheck,MA_SP");
                    }
                    else
                    {
                        grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM V2_SXXK_SSPCODM WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " ORDER BY MA_SP");
                    }

                    // "99999" is the sentinel value, so that id is treated like no selection and
                    // gets the plain title.
                    if (string.IsNullOrEmpty(xKBID) || xKBID == "99999")
                    {
                        nGroupBox3.Text = "Nội dung của gói KB";
                    }
                    else
                    {
                        nGroupBox3.Text = "Nội dung của gói KB --> [" + xKBID + " ngày " + xNGAYNHAP + "]";
                    }
                    string maTT = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
                    // For codes 0 and 4, sending is allowed only when CheckExist finds linked
                    // products. When called from SelectionChanged, KhoaTrangThai runs afterwards
                    // and sets these buttons again.
                    if (maTT == "0" || maTT == "4")
                    {
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM SXXK_SSP WHERE KB_ID_DM=" + xKBID))
                        {
                            btnKHAIBAO.Enabled = false;
                            btnPHANHOI.Enabled = false;
                        }
                        else
                        {
                            btnKHAIBAO.Enabled = true;
                        }
                    }
                    // Focus returns to the package grid after the content grid has been rebound.
                    grdListGoiKB.Focus();
                    // Stored last, so if anything above throws, the next call still sees a
                    // different index and retries.
                    CurRowIndex = grdListGoiKB.CurrentRow.Index;
                }
            }
            catch
            {
                // On failure, grdListData is rebound to a query filtered on KB_ID_DM=99999, the
                // form's no-selection value, which replaces the previous package's rows.
                try
                {
                    grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM SXXK_SSP WHERE KB_ID_DM=99999");
                }
                catch { }
            }
        }

        /// <summary>
        /// Button states per type. Types 1 and 5 allow delete, send and save. Type 2 allows send
        /// and feedback. Type 3 allows feedback and cancel. Type 4 allows feedback only. Type 0
        /// changes nothing, and btnTUDUYET is never touched.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0) return;
            if (xTYPE == 1 || xTYPE == 5)
            {
                btnXOA.Enabled = true;
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = false;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = true;
            }
            else if (xTYPE == 2)
            {
                btnXOA.Enabled = false;
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = false;
            }
            else if (xTYPE == 3)
            {
                btnXOA.Enabled = false;
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
                btnCHONHANG.Enabled = false;
            }
            else if (xTYPE == 4)
            {
                btnXOA.Enabled = false;
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = false;
            }
        }

        /// <summary>
        /// Only the overlay changes: false clears the label, zeroes the progress bar and shows
        /// pSTATUS; true hides it. Button Enabled states are left as they are.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            lblSTATUSDG.Text = "";
            prgPrssDG.Value = 0;
            pSTATUS.Visible = !CanEdit;
        }

        /// <summary>
        /// Asks for confirmation, then loads the package's rows from V2_SXXK_DDINHMUC into
        /// clsKB_SX_DM and sends them. An accepted send sets HQ_REFERENCE and status 1, then polls
        /// for a reply up to 16 times. A receipt reply sets status 2. An error or system reply
        /// resets the package to status 0 and clears HQ_REFERENCE.
        /// </summary>
        private void KHAIBAO()
        {
            DialogResult dRefresh = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Settings.fTENDV + "'\r\n      2. Loại danh mục:          'Định mức sản xuất của Sản phẩm XK'\r\nDữ liệu sẽ được gửi tới '" + Settings.fTENHQ + "'. Bạn có đồng ý không?", Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
            if (dRefresh == DialogResult.Yes)
            {
                EnableControl(false);
                // DoEvents lets the overlay paint before the blocking service calls.
                Application.DoEvents();

                clsKB_SX_DM KB_NPL_SP = new clsKB_SX_DM();
                DataSet d1;
                clsObject.objFROMTO objFROMTO = new clsObject.objFROMTO();

                d1 = clsDalOLE.GetDataSet("SELECT MA_SP,MA_NPL,DM_SD,TL_HH FROM V2_SXXK_DDINHMUC WHERE KB_ID=" + xKBID);
                objFROMTO.MA_HQ = Settings.fMAHQ;
                objFROMTO.TEN_HQ = Settings.fTENHQ;
                objFROMTO.MA_DV = Settings.fMADV;
                objFROMTO.TEN_DV = Settings.fTENDV;

                KB_NPL_SP.FromTo = objFROMTO;
                KB_NPL_SP.ListHang = d1;
                // Fresh ids for each send. The ReferenceID is stored in HQ_REFERENCE on acceptance
                // and is what LAYPHANHOI later reads back.
                KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
                KB_NPL_SP.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string xml = KB_NPL_SP.KB_GET_SENDXML();
                string kq;
                XmlDocument xmlDoc;
                XmlNode Root, node;
                string Err, TrangThai, TRANG_THAI;

                try
                {
                    lblSTATUSDG.Text = "Đang gửi dữ liệu khai báo...";
                    clsPrivate.ProgressMe(prgPrssDG, 100, true);
                    kq = clsKDTService.Send(xml);
                    xmlDoc = new XmlDocument();
                    // With no resolver, LoadXml does not fetch external resources named in the
                    // reply.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(kq);
                    // The path has no namespace manager, so it matches only unprefixed elements.
                    // If the node is missing, the attribute access below throws and the outer
                    // catch shows the error.
                    Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                    Err = Root.Attributes["Err"].Value;
                    TrangThai = Root.Attributes["TrangThai"].Value;
                    TRANG_THAI = clsAll.T2U(Root.InnerText);
                    // Err "yes" or "yes:system" means the send itself was rejected; no database
                    // change is made.
                    if (Err == "yes" || Err == "yes:system")
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                        // A reply containing this text opens frmDefault in the main MDI window,
                        // starts its timer and sets this form's DialogResult to No, which closes
                        // the form when it was shown with ShowDialog.
                        if (TRANG_THAI.IndexOf("Sai mật khẩu hoặc") != -1)
                        {
                            frmDefault frm = new frmDefault();
                            frmMDIMain f = Settings.myMDIMain;
                            frm.LoadValues();
                            f.LoadForm(frm, false);
                            frm.timer1.Start();
                            this.DialogResult = DialogResult.No;
                        }
                    }
                    else
                    {
                        // date() is the Access current-date function; status 1 marks an accepted
                        // send that has no receipt number yet.
                        clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB_NPL_SP.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE KB_ID=" + xKBID);
                        RefreshForm();
                        lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                        KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
                        xml = KB_NPL_SP.PH_GET_SENDXML();
                        bool isGetFeedback = false;
                        // Up to 16 polls, each preceded by ProgressMe. A combination not handled
                        // below, such as Err "no" with TrangThai "no", keeps the loop going, and
                        // after all 16 attempts isGetFeedback is still false.
                        for (int i = 1; i <= 16; i++)
                        {
                            clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                            kq = clsKDTService.Send(xml);
                            xmlDoc.LoadXml(kq);
                            Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                            Err = Root.Attributes["Err"].Value;
                            TrangThai = Root.Attributes["TrangThai"].Value;
                            // InnerText is converted with T2U only in the Err "yes" branch.
                            TRANG_THAI = Root.InnerText;
                            if (Err == "yes")
                            {
                                TRANG_THAI = clsAll.T2U(TRANG_THAI);
                                isGetFeedback = true;
                                EnableControl(true);
                                MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                                break;
                            }
                            else if (Err == "no" && TrangThai == "yes")
                            {
                                isGetFeedback = true;
                                // The SXXK node's TRANG_THAI attribute, compared
                                // case-insensitively with "LOI", separates a rejection from a
                                // receipt.
                                Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                                TRANG_THAI = Root.Attributes["TRANG_THAI"].Value;
                                if (TRANG_THAI.ToUpper() == "LOI")
                                {
                                    node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                                    TRANG_THAI = node.InnerText;
                                    EnableControl(true);
                                    // Rejection returns the package to status 0 and clears
                                    // HQ_REFERENCE, so it can be edited and sent again.
                                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                                    RefreshForm();
                                    MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                                    break;
                                }
                                else
                                {
                                    // SO_TN and NAM_TN come from DU_LIEU. The receipt date is the
                                    // server's today, formatted dd/MM/yyyy and converted with
                                    // DateVN2US for SQL; the package then moves to status 2.
                                    node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                                    string SO_TN, NAM_TN;
                                    SO_TN = node.Attributes["SO_TN"].Value;
                                    NAM_TN = node.Attributes["NAM_TN"].Value;
                                    DateTime n = Convert.ToDateTime(Settings.ToDayOnServer);
                                    string NGAY_TN = n.ToString("dd/MM/yyyy");
                                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SO_TN.Replace("'", "''") + "',NAM_TNDT='" + NAM_TN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NGAY_TN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
                                    EnableControl(true);
                                    RefreshForm();
                                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + NGAY_TN + "'!", eAlertType.ThongTin);
                                }
                                break;
                            }
                            else if (Err == "yes:system" && TrangThai == "no")
                            {
                                isGetFeedback = true;
                                EnableControl(true);
                                clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                                RefreshForm();
                                MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + TRANG_THAI, this.Name, "Khai Bao");
                                break;
                            }
                        }
                        // Still false only when every poll gave an unhandled combination; the
                        // database keeps status 1, so Feedback can retry.
                        if (!isGetFeedback)
                        {
                            EnableControl(true);
                            MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                        }
                    }
                }
                catch (Exception ex)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Needs SO_TNDT and the year of NGAY_TNDT from the current row. On acceptance the new
        /// ReferenceID replaces HQ_REFERENCE, then the method polls up to 16 times. A confirmed
        /// cancel clears the receipt fields and returns the package to status 0.
        /// </summary>
        private void HUYKHAIBAO()
        {
            EnableControl(false);
            Application.DoEvents();

            clsKB_SX_DM KB_NPL_SP = new clsKB_SX_DM();
            clsObject.objFROMTO objFROMTO = new clsObject.objFROMTO();
            objFROMTO.MA_HQ = Settings.fMAHQ;
            objFROMTO.TEN_HQ = Settings.fTENHQ;
            objFROMTO.MA_DV = Settings.fMADV;
            objFROMTO.TEN_DV = Settings.fTENDV;

            try
            {
                KB_NPL_SP.FromTo = objFROMTO;
                KB_NPL_SP.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
                // The cell holds dd/MM/yyyy text from RefreshForm, so DateVN2US converts it before
                // Convert.ToDateTime, and only the year is kept.
                KB_NPL_SP.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
                KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
                KB_NPL_SP.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string xml = KB_NPL_SP.HUY_GET_SENDXML();
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string kq = clsKDTService.Send(xml);
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(kq);
                XmlNode Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string Err = Root.Attributes["Err"].Value;
                string TrangThai = Root.Attributes["TrangThai"].Value;
                string TRANG_THAI = clsAll.T2U(Root.InnerText);
                if (Err == "yes" || Err == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                    if (TRANG_THAI.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault frm = new frmDefault();
                        frmMDIMain f = Settings.myMDIMain;
                        frm.LoadValues();
                        f.LoadForm(frm, false);
                        frm.timer1.Start();
                        this.DialogResult = DialogResult.No;
                    }
                }
                else
                {
                    // Only HQ_REFERENCE changes here; the status stays as it was until a reply
                    // arrives.
                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB_NPL_SP.ReferenceID + "' WHERE KB_ID=" + xKBID);
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                    KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
                    xml = KB_NPL_SP.PH_GET_SENDXML();
                    bool isGetFeedback = false;
                    // Same polling scheme as KHAIBAO: 16 attempts, and unhandled Err/TrangThai
                    // pairs continue the loop.
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        kq = clsKDTService.Send(xml);
                        xmlDoc.LoadXml(kq);
                        Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                        Err = Root.Attributes["Err"].Value;
                        TrangThai = Root.Attributes["TrangThai"].Value;
                        TRANG_THAI = clsAll.T2U(Root.InnerText);
                        if (Err == "yes")
                        {
                            isGetFeedback = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                            break;
                        }
                        else if (Err == "no" && TrangThai == "yes")
                        {
                            isGetFeedback = true;
                            Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                            TrangThai = Root.Attributes["TRANG_THAI"].Value;
                            if (TrangThai.ToUpper() == "LOI")
                            {
                                XmlNode node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                                TRANG_THAI = node.InnerText;
                                EnableControl(true);
                                // RefreshForm runs before the message text is checked, and again
                                // below if the status changes.
                                RefreshForm();
                                // A rejection containing this text is taken to mean the receipt
                                // was already approved, so the package is marked status 3 instead
                                // of being cancelled.
                                if (TRANG_THAI.IndexOf("đã được xử lý") != -1)
                                {
                                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
                                    RefreshForm();
                                    MessageBoxHelper.Show("Số tiếp nhận này đã được Hải quan duyệt, không thể hủy!", this.Name, "HuyKB");
                                    break;
                                }
                                else
                                {
                                    MessageBoxHelper.Show("Hủy khai báo không thành công do lỗi sau: '" + TRANG_THAI + "'", this.Name, "HuyKB");
                                    break;
                                }
                            }
                            else
                            {
                                // A successful cancel clears every send and receipt field and sets
                                // status 0, which makes the package editable again. LoadNoiDungKB
                                // reloads only if the current row index now differs from
                                // CurRowIndex, since CurRowIndex is not reset here.
                                clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                                EnableControl(true);
                                RefreshForm();
                                LoadNoiDungKB();
                                MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                            }
                            break;
                        }
                        else if (Err == "yes:system" && TrangThai == "no")
                        {
                            isGetFeedback = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + TRANG_THAI, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (!isGetFeedback)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Asks for the decision on a package that already has a receipt number, then polls up to
        /// 16 times. The DU_LIEU TRANG_THAI attribute decides the result. CHUA_XU_LY only warns.
        /// TU_CHOI clears the reference and receipt fields and sets status 4, which KhoaTrangThai
        /// maps to type 5 and so re-enables sending. Any other value sets status 3.
        /// </summary>
        private void XACNHANKHAIBAO()
        {
            EnableControl(false);
            Application.DoEvents();

            clsKB_SX_DM KB_NPL_SP = new clsKB_SX_DM();
            clsObject.objFROMTO objFROMTO = new clsObject.objFROMTO();
            objFROMTO.MA_HQ = Settings.fMAHQ;
            objFROMTO.TEN_HQ = Settings.fTENHQ;
            objFROMTO.MA_DV = Settings.fMADV;
            objFROMTO.TEN_DV = Settings.fTENDV;

            KB_NPL_SP.FromTo = objFROMTO;
            KB_NPL_SP.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
            KB_NPL_SP.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
            KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
            KB_NPL_SP.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            string xml = KB_NPL_SP.XNKB_GET_SENDXML();
            string kq;
            XmlDocument xmlDoc;
            XmlNode Root, node;
            string Err, TrangThai, TRANG_THAI;

            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                kq = clsKDTService.Send(xml);
                xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(kq);
                Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                Err = Root.Attributes["Err"].Value;
                TrangThai = Root.Attributes["TrangThai"].Value;
                TRANG_THAI = clsAll.T2U(Root.InnerText);
                if (Err == "yes" || Err == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "XacNhanKB");
                    if (TRANG_THAI.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault frm = new frmDefault();
                        frmMDIMain f = Settings.myMDIMain;
                        frm.LoadValues();
                        f.LoadForm(frm, false);
                        frm.timer1.Start();
                        this.DialogResult = DialogResult.No;
                    }
                }
                else
                {
                    // Stores the new ReferenceID so that later feedback requests use this
                    // request's id.
                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB_NPL_SP.ReferenceID + "' WHERE KB_ID=" + xKBID);
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                    KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
                    xml = KB_NPL_SP.PH_GET_SENDXML();
                    bool isGetFeedback = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        kq = clsKDTService.Send(xml);
                        xmlDoc.LoadXml(kq);
                        Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                        Err = Root.Attributes["Err"].Value;
                        TrangThai = Root.Attributes["TrangThai"].Value;
                        TRANG_THAI = Root.InnerText;
                        if (Err == "yes")
                        {
                            TRANG_THAI = clsAll.T2U(TRANG_THAI);
                            isGetFeedback = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "XacNhanKB");
                            break;
                        }
                        else if (Err == "no" && TrangThai == "yes")
                        {
                            isGetFeedback = true;
                            Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                            TrangThai = Root.Attributes["TRANG_THAI"].Value;
                            if (TrangThai.ToUpper() == "LOI")
                            {
                                node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                                TRANG_THAI = node.InnerText;
                                EnableControl(true);
                                RefreshForm();
                                MessageBoxHelper.Show("Xác nhận khai báo không thành công do lỗi sau: '" + TRANG_THAI + "'", this.Name, "XacNhanKB");
                                break;
                            }
                            else
                            {
                                EnableControl(true);
                                node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                                string xSUPP_TRANG_THAI = node.Attributes["TRANG_THAI"].Value;
                                // Each decision branch below ends the polling loop with break.
                                if (xSUPP_TRANG_THAI == "CHUA_XU_LY")
                                {
                                    MessageBoxHelper.Show("Danh mục chưa được Hải quan duyệt!", eAlertType.CanhBao);
                                    break;
                                }
                                else if (xSUPP_TRANG_THAI == "TU_CHOI")
                                {
                                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE KB_ID=" + xKBID);
                                    RefreshForm();
                                    MessageBoxHelper.Show("Danh mục đã bị Hải quan từ chối!", eAlertType.BaoLoiMsg);
                                    break;
                                }
                                else
                                {
                                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
                                    RefreshForm();
                                    MessageBoxHelper.Show("Danh mục đã được Hải quan duyệt!", eAlertType.ThongTin);
                                    break;
                                }
                            }
                        }
                        else if (Err == "yes:system" && TrangThai == "no")
                        {
                            isGetFeedback = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + TRANG_THAI, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (!isGetFeedback)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Makes a single feedback request with no polling loop, reusing the stored HQ_REFERENCE
        /// with a new MessageID. Its reply handling matches KHAIBAO's loop, except that Err "yes"
        /// without the password text also resets the package to status 0, and an unhandled reply
        /// only warns.
        /// </summary>
        private void LAYPHANHOI()
        {
            EnableControl(false);
            Application.DoEvents();

            clsKB_SX_DM KB_NPL_SP = new clsKB_SX_DM();
            clsObject.objFROMTO objFROMTO = new clsObject.objFROMTO();
            objFROMTO.MA_HQ = Settings.fMAHQ;
            objFROMTO.TEN_HQ = Settings.fTENHQ;
            objFROMTO.MA_DV = Settings.fMADV;
            objFROMTO.TEN_DV = Settings.fTENDV;

            KB_NPL_SP.FromTo = objFROMTO;
            KB_NPL_SP.MessageID = Guid.NewGuid().ToString();
            // GetFValue reads HQ_REFERENCE, the ReferenceID saved by the last accepted request.
            KB_NPL_SP.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
            string xml, kq;
            XmlDocument xmlDoc;
            XmlNode Root, node;
            string Err, TrangThai, TRANG_THAI;

            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                xml = KB_NPL_SP.PH_GET_SENDXML();
                kq = clsKDTService.Send(xml);
                xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(kq);
                Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                Err = Root.Attributes["Err"].Value;
                TrangThai = Root.Attributes["TrangThai"].Value;
                TRANG_THAI = Root.InnerText;
                if (Err == "yes")
                {
                    TRANG_THAI = clsAll.T2U(TRANG_THAI);
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                    if (TRANG_THAI.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault frm = new frmDefault();
                        frmMDIMain f = Settings.myMDIMain;
                        frm.LoadValues();
                        f.LoadForm(frm, false);
                        frm.timer1.Start();
                        this.DialogResult = DialogResult.No;
                    }
                    else
                    {
                        // Unlike KHAIBAO's polling branch, an error here also clears HQ_REFERENCE
                        // and returns the package to status 0.
                        clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                        RefreshForm();
                    }
                }
                else if (Err == "no" && TrangThai == "yes")
                {
                    Root = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                    TrangThai = Root.Attributes["TRANG_THAI"].Value;
                    if (TrangThai.ToUpper() == "LOI")
                    {
                        node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                        TRANG_THAI = node.InnerText;
                        EnableControl(true);
                        clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                        RefreshForm();
                        MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + TRANG_THAI + "'", this.Name, "Khai Bao");
                    }
                    else
                    {
                        node = xmlDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                        string SO_TN, NAM_TN;
                        SO_TN = node.Attributes["SO_TN"].Value;
                        NAM_TN = node.Attributes["NAM_TN"].Value;
                        // Same receipt handling as KHAIBAO: the server's today becomes the receipt
                        // date and the package moves to status 2.
                        DateTime n = Convert.ToDateTime(Settings.ToDayOnServer);
                        string NGAY_TN = n.ToString("dd/MM/yyyy");
                        clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SO_TN.Replace("'", "''") + "',NAM_TNDT='" + NAM_TN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NGAY_TN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
                        EnableControl(true);
                        RefreshForm();
                        MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + NGAY_TN + "'!", eAlertType.ThongTin);
                    }
                }
                else if (Err == "yes:system" && TrangThai == "no")
                {
                    EnableControl(true);
                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                    RefreshForm();
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + TRANG_THAI, this.Name, "Khai Bao");
                }
                else
                {
                    // Reached for any unhandled Err/TrangThai pair; the database is left
                    // unchanged, so the user can ask again.
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }

        }

        #endregion

    }
}
