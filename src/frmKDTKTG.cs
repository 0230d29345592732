/*
 * Windows Forms editor for one valuation declaration record keyed by xTKID. LoadData reads the
 * DTKTG_PP1 row into paired yes/no checkboxes and text boxes; when no row exists it fills
 * defaults, partly from the parent objTKNK form. LoadHangTKTG binds the goods rows from
 * V1_DHANGTKTG_PP1 to the grid through bsHangs. Saving builds an INSERT or UPDATE depending on
 * btnGHI.ChếĐộUpdate, which LoadData sets, then calls LoadData again so the flag and the button
 * states follow the stored data. CheckedChanged handlers keep each pair exclusive and show or hide
 * the dependent pairs, and printing fills a copy of an Excel template from the checkboxes and the
 * bound DataTable.
 */
using System;
using System.Windows.Forms;
using VELBEVIK.Qk;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using Microsoft.VisualBasic;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public class frmKDTKTG : nForm
	{
		private System.ComponentModel.IContainer components;
		private VELBEVIK.nLabelTitle nLabelTitle1;
		private VELBEVIK.nButton btnCHONHANG;
		/// <summary>
		/// Checkbox names follow the question layout: in each pair the box whose second digit is
		/// odd has Text Có and the even one has Không. Pairs 31/32 and 41/42 carry the main answers
		/// of their rows, while 33/34 and 43/44 start hidden and disabled and become usable only
		/// when 31 or 41 is checked.
		/// </summary>
		private VELBEVIK.nCheckBox chk44;
		private VELBEVIK.nCheckBox chk43;
		private VELBEVIK.nCheckBox chk42;
		private VELBEVIK.nCheckBox chk41;
		private VELBEVIK.nCheckBox chk34;
		private VELBEVIK.nCheckBox chk33;
		private VELBEVIK.nCheckBox chk32;
		private VELBEVIK.nCheckBox chk31;
		private VELBEVIK.nCheckBox chk22;
		private VELBEVIK.nCheckBox chk21;
		private VELBEVIK.nCheckBox chk12;
		private VELBEVIK.nCheckBox chk11;
		private VELBEVIK.nTextBox txtNGUOIKHAI;
		private VELBEVIK.nTextBox txtCHUCDANH;
		private VELBEVIK.nTextBox txtMOIQUANHE;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		/// <summary>
		/// Both date boxes use the mask 00/00/0000. The default declaration date is written as
		/// dd/MM/yyyy, and saving passes both texts through clsAll.DateVN2US.
		/// </summary>
		private VELBEVIK.nMaskTextBox txtNGAYKHAI;
		private VELBEVIK.nMaskTextBox txtNGAYXK;
		private VELBEVIK.nLabel nLabel3;
		private VELBEVIK.nLabel nLabel10;
		private VELBEVIK.nLabel nLabel9;
		private VELBEVIK.nLabel nLabel8;
		private VELBEVIK.nLabel nLabel7;
		private VELBEVIK.nLabel nLabel6;
		private VELBEVIK.nLabel nLabel5;
		private VELBEVIK.nLabel nLabel4;
		private VELBEVIK.nLabel nLabel13;
		private VELBEVIK.nLabel nLabel12;
		private VELBEVIK.nLabel nLabel11;
		private VELBEVIK.nLabel nLabel1;
		private System.Windows.Forms.Label label7;
		private VELBEVIK.nButton btnCHITIET;
		private VELBEVIK.nButton btnGHI;
		private VELBEVIK.nButton btnXOA;
		private VELBEVIK.nButton btnTHOAT;
		/// <summary>
		/// Internal, so it is reachable from other types in the assembly. Its columns bind by
		/// DataPropertyName, because LoadHangTKTG turns AutoGenerateColumns off.
		/// </summary>
		internal VELBEVIK.nDataGridView grdListData;
		private VELBEVIK.nButton btnXOAHANG;
		/// <summary>
		/// btnGIA is the form's AcceptButton, so Enter on the form runs btnGIA_Click, which opens
		/// the detail form for the current grid row.
		/// </summary>
		private System.Windows.Forms.Button btnGIA;
		private System.Windows.Forms.DataGridViewTextBoxColumn STT;
		private System.Windows.Forms.DataGridViewTextBoxColumn HANG_ID;
		private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
		private System.Windows.Forms.DataGridViewTextBoxColumn GIA_HOADON;
		private System.Windows.Forms.DataGridViewTextBoxColumn PHI_VC;
		private System.Windows.Forms.DataGridViewTextBoxColumn PHI_BH;
		private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_NGTE;
		private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_VND;
		private System.Windows.Forms.PictureBox PictSTNV;
		/// <summary>
		/// The menu holds only mF11, which is hidden and carries the F11 shortcut; its handler
		/// removes every goods row of the declaration.
		/// </summary>
		private System.Windows.Forms.ContextMenuStrip contextGlobal;
		private System.Windows.Forms.ToolStripMenuItem mF11;
		private VELBEVIK.nButton btnIN;
		/// <summary>
		/// Holds the DataTable last loaded by LoadHangTKTG. InGiayTron reads the DataSource back as
		/// a DataTable, so printing uses the rows as last loaded rather than a fresh query.
		/// </summary>
		private System.Windows.Forms.BindingSource bsHangs;
		/// <summary>
		/// Parent form. When no saved record exists, LoadData reads its txtNGAYVTDON text as the
		/// default export date; btnCHITIET also passes it to the detail form. It must therefore be
		/// set before Load.
		/// </summary>
		public frmKDTKNK objTKNK;
		/// <summary>
		/// Declaration key, concatenated into every query of this form and, in most of them,
		/// without quotes, so it must be a value the SQL accepts as a bare literal.
		/// </summary>
		public string xTKID;
		/// <summary>
		/// Exchange rate kept as a string. It is converted with Convert.ToDecimal under the current
		/// culture each time the detail form opens: a null string gives 0, and text that is not a
		/// number throws.
		/// </summary>
		public string xTYGIAVND;
		/// <summary>
		/// When true, Load disables the save, delete and goods buttons after LoadData, the detail
		/// form receives the flag, and the F11 delete refuses to run.
		/// </summary>
		public bool xLock = false;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				try
				{
                    // Any exception from disposing the designer components is swallowed, so
                    // base.Dispose below still runs.
                    components.Dispose(); 
                }
                catch
                { }
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCHONHANG = new VELBEVIK.nButton(this.components);
            this.chk44 = new VELBEVIK.nCheckBox(this.components);
            this.chk43 = new VELBEVIK.nCheckBox(this.components);
            this.chk42 = new VELBEVIK.nCheckBox(this.components);
            this.chk41 = new VELBEVIK.nCheckBox(this.components);
            this.chk34 = new VELBEVIK.nCheckBox(this.components);
            this.chk33 = new VELBEVIK.nCheckBox(this.components);
            this.chk32 = new VELBEVIK.nCheckBox(this.components);
            this.chk31 = new VELBEVIK.nCheckBox(this.components);
            this.chk22 = new VELBEVIK.nCheckBox(this.components);
            this.chk21 = new VELBEVIK.nCheckBox(this.components);
            this.chk12 = new VELBEVIK.nCheckBox(this.components);
            this.chk11 = new VELBEVIK.nCheckBox(this.components);
            this.txtNGUOIKHAI = new VELBEVIK.nTextBox(this.components);
            this.txtCHUCDANH = new VELBEVIK.nTextBox(this.components);
            this.txtMOIQUANHE = new VELBEVIK.nTextBox(this.components);
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtNGAYKHAI = new VELBEVIK.nMaskTextBox(this.components);
            this.txtNGAYXK = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.nLabel10 = new VELBEVIK.nLabel(this.components);
            this.nLabel9 = new VELBEVIK.nLabel(this.components);
            this.nLabel8 = new VELBEVIK.nLabel(this.components);
            this.nLabel7 = new VELBEVIK.nLabel(this.components);
            this.nLabel6 = new VELBEVIK.nLabel(this.components);
            this.nLabel5 = new VELBEVIK.nLabel(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.nLabel13 = new VELBEVIK.nLabel(this.components);
            this.nLabel12 = new VELBEVIK.nLabel(this.components);
            this.nLabel11 = new VELBEVIK.nLabel(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.btnCHITIET = new VELBEVIK.nButton(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HANG_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_HANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GIA_HOADON = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHI_VC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHI_BH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_NGTE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_VND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.btnXOA = new VELBEVIK.nButton(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnXOAHANG = new VELBEVIK.nButton(this.components);
            this.btnGIA = new System.Windows.Forms.Button();
            this.PictSTNV = new System.Windows.Forms.PictureBox();
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF11 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIN = new VELBEVIK.nButton(this.components);
            this.bsHangs = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).BeginInit();
            this.contextGlobal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bsHangs)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.Transparent;
            this.nLabelTitle1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 1);
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(658, 20);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "TỜ KHAI TRỊ GIÁ TÍNH THUẾ HÀNG HÓA NHẬP KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCHONHANG
            // 
            this.btnCHONHANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCHONHANG.BackColor = System.Drawing.SystemColors.Control;
            this.btnCHONHANG.CâuThôngBáoLỗi = "";
            this.btnCHONHANG.ĐộCao = true;
            this.btnCHONHANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHONHANG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHONHANG.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnCHONHANG.Location = new System.Drawing.Point(2, 512);
            this.btnCHONHANG.MàuChữ = true;
            this.btnCHONHANG.Name = "btnCHONHANG";
            this.btnCHONHANG.PhạmViKiểmTra = null;
            this.btnCHONHANG.Size = new System.Drawing.Size(85, 27);
            this.btnCHONHANG.TabIndex = 18;
            this.btnCHONHANG.Text = "Chọn Hàng";
            this.btnCHONHANG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHONHANG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHONHANG.UseVisualStyleBackColor = false;
            this.btnCHONHANG.Click += new System.EventHandler(this.btnCHONHANG_Click);
            // 
            // chk44
            // 
            this.chk44.AutoSize = true;
            this.chk44.BackColor = System.Drawing.Color.Transparent;
            this.chk44.Enabled = false;
            this.chk44.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk44.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk44.Location = new System.Drawing.Point(596, 196);
            this.chk44.MàuChữ = true;
            this.chk44.MàuNền = true;
            this.chk44.Name = "chk44";
            this.chk44.Size = new System.Drawing.Size(54, 17);
            this.chk44.TabIndex = 13;
            this.chk44.TabStop = false;
            this.chk44.Text = "Không";
            this.chk44.UseVisualStyleBackColor = false;
            this.chk44.Viền = true;
            this.chk44.Visible = false;
            this.chk44.CheckedChanged += new System.EventHandler(this.chk44_CheckedChanged);
            // 
            // chk43
            // 
            this.chk43.AutoSize = true;
            this.chk43.BackColor = System.Drawing.Color.Transparent;
            this.chk43.Enabled = false;
            this.chk43.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk43.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk43.Location = new System.Drawing.Point(554, 196);
            this.chk43.MàuChữ = true;
            this.chk43.MàuNền = true;
            this.chk43.Name = "chk43";
            this.chk43.Size = new System.Drawing.Size(36, 17);
            this.chk43.TabIndex = 12;
            this.chk43.TabStop = false;
            this.chk43.Text = "Có";
            this.chk43.UseVisualStyleBackColor = false;
            this.chk43.Viền = true;
            this.chk43.Visible = false;
            this.chk43.CheckedChanged += new System.EventHandler(this.chk43_CheckedChanged);
            // 
            // chk42
            // 
            this.chk42.AutoSize = true;
            this.chk42.BackColor = System.Drawing.Color.Transparent;
            this.chk42.Checked = true;
            this.chk42.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk42.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk42.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk42.Location = new System.Drawing.Point(596, 162);
            this.chk42.MàuChữ = true;
            this.chk42.MàuNền = true;
            this.chk42.Name = "chk42";
            this.chk42.Size = new System.Drawing.Size(54, 17);
            this.chk42.TabIndex = 10;
            this.chk42.TabStop = false;
            this.chk42.Text = "Không";
            this.chk42.UseVisualStyleBackColor = false;
            this.chk42.Viền = true;
            this.chk42.CheckedChanged += new System.EventHandler(this.chk42_CheckedChanged);
            // 
            // chk41
            // 
            this.chk41.AutoSize = true;
            this.chk41.BackColor = System.Drawing.Color.Transparent;
            this.chk41.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk41.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk41.Location = new System.Drawing.Point(554, 162);
            this.chk41.MàuChữ = true;
            this.chk41.MàuNền = true;
            this.chk41.Name = "chk41";
            this.chk41.Size = new System.Drawing.Size(36, 17);
            this.chk41.TabIndex = 9;
            this.chk41.TabStop = false;
            this.chk41.Text = "Có";
            this.chk41.UseVisualStyleBackColor = false;
            this.chk41.Viền = true;
            this.chk41.CheckedChanged += new System.EventHandler(this.chk41_CheckedChanged);
            // 
            // chk34
            // 
            this.chk34.AutoSize = true;
            this.chk34.BackColor = System.Drawing.Color.Transparent;
            this.chk34.Enabled = false;
            this.chk34.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk34.Location = new System.Drawing.Point(596, 142);
            this.chk34.MàuChữ = true;
            this.chk34.MàuNền = true;
            this.chk34.Name = "chk34";
            this.chk34.Size = new System.Drawing.Size(54, 17);
            this.chk34.TabIndex = 8;
            this.chk34.TabStop = false;
            this.chk34.Text = "Không";
            this.chk34.UseVisualStyleBackColor = false;
            this.chk34.Viền = true;
            this.chk34.Visible = false;
            this.chk34.CheckedChanged += new System.EventHandler(this.chk34_CheckedChanged);
            // 
            // chk33
            // 
            this.chk33.AutoSize = true;
            this.chk33.BackColor = System.Drawing.Color.Transparent;
            this.chk33.Enabled = false;
            this.chk33.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk33.Location = new System.Drawing.Point(554, 142);
            this.chk33.MàuChữ = true;
            this.chk33.MàuNền = true;
            this.chk33.Name = "chk33";
            this.chk33.Size = new System.Drawing.Size(36, 17);
            this.chk33.TabIndex = 7;
            this.chk33.TabStop = false;
            this.chk33.Text = "Có";
            this.chk33.UseVisualStyleBackColor = false;
            this.chk33.Viền = true;
            this.chk33.Visible = false;
            this.chk33.CheckedChanged += new System.EventHandler(this.chk33_CheckedChanged);
            // 
            // chk32
            // 
            this.chk32.AutoSize = true;
            this.chk32.BackColor = System.Drawing.Color.Transparent;
            this.chk32.Checked = true;
            this.chk32.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk32.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk32.Location = new System.Drawing.Point(596, 124);
            this.chk32.MàuChữ = true;
            this.chk32.MàuNền = true;
            this.chk32.Name = "chk32";
            this.chk32.Size = new System.Drawing.Size(54, 17);
            this.chk32.TabIndex = 6;
            this.chk32.TabStop = false;
            this.chk32.Text = "Không";
            this.chk32.UseVisualStyleBackColor = false;
            this.chk32.Viền = true;
            this.chk32.CheckedChanged += new System.EventHandler(this.chk32_CheckedChanged);
            // 
            // chk31
            // 
            this.chk31.AutoSize = true;
            this.chk31.BackColor = System.Drawing.Color.Transparent;
            this.chk31.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk31.Location = new System.Drawing.Point(554, 124);
            this.chk31.MàuChữ = true;
            this.chk31.MàuNền = true;
            this.chk31.Name = "chk31";
            this.chk31.Size = new System.Drawing.Size(36, 17);
            this.chk31.TabIndex = 5;
            this.chk31.TabStop = false;
            this.chk31.Text = "Có";
            this.chk31.UseVisualStyleBackColor = false;
            this.chk31.Viền = true;
            this.chk31.CheckedChanged += new System.EventHandler(this.chk31_CheckedChanged);
            // 
            // chk22
            // 
            this.chk22.AutoSize = true;
            this.chk22.BackColor = System.Drawing.Color.Transparent;
            this.chk22.Checked = true;
            this.chk22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk22.Location = new System.Drawing.Point(596, 98);
            this.chk22.MàuChữ = true;
            this.chk22.MàuNền = true;
            this.chk22.Name = "chk22";
            this.chk22.Size = new System.Drawing.Size(54, 17);
            this.chk22.TabIndex = 4;
            this.chk22.TabStop = false;
            this.chk22.Text = "Không";
            this.chk22.UseVisualStyleBackColor = false;
            this.chk22.Viền = true;
            this.chk22.CheckedChanged += new System.EventHandler(this.chk22_CheckedChanged);
            // 
            // chk21
            // 
            this.chk21.AutoSize = true;
            this.chk21.BackColor = System.Drawing.Color.Transparent;
            this.chk21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk21.Location = new System.Drawing.Point(554, 98);
            this.chk21.MàuChữ = true;
            this.chk21.MàuNền = true;
            this.chk21.Name = "chk21";
            this.chk21.Size = new System.Drawing.Size(36, 17);
            this.chk21.TabIndex = 3;
            this.chk21.TabStop = false;
            this.chk21.Text = "Có";
            this.chk21.UseVisualStyleBackColor = false;
            this.chk21.Viền = true;
            this.chk21.CheckedChanged += new System.EventHandler(this.chk21_CheckedChanged);
            // 
            // chk12
            // 
            this.chk12.AutoSize = true;
            this.chk12.BackColor = System.Drawing.Color.Transparent;
            this.chk12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk12.Location = new System.Drawing.Point(596, 72);
            this.chk12.MàuChữ = true;
            this.chk12.MàuNền = true;
            this.chk12.Name = "chk12";
            this.chk12.Size = new System.Drawing.Size(54, 17);
            this.chk12.TabIndex = 2;
            this.chk12.TabStop = false;
            this.chk12.Text = "Không";
            this.chk12.UseVisualStyleBackColor = false;
            this.chk12.Viền = true;
            this.chk12.CheckedChanged += new System.EventHandler(this.chk12_CheckedChanged);
            // 
            // chk11
            // 
            this.chk11.AutoSize = true;
            this.chk11.BackColor = System.Drawing.Color.Transparent;
            this.chk11.Checked = true;
            this.chk11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chk11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chk11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.chk11.Location = new System.Drawing.Point(554, 72);
            this.chk11.MàuChữ = true;
            this.chk11.MàuNền = true;
            this.chk11.Name = "chk11";
            this.chk11.Size = new System.Drawing.Size(36, 17);
            this.chk11.TabIndex = 1;
            this.chk11.TabStop = false;
            this.chk11.Text = "Có";
            this.chk11.UseVisualStyleBackColor = false;
            this.chk11.Viền = true;
            this.chk11.CheckedChanged += new System.EventHandler(this.chk11_CheckedChanged);
            // 
            // txtNGUOIKHAI
            // 
            this.txtNGUOIKHAI.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGUOIKHAI.BẫyLỗiĐểTrống = true;
            this.txtNGUOIKHAI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGUOIKHAI.CặpĐôiComboBox = null;
            this.txtNGUOIKHAI.ChốngLỗi = true;
            this.txtNGUOIKHAI.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNGUOIKHAI.ĐộCao = true;
            this.txtNGUOIKHAI.ĐộDàiTốiThiểu = 0;
            this.txtNGUOIKHAI.ĐổiMàu = true;
            this.txtNGUOIKHAI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGUOIKHAI.KhóaDấuNháy = true;
            this.txtNGUOIKHAI.Location = new System.Drawing.Point(205, 225);
            this.txtNGUOIKHAI.MàuChữ = true;
            this.txtNGUOIKHAI.MàuNền = true;
            this.txtNGUOIKHAI.MaxLength = 40;
            this.txtNGUOIKHAI.Name = "txtNGUOIKHAI";
            this.txtNGUOIKHAI.Size = new System.Drawing.Size(134, 20);
            this.txtNGUOIKHAI.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtNGUOIKHAI.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNGUOIKHAI.TabIndex = 15;
            this.txtNGUOIKHAI.Viền = true;
            this.txtNGUOIKHAI.ViếtHoaĐầuChữ = true;
            // 
            // txtCHUCDANH
            // 
            this.txtCHUCDANH.BackColor = System.Drawing.SystemColors.Window;
            this.txtCHUCDANH.BẫyLỗiĐểTrống = true;
            this.txtCHUCDANH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCHUCDANH.CặpĐôiComboBox = null;
            this.txtCHUCDANH.ChốngLỗi = true;
            this.txtCHUCDANH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtCHUCDANH.ĐộCao = true;
            this.txtCHUCDANH.ĐộDàiTốiThiểu = 0;
            this.txtCHUCDANH.ĐổiMàu = true;
            this.txtCHUCDANH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtCHUCDANH.KhóaDấuNháy = true;
            this.txtCHUCDANH.Location = new System.Drawing.Point(417, 225);
            this.txtCHUCDANH.MàuChữ = true;
            this.txtCHUCDANH.MàuNền = true;
            this.txtCHUCDANH.MaxLength = 40;
            this.txtCHUCDANH.Name = "txtCHUCDANH";
            this.txtCHUCDANH.Size = new System.Drawing.Size(98, 20);
            this.txtCHUCDANH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtCHUCDANH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCHUCDANH.TabIndex = 16;
            this.txtCHUCDANH.Viền = true;
            this.txtCHUCDANH.ViếtHoaĐầuChữ = true;
            // 
            // txtMOIQUANHE
            // 
            this.txtMOIQUANHE.BackColor = System.Drawing.SystemColors.Window;
            this.txtMOIQUANHE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMOIQUANHE.CặpĐôiComboBox = null;
            this.txtMOIQUANHE.ChốngLỗi = true;
            this.txtMOIQUANHE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMOIQUANHE.ĐộCao = true;
            this.txtMOIQUANHE.ĐộDàiTốiThiểu = 0;
            this.txtMOIQUANHE.ĐổiMàu = true;
            this.txtMOIQUANHE.Enabled = false;
            this.txtMOIQUANHE.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMOIQUANHE.KhóaDấuNháy = true;
            this.txtMOIQUANHE.Location = new System.Drawing.Point(205, 178);
            this.txtMOIQUANHE.MàuChữ = true;
            this.txtMOIQUANHE.MàuNền = true;
            this.txtMOIQUANHE.MaxLength = 40;
            this.txtMOIQUANHE.Name = "txtMOIQUANHE";
            this.txtMOIQUANHE.Size = new System.Drawing.Size(310, 20);
            this.txtMOIQUANHE.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMOIQUANHE.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMOIQUANHE.TabIndex = 11;
            this.txtMOIQUANHE.Viền = true;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Gray;
            this.label8.Location = new System.Drawing.Point(542, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(1, 150);
            this.label8.TabIndex = 71;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Gray;
            this.label6.Location = new System.Drawing.Point(-3, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(730, 1);
            this.label6.TabIndex = 70;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(-3, 159);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(730, 1);
            this.label5.TabIndex = 69;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Gray;
            this.label4.Location = new System.Drawing.Point(-3, 121);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(730, 1);
            this.label4.TabIndex = 68;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Gray;
            this.label3.Location = new System.Drawing.Point(-3, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(730, 1);
            this.label3.TabIndex = 67;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(-3, 68);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(730, 1);
            this.label2.TabIndex = 66;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(-2, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(730, 1);
            this.label1.TabIndex = 59;
            // 
            // txtNGAYKHAI
            // 
            this.txtNGAYKHAI.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYKHAI.BẫyLỗiĐểTrống = true;
            this.txtNGAYKHAI.BẫyLỗiKiểuNgày = true;
            this.txtNGAYKHAI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYKHAI.ĐộCao = true;
            this.txtNGAYKHAI.ĐổiMàu = true;
            this.txtNGAYKHAI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYKHAI.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYKHAI.Location = new System.Drawing.Point(69, 225);
            this.txtNGAYKHAI.Mask = "00/00/0000";
            this.txtNGAYKHAI.MàuChữ = true;
            this.txtNGAYKHAI.MàuNền = true;
            this.txtNGAYKHAI.Name = "txtNGAYKHAI";
            this.txtNGAYKHAI.Size = new System.Drawing.Size(64, 20);
            this.txtNGAYKHAI.TabIndex = 14;
            this.txtNGAYKHAI.Viền = true;
            // 
            // txtNGAYXK
            // 
            this.txtNGAYXK.BackColor = System.Drawing.SystemColors.Window;
            this.txtNGAYXK.BẫyLỗiĐểTrống = true;
            this.txtNGAYXK.BẫyLỗiKiểuNgày = true;
            this.txtNGAYXK.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNGAYXK.ĐộCao = true;
            this.txtNGAYXK.ĐổiMàu = true;
            this.txtNGAYXK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNGAYXK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYXK.Location = new System.Drawing.Point(586, 26);
            this.txtNGAYXK.Mask = "00/00/0000";
            this.txtNGAYXK.MàuChữ = true;
            this.txtNGAYXK.MàuNền = true;
            this.txtNGAYXK.Name = "txtNGAYXK";
            this.txtNGAYXK.Size = new System.Drawing.Size(64, 20);
            this.txtNGAYXK.TabIndex = 0;
            this.txtNGAYXK.Viền = true;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(224, 54);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(213, 13);
            this.nLabel3.TabIndex = 50;
            this.nLabel3.Text = "ĐIỀU KIỆN ÁP DỤNG TRỊ GIÁ GIAO DỊCH";
            // 
            // nLabel10
            // 
            this.nLabel10.AutoSize = true;
            this.nLabel10.BackColor = System.Drawing.Color.Transparent;
            this.nLabel10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel10.Location = new System.Drawing.Point(27, 200);
            this.nLabel10.MàuChữ = true;
            this.nLabel10.MàuNền = true;
            this.nLabel10.Name = "nLabel10";
            this.nLabel10.Size = new System.Drawing.Size(312, 13);
            this.nLabel10.TabIndex = 51;
            this.nLabel10.Text = "Mối quan hệ đặc biệt có ảnh hưởng đến trị giá giao dịch không?";
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.BackColor = System.Drawing.Color.Transparent;
            this.nLabel9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel9.Location = new System.Drawing.Point(27, 181);
            this.nLabel9.MàuChữ = true;
            this.nLabel9.MàuNền = true;
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(156, 13);
            this.nLabel9.TabIndex = 46;
            this.nLabel9.Text = "Nếu Có, nêu rõ mối quan hệ đó";
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = System.Drawing.Color.Transparent;
            this.nLabel8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel8.Location = new System.Drawing.Point(202, 144);
            this.nLabel8.MàuChữ = true;
            this.nLabel8.MàuNền = true;
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new System.Drawing.Size(304, 13);
            this.nLabel8.TabIndex = 47;
            this.nLabel8.Text = "Nếu Có, có phải là khoản tiền khai báo tại tiêu thức 15 không?";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.BackColor = System.Drawing.Color.Transparent;
            this.nLabel7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel7.Location = new System.Drawing.Point(6, 162);
            this.nLabel7.MàuChữ = true;
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new System.Drawing.Size(321, 13);
            this.nLabel7.TabIndex = 48;
            this.nLabel7.Text = "5.    Người mua và người bán có mối quan hệ đặc biệt hay không?";
            // 
            // nLabel6
            // 
            this.nLabel6.BackColor = System.Drawing.Color.Transparent;
            this.nLabel6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel6.Location = new System.Drawing.Point(6, 124);
            this.nLabel6.MàuChữ = true;
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new System.Drawing.Size(509, 35);
            this.nLabel6.TabIndex = 52;
            this.nLabel6.Text = "4.    Người mua có phải trả thêm khoản tiền nào từ số tiền thu được do việc định đ" +
                "oạt, sử dụng hàng hóa          nhập khẩu không?";
            // 
            // nLabel5
            // 
            this.nLabel5.BackColor = System.Drawing.Color.Transparent;
            this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel5.Location = new System.Drawing.Point(6, 92);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new System.Drawing.Size(509, 31);
            this.nLabel5.TabIndex = 56;
            this.nLabel5.Text = "3.    Việc bán hàng hay giá cả có phụ thuộc vào điều kiện nào dẫn đến việc không xá" +
                "c định được trị giá          giao dịch của hàng hóa nhập khẩu không?";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(6, 72);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(466, 13);
            this.nLabel4.TabIndex = 57;
            this.nLabel4.Text = "2.    Người mua có đầy đủ quyền định đoạt, quyền sử dụng hàng hóa sau khi nhập kh" +
                "ẩu không?";
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.BackColor = System.Drawing.Color.Transparent;
            this.nLabel13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel13.Location = new System.Drawing.Point(352, 229);
            this.nLabel13.MàuChữ = true;
            this.nLabel13.MàuNền = true;
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Size = new System.Drawing.Size(59, 13);
            this.nLabel13.TabIndex = 58;
            this.nLabel13.Text = "Chức danh";
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.BackColor = System.Drawing.Color.Transparent;
            this.nLabel12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel12.Location = new System.Drawing.Point(141, 229);
            this.nLabel12.MàuChữ = true;
            this.nLabel12.MàuNền = true;
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new System.Drawing.Size(58, 13);
            this.nLabel12.TabIndex = 53;
            this.nLabel12.Text = "Người khai";
            // 
            // nLabel11
            // 
            this.nLabel11.AutoSize = true;
            this.nLabel11.BackColor = System.Drawing.Color.Transparent;
            this.nLabel11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel11.Location = new System.Drawing.Point(8, 229);
            this.nLabel11.MàuChữ = true;
            this.nLabel11.MàuNền = true;
            this.nLabel11.Name = "nLabel11";
            this.nLabel11.Size = new System.Drawing.Size(55, 13);
            this.nLabel11.TabIndex = 54;
            this.nLabel11.Text = "Ngày khai";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(480, 28);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(103, 13);
            this.nLabel1.TabIndex = 55;
            this.nLabel1.Text = "1.    Ngày xuất khẩu";
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Gray;
            this.label7.Location = new System.Drawing.Point(-4, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(730, 2);
            this.label7.TabIndex = 84;
            // 
            // btnCHITIET
            // 
            this.btnCHITIET.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCHITIET.BackColor = System.Drawing.SystemColors.Control;
            this.btnCHITIET.CâuThôngBáoLỗi = "";
            this.btnCHITIET.ĐộCao = true;
            this.btnCHITIET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHITIET.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHITIET.Image = global::VELBEVIK.Properties.Resources.edit;
            this.btnCHITIET.KiểmTraĐiềuKiện = true;
            this.btnCHITIET.Location = new System.Drawing.Point(184, 512);
            this.btnCHITIET.MàuChữ = true;
            this.btnCHITIET.Name = "btnCHITIET";
            this.btnCHITIET.PhạmViKiểmTra = this.grdListData;
            this.btnCHITIET.Size = new System.Drawing.Size(99, 27);
            this.btnCHITIET.TabIndex = 20;
            this.btnCHITIET.Text = "Chi Tiết Hàng";
            this.btnCHITIET.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHITIET.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHITIET.UseVisualStyleBackColor = false;
            this.btnCHITIET.Click += new System.EventHandler(this.btnCHITIET_Click);
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.CácCộtSốSửa = "MA_HS,LUONG,DGIA_KB,TS_XNK,TS_TTDB,TS_VAT";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.HANG_ID,
            this.TEN_HANG,
            this.GIA_HOADON,
            this.PHI_VC,
            this.PHI_BH,
            this.TRIGIA_NGTE,
            this.TRIGIA_VND});
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle11;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(2, 251);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MinimumSize = new System.Drawing.Size(0, 32);
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.RowTemplate.Height = 45;
            this.grdListData.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(654, 256);
            this.grdListData.StandardTab = true;
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 17;
            this.grdListData.TênCộtSTT = "";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.Color.Red;
            this.STT.DefaultCellStyle = dataGridViewCellStyle13;
            this.STT.Frozen = true;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // HANG_ID
            // 
            this.HANG_ID.DataPropertyName = "HANG_ID";
            this.HANG_ID.Frozen = true;
            this.HANG_ID.HeaderText = "Column1";
            this.HANG_ID.Name = "HANG_ID";
            this.HANG_ID.ReadOnly = true;
            this.HANG_ID.Visible = false;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            dataGridViewCellStyle14.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_HANG.DefaultCellStyle = dataGridViewCellStyle14;
            this.TEN_HANG.Frozen = true;
            this.TEN_HANG.HeaderText = "Tên Hàng";
            this.TEN_HANG.MaxInputLength = 250;
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.Width = 260;
            // 
            // GIA_HOADON
            // 
            this.GIA_HOADON.DataPropertyName = "GIA_HOADON";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.GIA_HOADON.DefaultCellStyle = dataGridViewCellStyle15;
            this.GIA_HOADON.HeaderText = "Giá H.Đơn";
            this.GIA_HOADON.MaxInputLength = 10;
            this.GIA_HOADON.Name = "GIA_HOADON";
            this.GIA_HOADON.ReadOnly = true;
            this.GIA_HOADON.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.GIA_HOADON.Width = 80;
            // 
            // PHI_VC
            // 
            this.PHI_VC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.PHI_VC.DataPropertyName = "PHI_VC";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.PHI_VC.DefaultCellStyle = dataGridViewCellStyle16;
            this.PHI_VC.HeaderText = "Phí VC";
            this.PHI_VC.MinimumWidth = 55;
            this.PHI_VC.Name = "PHI_VC";
            this.PHI_VC.ReadOnly = true;
            this.PHI_VC.Width = 55;
            // 
            // PHI_BH
            // 
            this.PHI_BH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.PHI_BH.DataPropertyName = "PHI_BH";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.PHI_BH.DefaultCellStyle = dataGridViewCellStyle17;
            this.PHI_BH.HeaderText = "Phí BH";
            this.PHI_BH.MinimumWidth = 70;
            this.PHI_BH.Name = "PHI_BH";
            this.PHI_BH.ReadOnly = true;
            this.PHI_BH.Width = 70;
            // 
            // TRIGIA_NGTE
            // 
            this.TRIGIA_NGTE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TRIGIA_NGTE.DataPropertyName = "TRIGIA_NGTE";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TRIGIA_NGTE.DefaultCellStyle = dataGridViewCellStyle18;
            this.TRIGIA_NGTE.HeaderText = "Trị Giá NT";
            this.TRIGIA_NGTE.MinimumWidth = 70;
            this.TRIGIA_NGTE.Name = "TRIGIA_NGTE";
            this.TRIGIA_NGTE.ReadOnly = true;
            this.TRIGIA_NGTE.Width = 70;
            // 
            // TRIGIA_VND
            // 
            this.TRIGIA_VND.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TRIGIA_VND.DataPropertyName = "TRIGIA_VND";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Blue;
            this.TRIGIA_VND.DefaultCellStyle = dataGridViewCellStyle19;
            this.TRIGIA_VND.HeaderText = "Trị Giá VNĐ";
            this.TRIGIA_VND.MinimumWidth = 70;
            this.TRIGIA_VND.Name = "TRIGIA_VND";
            this.TRIGIA_VND.ReadOnly = true;
            this.TRIGIA_VND.Width = 70;
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGHI.BackColor = System.Drawing.SystemColors.Control;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new System.Drawing.Point(298, 512);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this;
            this.btnGHI.Size = new System.Drawing.Size(85, 27);
            this.btnGHI.TabIndex = 21;
            this.btnGHI.Text = "Ghi TKTG";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // btnXOA
            // 
            this.btnXOA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnXOA.BackColor = System.Drawing.SystemColors.Control;
            this.btnXOA.CâuThôngBáoLỗi = "";
            this.btnXOA.ĐộCao = true;
            this.btnXOA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOA.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnXOA.Location = new System.Drawing.Point(389, 512);
            this.btnXOA.MàuChữ = true;
            this.btnXOA.Name = "btnXOA";
            this.btnXOA.PhạmViKiểmTra = null;
            this.btnXOA.Size = new System.Drawing.Size(85, 27);
            this.btnXOA.TabIndex = 22;
            this.btnXOA.Text = "Xóa TKTG";
            this.btnXOA.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOA.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOA.UseVisualStyleBackColor = false;
            this.btnXOA.Click += new System.EventHandler(this.btnXOA_Click);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTHOAT.BackColor = System.Drawing.SystemColors.Control;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(570, 512);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(84, 27);
            this.btnTHOAT.TabIndex = 23;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnXOAHANG
            // 
            this.btnXOAHANG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnXOAHANG.BackColor = System.Drawing.SystemColors.Control;
            this.btnXOAHANG.CâuThôngBáoLỗi = "";
            this.btnXOAHANG.ĐộCao = true;
            this.btnXOAHANG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOAHANG.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnXOAHANG.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.btnXOAHANG.KiểmTraĐiềuKiện = true;
            this.btnXOAHANG.Location = new System.Drawing.Point(93, 512);
            this.btnXOAHANG.MàuChữ = true;
            this.btnXOAHANG.Name = "btnXOAHANG";
            this.btnXOAHANG.PhạmViKiểmTra = this.grdListData;
            this.btnXOAHANG.Size = new System.Drawing.Size(85, 27);
            this.btnXOAHANG.TabIndex = 19;
            this.btnXOAHANG.Text = "Xóa Hàng";
            this.btnXOAHANG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnXOAHANG.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnXOAHANG.UseVisualStyleBackColor = false;
            this.btnXOAHANG.Click += new System.EventHandler(this.btnXOAHANG_Click);
            // 
            // btnGIA
            // 
            this.btnGIA.Location = new System.Drawing.Point(468, 313);
            this.btnGIA.Name = "btnGIA";
            this.btnGIA.Size = new System.Drawing.Size(75, 23);
            this.btnGIA.TabIndex = 85;
            this.btnGIA.Text = "nut gia";
            this.btnGIA.UseVisualStyleBackColor = true;
            this.btnGIA.Click += new System.EventHandler(this.btnGIA_Click);
            // 
            // PictSTNV
            // 
            this.PictSTNV.BackColor = System.Drawing.Color.Gray;
            this.PictSTNV.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PictSTNV.Image = global::VELBEVIK.Properties.Resources.SoTayNghiepVu;
            this.PictSTNV.Location = new System.Drawing.Point(-1, 8);
            this.PictSTNV.Name = "PictSTNV";
            this.PictSTNV.Size = new System.Drawing.Size(123, 27);
            this.PictSTNV.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.PictSTNV.TabIndex = 86;
            this.PictSTNV.TabStop = false;
            this.PictSTNV.Click += new System.EventHandler(this.PictSTNV_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF11});
            this.contextGlobal.Name = "contextGlobal";
            this.contextGlobal.Size = new System.Drawing.Size(118, 26);
            // 
            // mF11
            // 
            this.mF11.Name = "mF11";
            this.mF11.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mF11.Size = new System.Drawing.Size(117, 22);
            this.mF11.Text = "F11";
            this.mF11.Visible = false;
            this.mF11.Click += new System.EventHandler(this.mF11_Click);
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.Transparent;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(480, 512);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(85, 27);
            this.btnIN.TabIndex = 87;
            this.btnIN.TabStop = false;
            this.btnIN.Text = "&In TK";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // frmKDTKTG
            // 
            this.AcceptButton = this.btnGIA;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(657, 542);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.PictSTNV);
            this.Controls.Add(this.grdListData);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.chk44);
            this.Controls.Add(this.chk43);
            this.Controls.Add(this.chk42);
            this.Controls.Add(this.chk41);
            this.Controls.Add(this.chk34);
            this.Controls.Add(this.chk33);
            this.Controls.Add(this.chk32);
            this.Controls.Add(this.chk31);
            this.Controls.Add(this.chk22);
            this.Controls.Add(this.chk21);
            this.Controls.Add(this.chk12);
            this.Controls.Add(this.chk11);
            this.Controls.Add(this.txtNGUOIKHAI);
            this.Controls.Add(this.txtCHUCDANH);
            this.Controls.Add(this.txtMOIQUANHE);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtNGAYKHAI);
            this.Controls.Add(this.txtNGAYXK);
            this.Controls.Add(this.nLabel3);
            this.Controls.Add(this.nLabel10);
            this.Controls.Add(this.nLabel9);
            this.Controls.Add(this.nLabel8);
            this.Controls.Add(this.nLabel7);
            this.Controls.Add(this.nLabel6);
            this.Controls.Add(this.nLabel5);
            this.Controls.Add(this.nLabel4);
            this.Controls.Add(this.nLabel13);
            this.Controls.Add(this.nLabel12);
            this.Controls.Add(this.nLabel11);
            this.Controls.Add(this.nLabel1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnXOA);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnXOAHANG);
            this.Controls.Add(this.btnCHITIET);
            this.Controls.Add(this.btnCHONHANG);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.btnGIA);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MàuChữ = true;
            this.Name = "frmKDTKTG";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDTKTG_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.btnGIA, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHONHANG, 0);
            this.Controls.SetChildIndex(this.btnCHITIET, 0);
            this.Controls.SetChildIndex(this.btnXOAHANG, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnXOA, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.Controls.SetChildIndex(this.nLabel11, 0);
            this.Controls.SetChildIndex(this.nLabel12, 0);
            this.Controls.SetChildIndex(this.nLabel13, 0);
            this.Controls.SetChildIndex(this.nLabel4, 0);
            this.Controls.SetChildIndex(this.nLabel5, 0);
            this.Controls.SetChildIndex(this.nLabel6, 0);
            this.Controls.SetChildIndex(this.nLabel7, 0);
            this.Controls.SetChildIndex(this.nLabel8, 0);
            this.Controls.SetChildIndex(this.nLabel9, 0);
            this.Controls.SetChildIndex(this.nLabel10, 0);
            this.Controls.SetChildIndex(this.nLabel3, 0);
            this.Controls.SetChildIndex(this.txtNGAYXK, 0);
            this.Controls.SetChildIndex(this.txtNGAYKHAI, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label4, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.Controls.SetChildIndex(this.label6, 0);
            this.Controls.SetChildIndex(this.label8, 0);
            this.Controls.SetChildIndex(this.txtMOIQUANHE, 0);
            this.Controls.SetChildIndex(this.txtCHUCDANH, 0);
            this.Controls.SetChildIndex(this.txtNGUOIKHAI, 0);
            this.Controls.SetChildIndex(this.chk11, 0);
            this.Controls.SetChildIndex(this.chk12, 0);
            this.Controls.SetChildIndex(this.chk21, 0);
            this.Controls.SetChildIndex(this.chk22, 0);
            this.Controls.SetChildIndex(this.chk31, 0);
            this.Controls.SetChildIndex(this.chk32, 0);
            this.Controls.SetChildIndex(this.chk33, 0);
            this.Controls.SetChildIndex(this.chk34, 0);
            this.Controls.SetChildIndex(this.chk41, 0);
            this.Controls.SetChildIndex(this.chk42, 0);
            this.Controls.SetChildIndex(this.chk43, 0);
            this.Controls.SetChildIndex(this.chk44, 0);
            this.Controls.SetChildIndex(this.label7, 0);
            this.Controls.SetChildIndex(this.grdListData, 0);
            this.Controls.SetChildIndex(this.PictSTNV, 0);
            this.Controls.SetChildIndex(this.btnIN, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictSTNV)).EndInit();
            this.contextGlobal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bsHangs)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Last record read by LoadData. InGiayTron takes TK_ID for its header queries from here
		/// rather than from xTKID, so until a saved row has been loaded it holds whatever the
		/// objTKTG constructor sets.
		/// </summary>
		public clsObject.objTKTG ouTKTG = new clsObject.objTKTG();

		public frmKDTKTG()
		{
			InitializeComponent();
		}

		/// <summary>
		/// N4 shows four decimals with group separators for the first four amount columns; N0
		/// rounds TRIGIA_VND to whole numbers for display only, leaving the bound values unchanged.
		/// </summary>
		private void frmKDTKTG_Load(object sender, System.EventArgs e)
		{
            grdListData.Columns["GIA_HOADON"].DefaultCellStyle.Format = "N4";
            grdListData.Columns["PHI_VC"].DefaultCellStyle.Format = "N4";
            grdListData.Columns["PHI_BH"].DefaultCellStyle.Format = "N4";
            grdListData.Columns["TRIGIA_NGTE"].DefaultCellStyle.Format = "N4";
            grdListData.Columns["TRIGIA_VND"].DefaultCellStyle.Format = "N0";

			LoadData();
			// The lock is applied after LoadData because LoadData calls KhoaTrangThai, which could
			// re-enable btnXOA, btnXOAHANG and btnCHONHANG. btnCHITIET stays enabled, so a locked
			// record can still be opened, with xLock passed along.
			if (xLock)
			{
				btnGHI.Enabled = !xLock;
				btnXOA.Enabled = !xLock;
				btnXOAHANG.Enabled = !xLock;
				btnCHONHANG.Enabled = !xLock;
			}
		}

		/// <summary>
		/// Opens the goods chooser modally for this declaration and reloads the grid once the
		/// dialog closes, whatever it returned.
		/// </summary>
		private void btnCHONHANG_Click(object sender, System.EventArgs e)
		{
			frmKDChonHangTKTG frm = new frmKDChonHangTKTG();
			frm.xTKID = xTKID;
			frm.ShowDialog();
			LoadHangTKTG();
		}

		private void btnCHITIET_Click(object sender, System.EventArgs e)
		{
			// A set StopError drops this click. Clearing it first lets the next click through.
			if (btnCHITIET.StopError)
			{
				btnCHITIET.StopError = false;
				return ;
			}
			frmKDTKTGChiTiet frm = new frmKDTKTGChiTiet();
			frm.objTKNK = objTKNK;
			frm.objTKTG = this;
			frm.xTKID = xTKID;
			frm.xLock = xLock;
			// The detail form is keyed by the row's STT value, not by HANG_ID.
			frm.xSTT = grdListData.CurrentRow.Cells["STT"].Value.ToString();
			frm.xTyGiaVND = System.Convert.ToDecimal(xTYGIAVND);
			frm.ShowDialog();
		}

		/// <summary>
		/// Copies the controls into a new objTKTG and writes it with INSERT or UPDATE. Any
		/// exception is shown in a message, and the controls keep their current values.
		/// </summary>
		private void btnGHI_Click(object sender, System.EventArgs e)
		{
			if (btnGHI.StopError)
			{
				btnGHI.StopError = false;
				return ;
			}

			try
			{
				clsObject.objTKTG objTKTG;
				objTKTG = new clsObject.objTKTG();

				objTKTG.TK_ID = xTKID;
				objTKTG.NGAY_XK = clsAll.DateVN2US(txtNGAYXK.Text);
				// Only the Có box of each pair is stored. Boolean.ToString gives True or False,
				// which go into the SQL without quotes. TIEU_THUC and ANH_HUONG come from chk33
				// and chk43 even when those boxes are hidden.
				objTKTG.QUYEN_SD = chk11.Checked.ToString();
				objTKTG.PHU_THUOC = chk21.Checked.ToString();
				objTKTG.TRA_THEM = chk31.Checked.ToString();
				objTKTG.TIEU_THUC = chk33.Checked.ToString();
				objTKTG.QUAN_HE = chk41.Checked.ToString();
				objTKTG.ANH_HUONG = chk43.Checked.ToString();
				objTKTG.NEU_RO = txtMOIQUANHE.Text;
				objTKTG.NGAY_KB = clsAll.DateVN2US(txtNGAYKHAI.Text);
				objTKTG.NGUOI_KB = txtNGUOIKHAI.Text;
				objTKTG.CHUC_DANH = txtCHUCDANH.Text;

				// ChếĐộUpdate was set by the last LoadData: false when no DTKTG_PP1 row existed
				// for xTKID, true otherwise.
				if (!btnGHI.ChếĐộUpdate)
				{
					// Text fields have each single quote doubled before being embedded in the
					// quoted SQL literals; dates are converted but not escaped.
					clsDalOLE.AffectData("INSERT INTO DTKTG_PP1(TK_ID,NGAY_XK,QUYEN_SD,PHU_THUOC,TRA_THEM,TIEU_THUC,QUAN_HE,ANH_HUONG,NEU_RO,NGAY_KB,NGUOI_KB,CHUC_DANH) " + 
						"VALUES('" + objTKTG.TK_ID + "','" + objTKTG.NGAY_XK + "'," + objTKTG.QUYEN_SD + "," + objTKTG.PHU_THUOC + "," + objTKTG.TRA_THEM + "," + objTKTG.TIEU_THUC + "," + objTKTG.QUAN_HE + "," + objTKTG.ANH_HUONG + ",'" + objTKTG.NEU_RO.Replace("'", "''") + "','" + objTKTG.NGAY_KB + "','" + objTKTG.NGUOI_KB.Replace("'", "''") + "','" + objTKTG.CHUC_DANH.Replace("'", "''") + "')");
				}
				else
				{
					clsDalOLE.AffectData("UPDATE DTKTG_PP1 SET NGAY_XK='" + objTKTG.NGAY_XK + "',QUYEN_SD=" + objTKTG.QUYEN_SD + ",PHU_THUOC=" + objTKTG.PHU_THUOC + ",TRA_THEM=" + objTKTG.TRA_THEM + ",TIEU_THUC=" + objTKTG.TIEU_THUC + ",QUAN_HE=" + objTKTG.QUAN_HE + ",ANH_HUONG=" + objTKTG.ANH_HUONG + ",NEU_RO='" + objTKTG.NEU_RO.Replace("'", "''") + "',NGAY_KB='" + objTKTG.NGAY_KB + "',NGUOI_KB='" + objTKTG.NGUOI_KB.Replace("'", "''") + "',CHUC_DANH='" + objTKTG.CHUC_DANH.Replace("'", "''") + "' WHERE TK_ID=" + xTKID);
				}
				// Reloading after the write turns ChếĐộUpdate to true after an insert and unlocks
				// the goods and delete buttons through KhoaTrangThai(false).
				LoadData();
				clsAll.ShowFlashMess("Ghi thành công!");
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Có lỗi khi ghi tờ khai trị giá. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Deletes only the DTKTG_PP1 row; goods rows in DHANGTKTG_PP1 are not touched here.
		/// LoadData then takes the no-record branch, resets the controls to defaults and disables
		/// the goods buttons and btnXOA.
		/// </summary>
		private void btnXOA_Click(object sender, System.EventArgs e)
		{
			System.Windows.Forms.DialogResult DR = MessageBoxHelper.Show("Bạn có chắc chắn xóa tờ khai trị giá này không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (DR == System.Windows.Forms.DialogResult.Yes)
			{
				clsDalOLE.AffectData("DELETE * FROM DTKTG_PP1 WHERE TK_ID=" + xTKID);
				LoadData();
				clsAll.ShowFlashMess("Xóa thành công!");
			}
		}

		/// <summary>
		/// Deletes one goods row matched by both TK_ID and the hidden HANG_ID column of the current
		/// row; STT appears only in the prompt.
		/// </summary>
		private void btnXOAHANG_Click(object sender, System.EventArgs e)
		{
			if (btnXOAHANG.StopError)
			{
				btnXOAHANG.StopError = false;
				return ;
			}

			System.Windows.Forms.DialogResult DR = MessageBoxHelper.Show("Bạn có chắc chắn xóa hàng số '" + grdListData.CurrentRow.Cells["STT"].Value.ToString() + "' khỏi tờ khai trị giá không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (DR == System.Windows.Forms.DialogResult.Yes)
			{
				clsDalOLE.AffectData("DELETE * FROM DHANGTKTG_PP1 WHERE TK_ID=" + xTKID + " AND HANG_ID=" + grdListData.CurrentRow.Cells["HANG_ID"].Value.ToString());
				LoadHangTKTG();
				clsAll.ShowFlashMess("Xóa thành công!");
			}
		}

		private void btnTHOAT_Click(object sender, System.EventArgs e)
		{
			// On a form shown with ShowDialog, setting DialogResult closes it, and the caller
			// receives Yes.
			DialogResult = System.Windows.Forms.DialogResult.Yes;
		}

		/// <summary>
		/// Moves focus to the grid and then raises btnCHITIET's click, so Enter on the form opens
		/// the detail of the current row.
		/// </summary>
		private void btnGIA_Click(object sender, System.EventArgs e)
		{
            grdListData.Focus();
            btnCHITIET.PerformClick();
		}

		/// <summary>
		/// Uses the same lock check and borrows btnXOAHANG's StopError flag, but removes every
		/// DHANGTKTG_PP1 row for xTKID instead of one.
		/// </summary>
		private void mF11_Click(object sender, System.EventArgs e)
		{
			if (xLock)
			{
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo, không xóa được hàng của tờ khai trị giá!", eAlertType.CanhBao);
				return ;
			}
			if (btnXOAHANG.StopError)
			{
				btnXOAHANG.StopError = false;
				return ;
			}

			System.Windows.Forms.DialogResult DR = MessageBoxHelper.Show("Bạn có chắc chắn xóa toàn bộ hàng khỏi tờ khai trị giá không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (DR == System.Windows.Forms.DialogResult.Yes)
			{
				clsDalOLE.AffectData("DELETE * FROM DHANGTKTG_PP1 WHERE TK_ID=" + xTKID);
				LoadHangTKTG();
				clsAll.ShowFlashMess("Xóa thành công!");
			}
		}

		/// <summary>
		/// Each yes/no pair mirrors its partner: setting one box sets the other to the opposite
		/// value. The recursion stops because CheckedChanged fires only on a real change. For
		/// example, checking chk11 unchecks chk12, whose handler then sets chk11 to true, which is
		/// no change.
		/// </summary>
		private void chk11_CheckedChanged(object sender, System.EventArgs e)
		{
			chk12.Checked = !chk11.Checked;
		}

		private void chk12_CheckedChanged(object sender, System.EventArgs e)
		{
			chk11.Checked = !chk12.Checked;
		}

		private void chk21_CheckedChanged(object sender, System.EventArgs e)
		{
			chk22.Checked = !chk21.Checked;
		}

		private void chk22_CheckedChanged(object sender, System.EventArgs e)
		{
			chk21.Checked = !chk22.Checked;
		}

		/// <summary>
		/// For pair 3, only this handler updates the visibility of chk33 and chk34; chk32's handler
		/// reaches it by changing chk31. chk32 is set first so that clearing chk33 and chk34 below
		/// does not trigger their mirror handlers, which act only while chk32 is unchecked.
		/// Example: checking chk31 unchecks chk32, and the else branch then enables and shows chk33
		/// and chk34.
		/// </summary>
		private void chk31_CheckedChanged(object sender, System.EventArgs e)
		{
			chk32.Checked = !chk31.Checked;

			if (chk32.Checked)
			{
				chk33.Checked = false;
				chk34.Checked = false;
				// In this branch chk32 is checked, so these expressions disable and hide the pair.
				// The else branch uses the same expressions to enable and show it.
				chk33.Enabled = !chk32.Checked;
				chk34.Enabled = !chk32.Checked;
				chk33.Visible = !chk32.Checked;
				chk34.Visible = !chk32.Checked;
			}
			else
			{
				chk33.Enabled = !chk32.Checked;
				chk34.Enabled = !chk32.Checked;
				chk33.Visible = !chk32.Checked;
				chk34.Visible = !chk32.Checked;
			}
		}

		private void chk32_CheckedChanged(object sender, System.EventArgs e)
		{
			chk31.Checked = !chk32.Checked;
		}

		private void chk41_CheckedChanged(object sender, System.EventArgs e)
		{
			chk42.Checked = !chk41.Checked;
		}

		/// <summary>
		/// Unlike pair 3, here the dependent controls are driven from chk42's handler; chk41's
		/// handler reaches it by changing chk42. Checking chk42 clears and hides chk43 and chk44,
		/// disables txtMOIQUANHE and empties it. Unchecking chk42 shows them and moves focus to the
		/// text box.
		/// </summary>
		private void chk42_CheckedChanged(object sender, System.EventArgs e)
		{
			chk41.Checked = !chk42.Checked;
			if (chk42.Checked)
			{
				chk43.Checked = false;
				chk44.Checked = false;
				chk43.Enabled = !chk42.Checked;
				chk44.Enabled = !chk42.Checked;
				chk43.Visible = !chk42.Checked;
				chk44.Visible = !chk42.Checked;

				txtMOIQUANHE.Enabled = !chk42.Checked;
				txtMOIQUANHE.Text = "";
			}
			else
			{
				chk43.Enabled = !chk42.Checked;
				chk44.Enabled = !chk42.Checked;
				chk43.Visible = !chk42.Checked;
				chk44.Visible = !chk42.Checked;

				txtMOIQUANHE.Enabled = !chk42.Checked;
				txtMOIQUANHE.Focus();
			}
		}

		/// <summary>
		/// Mirrors chk34 only while chk32 is unchecked. When chk31's handler clears both boxes
		/// after checking chk32, this guard keeps both unchecked; without it, chk33 becoming false
		/// would turn chk34 back on.
		/// </summary>
		private void chk33_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chk32.Checked == false)
			{
				chk34.Checked = !chk33.Checked;
			}
		}

		private void chk34_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chk32.Checked == false)
			{
				chk33.Checked = !chk34.Checked;
			}
		}

		/// <summary>
		/// Same guard as for chk33 and chk34, keyed on chk42, so clearing chk43 and chk44 in
		/// chk42's handler leaves both unchecked.
		/// </summary>
		private void chk43_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chk42.Checked == false)
			{
				chk44.Checked = !chk43.Checked;
			}
		}

		private void chk44_CheckedChanged(object sender, System.EventArgs e)
		{
			if (chk42.Checked == false)
			{
				chk43.Checked = !chk44.Checked;
			}
		}

		/// <summary>
		/// RowIndex is -1 for the column header, which is excluded here.
		/// </summary>
		private void grdListData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
                btnCHITIET.PerformClick();
			}
		}

		private void grdListData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Return on an existing row opens the detail form, just as a double click does.
			if (e.KeyCode == System.Windows.Forms.Keys.Return)
			{
				if (grdListData.CurrentRow != null && grdListData.CurrentRow.Index >= 0)
				{
					btnCHITIET.PerformClick();
				}
			}
		}

		private void PictSTNV_Click(object sender, System.EventArgs e)
        {
            clsPrivate.SoTayNghiepVu("STNV_TKTG.TXT");
        }

        /// <summary>
        /// Chooses between the stored row and defaults with a COUNT query on DTKTG_PP1, fills the
        /// controls, sets btnGHI.ChếĐộUpdate and the button lock, and finally reloads the goods
        /// grid. On any failure a message is shown, and the controls keep whatever was assigned
        /// before the error.
        /// </summary>
        private void LoadData()
        {
            try
            {
                if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM DTKTG_PP1 WHERE TK_ID=" + xTKID))
                {
                    ouTKTG = clsObject.GETobjTKTG(xTKID);

                    txtNGAYXK.Text = ouTKTG.NGAY_XK;
                    chk11.Checked = Convert.ToBoolean(ouTKTG.QUYEN_SD);
                    chk21.Checked = Convert.ToBoolean(ouTKTG.PHU_THUOC);
                    // Both boxes of a dependent pair are set explicitly, so the result is the same
                    // whether or not the mirror handlers fire. chk31 and chk41 are set after them,
                    // and their handlers show the pairs, or clear and hide them, only when those
                    // values actually change.
                    chk33.Checked = Convert.ToBoolean(ouTKTG.TIEU_THUC);
                    chk34.Checked = !Convert.ToBoolean(ouTKTG.TIEU_THUC);
                    chk31.Checked = Convert.ToBoolean(ouTKTG.TRA_THEM);
                    chk43.Checked = Convert.ToBoolean(ouTKTG.ANH_HUONG);
                    chk44.Checked = !Convert.ToBoolean(ouTKTG.ANH_HUONG);
                    chk41.Checked = Convert.ToBoolean(ouTKTG.QUAN_HE);
                    // NEU_RO is assigned after chk41 because chk41 becoming false makes chk42's
                    // handler empty txtMOIQUANHE.
                    txtMOIQUANHE.Text = ouTKTG.NEU_RO;
                    txtNGAYKHAI.Text = ouTKTG.NGAY_KB;
                    txtNGUOIKHAI.Text = ouTKTG.NGUOI_KB;
                    txtCHUCDANH.Text = ouTKTG.CHUC_DANH;

                    btnGHI.ChếĐộUpdate = true;
                    KhoaTrangThai(false);
                }
                else
                {
                    // New-record defaults. The export date comes from the parent form, so a null
                    // objTKNK throws here and ends in the catch below.
                    txtNGAYXK.Text = objTKNK.txtNGAYVTDON.Text;
                    chk11.Checked = true;
                    chk21.Checked = false;
                    chk31.Checked = false;
                    chk41.Checked = false;
                    txtMOIQUANHE.Text = "";
                    // Settings.ToDayOnServer is parsed with Convert.ToDateTime under the current
                    // culture and written back as dd/MM/yyyy to fit the mask.
                    txtNGAYKHAI.Text = System.Convert.ToDateTime(Settings.ToDayOnServer).ToString("dd/MM/yyyy");
                    txtNGUOIKHAI.Text = "";
                    txtCHUCDANH.Text = "";

                    btnGHI.ChếĐộUpdate = false;
                    // Until the row is saved, the goods, detail and delete buttons stay disabled;
                    // saving reloads through LoadData and unlocks them.
                    KhoaTrangThai(true);
                }
                LoadHangTKTG();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin tờ khai trị giá. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

		/// <summary>
		/// Replaces bsHangs.DataSource with a fresh DataTable from V1_DHANGTKTG_PP1 ordered by STT.
		/// Printing follows this order, so the first four table rows fill the first block of the
		/// main sheet.
		/// </summary>
		public void LoadHangTKTG()
		{
			try
			{
				bsHangs.DataSource = clsDalOLE.GetDataSet("SELECT * FROM V1_DHANGTKTG_PP1 WHERE TK_ID=" + xTKID + " ORDER BY STT").Tables[0];
                // With AutoGenerateColumns off, only the designer columns appear, each bound by
                // DataPropertyName. The view's other fields stay in the table, where InGiayTron
                // reads them.
                grdListData.AutoGenerateColumns = false;
				grdListData.DataSource = bsHangs;
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Có lỗi khi đọc thông tin hàng của tờ khai trị giá. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
			}
		}

        /// <summary>
        /// True disables the four buttons that need a saved record, and false enables them. btnGHI
        /// is not touched, so saving stays possible either way.
        /// </summary>
        private void KhoaTrangThai(bool xTYPE)
        {
            btnCHONHANG.Enabled = !xTYPE;
            btnXOAHANG.Enabled = !xTYPE;
            btnCHITIET.Enabled = !xTYPE;
            btnXOA.Enabled = !xTYPE;
        }

		// In giay tron
        private void InGiayTron()
        {
            // First ends every running process named EXCEL, ignoring errors, then starts a hidden
            // Excel instance on a temporary copy of TKTGPP1.XLS. Sheet PP1 receives header values,
            // one mark per answered checkbox pair and up to eight goods rows; longer lists go onto
            // copies of the PLMAU sheet instead. PLMAU is deleted before Excel is shown, and the
            // book is saved under the file name with x appended.
            try
            {
                //Excel
                System.Diagnostics.Process[] Exi = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                foreach (System.Diagnostics.Process PRC in Exi) { PRC.Kill(); }
            }
            catch { }
                try
                {
                    Excel.Application app = new Excel.Application();
                    app.Visible = false;
                    try
                    {
                        System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
                    }
                    catch { }
                    // clsSecurity.MakeID gives each print its own file name inside TEMP_DIR.
                    string fileName = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                    clsPrivate.ExtractXLS("TKTGPP1.XLS", fileName);
                    object missing = System.Reflection.Missing.Value;
                    // Every optional argument is passed as Missing.Value, so Excel uses its
                    // defaults for them.
                    Excel.Workbook myBook = app.Workbooks.Open(fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    Excel.Worksheet sheet = myBook.Worksheets["PP1"] as Excel.Worksheet;
                    Excel.Worksheet plMau = myBook.Worksheets["PLMAU"] as Excel.Worksheet;

                    // Header values come from DTOKHAIMD, looked up by ouTKTG.TK_ID. The second
                    // query formats NGAY_DK as dd/MM/yyyy before it reaches the sheet.
                    string strSoTK = clsDalOLE.GetFValue("SELECT SOTK FROM DTOKHAIMD WHERE TK_ID=" + ouTKTG.TK_ID);
                    string strNgayDK = clsDalOLE.GetFValue("SELECT Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK FROM DTOKHAIMD WHERE TK_ID=" + ouTKTG.TK_ID);
                    string strMaLH = clsDalOLE.GetFValue("SELECT MA_LH FROM DTOKHAIMD WHERE TK_ID=" + ouTKTG.TK_ID);

                    clsExelHelper.SetValue(sheet, "TK_SO", string.Format("...{0}", strSoTK));
                    clsExelHelper.SetValue(sheet, "TK_NGAYDK", string.Format("Ngày..{0}...", strNgayDK));

                    clsExelHelper.SetValue(sheet, "TG1_SO", "...1/");
                    clsExelHelper.SetValue(sheet, "TG1_SOTO", "1..Tờ");

                    // An export date that cannot be parsed yields null and leaves the template
                    // cell unchanged.
                    DateTime? xNGAY = clsAll.StringVNToDate(txtNGAYXK.Text);
                    if (xNGAY != null)
                    {
                        clsExelHelper.SetValue(sheet, "TG1_NGAYXK", string.Format("Ngày {0} tháng {1} Năm {2}", xNGAY.Value.Day, xNGAY.Value.Month, xNGAY.Value.Year));
                    }

                    // Each pair writes the mark into its _CO cell when the first box is checked
                    // and into its _KHONG cell otherwise. If neither box is checked, as with a
                    // hidden and cleared chk33/chk34 or chk43/chk44, neither cell is written.
                    if (chk11.Checked || chk12.Checked)
                    {
                        if (chk11.Checked)
                        {
                            clsExelHelper.SetValue(sheet, "TG1_QUYENSD_CO", "ü");
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_QUYENSD_KHONG", "ü");
                        }
                    }

                    if (chk21.Checked || chk22.Checked)
                    {
                        if (chk21.Checked)
                        {
                            clsExelHelper.SetValue(sheet, "TG1_KHONGXD_CO", "ü");
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_KHONGXD_KHONG", "ü");
                        }
                    }

                    if (chk31.Checked || chk32.Checked)
                    {
                        if (chk31.Checked)
                        {
                            clsExelHelper.SetValue(sheet, "TG1_TRATHEM_CO", "ü");
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_TRATHEM_KHONG", "ü");
                        }
                    }

                    if (chk33.Checked || chk34.Checked)
                    {
                        if (chk33.Checked)
                        {
                            clsExelHelper.SetValue(sheet, "TG1_TIEUTHUC_CO", "ü");
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_TIEUTHUC_KHONG", "ü");
                        }
                    }

                    if (chk41.Checked || chk42.Checked)
                    {
                        if (chk41.Checked)
                        {
                            clsExelHelper.SetValue(sheet, "TG1_COQHDB_CO", "ü");
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_COQHDB_KHONG", "ü");
                        }
                    }

                    if (chk43.Checked || chk44.Checked)
                    {
                        if (chk43.Checked)
                        {
                            // The relationship text is printed only together with a checked chk43.
                            clsExelHelper.SetValue(sheet, "TG1_ANHHUONGQH_CO", "ü");
                            clsExelHelper.SetValue(sheet, "TG1_KIEUQUANHE", txtMOIQUANHE.Text);
                        }
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_ANHHUONGQH_KHONG", "ü");
                        }
                    }

                    // Everything from here on runs only when bsHangs holds a DataTable, including
                    // the appendix sheets, deleting PLMAU, showing Excel and saving.
                    System.Data.DataTable dt = bsHangs.DataSource as System.Data.DataTable;

                    if (dt != null)
                    {
                        // The row count decides the layout. With 1 to 8 rows, everything goes onto
                        // PP1 and TG1_SOPL becomes 0. With more than 8 rows, all rows go to
                        // appendix sheets and none to PP1. Rows 0 to 3 use cell names ending 1 to
                        // 4, such as HAG_STT1.
                        if (dt.Rows.Count > 0 && dt.Rows.Count < 9)
                        {
                            #region Nhap hang vao trang TKTG1

                            for (int i = 0; (i < 4 && i < dt.Rows.Count); i++)
                            {
                                System.Data.DataRow r = dt.Rows[i]; int pos = i + 1;

                                clsExelHelper.SetValue(sheet, string.Format("HAG_STT{0}", pos), r["STT"]);
                                // DBNull amounts are printed as 0, and every amount is written as
                                // a double.
                                clsExelHelper.SetValue(sheet, string.Format("HAG_GIAHOADON{0}", pos), Convert.ToDouble(r["GIA_HOADON"] == DBNull.Value ? 0 : r["GIA_HOADON"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TTGIANTIEP{0}", pos), Convert.ToDouble(r["TT_GIANTIEP"] == DBNull.Value ? 0 : r["TT_GIANTIEP"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRATRUOC{0}", pos), Convert.ToDouble(r["TRA_TRUOC"] == DBNull.Value ? 0 : r["TRA_TRUOC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIHOAHONG{0}", pos), Convert.ToDouble(r["PHI_HOAHONG"] == DBNull.Value ? 0 : r["PHI_HOAHONG"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBAOBI{0}", pos), Convert.ToDouble(r["PHI_BAOBI"] == DBNull.Value ? 0 : r["PHI_BAOBI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIDONGGOI{0}", pos), Convert.ToDouble(r["PHI_DONGGOI"] == DBNull.Value ? 0 : r["PHI_DONGGOI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TROGIUP{0}", pos), Convert.ToDouble(r["TRGIUP"] == DBNull.Value ? 0 : r["TRGIUP"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TGIUP_NGUYENLIEU{0}", pos), Convert.ToDouble(r["TRGIUP_NGUYENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NGUYENLIEU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TGIUP_NHIENLIEU{0}", pos), Convert.ToDouble(r["TRGIUP_NHIENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NHIENLIEU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRGIUP_CONGCU{0}", pos), Convert.ToDouble(r["TRGIUP_CONGCU"] == DBNull.Value ? 0 : r["TRGIUP_CONGCU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRGIUP_THIETKE{0}", pos), Convert.ToDouble(r["TRGIUP_THIETKE"] == DBNull.Value ? 0 : r["TRGIUP_THIETKE"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_BANQUYEN{0}", pos), Convert.ToDouble(r["BAN_QUYEN"] == DBNull.Value ? 0 : r["BAN_QUYEN"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_THUDUOC{0}", pos), Convert.ToDouble(r["THU_DUOC"] == DBNull.Value ? 0 : r["THU_DUOC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIVC_BX{0}", pos), Convert.ToDouble(r["PHI_VC"] == DBNull.Value ? 0 : r["PHI_VC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBH{0}", pos), Convert.ToDouble(r["PHI_BH"] == DBNull.Value ? 0 : r["PHI_BH"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBH_NDIA{0}", pos), Convert.ToDouble(r["PHI_BH_NDIA"] == DBNull.Value ? 0 : r["PHI_BH_NDIA"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIPSINH{0}", pos), Convert.ToDouble(r["PHI_PSINH"] == DBNull.Value ? 0 : r["PHI_PSINH"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TIENLAI{0}", pos), Convert.ToDouble(r["TIEN_LAI"] == DBNull.Value ? 0 : r["TIEN_LAI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_THUELPHI{0}", pos), Convert.ToDouble(r["THUE_LPHI"] == DBNull.Value ? 0 : r["THUE_LPHI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_GIAMGIA{0}", pos), Convert.ToDouble(r["GIAM_GIA"] == DBNull.Value ? 0 : r["GIAM_GIA"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRIGIANGTE{0}", pos), Convert.ToDouble(r["TRIGIA_NGTE"] == DBNull.Value ? 0 : r["TRIGIA_NGTE"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRIGIAVND{0}", pos), Convert.ToDouble(r["TRIGIA_VND"] == DBNull.Value ? 0 : r["TRIGIA_VND"]));
                            }

                            #endregion
                        }

                        if (dt.Rows.Count > 4 && dt.Rows.Count < 9)
                        {
                            #region Nhap hang vao trang TKTG2

                            // Rows 4 to 7 fill the second block, whose cell names carry an extra 2
                            // before the position. For example, row index 5 gives pos = 5 − 3 = 2
                            // and so the cell HAG_STT22.
                            for (int i = 4; (i < 8 && i < dt.Rows.Count); i++)
                            {
                                System.Data.DataRow r = dt.Rows[i]; int pos = i - 3;

                                clsExelHelper.SetValue(sheet, string.Format("HAG_STT2{0}", pos), r["STT"]);
                                clsExelHelper.SetValue(sheet, string.Format("HAG_GIAHOADON2{0}", pos), Convert.ToDouble(r["GIA_HOADON"] == DBNull.Value ? 0 : r["GIA_HOADON"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TTGIANTIEP2{0}", pos), Convert.ToDouble(r["TT_GIANTIEP"] == DBNull.Value ? 0 : r["TT_GIANTIEP"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRATRUOC2{0}", pos), Convert.ToDouble(r["TRA_TRUOC"] == DBNull.Value ? 0 : r["TRA_TRUOC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIHOAHONG2{0}", pos), Convert.ToDouble(r["PHI_HOAHONG"] == DBNull.Value ? 0 : r["PHI_HOAHONG"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBAOBI2{0}", pos), Convert.ToDouble(r["PHI_BAOBI"] == DBNull.Value ? 0 : r["PHI_BAOBI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIDONGGOI2{0}", pos), Convert.ToDouble(r["PHI_DONGGOI"] == DBNull.Value ? 0 : r["PHI_DONGGOI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TROGIUP2{0}", pos), Convert.ToDouble(r["TRGIUP"] == DBNull.Value ? 0 : r["TRGIUP"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TGIUP_NGUYENLIEU2{0}", pos), Convert.ToDouble(r["TRGIUP_NGUYENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NGUYENLIEU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TGIUP_NHIENLIEU2{0}", pos), Convert.ToDouble(r["TRGIUP_NHIENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NHIENLIEU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRGIUP_CONGCU2{0}", pos), Convert.ToDouble(r["TRGIUP_CONGCU"] == DBNull.Value ? 0 : r["TRGIUP_CONGCU"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRGIUP_THIETKE2{0}", pos), Convert.ToDouble(r["TRGIUP_THIETKE"] == DBNull.Value ? 0 : r["TRGIUP_THIETKE"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_BANQUYEN2{0}", pos), Convert.ToDouble(r["BAN_QUYEN"] == DBNull.Value ? 0 : r["BAN_QUYEN"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_THUDUOC2{0}", pos), Convert.ToDouble(r["THU_DUOC"] == DBNull.Value ? 0 : r["THU_DUOC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIVC_BX2{0}", pos), Convert.ToDouble(r["PHI_VC"] == DBNull.Value ? 0 : r["PHI_VC"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBH2{0}", pos), Convert.ToDouble(r["PHI_BH"] == DBNull.Value ? 0 : r["PHI_BH"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIBH_NDIA2{0}", pos), Convert.ToDouble(r["PHI_BH_NDIA"] == DBNull.Value ? 0 : r["PHI_BH_NDIA"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_PHIPSINH2{0}", pos), Convert.ToDouble(r["PHI_PSINH"] == DBNull.Value ? 0 : r["PHI_PSINH"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TIENLAI2{0}", pos), Convert.ToDouble(r["TIEN_LAI"] == DBNull.Value ? 0 : r["TIEN_LAI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_THUELPHI2{0}", pos), Convert.ToDouble(r["THUE_LPHI"] == DBNull.Value ? 0 : r["THUE_LPHI"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_GIAMGIA2{0}", pos), Convert.ToDouble(r["GIAM_GIA"] == DBNull.Value ? 0 : r["GIAM_GIA"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRIGIANGTE2{0}", pos), Convert.ToDouble(r["TRIGIA_NGTE"] == DBNull.Value ? 0 : r["TRIGIA_NGTE"]));
                                clsExelHelper.SetValue(sheet, string.Format("HAG_TRIGIAVND2{0}", pos), Convert.ToDouble(r["TRIGIA_VND"] == DBNull.Value ? 0 : r["TRIGIA_VND"]));
                            }

                            #endregion
                        }
                        
                        if (dt.Rows.Count > 8)
                        {
                            #region In phu luc

                            Excel.Worksheet newSheet = null;

                            // Each appendix sheet holds 20 rows, and the sheet count is rounded
                            // up. For 45 rows, 45 / 20 = 2 with remainder 5, so SoIn = 3, and the
                            // third sheet takes row indexes 40 to 44 at positions 1 to 5.
                            int PHULUC_MAX = 20;
                            int SoDong = dt.Rows.Count;

                            int SoIn = SoDong / PHULUC_MAX;
                            if (SoDong % PHULUC_MAX > 0) SoIn = SoIn + 1;

                            clsExelHelper.SetValue(sheet, "TG1_SOPL", SoIn);
                            for (int n = 0; n < SoIn; n++)
                            {
                                // Copy takes Before and After; passing After places the first copy
                                // right after PP1 and each later copy after the previous one. The
                                // n-th copy is therefore found at 1-based index n + 2 only if PP1
                                // is the first sheet of the template.
                                if (n > 0)
                                {
                                    plMau.Copy(missing, newSheet);
                                }
                                else
                                {
                                    plMau.Copy(missing, sheet);
                                }
                                newSheet = (Excel.Worksheet)myBook.Worksheets[n + 2];
                                // Copies are renamed PL1, PL2 and so on, and each gets its own
                                // page label and the header of the declaration.
                                newSheet.Name = string.Format("PL{0}", n + 1);

                                clsExelHelper.SetValue(newSheet, "PL_SO", string.Format("{0}/ {1} Tờ", n + 1, SoIn));
                                clsExelHelper.SetValue(newSheet, "TK_SO", string.Format("{0}/NK/{1}/{2}", strSoTK, strMaLH, Qk.Settings.fMAHQ));
                                clsExelHelper.SetValue(newSheet, "TK_NGAYDK", strNgayDK);
                                // pos restarts at 1 on each sheet as i − n × 20 + 1, so row index
                                // 23 on sheet n = 1 lands at pos 4.
                                for (int i = n * PHULUC_MAX; (i < (n + 1) * PHULUC_MAX && i < dt.Rows.Count); i++)
                                {
                                    System.Data.DataRow r = dt.Rows[i]; int pos = i - n * PHULUC_MAX + 1;

                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_STT{0}", pos), r["STT"]);
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_GIAHOADON{0}", pos), Convert.ToDouble(r["GIA_HOADON"] == DBNull.Value ? 0 : r["GIA_HOADON"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TTGIANTIEP{0}", pos), Convert.ToDouble(r["TT_GIANTIEP"] == DBNull.Value ? 0 : r["TT_GIANTIEP"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TRATRUOC{0}", pos), Convert.ToDouble(r["TRA_TRUOC"] == DBNull.Value ? 0 : r["TRA_TRUOC"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIHOAHONG{0}", pos), Convert.ToDouble(r["PHI_HOAHONG"] == DBNull.Value ? 0 : r["PHI_HOAHONG"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIBAOBI{0}", pos), Convert.ToDouble(r["PHI_BAOBI"] == DBNull.Value ? 0 : r["PHI_BAOBI"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIDONGGOI{0}", pos), Convert.ToDouble(r["PHI_DONGGOI"] == DBNull.Value ? 0 : r["PHI_DONGGOI"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TROGIUP{0}", pos), Convert.ToDouble(r["TRGIUP"] == DBNull.Value ? 0 : r["TRGIUP"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TGIUP_NGUYENLIEU{0}", pos), Convert.ToDouble(r["TRGIUP_NGUYENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NGUYENLIEU"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TGIUP_NHIENLIEU{0}", pos), Convert.ToDouble(r["TRGIUP_NHIENLIEU"] == DBNull.Value ? 0 : r["TRGIUP_NHIENLIEU"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TRGIUP_CONGCU{0}", pos), Convert.ToDouble(r["TRGIUP_CONGCU"] == DBNull.Value ? 0 : r["TRGIUP_CONGCU"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TRGIUP_THIETKE{0}", pos), Convert.ToDouble(r["TRGIUP_THIETKE"] == DBNull.Value ? 0 : r["TRGIUP_THIETKE"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_BANQUYEN{0}", pos), Convert.ToDouble(r["BAN_QUYEN"] == DBNull.Value ? 0 : r["BAN_QUYEN"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_THUDUOC{0}", pos), Convert.ToDouble(r["THU_DUOC"] == DBNull.Value ? 0 : r["THU_DUOC"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIVC_BX{0}", pos), Convert.ToDouble(r["PHI_VC"] == DBNull.Value ? 0 : r["PHI_VC"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIBH{0}", pos), Convert.ToDouble(r["PHI_BH"] == DBNull.Value ? 0 : r["PHI_BH"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIBH_NDIA{0}", pos), Convert.ToDouble(r["PHI_BH_NDIA"] == DBNull.Value ? 0 : r["PHI_BH_NDIA"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_PHIPSINH{0}", pos), Convert.ToDouble(r["PHI_PSINH"] == DBNull.Value ? 0 : r["PHI_PSINH"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TIENLAI{0}", pos), Convert.ToDouble(r["TIEN_LAI"] == DBNull.Value ? 0 : r["TIEN_LAI"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_THUELPHI{0}", pos), Convert.ToDouble(r["THUE_LPHI"] == DBNull.Value ? 0 : r["THUE_LPHI"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_GIAMGIA{0}", pos), Convert.ToDouble(r["GIAM_GIA"] == DBNull.Value ? 0 : r["GIAM_GIA"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TRIGIANGTE{0}", pos), Convert.ToDouble(r["TRIGIA_NGTE"] == DBNull.Value ? 0 : r["TRIGIA_NGTE"]));
                                    clsExelHelper.SetValue(newSheet, string.Format("HAG_TRIGIAVND{0}", pos), Convert.ToDouble(r["TRIGIA_VND"] == DBNull.Value ? 0 : r["TRIGIA_VND"]));
                                }
                            }
                            #endregion
                        } 
                        else
                        {
                            clsExelHelper.SetValue(sheet, "TG1_SOPL", "0");
                        }

                        DateTime today = DateTime.Today;
                        clsExelHelper.SetValue(sheet, "TG1_NGAYTAO2", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
                        
                        #region Done
                        // DisplayAlerts is off during Delete so that Excel does not ask for
                        // confirmation; PP1 is then selected so it is the sheet shown.
                        try
                        {
                            app.DisplayAlerts = false;
                            plMau.Delete();
                            app.DisplayAlerts = true;

                            sheet.Select(missing);
                        }
                        catch { }

                        // Excel becomes visible only after all cells are written. The workbook is
                        // then saved under fileName with x appended; a failing save is ignored,
                        // and Excel stays open for the user.
                        app.Visible = true;
                        
                        try
                        {
                            app.Save(fileName + "x");
                        }
                        catch
                        {
                        }
                        #endregion

                    }
                }
                catch (Exception ex)
                {
                    // The message starts with the text from Settings.ctrmsg15, followed by the
                    // exception message, and the stack trace is passed along.
                    MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
                }
        }

        /// <summary>
        /// The button is disabled for the duration of InGiayTron and enabled again when it returns.
        /// InGiayTron catches its own exceptions, so the re-enable is always reached.
        /// </summary>
        private void btnIN_Click(object sender, System.EventArgs e)
        {
            btnIN.Enabled = false;
            InGiayTron();
            btnIN.Enabled = true;
        }
    }
}
