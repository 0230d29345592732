#pragma warning disable 109
namespace VELBEVIK
{

	public partial class frmGCDinhMucExcel : VELBEVIK.nForm
	{
		private System.ComponentModel.IContainer components;

		private VELBEVIK.nLabelTitle nLabelTitle1;
		private VELBEVIK.nButton btnTHOAT;
		private VELBEVIK.nButton btnGHI;
		private VELBEVIK.nGroupBox nGroupBox1;
		private VELBEVIK.nLabel nLabel1;
		private VELBEVIK.nLabel nLabel2;
		private VELBEVIK.nTextBox txtFileName;
		private VELBEVIK.nButton btnChon;
		private VELBEVIK.nListBox cbxSheetName;
		private VELBEVIK.nLabel txtTrangThai;
		private VELBEVIK.ctrSmProgress prgRefresh;
		private VELBEVIK.nTextBox txtMASP;
		private VELBEVIK.nLabel nLabel5;
		private VELBEVIK.nLabel nLabel4;
		private VELBEVIK.nLabel nLabel3;
		private VELBEVIK.nTextBox txtTLHH;
		private VELBEVIK.nTextBox txtDMSD;
		private VELBEVIK.nTextBox txtMANPL;
		private VELBEVIK.nLabel nLabel7;
		private VELBEVIK.nTextBox txtDongSo;
		private VELBEVIK.nLabel nLabel12;
		private VELBEVIK.nLabel nLabel13;
		private VELBEVIK.nLabel nLabel9;
		private VELBEVIK.nLabel nLabel8;
		private VELBEVIK.nLabel nLabel6;

		protected  override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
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

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
			this.btnTHOAT = new VELBEVIK.nButton(this.components);
			this.btnGHI = new VELBEVIK.nButton(this.components);
			this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
			this.nLabel13 = new VELBEVIK.nLabel(this.components);
			this.txtDongSo = new VELBEVIK.nTextBox(this.components);
			this.txtTLHH = new VELBEVIK.nTextBox(this.components);
			this.txtDMSD = new VELBEVIK.nTextBox(this.components);
			this.txtMANPL = new VELBEVIK.nTextBox(this.components);
			this.txtMASP = new VELBEVIK.nTextBox(this.components);
			this.prgRefresh = new VELBEVIK.ctrSmProgress();
			this.nLabel12 = new VELBEVIK.nLabel(this.components);
			this.txtTrangThai = new VELBEVIK.nLabel(this.components);
			this.nLabel7 = new VELBEVIK.nLabel(this.components);
			this.nLabel5 = new VELBEVIK.nLabel(this.components);
			this.nLabel4 = new VELBEVIK.nLabel(this.components);
			this.nLabel2 = new VELBEVIK.nLabel(this.components);
			this.nLabel1 = new VELBEVIK.nLabel(this.components);
			this.cbxSheetName = new VELBEVIK.nListBox(this.components);
			this.btnChon = new VELBEVIK.nButton(this.components);
			this.txtFileName = new VELBEVIK.nTextBox(this.components);
			this.nLabel3 = new VELBEVIK.nLabel(this.components);
			this.nLabel6 = new VELBEVIK.nLabel(this.components);
			this.nLabel8 = new VELBEVIK.nLabel(this.components);
			this.nLabel9 = new VELBEVIK.nLabel(this.components);
			this.nGroupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// nLabelTitle1
			// 
			this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
			this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
			this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size(570, 28);
			this.nLabelTitle1.TabIndex = 12;
			this.nLabelTitle1.Text = "NHẬP ĐỊNH MỨC TỪ FILE EXCEL";
			this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnTHOAT
			// 
			this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
			this.btnTHOAT.CâuThôngBáoLỗi = "";
			this.btnTHOAT.ĐộCao = true;
			this.btnTHOAT.ĐộRộng = true;
			this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
			// 
			// btnGHI
			// 
			this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.btnGHI.BackColor = System.Drawing.Color.Transparent;
			this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
			this.btnGHI.ĐộCao = true;
			this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
			// 
			// nGroupBox1
			// 
			this.nGroupBox1.Controls.Add(this.nLabel9);
			this.nGroupBox1.Controls.Add(this.nLabel8);
			this.nGroupBox1.Controls.Add(this.nLabel6);
			this.nGroupBox1.Controls.Add(this.nLabel13);
			this.nGroupBox1.Controls.Add(this.txtDongSo);
			this.nGroupBox1.Controls.Add(this.txtTLHH);
			this.nGroupBox1.Controls.Add(this.txtDMSD);
			this.nGroupBox1.Controls.Add(this.txtMANPL);
			this.nGroupBox1.Controls.Add(this.txtMASP);
			this.nGroupBox1.Controls.Add(this.prgRefresh);
			this.nGroupBox1.Controls.Add(this.nLabel12);
			this.nGroupBox1.Controls.Add(this.txtTrangThai);
			this.nGroupBox1.Controls.Add(this.nLabel7);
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
			// nLabel13
			// 
			this.nLabel13.AutoSize = true;
			this.nLabel13.ForeColor = System.Drawing.Color.Red;
			this.nLabel13.Location = new System.Drawing.Point(208, 72);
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
			this.txtDongSo.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
			this.txtDongSo.ĐộDàiTốiThiểu = 0;
			this.txtDongSo.ĐổiMàu = true;
			this.txtDongSo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			// txtTLHH
			// 
			this.txtTLHH.BackColor = System.Drawing.SystemColors.Window;
			this.txtTLHH.CặpĐôiComboBox = null;
			this.txtTLHH.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtTLHH.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
			this.txtTLHH.ĐộDàiTốiThiểu = 0;
			this.txtTLHH.ĐổiMàu = true;
			this.txtTLHH.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtTLHH.KhóaDấuNháy = true;
			this.txtTLHH.Location = new System.Drawing.Point(347, 96);
			this.txtTLHH.MàuChữ = true;
			this.txtTLHH.MàuNền = true;
			this.txtTLHH.MaxLength = 1;
			this.txtTLHH.Name = "txtTLHH";
			this.txtTLHH.Size = new System.Drawing.Size(52, 20);
			this.txtTLHH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtTLHH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTLHH.TabIndex = 7;
			this.txtTLHH.Text = "D";
			this.txtTLHH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDMSD
			// 
			this.txtDMSD.BackColor = System.Drawing.SystemColors.Window;
			this.txtDMSD.CặpĐôiComboBox = null;
			this.txtDMSD.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtDMSD.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
			this.txtDMSD.ĐộDàiTốiThiểu = 0;
			this.txtDMSD.ĐổiMàu = true;
			this.txtDMSD.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtDMSD.KhóaDấuNháy = true;
			this.txtDMSD.Location = new System.Drawing.Point(289, 96);
			this.txtDMSD.MàuChữ = true;
			this.txtDMSD.MàuNền = true;
			this.txtDMSD.MaxLength = 1;
			this.txtDMSD.Name = "txtDMSD";
			this.txtDMSD.Size = new System.Drawing.Size(52, 20);
			this.txtDMSD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtDMSD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtDMSD.TabIndex = 5;
			this.txtDMSD.Text = "C";
			this.txtDMSD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMANPL
			// 
			this.txtMANPL.BackColor = System.Drawing.SystemColors.Window;
			this.txtMANPL.CặpĐôiComboBox = null;
			this.txtMANPL.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
			this.txtMANPL.ĐộDàiTốiThiểu = 0;
			this.txtMANPL.ĐổiMàu = true;
			this.txtMANPL.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMANPL.KhóaDấuNháy = true;
			this.txtMANPL.Location = new System.Drawing.Point(231, 96);
			this.txtMANPL.MàuChữ = true;
			this.txtMANPL.MàuNền = true;
			this.txtMANPL.MaxLength = 1;
			this.txtMANPL.Name = "txtMANPL";
			this.txtMANPL.Size = new System.Drawing.Size(52, 20);
			this.txtMANPL.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtMANPL.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtMANPL.TabIndex = 4;
			this.txtMANPL.Text = "B";
			this.txtMANPL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtMASP
			// 
			this.txtMASP.BackColor = System.Drawing.SystemColors.Window;
			this.txtMASP.CặpĐôiComboBox = null;
			this.txtMASP.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtMASP.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
			this.txtMASP.ĐộDàiTốiThiểu = 0;
			this.txtMASP.ĐổiMàu = true;
			this.txtMASP.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtMASP.KhóaDấuNháy = true;
			this.txtMASP.Location = new System.Drawing.Point(173, 96);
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
			this.txtMASP.TabIndex = 3;
			this.txtMASP.Text = "A";
			this.txtMASP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
			// txtTrangThai
			// 
			this.txtTrangThai.Location = new System.Drawing.Point(245, 201);
			this.txtTrangThai.Name = "txtTrangThai";
			this.txtTrangThai.Size = new System.Drawing.Size(165, 13);
			this.txtTrangThai.TabIndex = 3;
			this.txtTrangThai.Text = "trạng thái xử lý";
			this.txtTrangThai.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// nLabel7
			// 
			this.nLabel7.AutoSize = true;
			this.nLabel7.Location = new System.Drawing.Point(355, 80);
			this.nLabel7.Name = "nLabel7";
			this.nLabel7.Size = new System.Drawing.Size(36, 13);
			this.nLabel7.TabIndex = 3;
			this.nLabel7.Text = "TLHH";
			// 
			// nLabel5
			// 
			this.nLabel5.AutoSize = true;
			this.nLabel5.Location = new System.Drawing.Point(293, 80);
			this.nLabel5.Name = "nLabel5";
			this.nLabel5.Size = new System.Drawing.Size(36, 13);
			this.nLabel5.TabIndex = 3;
			this.nLabel5.Text = "ĐMức";
			// 
			// nLabel4
			// 
			this.nLabel4.AutoSize = true;
			this.nLabel4.Location = new System.Drawing.Point(237, 80);
			this.nLabel4.Name = "nLabel4";
			this.nLabel4.Size = new System.Drawing.Size(46, 13);
			this.nLabel4.TabIndex = 3;
			this.nLabel4.Text = "Mã NPL";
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
			this.txtFileName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_\x60:;\'-=\\[]";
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
			this.nLabel3.Location = new System.Drawing.Point(172, 80);
			this.nLabel3.Name = "nLabel3";
			this.nLabel3.Size = new System.Drawing.Size(39, 13);
			this.nLabel3.TabIndex = 3;
			this.nLabel3.Text = "Mã SP";
			// 
			// nLabel6
			// 
			this.nLabel6.AutoSize = true;
			this.nLabel6.ForeColor = System.Drawing.Color.Red;
			this.nLabel6.Location = new System.Drawing.Point(276, 72);
			this.nLabel6.Name = "nLabel6";
			this.nLabel6.Size = new System.Drawing.Size(17, 13);
			this.nLabel6.TabIndex = 20;
			this.nLabel6.Text = "(*)";
			// 
			// nLabel8
			// 
			this.nLabel8.AutoSize = true;
			this.nLabel8.ForeColor = System.Drawing.Color.Red;
			this.nLabel8.Location = new System.Drawing.Point(324, 72);
			this.nLabel8.Name = "nLabel8";
			this.nLabel8.Size = new System.Drawing.Size(17, 13);
			this.nLabel8.TabIndex = 20;
			this.nLabel8.Text = "(*)";
			// 
			// nLabel9
			// 
			this.nLabel9.AutoSize = true;
			this.nLabel9.ForeColor = System.Drawing.Color.Red;
			this.nLabel9.Location = new System.Drawing.Point(386, 72);
			this.nLabel9.Name = "nLabel9";
			this.nLabel9.Size = new System.Drawing.Size(17, 13);
			this.nLabel9.TabIndex = 20;
			this.nLabel9.Text = "(*)";
			// 
			// frmGCDinhMucExcel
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
			this.Name = "frmGCDinhMucExcel";
			this.Text = " GIACONG";
			this.Viền = true;
			this.Load += new System.EventHandler(this.frmGCDinhMucExcel_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.nLabelTitle1, 0);
			this.Controls.SetChildIndex(this.nGroupBox1, 0);
			this.nGroupBox1.ResumeLayout(false);
			this.nGroupBox1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
#pragma warning restore 109
