/*
 * Manages declaration packages, which are rows of SXXK_DKHAIBAO with LOAI_HANG 'S' for the current
 * Qk.Settings MA_DV/MA_HQ, and the products in SXXK_SSP that each package holds through KB_ID_SP.
 * The left grid lists the packages. Selecting one runs LoadNoiDungKB, which fills the right grid
 * with checkable products, and KhoaTrangThai, which enables the buttons that fit the package's
 * status code MA_TT (0 not declared, 1 sent without response, 2 accepted with a receipt number, 3
 * approved, 4 rejected). Ghi Nội Dung writes the check marks back in one transaction. KHAIBAO,
 * LAYPHANHOI, XACNHANKHAIBAO and HUYKHAIBAO build XML through clsKB_SX_SP, send it with
 * clsKDTService.Send, read Envelope/Body/Content/Root and update the package's status columns. The
 * handlers share xKBID, xNGAYNHAP, xLASTID and CurRowIndex, so the current package and the reload
 * decision live in these fields rather than in arguments.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class frmSXGoiKBSP : VELBEVIK.nForm
	{

		private System.ComponentModel.IContainer components;

		private VELBEVIK.nLabelTitle nLabelTitle1;
		private VELBEVIK.nGroupBox nGroupBox3;
		/// <summary>
		/// Right-hand grid of products for the selected package; its xCheck column says whether a
		/// product belongs to the package.
		/// </summary>
		private VELBEVIK.nDataGridView grdListData;
		private VELBEVIK.nButton btnCHONHD;
		private VELBEVIK.nGroupBox nGroupBox4;
		/// <summary>
		/// Left-hand grid of packages; MA_TT holds the raw status code that every status check in
		/// this form reads.
		/// </summary>
		private VELBEVIK.nDataGridView grdListGoiKB;
		private VELBEVIK.nButton btnTAOMOI;
		private VELBEVIK.nButton btnKHAIBAO;
		private VELBEVIK.ctrSmProgress prgPrss;
		private VELBEVIK.nButton btnTHOAT;
		private VELBEVIK.nButton btnXOA;
		private SplitContainer splitContainer1;
		private VELBEVIK.nButton btnCHONHANG;
		private VELBEVIK.nButton btnTUDUYET;
		private VELBEVIK.nButton btnPHANHOI;
		private PictureBox pictureBox1;
		private DataGridViewCheckBoxColumn xCheck;
		/// <summary>
		/// Overlay panel shown while a customs exchange runs; EnableControl is the only code here
		/// that toggles it.
		/// </summary>
		private Panel pSTATUS;
		private VELBEVIK.ctrSmProgress prgPrssDG;
		private VELBEVIK.nLabel lblSTATUSDG;
		private VELBEVIK.nButton btnHUYKB;
		private DataGridViewTextBoxColumn MA_SP;
		private DataGridViewTextBoxColumn TEN_SP;
		private DataGridViewTextBoxColumn STT2;
		private DataGridViewTextBoxColumn KB_ID;
		private DataGridViewTextBoxColumn NGAY_NHAP;
		private DataGridViewTextBoxColumn SO_TNDT;
		private DataGridViewTextBoxColumn NGAY_TNDT;
		private DataGridViewTextBoxColumn TRANG_THAI;
		private DataGridViewTextBoxColumn MA_TT;

		/// <summary>
		/// Any exception from disposing the designer components is swallowed, so base.Dispose
		/// always runs.
		/// </summary>
		protected override  void  Dispose(bool disposing)
		{
			if (disposing && components != null){
				try{
					components.Dispose();
				}
				catch{
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. pSTATUS starts hidden, and five of the action buttons have
		/// PhạmViKiểmTra set to grdListGoiKB. The only event wiring is here: clicks, the two
		/// DataBindingComplete handlers, CellClick on the product grid and SelectionChanged on the
		/// package grid.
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.nLabelTitle1.Text = "KHAI BÁO DANH MỤC SẢN PHẨM XUẤT KHẨU";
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
            this.MA_SP.HeaderText = "Mã SP";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_SP.Width = 45;
            // 
            // TEN_SP
            // 
            this.TEN_SP.DataPropertyName = "TEN_SP";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.TEN_SP.DefaultCellStyle = dataGridViewCellStyle3;
            this.TEN_SP.HeaderText = "Tên Sản Phẩm ";
            this.TEN_SP.MinimumWidth = 360;
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 360;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListGoiKB.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdListGoiKB.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListGoiKB.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT2,
            this.KB_ID,
            this.NGAY_NHAP,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.TRANG_THAI,
            this.MA_TT});
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListGoiKB.DefaultCellStyle = dataGridViewCellStyle5;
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
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle6;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT2.Width = 30;
            // 
            // KB_ID
            // 
            this.KB_ID.DataPropertyName = "KB_ID";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Blue;
            this.KB_ID.DefaultCellStyle = dataGridViewCellStyle7;
            this.KB_ID.HeaderText = "Số Gói";
            this.KB_ID.Name = "KB_ID";
            this.KB_ID.ReadOnly = true;
            this.KB_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.KB_ID.Width = 45;
            // 
            // NGAY_NHAP
            // 
            this.NGAY_NHAP.DataPropertyName = "NGAY_NHAP";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_NHAP.DefaultCellStyle = dataGridViewCellStyle8;
            this.NGAY_NHAP.HeaderText = "Ngày";
            this.NGAY_NHAP.Name = "NGAY_NHAP";
            this.NGAY_NHAP.ReadOnly = true;
            this.NGAY_NHAP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.NGAY_NHAP.Width = 80;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.Red;
            this.SO_TNDT.DefaultCellStyle = dataGridViewCellStyle9;
            this.SO_TNDT.HeaderText = "Số TN";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SO_TNDT.Width = 50;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_TNDT.DefaultCellStyle = dataGridViewCellStyle10;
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
            this.prgPrssDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.lblSTATUSDG.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            // frmSXGoiKBSP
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
            this.Name = "frmSXGoiKBSP";
            this.Text = " SXXK";
            this.Viền = true;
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

		/// <summary>
		/// Sentinel row index. Resetting it to 99999 makes the next LoadNoiDungKB call reload,
		/// because no real row index is expected to match it.
		/// </summary>
		int CurRowIndex = 99999;
		/// <summary>
		/// KB_ID of the package loaded by LoadNoiDungKB. It is concatenated unquoted into every
		/// package-level SQL statement below, so it must stay a numeric string.
		/// </summary>
		string xKBID = "";
		/// <summary>
		/// NGAY_NHAP text of the loaded package, shown in the group box caption and passed to the
		/// self-approval form.
		/// </summary>
		string xNGAYNHAP = "";
		/// <summary>
		/// KB_ID that RefreshForm tries to reselect after rebinding; while it is empty, RefreshForm
		/// moves to the first row.
		/// </summary>
		string xLASTID = "";

		public frmSXGoiKBSP()
		{
			InitializeComponent();
		}

		private void frmSXGoiKBSP_Load(object sender, System.EventArgs e)
		{
		}

		private void btnTAOMOI_Click(System.Object sender, System.EventArgs e)
		{
			try{
				// The SWITCH yields 0 when the table has no KB_ID, so the new id is MAX+1. For
				// example, a largest id of 7 gives 8, and an empty table gives 1. The maximum
				// covers the whole table, not only this MA_DV/MA_HQ.
				clsDalOLE.AffectData("INSERT INTO SXXK_DKHAIBAO(KB_ID,MA_DV,MA_HQ,LOAI_HANG) SELECT SWITCH(ISNULL(MAX(KB_ID))=TRUE,0,ISNULL(MAX(KB_ID))=FALSE,MAX(KB_ID))+1 AS KB_ID,'" + Qk.Settings.fMADV + "','" + Qk.Settings.fMAHQ + "','S' FROM SXXK_DKHAIBAO");
				// xLASTID is not set to the new id here. RefreshForm therefore reselects the
				// previously remembered package, or the first row (the newest, since the list is
				// ordered by KB_ID DESC) when none is remembered.
				RefreshForm();
				// Forces LoadNoiDungKB to reload even if the selected row index did not change.
				CurRowIndex = 99999;
				LoadNoiDungKB();
				clsAll.ShowFlashMess("Đã tạo thành công!");
			}
			catch (System.Exception exc){
				clsAll.ShowGlobalError(this.Name, exc);
			}
		}

		private void btnXOA_Click(System.Object sender, System.EventArgs e)
		{
			// If the button reports StopError, the flag is cleared and the click does nothing. The
			// same guard opens every action handler below.
			if (btnXOA.StopError) {
				btnXOA.StopError = false;
				return;
			}
			string KB_ID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
			DialogResult xDlgResult = MessageBoxHelper.Show("Bạn có chắc chắn gói khai báo số '" + KB_ID + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (xDlgResult == DialogResult.Yes) {
				// Both statements share one connection and transaction, so products are unassigned
				// and the package is deleted together or not at all.
				OleDbConnection xConn = clsConn.getConnOLE();
				OleDbTransaction xTran = xConn.BeginTransaction();
				try{
					// Products must be detached first; otherwise they would keep pointing at a
					// KB_ID that no longer exists.
					clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_SP=NULL WHERE KB_ID_SP=" + KB_ID, xConn, xTran);
					clsDalOLE.AffectData("DELETE * FROM SXXK_DKHAIBAO WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND KB_ID=" + KB_ID, xConn, xTran);
					xTran.Commit();
					RefreshForm();
					CurRowIndex = 99999;
					LoadNoiDungKB();
					clsAll.ShowFlashMess("Đã xóa xong gói khai báo!");
				}
				catch (System.Exception exc){
					xTran.Rollback();
					// Errors whose message contains "conflicted" go to the shared conflict dialog;
					// every other error is shown with its stack trace.
					if (exc.Message.Contains("conflicted")) {
						clsAll.ShowGlobalConflict("Gói khai báo", exc, true);
					}
					else {
						MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + exc.Message, this.Name, exc.StackTrace);
					}
				}
				// The connection is closed after both commit and rollback, but only when the user
				// confirmed.
				xConn.Close();
			}
		}

		private void btnKHAIBAO_Click(object sender, System.EventArgs e)
		{
			if (btnKHAIBAO.StopError) {
				btnKHAIBAO.StopError = false;
				return;
			}
			// Saves the current check marks first. btnCHONHANG_Click sets LastError on failure or
			// StopError, and that flag is consumed here to stop the declaration.
			btnCHONHANG.PerformClick();
			if (btnCHONHANG.LastError) {
				btnCHONHANG.LastError = false;
				return;
			}
			// The count is taken after the save above, so it reflects the check marks just
			// written.
			if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_SSP WHERE KB_ID_SP=" + xKBID)) <= 0){
				MessageBoxHelper.Show("Gói khai báo này không có nội dung, không thể khai báo!", eAlertType.CanhBao);
				return;
			}
			// Remembered so that every RefreshForm during the exchange keeps this package
			// selected.
			xLASTID = xKBID;
			string HQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			// A stored HQ_REFERENCE means the package was already sent. Yes asks for a response
			// instead: with a receipt number in SO_TNDT it confirms the declaration, without one
			// it polls for the receipt. No resends from scratch.
			if (!string.IsNullOrEmpty(HQ_REF)){
				DialogResult xDlgResult = MessageBoxHelper.Show("Gói này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
				if (xDlgResult == DialogResult.Yes){
					if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString())){
						XACNHANKHAIBAO();
					}
					else {
						LAYPHANHOI();
					}
				}
				else {
					KHAIBAO();
				}
			}
			else {
				KHAIBAO();
			}
		}

		private void btnTUDUYET_Click(System.Object sender, System.EventArgs e)
		{
			if (btnTUDUYET.StopError) {
				btnTUDUYET.StopError = false;
				return;
			}
			// Passes the package id, entry date and raw status to the self-approval dialog; the
			// lists are reloaded only when it returns Yes.
			frmSXTuDuyetGoiKB xForm = new frmSXTuDuyetGoiKB();
			xForm.xKBID = xKBID;
			xLASTID = xKBID;
			xForm.xNGAYNHAP = xNGAYNHAP;
			xForm.xTRANGTHAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
			DialogResult xDlgResult = xForm.ShowDialog();
			if (xDlgResult == DialogResult.Yes){
				RefreshForm();
				CurRowIndex = 99999;
				LoadNoiDungKB();
			}
		}

		private void btnPHANHOI_Click(object sender, System.EventArgs e)
		{
			if (btnPHANHOI.StopError) {
				btnPHANHOI.StopError = false;
				return;
			}
			xLASTID = xKBID;
			// Packages with no HQ_REFERENCE were never sent, so there is nothing to ask about. The
			// SO_TNDT cell picks the same confirm-or-poll path as btnKHAIBAO_Click.
			string HQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			if (!string.IsNullOrEmpty(HQ_REF)){
				if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString())){
					XACNHANKHAIBAO();
				}
				else {
					LAYPHANHOI();
				}
			}
			else {
				MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
			}
		}

		private void btnHUYKB_Click(object sender, System.EventArgs e)
		{
			if (btnHUYKB.StopError) {
				btnHUYKB.StopError = false;
				return;
			}
			// Cancelling needs a prior submission, which a stored HQ_REFERENCE indicates.
			string HQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			if (!string.IsNullOrEmpty(HQ_REF)){
				HUYKHAIBAO();
			}
			else {
				MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
			}
		}

		private void btnCHONHANG_Click(object sender, System.EventArgs e)
		{
			if (btnCHONHANG.StopError) {
				btnCHONHANG.StopError = false;
				// LastError is raised even on StopError, so a Khai Báo click that triggered this
				// save also stops.
				btnCHONHANG.LastError = true;
				return;
			}
			OleDbConnection xConn = clsConn.getConnOLE();
			OleDbTransaction xTran = xConn.BeginTransaction();
			try{
				// Every product row is written, not only changed ones. Checked rows are assigned
				// to xKBID, unchecked rows are set to NULL, so unchecking removes a product from
				// the package.
				for (int i = 0; i <= grdListData.RowCount - 1; i++){
					// Single quotes are doubled because MA_SP is embedded in a quoted SQL literal.
					string MA_SP = grdListData.Rows[i].Cells["MA_SP"].Value.ToString().Replace("'", "''");
					if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value)){
						clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_SP=" + xKBID + " WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND MA_SP='" + MA_SP + "'", xConn, xTran);
					}
					else {
						clsDalOLE.AffectData("UPDATE SXXK_SSP SET KB_ID_SP=NULL WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND MA_SP='" + MA_SP + "'", xConn, xTran);
					}
				}
				// Commits only after all rows succeed; any failure rolls back every update and
				// sets LastError.
				xTran.Commit();
				btnCHONHANG.LastError = false;
				// Reloads the product grid from the database so it shows the saved state.
				CurRowIndex = 99999;
				LoadNoiDungKB();
				clsAll.ShowFlashMess("Ghi thành công!");
			}
			catch (System.Exception exc){
				xTran.Rollback();
				btnCHONHANG.LastError = true;
				clsAll.ShowGlobalError(this.Name, exc);
			}
			xConn.Close();
		}

		private void btnTHOAT_Click(System.Object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grdListGoiKB_SelectionChanged(object sender, System.EventArgs e)
		{
			try{
				// LoadNoiDungKB is called only when the row index differs from the last loaded
				// one. Status codes 0 (or empty) to 4 map to lock modes 1 to 5, and any other
				// value falls back to mode 1.
				if (grdListGoiKB.CurrentRow.Index != CurRowIndex) {
					LoadNoiDungKB();
				}
				string TRANG_THAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
				if (string.IsNullOrEmpty(TRANG_THAI) || TRANG_THAI == "0"){
					KhoaTrangThai(1);
				}
				else if (TRANG_THAI == "1"){
					KhoaTrangThai(2);
				}
				else if (TRANG_THAI == "2"){
					KhoaTrangThai(3);
				}
				else if (TRANG_THAI == "3"){
					KhoaTrangThai(4);
				}
				else if (TRANG_THAI == "4"){
					KhoaTrangThai(5);
				}
				else {
					KhoaTrangThai(1);
				}
			}
			catch{
			}
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			// The header check image inverts every row's check mark, but only when the package
			// status is exactly "0".
			if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0") {
				for (int i = 0; i <= grdListData.RowCount - 1; i++) {
					grdListData.Rows[i].Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value);
				}
			}
		}

		private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Toggling is allowed only for packages whose status is exactly "0", and only on a
			// data row (RowIndex ≥ 0) in the xCheck column. The column is read-only, so the value
			// is flipped in code.
			if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0") {
				if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index) {
					grdListData.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value);
					// The style mirrors grdListData_DataBindingComplete: checked rows are black on
					// white, unchecked rows are grey on the control colour.
					if (Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value) == true) {
						grdListData.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.Color.White;
						grdListData.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
						grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
						grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
					}
					else {
						grdListData.CurrentRow.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
						grdListData.CurrentRow.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
						grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
						grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
					}
				}
			}
		}

		private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Runs after every rebind to colour each row by its xCheck value, because per-row
			// styles are not part of the bound data.
			for (int i = 0; i <= grdListData.RowCount - 1; i++) {
				if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value) == true) {
					grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
					grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
					grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.Color.White;
					grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
				}
				else {
					grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
					grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
					grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Control;
					grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Gray;
				}
			}
		}

		private void grdListGoiKB_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			for (int i = 0; i <= grdListGoiKB.RowCount - 1; i++) {
				// Colours only the status text. 0 or empty is green, 1 and 4 grey, 2 brown and 3
				// red; other codes keep the default colour.
				string TT = grdListGoiKB.Rows[i].Cells["MA_TT"].Value.ToString();
				if (string.IsNullOrEmpty(TT) || TT == "0") {
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
				}
				else if (TT == "1" | TT == "4") {
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
				}
				else if (TT == "2") {
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
				}
				else if (TT == "3") {
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
				}
			}
		}

		#region " Private function "
		/// <summary>
		/// Rebinds the package list for the current unit and customs office, with dates formatted
		/// dd/MM/yyyy and TRANG_THAI turned into text while the raw code is kept as MA_TT.
		/// </summary>
		public void RefreshForm()
		{
			grdListGoiKB.DataSource = clsDalOLE.GetBindView("SELECT KB_ID,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI,TRANG_THAI AS MA_TT FROM SXXK_DKHAIBAO WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND LOAI_HANG='S' ORDER BY KB_ID DESC");
			try{
				// Treats the data source as a BindingSource to move its position. Any failure in
				// the cast or the search is swallowed, leaving the default selection.
				BindingSource xBndSrc = (BindingSource)grdListGoiKB.DataSource;
				if (!string.IsNullOrEmpty(xLASTID)) {
					// Linear search by KB_ID text; if xLASTID is no longer in the list, the
					// position is left where binding put it.
					for (int i = 0; i <= grdListGoiKB.RowCount - 1; i++) {
						if (grdListGoiKB.Rows[i].Cells["KB_ID"].Value.ToString() == xLASTID) {
							xBndSrc.Position = i;
							break;
						}
					}
				}
				else {
					xBndSrc.MoveFirst();
				}
			}
			catch{
			}
		}

		private void LoadNoiDungKB()
		{
			try{
				// Same reload guard as the SelectionChanged handler. This lets other code force a
				// reload by setting CurRowIndex to 99999 first.
				if (grdListGoiKB.CurrentRow.Index != CurRowIndex) {
					xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
					xNGAYNHAP = grdListGoiKB.CurrentRow.Cells["NGAY_NHAP"].Value.ToString();
					// An undeclared package ("0") shows its own products checked plus every
					// unassigned product of this unit unchecked. In Jet, True is -1, so sorting by
					// xCheck puts the package's products first. Any other status shows only the
					// package's products.
					if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0"){
						grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM SXXK_SSP WHERE KB_ID_SP=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " UNION ALL SELECT False AS xCheck, MA_SP,TEN_SP FROM SXXK_SSP WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND KB_ID_SP IS NULL ORDER BY xCheck,MA_SP");
					}
					else {
						grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM SXXK_SSP WHERE KB_ID_SP=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " ORDER BY MA_SP");
					}
					// The caption falls back to the plain title when the id is empty or 99999.
					if (string.IsNullOrEmpty(xKBID) || xKBID == "99999"){
						nGroupBox3.Text = "Nội dung của gói KB";
					}
					else {
						nGroupBox3.Text = "Nội dung của gói KB --> [" + xKBID + " ngày " + xNGAYNHAP + "]";
					}
					string TRANG_THAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
					// For status 0 or 4, Khai Báo and Phản Hồi are disabled when the package holds
					// no products; otherwise Khai Báo is enabled.
					if (TRANG_THAI == "0" | TRANG_THAI == "4"){
						if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM SXXK_SSP WHERE KB_ID_SP=" + xKBID)){
							btnKHAIBAO.Enabled = false;
							btnPHANHOI.Enabled = false;
						}
						else {
							btnKHAIBAO.Enabled = true;
						}
					}
					grdListGoiKB.Focus();
					// Recorded last, so a failure above leaves the guard open and the next
					// selection retries the load.
					CurRowIndex = grdListGoiKB.CurrentRow.Index;
				}
			}
			catch{
				try{
					// After a failure, a query on KB_ID_SP=99999 is bound, which keeps the grid's
					// columns and usually leaves it empty.
					grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM SXXK_SSP WHERE KB_ID_SP=99999");
				}
				catch{
				}
			}
		}

		/// <summary>
		/// Mode 0 changes nothing. Modes 1 and 5 (not declared, rejected) allow delete, declare and
		/// save. Mode 2 (awaiting response) allows declare and response. Mode 3 (accepted) allows
		/// response and cancel. Mode 4 (approved) allows only response.
		/// </summary>
		private void KhoaTrangThai(int xTYPE)
		{
			if (xTYPE == 0) {
				return;
			}
			if (xTYPE == 1 || xTYPE == 5){
				btnXOA.Enabled = true;
				btnKHAIBAO.Enabled = true;
				btnPHANHOI.Enabled = false;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = true;
			}
			else if (xTYPE == 2){
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = true;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = false;
			}
			else if (xTYPE == 3){
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = false;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = true;
				btnCHONHANG.Enabled = false;
			}
			else if (xTYPE == 4){
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = false;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = false;
			}
		}
		#endregion

		#region " Kê khai Online "
		/// <summary>
		/// Passing false shows the progress overlay and true hides it; both reset the label and the
		/// progress bar.
		/// </summary>
		private void EnableControl(bool CanEdit)
		{
			lblSTATUSDG.Text = "";
			prgPrssDG.Value = 0;
			pSTATUS.Visible = !CanEdit;
		}

		private void KHAIBAO()
		{
			// Nothing is sent unless the user confirms the unit and customs office named in the
			// message.
			DialogResult xDlgResult = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n      2. Loại danh mục:          'Danh sách SP xuất khẩu'\r\nDữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
			if (xDlgResult == DialogResult.Yes){
				EnableControl(false);
				Application.DoEvents();
				clsKB_SX_SP xSend = new clsKB_SX_SP();
				clsObject.objFROMTO xObjFromTo = default(clsObject.objFROMTO);
				// The XML lists every product currently assigned to the package, taken from the
				// database rather than from the grid.
				DataSet xDS = clsDalOLE.GetDataSet("SELECT MA_SP,MA_HS,TEN_SP,MA_DVT FROM SXXK_SSP WHERE KB_ID_SP=" + xKBID);
				xObjFromTo.MA_HQ = Qk.Settings.fMAHQ;
				xObjFromTo.TEN_HQ = Qk.Settings.fTENHQ;
				xObjFromTo.MA_DV = Qk.Settings.fMADV;
				xObjFromTo.TEN_DV = Qk.Settings.fTENDV;
				xSend.FromTo = xObjFromTo;
				xSend.ListHang = xDS;
				// A new MessageID and ReferenceID are used for each submission. The ReferenceID is
				// stored only when the submission is accepted, and later responses are matched by
				// it.
				xSend.MessageID = System.Guid.NewGuid().ToString();
				xSend.ReferenceID = System.Guid.NewGuid().ToString().ToUpper();
				string MyMessage = xSend.KB_GET_SENDXML();
				try{
					string ReturnMessage;
					XmlDocument xDoc = new XmlDocument();
					XmlNode xNode;
					string Err, TrangThai, MoTaLoi;
					lblSTATUSDG.Text = "Đang gửi dữ liệu khai báo...";
					clsPrivate.ProgressMe(prgPrssDG, 100, true);
					ReturnMessage = clsKDTService.Send(MyMessage);
					xDoc.LoadXml(ReturnMessage);
					xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
					Err = xNode.Attributes["Err"].Value;
					TrangThai = xNode.Attributes["TrangThai"].Value;
					MoTaLoi = clsAll.T2U(xNode.InnerText);
					// Both error codes end the attempt without touching the database. A message
					// containing the password-error text also opens frmDefault in the MDI parent
					// and sets this form's DialogResult to No.
					if (Err == "yes" || Err == "yes:system") {
						EnableControl(true);
						MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
						if (MoTaLoi.IndexOf("Sai mật khẩu hoặc") != -1) {
							frmDefault xFrm = new frmDefault();
							frmMDIMain xMDIMain = Qk.Settings.myMDIMain;
							xFrm.LoadValues();
							xMDIMain.LoadForm(xFrm, false);
							xFrm.timer1.Start();
							DialogResult = DialogResult.No;
						}
					}
					else {
						// Acceptance marks the package as status 1 with today's NGAY_KB. Even if
						// the polling below gets no answer, Phản Hồi can resume from this state.
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + xSend.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE KB_ID=" + xKBID);
						RefreshForm();
						lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
						bool xFlag = false;
						xSend.MessageID = System.Guid.NewGuid().ToString();
						MyMessage = xSend.PH_GET_SENDXML();
						// Polls up to 16 times with fresh PH messages, calling ProgressMe before
						// each send. A reply that fits none of the branches, such as Err "no" with
						// TrangThai "no", simply continues the loop.
						for (int i = 1; i <= 16; i++) {
							clsPrivate.ProgressMe(prgPrssDG, 150000, true);
							ReturnMessage = clsKDTService.Send(MyMessage);
							xDoc.LoadXml(ReturnMessage);
							xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
							Err = xNode.Attributes["Err"].Value;
							TrangThai = xNode.Attributes["TrangThai"].Value;
							MoTaLoi = xNode.InnerText;
							if (Err == "yes") {
								MoTaLoi = clsAll.T2U(MoTaLoi);
								xFlag = true;
								EnableControl(true);
								MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
								break;
							}
							else if (Err == "no" & TrangThai == "yes") {
								xFlag = true;
								xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
								TrangThai = xNode.Attributes["TRANG_THAI"].Value;
								// A LOI result rolls the package back to status 0 and clears its
								// reference, so it can be edited and sent again.
								if (TrangThai.ToUpper() == "LOI") {
									xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
									MoTaLoi = xNode.InnerText;
									EnableControl(true);
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
									break;
								}
								xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
								string SoTN, NamTN;
								SoTN = xNode.Attributes["SO_TN"].Value;
								NamTN = xNode.Attributes["NAM_TN"].Value;
								// The receipt date comes from the server date in Qk.Settings, not
								// from the reply. It is formatted dd/MM/yyyy and passed through
								// clsAll.DateVN2US before storing with status 2.
								DateTime StartDate = Convert.ToDateTime(Qk.Settings.ToDayOnServer);
								string NgayTN = StartDate.ToString("dd/MM/yyyy");
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SoTN.Replace("'", "''") + "',NAM_TNDT='" + NamTN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NgayTN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
								EnableControl(true);
								RefreshForm();
								MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SoTN + "', ngày tiếp nhận '" + NgayTN + "'!", eAlertType.ThongTin);
								break;
							}
							else if (Err == "yes:system" & TrangThai == "no") {
								xFlag = true;
								EnableControl(true);
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
								RefreshForm();
								MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MoTaLoi, this.Name, "Khai Bao");
								break;
							}
						}
						// After 16 polls without a conclusive reply the package stays at status 1,
						// and the user is told to use Phản Hồi.
						if (!xFlag) {
							EnableControl(true);
							MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
						}
					}
				}
				catch (System.Exception exc){
					EnableControl(true);
					MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + exc.Message, this.Name, exc.StackTrace);
				}
			}
		}

		private void HUYKHAIBAO()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_SP xSend = new clsKB_SX_SP();
			clsObject.objFROMTO xObjFromTo = default(clsObject.objFROMTO);
			xObjFromTo.MA_HQ = Qk.Settings.fMAHQ;
			xObjFromTo.TEN_HQ = Qk.Settings.fTENHQ;
			xObjFromTo.MA_DV = Qk.Settings.fMADV;
			xObjFromTo.TEN_DV = Qk.Settings.fTENDV;
			try{
				xSend.FromTo = xObjFromTo;
				// The receipt number comes from the grid and the year from the NGAY_TNDT cell. A
				// blank or unparsable date throws, and the catch below reports it.
				xSend.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
				xSend.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
				xSend.MessageID = System.Guid.NewGuid().ToString();
				xSend.ReferenceID = System.Guid.NewGuid().ToString().ToUpper();
				string MyMessage = xSend.HUY_GET_SENDXML();
				lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				string ReturnMessage = clsKDTService.Send(MyMessage);
				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(ReturnMessage);
				XmlNode xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
				string Err = xNode.Attributes["Err"].Value;
				string TrangThai = xNode.Attributes["TrangThai"].Value;
				string MoTaLoi = clsAll.T2U(xNode.InnerText);
				if (Err == "yes" || Err == "yes:system") {
					EnableControl(true);
					MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
					if (MoTaLoi.IndexOf("Sai mật khẩu hoặc") != -1) {
						frmDefault xFrm = new frmDefault();
						frmMDIMain xMDIMain = Qk.Settings.myMDIMain;
						xFrm.LoadValues();
						xMDIMain.LoadForm(xFrm, false);
						xFrm.timer1.Start();
						DialogResult = DialogResult.No;
					}
				}
				else {
					// Only the reference is replaced; status and receipt fields stay until the
					// cancellation result arrives.
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + xSend.ReferenceID + "' WHERE KB_ID=" + xKBID);
					lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
					bool xFlag = false;
					xSend.MessageID = System.Guid.NewGuid().ToString();
					MyMessage = xSend.PH_GET_SENDXML();
					for (int i = 1; i <= 16; i++) {
						clsPrivate.ProgressMe(prgPrssDG, 150000, true);
						ReturnMessage = clsKDTService.Send(MyMessage);
						xDoc.LoadXml(ReturnMessage);
						xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
						Err = xNode.Attributes["Err"].Value;
						TrangThai = xNode.Attributes["TrangThai"].Value;
						MoTaLoi = clsAll.T2U(xNode.InnerText);
						if (Err == "yes") {
							xFlag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
							break;
						}
						else if (Err == "no" & TrangThai == "yes") {
							xFlag = true;
							xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							TrangThai = xNode.Attributes["TRANG_THAI"].Value;
							if (TrangThai.ToUpper() == "LOI") {
								xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								MoTaLoi = xNode.InnerText;
								EnableControl(true);
								RefreshForm();
								// The reply text "đã được xử lý" is taken to mean the package was
								// already processed; it is marked approved (3) and not cleared.
								if (MoTaLoi.IndexOf("đã được xử lý") != -1){
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Số tiếp nhận này đã được Hải quan duyệt, không thể hủy!", this.Name, "HuyKB");
									break;
								}
								else {
									MessageBoxHelper.Show("Hủy khai báo không thành công do lỗi sau: '" + MoTaLoi + "'", this.Name, "HuyKB");
									break;
								}
							}
							// A successful cancellation clears the reference, receipt number, year
							// and dates and sets status 0, which reopens the package for editing.
							clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
							EnableControl(true);
							RefreshForm();
							LoadNoiDungKB();
							MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
							break;
						}
						else if (Err == "yes:system" & TrangThai == "no") {
							xFlag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MoTaLoi, this.Name, "Khai Bao");
							break;
						}
					}
					if (!xFlag) {
						EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (System.Exception exc){
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + exc.Message, this.Name, exc.StackTrace);
			}
		}

		private void XACNHANKHAIBAO()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_SP xSend = new clsKB_SX_SP();
			clsObject.objFROMTO xObjFromTo = default(clsObject.objFROMTO);
			xObjFromTo.MA_HQ = Qk.Settings.fMAHQ;
			xObjFromTo.TEN_HQ = Qk.Settings.fTENHQ;
			xObjFromTo.MA_DV = Qk.Settings.fMADV;
			xObjFromTo.TEN_DV = Qk.Settings.fTENDV;
			xSend.FromTo = xObjFromTo;
			xSend.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
			// Built before the try block, so a bad NGAY_TNDT value here is not caught by this
			// method's handler.
			xSend.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
			xSend.MessageID = System.Guid.NewGuid().ToString();
			xSend.ReferenceID = System.Guid.NewGuid().ToString().ToUpper();
			string MyMessage = xSend.XNKB_GET_SENDXML();
			try{
				string ReturnMessage;
				XmlDocument xDoc;
				XmlNode xNode, xNode2;
				string Err, TrangThai, MoTaLoi;
				lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				ReturnMessage = clsKDTService.Send(MyMessage);
				xDoc = new XmlDocument();
				xDoc.LoadXml(ReturnMessage);
				xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
				Err = xNode.Attributes["Err"].Value;
				TrangThai = xNode.Attributes["TrangThai"].Value;
				MoTaLoi = clsAll.T2U(xNode.InnerText);
				if (Err == "yes" || Err == "yes:system") {
					EnableControl(true);
					MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "XacNhanKB");
					if (MoTaLoi.IndexOf("Sai mật khẩu hoặc") != -1) {
						frmDefault xFrm = new frmDefault();
						frmMDIMain xMDIMain = Qk.Settings.myMDIMain;
						xFrm.LoadValues();
						xMDIMain.LoadForm(xFrm, false);
						xFrm.timer1.Start();
						DialogResult = DialogResult.No;
					}
				}
				else {
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + xSend.ReferenceID + "' WHERE KB_ID=" + xKBID);
					lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
					bool xFlag = false;
					xSend.MessageID = System.Guid.NewGuid().ToString();
					MyMessage = xSend.PH_GET_SENDXML();
					for (int i = 1; i <= 16; i++) {
						clsPrivate.ProgressMe(prgPrssDG, 150000, true);
						ReturnMessage = clsKDTService.Send(MyMessage);
						xDoc.LoadXml(ReturnMessage);
						xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
						Err = xNode.Attributes["Err"].Value;
						TrangThai = xNode.Attributes["TrangThai"].Value;
						MoTaLoi = xNode.InnerText;
						if (Err == "yes") {
							MoTaLoi = clsAll.T2U(MoTaLoi);
							xFlag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "XacNhanKB");
							break;
						}
						else if (Err == "no" & TrangThai == "yes") {
							xFlag = true;
							xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							TrangThai = xNode.Attributes["TRANG_THAI"].Value;
							if (TrangThai.ToUpper() == "LOI") {
								xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								MoTaLoi = xNode.InnerText;
								EnableControl(true);
								RefreshForm();
								MessageBoxHelper.Show("Xác nhận khai báo không thành công do lỗi sau: '" + MoTaLoi + "'", this.Name, "XacNhanKB");
								break;
							}
							else {
								EnableControl(true);
								xNode2 = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
								string KetQua = xNode2.Attributes["TRANG_THAI"].Value;
								// CHUA_XU_LY leaves the database unchanged. TU_CHOI clears the
								// reference and receipt fields and sets status 4. Any other value
								// sets status 3.
								if (KetQua == "CHUA_XU_LY") {
									MessageBoxHelper.Show("Danh mục chưa được Hải quan duyệt!", eAlertType.CanhBao);
									break;
								}
								else if (KetQua == "TU_CHOI") {
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Danh mục đã bị Hải quan từ chối!", eAlertType.BaoLoiMsg);
									break;
								}
								else {
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Danh mục đã được Hải quan duyệt!", eAlertType.ThongTin);
									break;
								}
							}
						}
						else if (Err == "yes:system" & TrangThai == "no") {
							xFlag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MoTaLoi, this.Name, "Khai Bao");
							break;
						}
					}
					// Reached only when all 16 polls returned replies matching no branch.
					if (!xFlag) {
						EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (System.Exception exc){
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + exc.Message, this.Name, exc.StackTrace);
			}
		}

		private void LAYPHANHOI()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_SP xSend = new clsKB_SX_SP();
			clsObject.objFROMTO xObjFromTo = default(clsObject.objFROMTO);
			xObjFromTo.MA_HQ = Qk.Settings.fMAHQ;
			xObjFromTo.TEN_HQ = Qk.Settings.fTENHQ;
			xObjFromTo.MA_DV = Qk.Settings.fMADV;
			xObjFromTo.TEN_DV = Qk.Settings.fTENDV;
			xSend.FromTo = xObjFromTo;
			xSend.MessageID = System.Guid.NewGuid().ToString();
			// Reuses the stored HQ_REFERENCE instead of a new GUID, so the request asks about the
			// earlier submission.
			xSend.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			try{
				lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				string MyMessage = xSend.PH_GET_SENDXML();
				string ReturnMessage = clsKDTService.Send(MyMessage);
				XmlDocument xDoc = new XmlDocument();
				xDoc.LoadXml(ReturnMessage);
				XmlNode xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root");
				string Err = xNode.Attributes["Err"].Value;
				string TrangThai = xNode.Attributes["TrangThai"].Value;
				string MoTaLoi = xNode.InnerText;
				// Only "yes" is handled here. Unless it is the password error, the package is
				// reset to status 0 and its reference cleared.
				if (Err == "yes") {
					MoTaLoi = clsAll.T2U(MoTaLoi);
					EnableControl(true);
					MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
					if (MoTaLoi.IndexOf("Sai mật khẩu hoặc") != -1) {
						frmDefault xFrm = new frmDefault();
						frmMDIMain xMDIMain = Qk.Settings.myMDIMain;
						xFrm.LoadValues();
						xMDIMain.LoadForm(xFrm, false);
						xFrm.timer1.Start();
						DialogResult = DialogResult.No;
					}
					else {
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
						RefreshForm();
					}
				}
				else if (Err == "no" & TrangThai == "yes") {
					xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
					TrangThai = xNode.Attributes["TRANG_THAI"].Value;
					if (TrangThai.ToUpper() == "LOI") {
						xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
						MoTaLoi = xNode.InnerText;
						EnableControl(true);
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
						RefreshForm();
						MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + MoTaLoi + "'", this.Name, "Khai Bao");
					}
					else {
						xNode = xDoc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
						string SoTN, NamTN;
						SoTN = xNode.Attributes["SO_TN"].Value;
						NamTN = xNode.Attributes["NAM_TN"].Value;
						DateTime StartDate = Convert.ToDateTime(Qk.Settings.ToDayOnServer);
						string NgayTN = StartDate.ToString("dd/MM/yyyy");
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SoTN.Replace("'", "''") + "',NAM_TNDT='" + NamTN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NgayTN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
						EnableControl(true);
						RefreshForm();
						MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SoTN + "', ngày tiếp nhận '" + NgayTN + "'!", eAlertType.ThongTin);
					}
				}
				else if (Err == "yes:system" & TrangThai == "no") {
					EnableControl(true);
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
					RefreshForm();
					MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MoTaLoi, this.Name, "Khai Bao");
				}
				else {
					EnableControl(true);
					MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
				}
			}
			catch (System.Exception exc){
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + exc.Message, this.Name, exc.StackTrace);
			}
		}

		#endregion
	}
}
