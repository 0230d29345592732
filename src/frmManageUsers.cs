/*
 * Lists login accounts from the SUSERINFO table, joined with SGROUP, in a grid and lets an account
 * be added, edited or deleted through the entry boxes above it. Loading the form fills both the
 * grid and the group dropdown. Cancel, and each successful save or delete, reloads only the grid
 * and clears the inputs. Double-clicking a row or choosing the first context-menu item copies that
 * row into the inputs and switches btnAdd into update mode, so the same button then issues an
 * UPDATE instead of an INSERT. Passwords are stored as MD5 hashes, and FocusID carries the last
 * saved login name so the grid can reselect it after a refresh.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
	/// <summary>
	/// Summary description for frmManageUsers.
	/// </summary>
	public class frmManageUsers : nForm
	{
		private System.ComponentModel.IContainer components;
		private VELBEVIK.nGroupBox nGroupBox1;
		private VELBEVIK.nButton btnAdd;
		private VELBEVIK.nComboBox cbxGoupID;
		private VELBEVIK.nTextBox nTextBox5;
		private VELBEVIK.nTextBox txtFistName;
		private VELBEVIK.nTextBox txtPass2;
		private VELBEVIK.nTextBox txtPass1;
		private VELBEVIK.nTextBox txtLoginName;
		private VELBEVIK.nLabel nLabel5;
		private VELBEVIK.nLabel nLabel4;
		private VELBEVIK.nLabel nLabel3;
		private VELBEVIK.nLabel nLabel2;
		private VELBEVIK.nGroupBox nGroupBox2;
		private VELBEVIK.nDataGridView grdUsers;
		private VELBEVIK.nButton btnCancel;
		private System.Windows.Forms.ContextMenuStrip ConTextXuLy;
		private System.Windows.Forms.ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;
		private VELBEVIK.nLabelTitle nLabelTitle1;
		private VELBEVIK.nButton btnTHOAT;
		private System.Windows.Forms.DataGridViewTextBoxColumn STT;
		private System.Windows.Forms.DataGridViewTextBoxColumn LOGIN_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn FIRST_NAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn GID;
		private System.Windows.Forms.DataGridViewTextBoxColumn GNAME;
		private System.Windows.Forms.DataGridViewTextBoxColumn DATE_CREATED;

		public frmManageUsers()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
                // Errors while disposing the components are swallowed so that base.Dispose still
                // runs.
                try
                {
                    components.Dispose();
                }
                catch { }
            }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			this.nGroupBox1 = new VELBEVIK.nGroupBox( this.components );
			this.btnCancel = new VELBEVIK.nButton( this.components );
			this.btnAdd = new VELBEVIK.nButton( this.components );
			this.cbxGoupID = new VELBEVIK.nComboBox( this.components );
			this.nTextBox5 = new VELBEVIK.nTextBox( this.components );
			this.txtFistName = new VELBEVIK.nTextBox( this.components );
			this.txtPass2 = new VELBEVIK.nTextBox( this.components );
			this.txtPass1 = new VELBEVIK.nTextBox( this.components );
			this.txtLoginName = new VELBEVIK.nTextBox( this.components );
			this.nLabel5 = new VELBEVIK.nLabel( this.components );
			this.nLabel4 = new VELBEVIK.nLabel( this.components );
			this.nLabel3 = new VELBEVIK.nLabel( this.components );
			this.nLabel2 = new VELBEVIK.nLabel( this.components );
			this.nGroupBox2 = new VELBEVIK.nGroupBox( this.components );
			this.grdUsers = new VELBEVIK.nDataGridView( this.components );
			this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip( this.components );
			this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nLabelTitle1 = new VELBEVIK.nLabelTitle( this.components );
			this.btnTHOAT = new VELBEVIK.nButton( this.components );
			this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.LOGIN_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.FIRST_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GID = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.GNAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DATE_CREATED = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nGroupBox1.SuspendLayout();
			this.nGroupBox2.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.grdUsers ) ).BeginInit();
			this.ConTextXuLy.SuspendLayout();
			this.SuspendLayout();
			// 
			// nGroupBox1
			// 
			this.nGroupBox1.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
			this.nGroupBox1.Controls.Add( this.btnCancel );
			this.nGroupBox1.Controls.Add( this.btnAdd );
			this.nGroupBox1.Controls.Add( this.cbxGoupID );
			this.nGroupBox1.Controls.Add( this.nTextBox5 );
			this.nGroupBox1.Controls.Add( this.txtFistName );
			this.nGroupBox1.Controls.Add( this.txtPass2 );
			this.nGroupBox1.Controls.Add( this.txtPass1 );
			this.nGroupBox1.Controls.Add( this.txtLoginName );
			this.nGroupBox1.Controls.Add( this.nLabel5 );
			this.nGroupBox1.Controls.Add( this.nLabel4 );
			this.nGroupBox1.Controls.Add( this.nLabel3 );
			this.nGroupBox1.Controls.Add( this.nLabel2 );
			this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.nGroupBox1.Location = new System.Drawing.Point( 2, 31 );
			this.nGroupBox1.MàuChữ = true;
			this.nGroupBox1.MàuNền =true;
			this.nGroupBox1.Name = "nGroupBox1";
			this.nGroupBox1.Size = new System.Drawing.Size( 706, 128 );
			this.nGroupBox1.TabIndex = 1;
			this.nGroupBox1.TabStop = false;
			this.nGroupBox1.Text = "Thông tin người sử dụng";
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.CâuThôngBáoLỗi = "";
			this.btnCancel.ĐộCao = true;
			this.btnCancel.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancel.Image = global::VELBEVIK.Properties.Resources.cancel;
			this.btnCancel.Location = new System.Drawing.Point( 551, 66 );
			this.btnCancel.MàuChữ =true;
			this.btnCancel.MàuNền =true;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PhạmViKiểmTra = null;
			this.btnCancel.Size = new System.Drawing.Size( 85, 25 );
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Tag = "Add";
			this.btnCancel.Text = "Hủy Bỏ";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Viền =true;
			this.btnCancel.Click += new System.EventHandler( this.btnCancel_Click );
			// 
			// btnAdd
			// 
			this.btnAdd.BackColor = System.Drawing.Color.Transparent;
			this.btnAdd.CâuThôngBáoLỗi = "Có lỗi trong quá trình kiểm tra dữ liệu, vui lòng kiểm tra lại!";
			this.btnAdd.ĐộCao = true;
			this.btnAdd.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnAdd.Image = global::VELBEVIK.Properties.Resources.luu;
			this.btnAdd.KiểmTraĐiềuKiện = true;
			this.btnAdd.Location = new System.Drawing.Point( 551, 34 );
			this.btnAdd.MàuChữ =true;
			this.btnAdd.MàuNền =true;
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
			this.btnAdd.Size = new System.Drawing.Size( 85, 25 );
			this.btnAdd.TabIndex = 6;
			this.btnAdd.Tag = "Add";
			this.btnAdd.Text = "Ghi Lại";
			this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnAdd.UseVisualStyleBackColor = false;
			this.btnAdd.Viền =true;
			this.btnAdd.Click += new System.EventHandler( this.btnAdd_Click );
			// 
			// cbxGoupID
			// 
			this.cbxGoupID.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.cbxGoupID.BackColor = System.Drawing.SystemColors.Window;
			this.cbxGoupID.BẫyLỗiĐểTrống =true;
			this.cbxGoupID.CặpĐôiTextBox = null;
			this.cbxGoupID.ĐộCao = true;
			this.cbxGoupID.ĐổiMàu =true;
			this.cbxGoupID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxGoupID.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cbxGoupID.FormattingEnabled = true;
			this.cbxGoupID.KhoáGõPhím =true;
			this.cbxGoupID.LoạiĐọcTừCSDL =true;
			this.cbxGoupID.Location = new System.Drawing.Point( 216, 96 );
			this.cbxGoupID.MàuChữ =true;
			this.cbxGoupID.MàuNền =true;
			this.cbxGoupID.MaxDropDownItems = 15;
			this.cbxGoupID.Name = "cbxGoupID";
			this.cbxGoupID.Size = new System.Drawing.Size( 293, 21 );
			this.cbxGoupID.TabIndex = 5;
			// 
			// nTextBox5
			// 
			this.nTextBox5.CặpĐôiComboBox = null;
			this.nTextBox5.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.nTextBox5.ĐộDàiTốiThiểu = 0;
			this.nTextBox5.KhóaDấuNháy =true;
			this.nTextBox5.Location = new System.Drawing.Point( 94, 128 );
			this.nTextBox5.Name = "nTextBox5";
			this.nTextBox5.Size = new System.Drawing.Size( 100, 20 );
			this.nTextBox5.SốMax = new decimal( new int[] {
			276447232,
			23283,
			0,
			0} );
			this.nTextBox5.SốMin = new decimal( new int[] {
			0,
			0,
			0,
			0} );
			this.nTextBox5.TabIndex = 8;
			// 
			// txtFistName
			// 
			this.txtFistName.BackColor = System.Drawing.SystemColors.Window;
			this.txtFistName.BẫyLỗiĐểTrống =true;
			this.txtFistName.BẫyLỗiKýTựLạ =true;
			this.txtFistName.CặpĐôiComboBox = null;
			this.txtFistName.ChốngLỗi =true;
			this.txtFistName.DanhSáchKýTựLạ = "~!@#$%^*?><|}{+_`:;\'-=\\";
			this.txtFistName.ĐộCao = true;
			this.txtFistName.ĐộDàiTốiThiểu = 0;
			this.txtFistName.ĐổiMàu =true;
			this.txtFistName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFistName.KhóaDấuNháy =true;
			this.txtFistName.Location = new System.Drawing.Point( 216, 69 );
			this.txtFistName.MàuChữ =true;
			this.txtFistName.MàuNền =true;
			this.txtFistName.MaxLength = 100;
			this.txtFistName.Name = "txtFistName";
			this.txtFistName.Size = new System.Drawing.Size( 293, 20 );
			this.txtFistName.SốMax = new decimal( new int[] {
			276447232,
			23283,
			0,
			0} );
			this.txtFistName.SốMin = new decimal( new int[] {
			0,
			0,
			0,
			0} );
			this.txtFistName.TabIndex = 3;
			// 
			// txtPass2
			// 
			this.txtPass2.BackColor = System.Drawing.SystemColors.Window;
			this.txtPass2.CặpĐôiComboBox = null;
			this.txtPass2.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtPass2.ĐộCao = true;
			this.txtPass2.ĐộDàiTốiThiểu = 0;
			this.txtPass2.ĐổiMàu =true;
			this.txtPass2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPass2.KhóaDấuNháy =true;
			this.txtPass2.Location = new System.Drawing.Point( 364, 43 );
			this.txtPass2.MàuChữ =true;
			this.txtPass2.MàuNền =true;
			this.txtPass2.MaxLength = 50;
			this.txtPass2.Name = "txtPass2";
			this.txtPass2.PasswordChar = '*';
			this.txtPass2.Size = new System.Drawing.Size( 145, 20 );
			this.txtPass2.SốMax = new decimal( new int[] {
			276447232,
			23283,
			0,
			0} );
			this.txtPass2.SốMin = new decimal( new int[] {
			0,
			0,
			0,
			0} );
			this.txtPass2.TabIndex = 2;
			// 
			// txtPass1
			// 
			this.txtPass1.BackColor = System.Drawing.SystemColors.Window;
			this.txtPass1.CặpĐôiComboBox = null;
			this.txtPass1.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtPass1.ĐộCao = true;
			this.txtPass1.ĐộDàiTốiThiểu = 0;
			this.txtPass1.ĐổiMàu =true;
			this.txtPass1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPass1.KhóaDấuNháy =true;
			this.txtPass1.Location = new System.Drawing.Point( 216, 43 );
			this.txtPass1.MàuChữ =true;
			this.txtPass1.MàuNền =true;
			this.txtPass1.MaxLength = 50;
			this.txtPass1.Name = "txtPass1";
			this.txtPass1.PasswordChar = '*';
			this.txtPass1.Size = new System.Drawing.Size( 145, 20 );
			this.txtPass1.SốMax = new decimal( new int[] {
			276447232,
			23283,
			0,
			0} );
			this.txtPass1.SốMin = new decimal( new int[] {
			0,
			0,
			0,
			0} );
			this.txtPass1.TabIndex = 1;
			// 
			// txtLoginName
			// 
			this.txtLoginName.BackColor = System.Drawing.SystemColors.Window;
			this.txtLoginName.BẫyLỗiĐểTrống =true;
			this.txtLoginName.BẫyLỗiKýTựLạ =true;
			this.txtLoginName.BẫyLỗiViếtCách =true;
			this.txtLoginName.CặpĐôiComboBox = null;
			this.txtLoginName.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLoginName.ChốngLỗi =true;
			this.txtLoginName.DanhSáchKýTựLạ = ";\'-";
			this.txtLoginName.ĐộCao = true;
			this.txtLoginName.ĐộDàiTốiThiểu = 0;
			this.txtLoginName.ĐổiMàu =true;
			this.txtLoginName.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold );
			this.txtLoginName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtLoginName.KhóaDấuNháy =true;
			this.txtLoginName.Location = new System.Drawing.Point( 216, 17 );
			this.txtLoginName.MàuChữ =true;
			this.txtLoginName.MàuNền =true;
			this.txtLoginName.MaxLength = 100;
			this.txtLoginName.Name = "txtLoginName";
			this.txtLoginName.Size = new System.Drawing.Size( 293, 20 );
			this.txtLoginName.SốMax = new decimal( new int[] {
			276447232,
			23283,
			0,
			0} );
			this.txtLoginName.SốMin = new decimal( new int[] {
			0,
			0,
			0,
			0} );
			this.txtLoginName.TabIndex = 0;
			// 
			// nLabel5
			// 
			this.nLabel5.BackColor = System.Drawing.Color.Transparent;
			this.nLabel5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel5.Location = new System.Drawing.Point( 57, 100 );
			this.nLabel5.MàuChữ = true;
			this.nLabel5.MàuNền =true;
			this.nLabel5.Name = "nLabel5";
			this.nLabel5.Size = new System.Drawing.Size( 153, 13 );
			this.nLabel5.TabIndex = 3;
			this.nLabel5.Text = "Nhóm quyền :";
			this.nLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel4
			// 
			this.nLabel4.BackColor = System.Drawing.Color.Transparent;
			this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel4.Location = new System.Drawing.Point( 66, 73 );
			this.nLabel4.MàuChữ = true;
			this.nLabel4.MàuNền =true;
			this.nLabel4.Name = "nLabel4";
			this.nLabel4.Size = new System.Drawing.Size( 144, 13 );
			this.nLabel4.TabIndex = 2;
			this.nLabel4.Text = "Họ và Tên :";
			this.nLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel3
			// 
			this.nLabel3.BackColor = System.Drawing.Color.Transparent;
			this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel3.Location = new System.Drawing.Point( 47, 47 );
			this.nLabel3.MàuChữ = true;
			this.nLabel3.MàuNền =true;
			this.nLabel3.Name = "nLabel3";
			this.nLabel3.Size = new System.Drawing.Size( 163, 13 );
			this.nLabel3.TabIndex = 1;
			this.nLabel3.Text = "Mã đăng nhập :";
			this.nLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel2
			// 
			this.nLabel2.BackColor = System.Drawing.Color.Transparent;
			this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel2.Location = new System.Drawing.Point( 43, 21 );
			this.nLabel2.MàuChữ = true;
			this.nLabel2.MàuNền =true;
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size( 167, 13 );
			this.nLabel2.TabIndex = 0;
			this.nLabel2.Text = "Tên đăng nhập :";
			this.nLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nGroupBox2
			// 
			this.nGroupBox2.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
						| System.Windows.Forms.AnchorStyles.Left )
						| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
			this.nGroupBox2.Controls.Add( this.grdUsers );
			this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
			this.nGroupBox2.Location = new System.Drawing.Point( 2, 165 );
			this.nGroupBox2.MàuChữ =true;
			this.nGroupBox2.MàuNền =true;
			this.nGroupBox2.Name = "nGroupBox2";
			this.nGroupBox2.Size = new System.Drawing.Size( 706, 237 );
			this.nGroupBox2.TabIndex = 2;
			this.nGroupBox2.TabStop = false;
			this.nGroupBox2.Text = "Danh sách người sử dụng";
			// 
			// grdUsers
			// 
			this.grdUsers.AllowUserToAddRows = false;
			this.grdUsers.AllowUserToDeleteRows = false;
			this.grdUsers.AllowUserToOrderColumns = true;
			this.grdUsers.AllowUserToResizeRows = false;
			this.grdUsers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdUsers.CácCộtSốSửa = "";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdUsers.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdUsers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.grdUsers.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
			this.STT,
			this.LOGIN_NAME,
			this.FIRST_NAME,
			this.GID,
			this.GNAME,
			this.DATE_CREATED} );
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 255 ) ) ) ), ( (int)( ( (byte)( 128 ) ) ) ) );
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.grdUsers.DefaultCellStyle = dataGridViewCellStyle2;
			this.grdUsers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdUsers.EnableHeadersVisualStyles = false;
			this.grdUsers.KiểuChọn =true;
			this.grdUsers.KiểuÔ =true;
			this.grdUsers.LấyMặcĐịnh =true;
			this.grdUsers.Location = new System.Drawing.Point( 3, 16 );
			this.grdUsers.MàuChữ =true;
			this.grdUsers.MàuNền =true;
			this.grdUsers.MultiSelect = false;
			this.grdUsers.myRowIndex = 0;
			this.grdUsers.Name = "grdUsers";
			this.grdUsers.ReadOnly = true;
			this.grdUsers.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
			this.grdUsers.RowHeadersVisible = false;
			this.grdUsers.RowHeadersWidth = 25;
			this.grdUsers.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			this.grdUsers.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.grdUsers.Size = new System.Drawing.Size( 700, 218 );
			this.grdUsers.StandardTab = true;
			this.grdUsers.SuDungConText = this.ConTextXuLy;
			this.grdUsers.TabIndex = 0;
			this.grdUsers.TabStop = false;
			this.grdUsers.TênCộtSTT = "STT";
			this.grdUsers.TítPhẳng =true;
			this.grdUsers.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler( this.grdUsers_CellMouseDoubleClick );
			// 
			// ConTextXuLy
			// 
			this.ConTextXuLy.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.sửaLạiThôngTinToolStripMenuItem,
			this.xoáKhỏiHệThốngToolStripMenuItem} );
			this.ConTextXuLy.Name = "contextMenuStrip1";
			this.ConTextXuLy.Size = new System.Drawing.Size( 169, 48 );
			// 
			// sửaLạiThôngTinToolStripMenuItem
			// 
			this.sửaLạiThôngTinToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.edit;
			this.sửaLạiThôngTinToolStripMenuItem.Name = "sửaLạiThôngTinToolStripMenuItem";
			this.sửaLạiThôngTinToolStripMenuItem.Size = new System.Drawing.Size( 168, 22 );
			this.sửaLạiThôngTinToolStripMenuItem.Text = "&1- Sửa lại ";
			this.sửaLạiThôngTinToolStripMenuItem.Click += new System.EventHandler( this.sửaLạiThôngTinToolStripMenuItem_Click );
			// 
			// xoáKhỏiHệThốngToolStripMenuItem
			// 
			this.xoáKhỏiHệThốngToolStripMenuItem.Enabled = false;
			this.xoáKhỏiHệThốngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.cancel;
			this.xoáKhỏiHệThốngToolStripMenuItem.Name = "xoáKhỏiHệThốngToolStripMenuItem";
			this.xoáKhỏiHệThốngToolStripMenuItem.Size = new System.Drawing.Size( 168, 22 );
			this.xoáKhỏiHệThốngToolStripMenuItem.Text = "&2- Xoá bỏ dòng này";
			this.xoáKhỏiHệThốngToolStripMenuItem.Visible = false;
			this.xoáKhỏiHệThốngToolStripMenuItem.Click += new System.EventHandler( this.xoáKhỏiHệThốngToolStripMenuItem_Click );
			// 
			// nLabelTitle1
			// 
			this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb( ( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ), ( (int)( ( (byte)( 64 ) ) ) ) );
			this.nLabelTitle1.Font = new System.Drawing.Font( "Times New Roman", 14.25F, System.Drawing.FontStyle.Bold );
			this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
			this.nLabelTitle1.Location = new System.Drawing.Point( -2, 0 );
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.MàuNền =true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size( 715, 28 );
			this.nLabelTitle1.TabIndex = 10;
			this.nLabelTitle1.Text = "QUẢN LÝ NGƯỜI SỬ DỤNG";
			this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnTHOAT
			// 
			this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
			this.btnTHOAT.CâuThôngBáoLỗi = "";
			this.btnTHOAT.ĐộCao = true;
			this.btnTHOAT.ĐộRộng =true;
			this.btnTHOAT.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
			this.btnTHOAT.Location = new System.Drawing.Point( 632, 405 );
			this.btnTHOAT.MàuChữ =true;
			this.btnTHOAT.MàuNền =true;
			this.btnTHOAT.Name = "btnTHOAT";
			this.btnTHOAT.PhạmViKiểmTra = null;
			this.btnTHOAT.Size = new System.Drawing.Size( 76, 27 );
			this.btnTHOAT.TabIndex = 22;
			this.btnTHOAT.TabStop = false;
			this.btnTHOAT.Text = "Thoát";
			this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTHOAT.UseVisualStyleBackColor = false;
			this.btnTHOAT.Click += new System.EventHandler( this.btnTHOAT_Click );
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
			this.STT.Width = 35;
			// 
			// LOGIN_NAME
			// 
			this.LOGIN_NAME.DataPropertyName = "LOGIN_NAME";
			dataGridViewCellStyle4.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte)( 0 ) ) );
			dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Green;
			this.LOGIN_NAME.DefaultCellStyle = dataGridViewCellStyle4;
			this.LOGIN_NAME.HeaderText = "Tên Đăng Nhập";
			this.LOGIN_NAME.Name = "LOGIN_NAME";
			this.LOGIN_NAME.ReadOnly = true;
			this.LOGIN_NAME.Width = 130;
			// 
			// FIRST_NAME
			// 
			this.FIRST_NAME.DataPropertyName = "FIRST_NAME";
			this.FIRST_NAME.HeaderText = "Họ Và Tên";
			this.FIRST_NAME.Name = "FIRST_NAME";
			this.FIRST_NAME.ReadOnly = true;
			this.FIRST_NAME.Width = 290;
			// 
			// GID
			// 
			this.GID.DataPropertyName = "GID";
			this.GID.HeaderText = "Mã Nhóm";
			this.GID.Name = "GID";
			this.GID.ReadOnly = true;
			this.GID.Visible = false;
			// 
			// GNAME
			// 
			this.GNAME.DataPropertyName = "GNAME";
			this.GNAME.HeaderText = "Thuộc Nhóm Quyền";
			this.GNAME.Name = "GNAME";
			this.GNAME.ReadOnly = true;
			this.GNAME.Width = 120;
			// 
			// DATE_CREATED
			// 
			this.DATE_CREATED.DataPropertyName = "DATE_CREATED";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.DATE_CREATED.DefaultCellStyle = dataGridViewCellStyle5;
			this.DATE_CREATED.HeaderText = "Ngày Khởi Tạo";
			this.DATE_CREATED.Name = "DATE_CREATED";
			this.DATE_CREATED.ReadOnly = true;
			// 
			// frmManageUsers
			// 
			this.AcceptButton = this.btnAdd;
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 711, 435 );
			this.Controls.Add( this.btnTHOAT );
			this.Controls.Add( this.nLabelTitle1 );
			this.Controls.Add( this.nGroupBox2 );
			this.Controls.Add( this.nGroupBox1 );
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HìnhNền =true;
			this.MàuChữ =true;
			this.MàuNền =true;
			this.Name = "frmManageUsers";
			this.TênĐạiDiện = "HT.Quản lý NSD";
			this.Text = " HE THONG";
			this.Viền =true;
			this.Load += new System.EventHandler( this.frmManageUsers_Load );
			this.Controls.SetChildIndex( this.btnESCAPE, 0 );
			this.Controls.SetChildIndex( this.nGroupBox1, 0 );
			this.Controls.SetChildIndex( this.nGroupBox2, 0 );
			this.Controls.SetChildIndex( this.nLabelTitle1, 0 );
			this.Controls.SetChildIndex( this.btnTHOAT, 0 );
			this.nGroupBox1.ResumeLayout( false );
			this.nGroupBox1.PerformLayout();
			this.nGroupBox2.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.grdUsers ) ).EndInit();
			this.ConTextXuLy.ResumeLayout( false );
			this.ResumeLayout( false );
		}

		#endregion

		/// <summary>
		/// Loads both the grid and the group list. A database error is shown with its stack trace
		/// and the form stays open.
		/// </summary>
		private void frmManageUsers_Load(object sender, System.EventArgs e)
		{
			try 
			{
				//Hien thi danh sach nguoi su dung
				RefreshForm( true, true );
			}
			catch(Exception ex) 
			{
				MessageBoxHelper.Show("Có lỗi khi đọc thông tin từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
			}
		}

		/// <summary>
		/// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'NEIL
		/// becomes O''NEIL; null is passed through unchanged.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// If btnAdd has StopError set, the flag is cleared and nothing is saved. Otherwise the two
		/// password boxes are compared, then a new row is inserted or, in update mode, the row
		/// keyed by the read-only login name is updated.
		/// </summary>
		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			//Neu chuc nang cap phep la STOP thi dung chuong trinh
			if(btnAdd.StopError) {btnAdd.StopError=false;return;}

			KeyValueBag obj = new KeyValueBag();
			obj.Value[(int)boSUSERINFO.eLOGIN_NAME] = txtLoginName.Text;
			//Tính Password bằng MD5
			obj.Value[(int)boSUSERINFO.ePASS_WORD] =clsSecurity.GetMD5(txtPass1.Text);
			// Both boxes are hashed, so the check below compares hashes. In update mode both boxes
			// still hold the ten-asterisk placeholder and therefore match.
			obj.Value[(int)boSUSERINFO.eCONFIRM_PASS] =clsSecurity.GetMD5(txtPass2.Text);
			obj.Value[(int)boSUSERINFO.eFIRST_NAME] = txtFistName.Text;
			obj.Value[(int)boSUSERINFO.eGID] = cbxGoupID.SelectedValue.ToString();
			// The creation date comes from the local clock, converted by DateEN2SQL.
			obj.Value[(int)boSUSERINFO.eDATE_CREATED] =clsAll.DateEN2SQL(DateTime.Now.ToString());
			
			//Nho giu lai LoginName de vong sau co the focus tro lai LoginName
			FocusID = txtLoginName.Text;

			// A mismatch stops before any database call and leaves the inputs as typed.
			if( obj.Value[(int)boSUSERINFO.ePASS_WORD] != obj.Value[(int)boSUSERINFO.eCONFIRM_PASS])
			{
				MessageBoxHelper.Show("Hai mật khẩu không giống nhau, xin vui lòng kiểm tra lại!",eAlertType.CanhBao);
				return;
			}

			//Kiem tra xem có đang sửa lại không. Nếu chế độ sửa là false tức là thêm mới
			if(!btnAdd.ChếĐộUpdate)
			{
				//Ghi thông tin mới nhập vào trong cơ sở dữ liệu
				try 
				{
					clsDalOLE.AffectData("INSERT INTO SUSERINFO(LOGIN_NAME,PASS_WORD,FIRST_NAME,GID,DATE_CREATED) VALUES('" + SqlText(obj.Value[(int)boSUSERINFO.eLOGIN_NAME]) + "','" + obj.Value[(int)boSUSERINFO.ePASS_WORD] + "','" + SqlText(obj.Value[(int)boSUSERINFO.eFIRST_NAME]) + "','" + obj.Value[(int)boSUSERINFO.eGID] + "','" + obj.Value[(int)boSUSERINFO.eDATE_CREATED] + "')");
					// Reloads only the grid; the group list from load stays, and FocusID lets
					// RefreshForm reselect the new row.
					RefreshForm(true,false);
					clsAll.ShowFlashMess("Thêm người sử dụng thành công!");
				}
				catch(Exception ex)
				{
					// A duplicate error goes to the shared duplicate handler without a refresh, so
					// the typed values stay for correction.
					if(ex.Message.Contains("duplicate"))
					{
						clsAll.ShowGlobalDuplicate(ex);
					}
					else
					{
						MessageBoxHelper.Show("Có lỗi khi ghi thông tin vào bảng sUSER. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
						return;
					}
				}
			}
			else
			{
				//Ghi lại thông tin mới đã sửa lại vào trong cơ sở dữ liệu
				try 
				{
					// The placeholder set by SuaDuLieu means the password was not retyped, so the
					// second branch leaves PASS_WORD unchanged.
					if(txtPass1.Text != "**********")
					{
						clsDalOLE.AffectData("UPDATE SUSERINFO SET PASS_WORD='" + obj.Value[(int)boSUSERINFO.ePASS_WORD] + "',FIRST_NAME='" + SqlText(obj.Value[(int)boSUSERINFO.eFIRST_NAME]) + "',GID=" + obj.Value[(int)boSUSERINFO.eGID] + " WHERE LOGIN_NAME='"+SqlText(txtLoginName.Text)+"'");
					}
					else
					{
						clsDalOLE.AffectData("UPDATE SUSERINFO SET FIRST_NAME='" + SqlText(obj.Value[(int)boSUSERINFO.eFIRST_NAME]) + "',GID=" + obj.Value[(int)boSUSERINFO.eGID] + " WHERE LOGIN_NAME='"+SqlText(txtLoginName.Text)+"'");
					}
					//Khoi tao lai chuong trinh
					RefreshForm(true,false);
					clsAll.ShowFlashMess("Sửa thông tin thành công!");
				}
				catch(Exception ex)
				{
					MessageBoxHelper.Show("Có lỗi khi ghi thông tin vào bảng sUSER. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
					return;
				}
			}
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			RefreshForm(true,false);
		}

		/// <summary>
		/// ReloadView re-queries the grid; ReloadBox re-queries the group list, which only the load
		/// handler asks for. In both cases all inputs are cleared and the form returns to insert
		/// mode with the login name editable.
		/// </summary>
		private void RefreshForm(bool ReloadView, bool ReloadBox)
		{
			//Neu tham so ReloadView duoc bat len, thi load du lieu cho luoi hien thi
			if(ReloadView) 
			{
				// The join in the WHERE clause lists only users whose GID matches an SGROUP row.
				grdUsers.DataSource = clsDalOLE.GetBindView("SELECT SUSERINFO.LOGIN_NAME,SUSERINFO.FIRST_NAME,\tSGROUP.GID, SGROUP.GNAME,SUSERINFO.DATE_CREATED FROM  SGROUP,SUSERINFO WHERE SGROUP.GID = SUSERINFO.GID");
			}
			//Neu tham so ReaLoadBox duoc bat len, thi load du lieu cho cac Box nhap lieu
			if(ReloadBox) 
			{
				// With ValueMember set to gID, SelectedValue yields the group id that btnAdd_Click
				// saves as GID.
				cbxGoupID.DataSource = clsDalOLE.GetBindBox("SELECT * FROM SGROUP ORDER BY GNAME");
				//bien hien thi
				cbxGoupID.DisplayMember="gName";
				//de phan biet
				cbxGoupID.ValueMember="gID";
			}

			//Xoá trống mọi ô nhập, đặt lại trạng thái ban đầu
			txtLoginName.Text = "";
			txtFistName.Text = "";
			txtPass1.Text = "";
			txtPass2.Text = "";
			cbxGoupID.ResetText();
			txtLoginName.Focus();
			btnAdd.ChếĐộUpdate = false;
			//Cho phep nhap lieu vào  TEN DANG NHAP
			txtLoginName.ReadOnly = false;
			try 
			{
				// Reselects the row whose LOGIN_NAME equals FocusID. On first load FocusID is
				// null, and any failure here is ignored by the empty catch, so the reset still
				// completes.
				BindingSource bi = new BindingSource();
				bi = (BindingSource)grdUsers.DataSource;
				bi.Position=bi.Find("LOGIN_NAME",FocusID);
				
			}catch{}
			
		}

		private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			SuaDuLieu();
		}

		/// <summary>
		/// Copies the grid's current row into the inputs and switches btnAdd to update mode. The
		/// password boxes get the placeholder that btnAdd_Click treats as unchanged. The login name
		/// is made read-only because it is the key in the UPDATE's WHERE clause.
		/// </summary>
		private void SuaDuLieu()
		{
			KeyValueBag obj = new KeyValueBag();
			obj.Value[(int)boSUSERINFO.eLOGIN_NAME] = grdUsers.CurrentRow.Cells["LOGIN_NAME"].Value.ToString();
			obj.Value[(int)boSUSERINFO.eFIRST_NAME] = grdUsers.CurrentRow.Cells["FIRST_NAME"].Value.ToString();
			obj.Value[(int)boSUSERINFO.eGID] = grdUsers.CurrentRow.Cells["GID"].Value.ToString();
			
			txtLoginName.Text = obj.Value[(int)boSUSERINFO.eLOGIN_NAME];
			txtFistName.Text = obj.Value[(int)boSUSERINFO.eFIRST_NAME];
			txtPass1.Text = "**********";
			txtPass2.Text = "**********";
			cbxGoupID.SelectedValue = grdUsers.CurrentRow.Cells["GID"].Value;
			btnAdd.ChếĐộUpdate = true;
			//KHONG cho phep nhap lieu vào  TEN DANG NHAP
			txtLoginName.ReadOnly = true;
		}

		/// <summary>
		/// Deletes the current row's user after two guards and a yes/no prompt. The grid must hold
		/// more than one row, and the login name, upper-cased, must differ from
		/// Settings.myUserName, so the signed-in user cannot remove themselves.
		/// </summary>
		private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if(grdUsers.RowCount <= 1)
			{
				MessageBoxHelper.Show("Về logic, hệ thống phải tồn tại ít nhất 1 người sử dụng nên hiện tại không thể xoá người sử dụng!",eAlertType.CanhBao);
				return;
			}
			//Lay Login_name
			string strDel = grdUsers.CurrentRow.Cells["LOGIN_NAME"].Value + string.Empty;
			//Neu user truy cap chinh user do thi khong duoc xoa
			if(strDel.ToUpper()== VELBEVIK.Qk.Settings.myUserName)
			{
				MessageBoxHelper.Show("Không được tự xóa chính tên truy cập mà mình đang sử dụng!",eAlertType.CanhBao);
				return;
			}
			DialogResult result = MessageBoxHelper.Show("Bạn có chắc chắn xoá người sử dụng có tên đăng nhập '" + strDel + "'?",VELBEVIK.Qk.Settings.lLuaChon,eButtonType.CoKhong,eAlertType.HoiDap);
			if(result == DialogResult.Yes) 
			{
				try
				{
					clsDalOLE.AffectData("DELETE * FROM SUSERINFO WHERE LOGIN_NAME='"+SqlText(strDel)+"'");
					// On success the grid reloads and the inputs reset to insert mode.
					RefreshForm(true,false);
					clsAll.ShowFlashMess("Xoá thông tin thành công!");
				}
				catch(Exception ex)
				{
					MessageBoxHelper.Show("Có lỗi trong quá trình xoá người sử dụng. Nội dung lỗi: " + ex.Message,this.Name,ex.StackTrace);
				}
			}
		}

		private void grdUsers_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			SuaDuLieu();
		}

		private void btnTHOAT_Click(object sender, EventArgs e)
		{
            // Closes the form by disposing it directly.
            this.Dispose();
		}
        /// <summary>
        /// Holds the login name from the last save attempt. btnAdd_Click sets it and RefreshForm
        /// reads it to reposition the grid.
        /// </summary>
        string FocusID;
	}
}
