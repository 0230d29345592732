/*
 * A dialog that imports product rows from an Excel worksheet into GC_SSP for the contract held in
 * ouHDGC. The user picks a file with btnChon, which lists its sheet names, then sets the column
 * letters and the start row. btnGHI reads the chosen sheet row by row, optionally converting TCVN3
 * or VNI text, turning group and unit names into codes by lookup, and inserting each row inside
 * one OLE transaction. The column letters are saved through clsAll.SetRegValue and read back on
 * load, so they carry over between sessions.
 */
using System ;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK {
	#region frmGCSPNhapExcel
	public class frmGCSPNhapExcel : nForm
	{
		/// <summary>
		/// Must be set by the caller before importing, because its HD_ID goes into every inserted
		/// row.
		/// </summary>
		public clsObject.objHDGC ouHDGC;
		private System.ComponentModel.IContainer components;
		private nLabelTitle nLabelTitle1;
		private nButton btnTHOAT;
		private nButton btnGHI;
		private nGroupBox nGroupBox1;
		private nLabel nLabel1;
		private nListBox cbxSheetName;
		private nButton btnChon;
		private nTextBox txtFileName;
		private nLabel nLabel2;
		private VELBEVIK.ctrSmProgress prgRefresh;
		private nLabel txtTrangThai;
		private nTextBox txtMANHOM;
		private nLabel nLabel5;
		private nLabel nLabel4;
		private nLabel nLabel3;
		private nLabel nLabel6;
		private nTextBox txtDONGIA;
		private nTextBox txtLUONGDK;
		private nTextBox txtMAHS;
		private nTextBox txtDVT;
		private nTextBox txtTENSP;
		private nTextBox txtMASP;
		private nLabel nLabel9;
		private nLabel nLabel8;
		private nLabel nLabel7;
		private nTextBox txtDongSo;
		private nLabel nLabel12;
		private nLabel nLabel13;
		private nCheckBox chkVNI;
		private nCheckBox chkTCVN3;
		private nLabel nLabel11;
		private nLabel nLabel10;

		public frmGCSPNhapExcel()
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				try{components.Dispose();}
				catch{}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.nLabelTitle1 = new nLabelTitle(components);
			this.btnTHOAT = new VELBEVIK.nButton(components);
			this.btnGHI = new VELBEVIK.nButton(components);
			this.nGroupBox1 = new VELBEVIK.nGroupBox(components);
			this.chkVNI = new VELBEVIK.nCheckBox(components);
			this.chkTCVN3 = new VELBEVIK.nCheckBox(components);
			this.nLabel11 = new VELBEVIK.nLabel(components);
			this.nLabel10 = new VELBEVIK.nLabel(components);
			this.nLabel13 = new VELBEVIK.nLabel(components);
			this.txtDongSo = new VELBEVIK.nTextBox(components);
			this.txtDONGIA = new VELBEVIK.nTextBox(components);
			this.txtLUONGDK = new VELBEVIK.nTextBox(components);
			this.txtMAHS = new VELBEVIK.nTextBox(components);
			this.txtDVT = new VELBEVIK.nTextBox(components);
			this.txtTENSP = new VELBEVIK.nTextBox(components);
			this.txtMASP = new VELBEVIK.nTextBox(components);
			this.txtMANHOM = new VELBEVIK.nTextBox(components);
			this.prgRefresh = new VELBEVIK.ctrSmProgress();
			this.nLabel12 = new VELBEVIK.nLabel(components);
			this.nLabel9 = new VELBEVIK.nLabel(components);
			this.txtTrangThai = new VELBEVIK.nLabel(components);
			this.nLabel8 = new VELBEVIK.nLabel(components);
			this.nLabel7 = new VELBEVIK.nLabel(components);
			this.nLabel6 = new VELBEVIK.nLabel(components);
			this.nLabel5 = new VELBEVIK.nLabel(components);
			this.nLabel4 = new VELBEVIK.nLabel(components);
			this.nLabel2 = new VELBEVIK.nLabel(components);
			this.nLabel1 = new VELBEVIK.nLabel(components);
			this.cbxSheetName = new VELBEVIK.nListBox(components);
			this.btnChon = new VELBEVIK.nButton(components);
			this.txtFileName = new VELBEVIK.nTextBox(components);
			this.nLabel3 = new VELBEVIK.nLabel(components);
			this.nGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// nLabelTitle1
			// 
			this.nLabelTitle1.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
			this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
			this.nLabelTitle1.TabIndex = 12;
			this.nLabelTitle1.Text = "NHẬP SUNG SẢN PHẨM TỪ FILE EXCEL";
			this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnTHOAT
			// 
			this.btnTHOAT.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
			this.btnTHOAT.CâuThôngBáoLỗi = "";
			this.btnTHOAT.ĐộCao = true;
			this.btnTHOAT.ĐộRộng = true;
			this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
			this.btnTHOAT.Location = new System.Drawing.Point(473, 201);
			this.btnTHOAT.MàuChữ = true;
			this.btnTHOAT.MàuNền = true;
			this.btnTHOAT.Name = "btnTHOAT";
			this.btnTHOAT.PhạmViKiểmTra = null;
			this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
			this.btnTHOAT.TabIndex = 13;
			this.btnTHOAT.Text = "Thoát";
			this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
			this.btnTHOAT.UseVisualStyleBackColor = false;
			this.btnTHOAT.Click += new System.EventHandler(btnTHOAT_Click);
			// 
			// btnGHI
			// 
			this.btnGHI.Anchor = (System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right));
			this.btnGHI.BackColor = System.Drawing.Color.Transparent;
			this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
			this.btnGHI.ĐộCao = true;
			this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnGHI.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
			this.btnGHI.KiểmTraĐiềuKiện = true;
			this.btnGHI.Location = new System.Drawing.Point(7, 201);
			this.btnGHI.MàuChữ = true;
			this.btnGHI.MàuNền = true;
			this.btnGHI.Name = "btnGHI";
			this.btnGHI.PhạmViKiểmTra = this.nGroupBox1;
			this.btnGHI.Size = new System.Drawing.Size(120, 27);
			this.btnGHI.TabIndex = 12;
			this.btnGHI.Text = "Thực Hiện";
			this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGHI.UseVisualStyleBackColor = false;
			this.btnGHI.Click += new System.EventHandler(btnGHI_Click);
			// 
			// nGroupBox1
			// 
			this.nGroupBox1.Controls.Add(this.chkVNI);
			this.nGroupBox1.Controls.Add(this.chkTCVN3);
			this.nGroupBox1.Controls.Add(this.nLabel11);
			this.nGroupBox1.Controls.Add(this.nLabel10);
			this.nGroupBox1.Controls.Add(this.nLabel13);
			this.nGroupBox1.Controls.Add(this.txtDongSo);
			this.nGroupBox1.Controls.Add(this.txtDONGIA);
			this.nGroupBox1.Controls.Add(this.txtLUONGDK);
			this.nGroupBox1.Controls.Add(this.txtMAHS);
			this.nGroupBox1.Controls.Add(this.txtDVT);
			this.nGroupBox1.Controls.Add(this.txtTENSP);
			this.nGroupBox1.Controls.Add(this.txtMASP);
			this.nGroupBox1.Controls.Add(this.txtMANHOM);
			this.nGroupBox1.Controls.Add(this.prgRefresh);
			this.nGroupBox1.Controls.Add(this.nLabel12);
			this.nGroupBox1.Controls.Add(this.nLabel9);
			this.nGroupBox1.Controls.Add(this.txtTrangThai);
			this.nGroupBox1.Controls.Add(this.nLabel8);
			this.nGroupBox1.Controls.Add(this.nLabel7);
			this.nGroupBox1.Controls.Add(this.nLabel6);
			this.nGroupBox1.Controls.Add(this.nLabel5);
			this.nGroupBox1.Controls.Add(this.nLabel4);
			this.nGroupBox1.Controls.Add(this.nLabel2);
			this.nGroupBox1.Controls.Add(this.nLabel1);
			this.nGroupBox1.Controls.Add(this.btnTHOAT);
			this.nGroupBox1.Controls.Add(this.cbxSheetName);
			this.nGroupBox1.Controls.Add(this.btnGHI);
			this.nGroupBox1.Controls.Add(this.btnChon);
			this.nGroupBox1.Controls.Add(this.txtFileName);
			this.nGroupBox1.Controls.Add(this.nLabel3);
			this.nGroupBox1.Location = new System.Drawing.Point(6, 29);
			this.nGroupBox1.Name = "nGroupBox1";
			this.nGroupBox1.Size = new System.Drawing.Size(554, 235);
			this.nGroupBox1.TabIndex = 0;
			this.nGroupBox1.TabStop = false;
			// 
			// chkVNI
			// 
			this.chkVNI.AutoSize = true;
			this.chkVNI.ForeColor = System.Drawing.Color.Blue;
			this.chkVNI.Location = new System.Drawing.Point(433, 163);
			this.chkVNI.Name = "chkVNI";
			this.chkVNI.Size = new System.Drawing.Size(120, 17);
			this.chkVNI.TabIndex = 21;
			this.chkVNI.Text = "Bảng mã VNI-Times";
			this.chkVNI.UseVisualStyleBackColor = true;
			this.chkVNI.Click += new System.EventHandler(this.chkVNI_Click);
			// 
			// chkTCVN3
			// 
			this.chkTCVN3.AutoSize = true;
			this.chkTCVN3.ForeColor = System.Drawing.Color.Blue;
			this.chkTCVN3.Location = new System.Drawing.Point(433, 145);
			this.chkTCVN3.Name = "chkTCVN3";
			this.chkTCVN3.Size = new System.Drawing.Size(106, 17);
			this.chkTCVN3.TabIndex = 21;
			this.chkTCVN3.Text = "Bảng mã TCVN3";
			this.chkTCVN3.UseVisualStyleBackColor = true;
			this.chkTCVN3.Click += new System.EventHandler(this.chkTCVN3_Click);
			// 
			// nLabel11
			// 
			this.nLabel11.AutoSize = true;
			this.nLabel11.ForeColor = System.Drawing.Color.Red;
			this.nLabel11.Location = new System.Drawing.Point(440, 55);
			this.nLabel11.Name = "nLabel11";
			this.nLabel11.Size = new System.Drawing.Size(17, 13);
			this.nLabel11.TabIndex = 20;
			this.nLabel11.Text = "(*)";
			// 
			// nLabel10
			// 
			this.nLabel10.AutoSize = true;
			this.nLabel10.ForeColor = System.Drawing.Color.Red;
			this.nLabel10.Location = new System.Drawing.Point(332, 55);
			this.nLabel10.Name = "nLabel10";
			this.nLabel10.Size = new System.Drawing.Size(17, 13);
			this.nLabel10.TabIndex = 20;
			this.nLabel10.Text = "(*)";
			// 
			// nLabel13
			// 
			this.nLabel13.AutoSize = true;
			this.nLabel13.ForeColor = System.Drawing.Color.Red;
			this.nLabel13.Location = new System.Drawing.Point(273, 55);
			this.nLabel13.Name = "nLabel13";
			this.nLabel13.Size = new System.Drawing.Size(17, 13);
			this.nLabel13.TabIndex = 20;
			this.nLabel13.Text = "(*)";
			// 
			// txtDongSo
			// 
			this.txtDongSo.BackColor = System.Drawing.SystemColors.Window;
			this.txtDongSo.BẫyLỗiKiểuSố = true;
			this.txtDongSo.CặpĐôiComboBox = null;
			this.txtDongSo.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtDongSo.ĐộDàiTốiThiểu = 0;
			this.txtDongSo.ĐổiMàu = true;
			this.txtDongSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtDongSo.ForeColor = System.Drawing.Color.Red;
			this.txtDongSo.KhóaDấuNháy = true;
			this.txtDongSo.KhoáGõPhímSố = true;
			this.txtDongSo.Location = new System.Drawing.Point(383, 146);
			this.txtDongSo.MàuNền = true;
			this.txtDongSo.Name = "txtDongSo";
			this.txtDongSo.Size = new System.Drawing.Size(37, 31);
			this.txtDongSo.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtDongSo.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDongSo.TabIndex = 12;
			this.txtDongSo.Text = "1";
			this.txtDongSo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDONGIA
			// 
			this.txtDONGIA.BackColor = System.Drawing.SystemColors.Window;
			this.txtDONGIA.CặpĐôiComboBox = null;
			this.txtDONGIA.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDONGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtDONGIA.ĐộDàiTốiThiểu = 0;
			this.txtDONGIA.ĐổiMàu = true;
			this.txtDONGIA.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDONGIA.KhóaDấuNháy = true;
			this.txtDONGIA.Location = new System.Drawing.Point(173, 123);
			this.txtDONGIA.MàuChữ = true;
			this.txtDONGIA.MàuNền = true;
			this.txtDONGIA.MaxLength = 1;
			this.txtDONGIA.Name = "txtDONGIA";
			this.txtDONGIA.Size = new System.Drawing.Size(52, 20);
			this.txtDONGIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtDONGIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDONGIA.TabIndex = 9;
			this.txtDONGIA.Text = "G";
			this.txtDONGIA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtLUONGDK
			// 
			this.txtLUONGDK.BackColor = System.Drawing.SystemColors.Window;
			this.txtLUONGDK.CặpĐôiComboBox = null;
			this.txtLUONGDK.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtLUONGDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtLUONGDK.ĐộDàiTốiThiểu = 0;
			this.txtLUONGDK.ĐổiMàu = true;
			this.txtLUONGDK.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtLUONGDK.KhóaDấuNháy = true;
			this.txtLUONGDK.Location = new System.Drawing.Point(463, 80);
			this.txtLUONGDK.MàuChữ = true;
			this.txtLUONGDK.MàuNền = true;
			this.txtLUONGDK.MaxLength = 1;
			this.txtLUONGDK.Name = "txtLUONGDK";
			this.txtLUONGDK.Size = new System.Drawing.Size(52, 20);
			this.txtLUONGDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtLUONGDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtLUONGDK.TabIndex = 8;
			this.txtLUONGDK.Text = "F";
			this.txtLUONGDK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMAHS
			// 
			this.txtMAHS.BackColor = System.Drawing.SystemColors.Window;
			this.txtMAHS.CặpĐôiComboBox = null;
			this.txtMAHS.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMAHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtMAHS.ĐộDàiTốiThiểu = 0;
			this.txtMAHS.ĐổiMàu = true;
			this.txtMAHS.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMAHS.KhóaDấuNháy = true;
			this.txtMAHS.Location = new System.Drawing.Point(347, 80);
			this.txtMAHS.MàuChữ = true;
			this.txtMAHS.MàuNền = true;
			this.txtMAHS.MaxLength = 1;
			this.txtMAHS.Name = "txtMAHS";
			this.txtMAHS.Size = new System.Drawing.Size(52, 20);
			this.txtMAHS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtMAHS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMAHS.TabIndex = 7;
			this.txtMAHS.Text = "D";
			this.txtMAHS.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDVT
			// 
			this.txtDVT.BackColor = System.Drawing.SystemColors.Window;
			this.txtDVT.CặpĐôiComboBox = null;
			this.txtDVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtDVT.ĐộDàiTốiThiểu = 0;
			this.txtDVT.ĐổiMàu = true;
			this.txtDVT.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDVT.KhóaDấuNháy = true;
			this.txtDVT.Location = new System.Drawing.Point(405, 80);
			this.txtDVT.MàuChữ = true;
			this.txtDVT.MàuNền = true;
			this.txtDVT.MaxLength = 1;
			this.txtDVT.Name = "txtDVT";
			this.txtDVT.Size = new System.Drawing.Size(52, 20);
			this.txtDVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtDVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDVT.TabIndex = 6;
			this.txtDVT.Text = "E";
			this.txtDVT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtTENSP
			// 
			this.txtTENSP.BackColor = System.Drawing.SystemColors.Window;
			this.txtTENSP.CặpĐôiComboBox = null;
			this.txtTENSP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTENSP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtTENSP.ĐộDàiTốiThiểu = 0;
			this.txtTENSP.ĐổiMàu = true;
			this.txtTENSP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTENSP.KhóaDấuNháy = true;
			this.txtTENSP.Location = new System.Drawing.Point(289, 80);
			this.txtTENSP.MàuChữ = true;
			this.txtTENSP.MàuNền = true;
			this.txtTENSP.MaxLength = 1;
			this.txtTENSP.Name = "txtTENSP";
			this.txtTENSP.Size = new System.Drawing.Size(52, 20);
			this.txtTENSP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtTENSP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTENSP.TabIndex = 5;
			this.txtTENSP.Text = "C";
			this.txtTENSP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMASP
			// 
			this.txtMASP.BackColor = System.Drawing.SystemColors.Window;
			this.txtMASP.CặpĐôiComboBox = null;
			this.txtMASP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMASP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtMASP.ĐộDàiTốiThiểu = 0;
			this.txtMASP.ĐổiMàu = true;
			this.txtMASP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMASP.KhóaDấuNháy = true;
			this.txtMASP.Location = new System.Drawing.Point(231, 80);
			this.txtMASP.MàuChữ = true;
			this.txtMASP.MàuNền = true;
			this.txtMASP.MaxLength = 1;
			this.txtMASP.Name = "txtMASP";
			this.txtMASP.Size = new System.Drawing.Size(52, 20);
			this.txtMASP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtMASP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMASP.TabIndex = 4;
			this.txtMASP.Text = "B";
			this.txtMASP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMANHOM
			// 
			this.txtMANHOM.BackColor = System.Drawing.SystemColors.Window;
			this.txtMANHOM.CặpĐôiComboBox = null;
			this.txtMANHOM.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMANHOM.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtMANHOM.ĐộDàiTốiThiểu = 0;
			this.txtMANHOM.ĐổiMàu = true;
			this.txtMANHOM.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMANHOM.KhóaDấuNháy = true;
			this.txtMANHOM.Location = new System.Drawing.Point(173, 80);
			this.txtMANHOM.MàuChữ = true;
			this.txtMANHOM.MàuNền = true;
			this.txtMANHOM.MaxLength = 1;
			this.txtMANHOM.Name = "txtMANHOM";
			this.txtMANHOM.Size = new System.Drawing.Size(52, 20);
			this.txtMANHOM.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtMANHOM.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMANHOM.TabIndex = 3;
			this.txtMANHOM.Text = "A";
			this.txtMANHOM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// prgRefresh
			// 
			this.prgRefresh.Location = new System.Drawing.Point(147, 185);
			this.prgRefresh.Maximum = 100;
			this.prgRefresh.Minimum = 0;
			this.prgRefresh.Name = "prgRefresh";
			this.prgRefresh.ProgressBarColor = System.Drawing.Color.Blue;
			this.prgRefresh.Size = new System.Drawing.Size(401, 10);
			this.prgRefresh.TabIndex = 19;
			this.prgRefresh.Value = 0;
			// 
			// nLabel12
			// 
			this.nLabel12.AutoSize = true;
			this.nLabel12.ForeColor = System.Drawing.Color.Red;
			this.nLabel12.Location = new System.Drawing.Point(170, 157);
			this.nLabel12.Name = "nLabel12";
			this.nLabel12.Size = new System.Drawing.Size(207, 13);
			this.nLabel12.TabIndex = 3;
			this.nLabel12.Text = "Bắt đầu đọc dữ liệu trên sheet từ hàng số:";
			// 
			// nLabel9
			// 
			this.nLabel9.AutoSize = true;
			this.nLabel9.Location = new System.Drawing.Point(176, 107);
			this.nLabel9.Name = "nLabel9";
			this.nLabel9.Size = new System.Drawing.Size(46, 13);
			this.nLabel9.TabIndex = 3;
			this.nLabel9.Text = "Đơn Giá";
			// 
			// txtTrangThai
			// 
			this.txtTrangThai.Location = new System.Drawing.Point(245, 201);
			this.txtTrangThai.Name = "txtTrangThai";
			this.txtTrangThai.Size = new System.Drawing.Size(165, 13);
			this.txtTrangThai.TabIndex = 3;
			this.txtTrangThai.Text = "trạng thái xử lý";
			this.txtTrangThai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nLabel8
			// 
			this.nLabel8.AutoSize = true;
			this.nLabel8.Location = new System.Drawing.Point(466, 64);
			this.nLabel8.Name = "nLabel8";
			this.nLabel8.Size = new System.Drawing.Size(55, 13);
			this.nLabel8.TabIndex = 3;
			this.nLabel8.Text = "Lượng ĐK";
			// 
			// nLabel7
			// 
			this.nLabel7.AutoSize = true;
			this.nLabel7.Location = new System.Drawing.Point(355, 64);
			this.nLabel7.Name = "nLabel7";
			this.nLabel7.Size = new System.Drawing.Size(40, 13);
			this.nLabel7.TabIndex = 3;
			this.nLabel7.Text = "Mã HS";
			// 
			// nLabel6
			// 
			this.nLabel6.AutoSize = true;
			this.nLabel6.Location = new System.Drawing.Point(417, 64);
			this.nLabel6.Name = "nLabel6";
			this.nLabel6.Size = new System.Drawing.Size(29, 13);
			this.nLabel6.TabIndex = 3;
			this.nLabel6.Text = "ĐVT";
			// 
			// nLabel5
			// 
			this.nLabel5.AutoSize = true;
			this.nLabel5.Location = new System.Drawing.Point(293, 64);
			this.nLabel5.Name = "nLabel5";
			this.nLabel5.Size = new System.Drawing.Size(43, 13);
			this.nLabel5.TabIndex = 3;
			this.nLabel5.Text = "Tên SP";
			// 
			// nLabel4
			// 
			this.nLabel4.AutoSize = true;
			this.nLabel4.Location = new System.Drawing.Point(237, 64);
			this.nLabel4.Name = "nLabel4";
			this.nLabel4.Size = new System.Drawing.Size(39, 13);
			this.nLabel4.TabIndex = 3;
			this.nLabel4.Text = "Mã SP";
			// 
			// nLabel2
			// 
			this.nLabel2.AutoSize = true;
			this.nLabel2.Location = new System.Drawing.Point(7, 64);
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size(57, 13);
			this.nLabel2.TabIndex = 3;
			this.nLabel2.Text = "Tên Sheet";
			// 
			// nLabel1
			// 
			this.nLabel1.AutoSize = true;
			this.nLabel1.Location = new System.Drawing.Point(7, 11);
			this.nLabel1.Name = "nLabel1";
			this.nLabel1.Size = new System.Drawing.Size(85, 13);
			this.nLabel1.TabIndex = 3;
			this.nLabel1.Text = "Nơi lưu file Excel";
			// 
			// cbxSheetName
			// 
			this.cbxSheetName.BackColor = System.Drawing.SystemColors.Window;
			this.cbxSheetName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cbxSheetName.FormattingEnabled = true;
			this.cbxSheetName.Location = new System.Drawing.Point(7, 80);
			this.cbxSheetName.MàuChữ = true;
			this.cbxSheetName.MàuNền = true;
			this.cbxSheetName.Name = "cbxSheetName";
			this.cbxSheetName.Size = new System.Drawing.Size(120, 108);
			this.cbxSheetName.TabIndex = 2;
			// 
			// btnChon
			// 
			this.btnChon.CâuThôngBáoLỗi = "";
			this.btnChon.ĐộCao = true;
			this.btnChon.Image = global::VELBEVIK.Properties.Resources.excel;
			this.btnChon.Location = new System.Drawing.Point(473, 25);
			this.btnChon.Name = "btnChon";
			this.btnChon.PhạmViKiểmTra = null;
			this.btnChon.Size = new System.Drawing.Size(75, 27);
			this.btnChon.TabIndex = 1;
			this.btnChon.Text = "Chọn...";
			this.btnChon.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnChon.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnChon.UseVisualStyleBackColor = true;
			this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
			// 
			// txtFileName
			// 
			this.txtFileName.BackColor = System.Drawing.SystemColors.Window;
			this.txtFileName.BẫyLỗiĐểTrống = true;
			this.txtFileName.CặpĐôiComboBox = null;
			this.txtFileName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtFileName.ĐộDàiTốiThiểu = 0;
			this.txtFileName.ĐổiMàu = true;
			this.txtFileName.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtFileName.KhóaDấuNháy = true;
			this.txtFileName.Location = new System.Drawing.Point(7, 27);
			this.txtFileName.MàuChữ = true;
			this.txtFileName.MàuNền = true;
			this.txtFileName.MaxLength = 250;
			this.txtFileName.Name = "txtFileName";
			this.txtFileName.ReadOnly = true;
			this.txtFileName.Size = new System.Drawing.Size(460, 20);
			this.txtFileName.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtFileName.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtFileName.TabIndex = 0;
			// 
			// nLabel3
			// 
			this.nLabel3.AutoSize = true;
			this.nLabel3.Location = new System.Drawing.Point(173, 64);
			this.nLabel3.Name = "nLabel3";
			this.nLabel3.Size = new System.Drawing.Size(53, 13);
			this.nLabel3.TabIndex = 3;
			this.nLabel3.Text = "Mã Nhóm";
			// 
			// frmGCSPNhapExcel
			// 
			this.AcceptButton = this.btnChon;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(568, 270);
			this.Controls.Add(this.nGroupBox1);
			this.Controls.Add(this.nLabelTitle1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HìnhNền = true;
			this.MàuChữ = true;
			this.MàuNền = true;
			this.Name = "frmGCSPNhapExcel";
			this.Text = "GIACONG";
			this.Viền = true;
			this.Load += new System.EventHandler(this.frmGCSPNhapExcel_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.nLabelTitle1, 0);
			this.Controls.SetChildIndex(this.nGroupBox1, 0);
			this.nGroupBox1.ResumeLayout(false);
			this.nGroupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		
		private void frmGCSPNhapExcel_Load(object sender, EventArgs e)
		{
			try
			{
				// The defaults A to G match the designer values, and any failure here leaves those
				// values in place.
				txtMANHOM.Text = clsAll.GetRegValue("HQGCSP_MANHOM","A");
				txtMASP.Text = clsAll.GetRegValue("HQGCSP_MASP","B");
				txtTENSP.Text = clsAll.GetRegValue("HQGCSP_TENSP","C");
				txtMAHS.Text = clsAll.GetRegValue("HQGCSP_HS","D");
				txtDVT.Text = clsAll.GetRegValue("HQGCSP_DVT","E");
				txtLUONGDK.Text = clsAll.GetRegValue("HQGCSP_LUONG","F");
				txtDONGIA.Text = clsAll.GetRegValue("HQGCSP_DONGIA","G");
			}
			catch{}
		}

		private void btnChon_Click(object sender, EventArgs e)
		{
			OpenFileDialog ofd = new OpenFileDialog();
			ofd.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx"; 
			ofd.FilterIndex = 0;
			DialogResult result = ofd.ShowDialog();
			if( result == DialogResult.OK)
			{
				txtFileName.Text = ofd.FileName;
			}
			else
			{
				txtFileName.Text = "";
			}
			
			// Excel only ever opens a copy in TEMP_DIR under a generated name, and the chosen file
			// itself is only read by File.Copy.
			if (!string.IsNullOrEmpty(txtFileName.Text))
			{
				Excel.Application oExcel = null;
				Excel.Workbook objBook = null;
				try
				{
					cbxSheetName.Items.Clear();
					ProgressMe();
					try
					{
						Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
					}
					catch{}
					string file_temp = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
					File.Copy(txtFileName.Text, file_temp, true);

					object oMissing = System.Reflection.Missing.Value;
					oExcel = new Excel.ApplicationClass();
					objBook = oExcel.Workbooks.Open(file_temp, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
					
					foreach (Excel.Worksheet objSheet in oExcel.Worksheets)
					{
						cbxSheetName.Items.Add(objSheet.Name);
					}
					// Selecting the first sheet gives btnGHI a valid SelectedIndex without any
					// user action.
					cbxSheetName.SelectedIndex = 0;
					//Đóng
					objBook.Close(false, file_temp, oMissing);
					oExcel.Quit();

					objBook = null;
					oExcel = null;
				}
				catch (Exception ex)
				{
					// Each cleanup call is wrapped on its own so that a failing Close still lets
					// Quit run, and the file name is then cleared.
					if (objBook != null) { try { objBook.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
					if (oExcel != null) { try { oExcel.Quit(); } catch { } }
					txtFileName.Text = "";
					MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, Name, ex.StackTrace);
				}
			}
			else
			{
				// When no file is chosen, the sheet list is emptied item by item.
				while (cbxSheetName.Items.Count > 0)
				{
					cbxSheetName.Items.RemoveAt(0);
				}
			}
			prgRefresh.Value = 0;

		}

		private void btnGHI_Click(object sender, EventArgs e)
		{
			// A set StopError consumes this click: the flag is reset and nothing is imported.
			if (btnGHI.StopError)
			{
				btnGHI.StopError = false;
				return;
			}
			System.Data.OleDb.OleDbConnection oleConn = clsConn.getConnOLE();
			// Every INSERT below joins this transaction, and any exception in the try block rolls
			// all rows back, so no partial sheet is committed.
			System.Data.OleDb.OleDbTransaction oleTran = oleConn.BeginTransaction();
			try
			{             

				Excel.Application oExcel2 = new Excel.ApplicationClass();
				ProgressMe();

				//Duong dan toi file Excel
				string file_temp = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, clsSecurity.MakeID() + Path.GetExtension(txtFileName.Text));
				System.IO.File.Copy(txtFileName.Text, file_temp, true);

				System.Reflection.Missing oMissing = System.Reflection.Missing.Value;
				Excel.Workbook objBook = oExcel2.Workbooks.Open(file_temp, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
				// Worksheets is 1-based, so list index 0 maps to sheet 1.
				Excel.Worksheet objSheet = objBook.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;

				/*MÃ NHÓM NGUYÊN LIỆU*/
				string MANHOM_NL;
				string MASP;
				string TENSP;
				string DVT;
				string MAHS;
				string LUONGDK;
				string DONGIA;

				string colMANHOM_NL = txtMANHOM.Text;
				string colMASP = txtMASP.Text;
				string colTENSP = txtTENSP.Text;
				string colDVT = txtDVT.Text;
				string colMAHS = txtMAHS.Text;
				string colLUONGDK = txtLUONGDK.Text;
				string colDONGIA = txtDONGIA.Text;
				try
				{
					clsAll.SetRegValue("HQGCSP_MANHOM", colMANHOM_NL);
					clsAll.SetRegValue("HQGCSP_MASP", colMASP);
					clsAll.SetRegValue("HQGCSP_TENSP", colTENSP);
					clsAll.SetRegValue("HQGCSP_DVT", colDVT);
					clsAll.SetRegValue("HQGCSP_HS", colMAHS);
					clsAll.SetRegValue("HQGCSP_LUONG", colLUONGDK);
					clsAll.SetRegValue("HQGCSP_DONGIA", colDONGIA);
				}
				catch {}
				

				// Reads from the start row through row 65000 at most. For example, with a start
				// row of 2 and data in rows 2 to 4, rows 2, 3 and 4 are inserted. At row 5 the
				// empty MASP cell yields a null Value, ToString throws, and the loop ends.
				for (int i = Convert.ToInt32(txtDongSo.Text); i <= 65000; i++)
				{
					try
					{
						// An empty group cell gives "". A non-empty name is looked up in
						// SDANHMUCGC for this customs code and replaced by MA_LOAISP when a match
						// exists; otherwise the text is kept as read.
						MANHOM_NL = objSheet.get_Range(colMANHOM_NL + i.ToString(), colMANHOM_NL + i.ToString()).Value.ToString();
					}
					catch
					{
						MANHOM_NL = "";
					}
					if (!string.IsNullOrEmpty(MANHOM_NL))
					{
						if (chkTCVN3.Checked)
							MANHOM_NL = clsAll.T2U(MANHOM_NL);
						if (chkVNI.Checked)
							MANHOM_NL = clsAll.VN2UN(MANHOM_NL);
						string sMANHOM_NL_DM = clsDalOLE.GetFValue("SELECT MA_LOAISP FROM SDANHMUCGC WHERE TEN_LOAISP='" + SqlText(MANHOM_NL) + "' AND MA_HQ='" + VELBEVIK.Qk.Settings.fMAHQ + "'");
						if (!string.IsNullOrEmpty(sMANHOM_NL_DM))
							MANHOM_NL = sMANHOM_NL_DM;
					}
					try
					{
						MASP = objSheet.get_Range(colMASP + i.ToString(), colMASP + i.ToString()).Value.ToString();
						if (chkTCVN3.Checked)
							MASP = clsAll.T2U(MASP);
						if (chkVNI.Checked)
							MASP = clsAll.VN2UN(MASP);
					}
					catch
					{
						MASP = "";
						// The first row with an unreadable product code ends the import, so rows
						// after a gap are never read.
						break;
					}
					try
					{
						TENSP = objSheet.get_Range(colTENSP + i.ToString(), colTENSP + i.ToString()).Value.ToString();
						if (chkTCVN3.Checked)
							TENSP = clsAll.T2U(TENSP);
						if (chkVNI.Checked)
							TENSP = clsAll.VN2UN(TENSP);
					}
					catch
					{
						TENSP = "";
					}
					try
					{
						DVT = objSheet.get_Range(colDVT + i.ToString(), colDVT + i.ToString()).Value.ToString();
					}
					catch
					{
						DVT = "";
					}
					if (!string.IsNullOrEmpty(DVT))
					{
						if (chkTCVN3.Checked)
							DVT = clsAll.T2U(DVT);
						if (chkVNI.Checked)
							DVT = clsAll.VN2UN(DVT);

						//NẾU CÓ NHẬP TÊN THÌ CHUYỂN ĐỔI SANG MÃ ĐVT
						string sDVT_Ma = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + SqlText(DVT) + "'");
						if (!string.IsNullOrEmpty(sDVT_Ma))
							DVT = sDVT_Ma;
					}
					try
					{
						MAHS = objSheet.get_Range(colMAHS + i.ToString(), colMAHS + i.ToString()).Value.ToString();
					}
					catch
					{
						MAHS = "";
					}
					// Missing HS codes, quantities and prices all fall back to the string "0".
					if (string.IsNullOrEmpty(MAHS))
						MAHS = "0";

					try
					{
						LUONGDK = objSheet.get_Range(colLUONGDK + i.ToString(), colLUONGDK + i.ToString()).Value.ToString();
					}
					catch
					{
						LUONGDK = "0";
					}
					if (string.IsNullOrEmpty(LUONGDK))
						LUONGDK = "0";

					try
					{
						DONGIA = objSheet.get_Range(colDONGIA + i.ToString(), colDONGIA + i.ToString()).Value.ToString();
					}
					catch
					{
						DONGIA = "0";
					}
					if (string.IsNullOrEmpty(DONGIA))
						DONGIA = "0";

					// Shows the number of rows written before this one: row i minus the start row.
					txtTrangThai.Text = "đang ghi dữ liệu:" + (i - Convert.ToInt32(txtDongSo.Text)).ToString();
					clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) " +
								"VALUES(" + ouHDGC.HD_ID + ",'" + SqlText(MANHOM_NL) + "','" + SqlText(MASP) + "','" + SqlText(TENSP) + "','" + SqlText(MAHS) + "','" + SqlText(DVT) + "','" + SqlText(LUONGDK) + "')", oleConn, oleTran);

					// Lets the form repaint and process input between rows of this long
					// synchronous loop.
					System.Windows.Forms.Application.DoEvents();
				}

				objBook.Close(false, file_temp, oMissing);
				oExcel2.Quit();
				objSheet = null;
				objBook = null;
				oExcel2 = null;

				// The commit happens only after the whole sheet is read and Excel is closed, and
				// DialogResult Yes then closes the dialog.
				oleTran.Commit();
				oleConn.Close();
				DialogResult  = DialogResult.Yes;
			}
			catch (Exception ex)
			{
                // Undoes every row inserted in this run.
                oleTran.Rollback();
				oleConn.Close();
				MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
			}
		}

		private void btnTHOAT_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.No;
		}


		/// <summary>
		/// The two encoding boxes exclude each other: checking one clears the other, and both may
		/// be left off.
		/// </summary>
		private void chkTCVN3_Click(object sender, EventArgs e)
		{
			chkVNI.Checked = false;
		}

		private void chkVNI_Click(object sender, EventArgs e)
		{
			chkTCVN3.Checked = false;
		}
		#region PROCEDURE
		/// <summary>
		/// Runs the bar from 1 to 100 and back to 0 synchronously as a visual cue. It is not tied
		/// to the progress of any work.
		/// </summary>
		internal void ProgressMe()
		{
			prgRefresh.Value = 0;
			for (int i = 1; i <= 100; i++)
			{
				prgRefresh.Value =  i;
				Application.DoEvents();
			}
			prgRefresh.Value = 0;
		}

		/// <summary>
		/// Doubles single quotes for SQL literals, so a'b becomes a''b. A null value becomes "".
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}
		#endregion PROCEDURE

	}
	#endregion frmGCSPNhapExcel
}
