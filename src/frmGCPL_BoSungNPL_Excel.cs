/*
 * Lets the user pick an Excel workbook, lists its worksheets, and then appends rows from the
 * chosen sheet to the data table behind the parent form's grid. The text boxes hold a column
 * letter for each field and the first row to read. They are filled at load from stored values and
 * written back before each import. Both steps copy the file into a temp folder under a generated
 * name and open that copy through Excel automation. The import reads row by row until the code or
 * name cell cannot be read, and it can convert legacy Vietnamese encodings and map unit names to
 * unit codes.
 */
using System; 
using System.Windows.Forms; 
 using System.Data.OleDb; 
using VELBEVIK.Qk;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;
namespace VELBEVIK 
{
	public class frmGCPL_BoSungNPL_Excel : nForm 
	{
        public frmGCPL_BoSungNPL_Excel()
        {
           
            InitializeComponent();
        }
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
        private ctrSmProgress prgRefresh;
        private nLabel txtTrangThai;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Errors from disposing the designer container are swallowed, so base.Dispose
				// still runs.
				if(components != null)
				{
					try {
					components.Dispose();
       } catch {}
            
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// Each column box defaults to a letter from A to F and has MaxLength 1 with upper casing,
        /// so only the single-letter columns A to Z can be named. txtDongSo starts at 1 as the
        /// first sheet row to read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.chkVNI = new nCheckBox(this.components);
            this.chkTCVN3 = new nCheckBox(this.components);
            this.nLabel13 = new nLabel(this.components);
            this.txtDongSo = new nTextBox(this.components);
            this.txtDONGIA = new nTextBox(this.components);
            this.txtLUONG = new nTextBox(this.components);
            this.txtDVT = new nTextBox(this.components);
            this.txtMAHS = new nTextBox(this.components);
            this.txtTENNPL = new nTextBox(this.components);
            this.txtMANPL = new nTextBox(this.components);
            this.prgRefresh = new ctrSmProgress();
            this.nLabel8 = new nLabel(this.components);
            this.nLabel12 = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.txtTrangThai = new nLabel(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.cbxSheetName = new nListBox(this.components);
            this.btnChon = new nButton(this.components);
            this.txtFileName = new nTextBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor =  AnchorStyles.Top |  AnchorStyles.Left | AnchorStyles.Right;
            this.nLabelTitle1.BackColor =  System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new  System.Drawing.Font("Times New Roman", 14.25F,  System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor =  System.Drawing.Color.White;
            this.nLabelTitle1.Location = new  System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new  System.Drawing.Size(570, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "BỔ SUNG NPL TỪ FILE EXCEL";
            this.nLabelTitle1.TextAlign =  System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor =  AnchorStyles.Bottom |  AnchorStyles.Right;
            this.btnTHOAT.BackColor =  System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new  System.Drawing.Font("Microsoft Sans Serif", 8.25F,  System.Drawing.FontStyle.Regular,  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor =  System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new  System.Drawing.Point(473, 201);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new  System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 13;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign =  System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation =  System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor =  AnchorStyles.Bottom |  AnchorStyles.Left |  AnchorStyles.Right;
            this.btnGHI.BackColor =  System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "Thông tin đầu vào chưa phù hợp!";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new  System.Drawing.Font("Microsoft Sans Serif", 8.25F,  System.Drawing.FontStyle.Regular,  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor =  System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnGHI.KiểmTraĐiềuKiện = true;
            this.btnGHI.Location = new  System.Drawing.Point(7, 201);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = this.nGroupBox1;
            this.btnGHI.Size = new  System.Drawing.Size(120, 27);
            this.btnGHI.TabIndex = 12;
            this.btnGHI.Text = "Thực Hiện";
            this.btnGHI.TextAlign =  System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation =  System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.chkVNI);
            this.nGroupBox1.Controls.Add(this.chkTCVN3);
            this.nGroupBox1.Controls.Add(this.nLabel13);
            this.nGroupBox1.Controls.Add(this.txtDongSo);
            this.nGroupBox1.Controls.Add(this.txtDONGIA);
            this.nGroupBox1.Controls.Add(this.txtLUONG);
            this.nGroupBox1.Controls.Add(this.txtDVT);
            this.nGroupBox1.Controls.Add(this.txtMAHS);
            this.nGroupBox1.Controls.Add(this.txtTENNPL);
            this.nGroupBox1.Controls.Add(this.txtMANPL);
            this.nGroupBox1.Controls.Add(this.prgRefresh);
            this.nGroupBox1.Controls.Add(this.nLabel8);
            this.nGroupBox1.Controls.Add(this.nLabel12);
            this.nGroupBox1.Controls.Add(this.nLabel7);
            this.nGroupBox1.Controls.Add(this.txtTrangThai);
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
            this.chkVNI.Location = new System.Drawing.Point(433, 135);
            this.chkVNI.Name = "chkVNI";
            this.chkVNI.Size = new System.Drawing.Size(120, 17);
            this.chkVNI.TabIndex = 23;
            this.chkVNI.Text = "Bảng mã VNI-Times";
            this.chkVNI.UseVisualStyleBackColor = true;
            this.chkVNI.Click += new System.EventHandler(this.chkVNI_Click);
            // 
            // chkTCVN3
            // 
            this.chkTCVN3.AutoSize = true;
            this.chkTCVN3.ForeColor = System.Drawing.Color.Blue;
            this.chkTCVN3.Location = new System.Drawing.Point(433, 117);
            this.chkTCVN3.Name = "chkTCVN3";
            this.chkTCVN3.Size = new System.Drawing.Size(106, 17);
            this.chkTCVN3.TabIndex = 22;
            this.chkTCVN3.Text = "Bảng mã TCVN3";
            this.chkTCVN3.UseVisualStyleBackColor = true;
            this.chkTCVN3.Click += new System.EventHandler(this.chkTCVN3_Click);
            // 
            // nLabel13
            // 
            this.nLabel13.AutoSize = true;
            this.nLabel13.ForeColor = System.Drawing.Color.Red;
            this.nLabel13.Location = new System.Drawing.Point(221, 56);
            this.nLabel13.Name = "nLabel13";
            this.nLabel13.Size = new System.Drawing.Size(17, 13);
            this.nLabel13.TabIndex = 20;
            this.nLabel13.Text = "(*)";
            // 
            // txtDongSo
            // 
            this.txtDongSo.BackColor =  System.Drawing.SystemColors.Window;
            this.txtDongSo.BẫyLỗiKiểuSố = true;
            this.txtDongSo.CặpĐôiComboBox = null;
            this.txtDongSo.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDongSo.ĐộDàiTốiThiểu = 0;
            this.txtDongSo.ĐổiMàu = true;
            this.txtDongSo.Font = new  System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold,  System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDongSo.ForeColor =  System.Drawing.Color.Red;
            this.txtDongSo.KhóaDấuNháy = true;
            this.txtDongSo.KhoáGõPhímSố = true;
            this.txtDongSo.Location = new System.Drawing.Point(384, 118);
            this.txtDongSo.MàuNền = true;
            this.txtDongSo.Name = "txtDongSo";
            this.txtDongSo.Size = new System.Drawing.Size(37, 31);
            this.txtDongSo.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtDongSo.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtDongSo.TabIndex = 12;
            this.txtDongSo.Text = "1";
            this.txtDongSo.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDONGIA
            // 
            this.txtDONGIA.BackColor =  System.Drawing.SystemColors.Window;
            this.txtDONGIA.CặpĐôiComboBox = null;
            this.txtDONGIA.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtDONGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDONGIA.ĐộDàiTốiThiểu = 0;
            this.txtDONGIA.ĐổiMàu = true;
            this.txtDONGIA.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtDONGIA.KhóaDấuNháy = true;
            this.txtDONGIA.Location = new System.Drawing.Point(463, 80);
            this.txtDONGIA.MàuChữ = true;
            this.txtDONGIA.MàuNền = true;
            this.txtDONGIA.MaxLength = 1;
            this.txtDONGIA.Name = "txtDONGIA";
            this.txtDONGIA.Size = new System.Drawing.Size(52, 20);
            this.txtDONGIA.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtDONGIA.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtDONGIA.TabIndex = 6;
            this.txtDONGIA.Text = "F";
            this.txtDONGIA.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLUONG
            // 
            this.txtLUONG.BackColor =  System.Drawing.SystemColors.Window;
            this.txtLUONG.CặpĐôiComboBox = null;
            this.txtLUONG.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtLUONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtLUONG.ĐộDàiTốiThiểu = 0;
            this.txtLUONG.ĐổiMàu = true;
            this.txtLUONG.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtLUONG.KhóaDấuNháy = true;
            this.txtLUONG.Location = new System.Drawing.Point(405, 80);
            this.txtLUONG.MàuChữ = true;
            this.txtLUONG.MàuNền = true;
            this.txtLUONG.MaxLength = 1;
            this.txtLUONG.Name = "txtLUONG";
            this.txtLUONG.Size = new System.Drawing.Size(52, 20);
            this.txtLUONG.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtLUONG.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtLUONG.TabIndex = 6;
            this.txtLUONG.Text = "E";
            this.txtLUONG.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDVT
            // 
            this.txtDVT.BackColor =  System.Drawing.SystemColors.Window;
            this.txtDVT.CặpĐôiComboBox = null;
            this.txtDVT.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtDVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtDVT.ĐộDàiTốiThiểu = 0;
            this.txtDVT.ĐổiMàu = true;
            this.txtDVT.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtDVT.KhóaDấuNháy = true;
            this.txtDVT.Location = new System.Drawing.Point(347, 80);
            this.txtDVT.MàuChữ = true;
            this.txtDVT.MàuNền = true;
            this.txtDVT.MaxLength = 1;
            this.txtDVT.Name = "txtDVT";
            this.txtDVT.Size = new System.Drawing.Size(52, 20);
            this.txtDVT.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0});
            this.txtDVT.SốMin = new decimal(new int[] { 0, 0, 0, 0});
            this.txtDVT.TabIndex = 6;
            this.txtDVT.Text = "D";
            this.txtDVT.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMAHS
            // 
            this.txtMAHS.BackColor =  System.Drawing.SystemColors.Window;
            this.txtMAHS.CặpĐôiComboBox = null;
            this.txtMAHS.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtMAHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMAHS.ĐộDàiTốiThiểu = 0;
            this.txtMAHS.ĐổiMàu = true;
            this.txtMAHS.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtMAHS.KhóaDấuNháy = true;
            this.txtMAHS.Location = new System.Drawing.Point(289, 80);
            this.txtMAHS.MàuChữ = true;
            this.txtMAHS.MàuNền = true;
            this.txtMAHS.MaxLength = 1;
            this.txtMAHS.Name = "txtMAHS";
            this.txtMAHS.Size = new System.Drawing.Size(52, 20);
            this.txtMAHS.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtMAHS.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtMAHS.TabIndex = 5;
            this.txtMAHS.Text = "C";
            this.txtMAHS.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtTENNPL
            // 
            this.txtTENNPL.BackColor =  System.Drawing.SystemColors.Window;
            this.txtTENNPL.CặpĐôiComboBox = null;
            this.txtTENNPL.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENNPL.ĐộDàiTốiThiểu = 0;
            this.txtTENNPL.ĐổiMàu = true;
            this.txtTENNPL.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtTENNPL.KhóaDấuNháy = true;
            this.txtTENNPL.Location = new System.Drawing.Point(231, 80);
            this.txtTENNPL.MàuChữ = true;
            this.txtTENNPL.MàuNền = true;
            this.txtTENNPL.MaxLength = 1;
            this.txtTENNPL.Name = "txtTENNPL";
            this.txtTENNPL.Size = new System.Drawing.Size(52, 20);
            this.txtTENNPL.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtTENNPL.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtTENNPL.TabIndex = 4;
            this.txtTENNPL.Text = "B";
            this.txtTENNPL.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMANPL
            // 
            this.txtMANPL.BackColor =  System.Drawing.SystemColors.Window;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.CharacterCasing =  System.Windows.Forms.CharacterCasing.Upper;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new System.Drawing.Point(173, 80);
            this.txtMANPL.MàuChữ = true;
            this.txtMANPL.MàuNền = true;
            this.txtMANPL.MaxLength = 1;
            this.txtMANPL.Name = "txtMANPL";
            this.txtMANPL.Size = new System.Drawing.Size(52, 20);
            this.txtMANPL.SốMax = new decimal(new int[] { 276447232,  23283, 0, 0});
            this.txtMANPL.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtMANPL.TabIndex = 3;
            this.txtMANPL.Text = "A";
            this.txtMANPL.TextAlign =  System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // prgRefresh
            // 
            this.prgRefresh.Location = new  System.Drawing.Point(147, 185);
            this.prgRefresh.Maximum = 100;
            this.prgRefresh.Minimum = 0;
            this.prgRefresh.Name = "prgRefresh";
            this.prgRefresh.ProgressBarColor =  System.Drawing.Color.Blue;
            this.prgRefresh.Size = new  System.Drawing.Size(401, 10);
            this.prgRefresh.TabIndex = 19;
            this.prgRefresh.Value = 0;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.Location = new  System.Drawing.Point(465, 64);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new  System.Drawing.Size(46, 13);
            this.nLabel8.TabIndex = 3;
            this.nLabel8.Text = "Đơn Giá";
            // 
            // nLabel12
            // 
            this.nLabel12.AutoSize = true;
            this.nLabel12.ForeColor =  System.Drawing.Color.Red;
            this.nLabel12.Location = new  System.Drawing.Point(171, 129);
            this.nLabel12.Name = "nLabel12";
            this.nLabel12.Size = new  System.Drawing.Size(207, 13);
            this.nLabel12.TabIndex = 3;
            this.nLabel12.Text = "Bắt đầu đọc dữ liệu trên sheet từ hàng số:";
            // 
            // nLabel7
            // 
            this.nLabel7.AutoSize = true;
            this.nLabel7.Location = new  System.Drawing.Point(402, 64);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new  System.Drawing.Size(55, 13);
            this.nLabel7.TabIndex = 3;
            this.nLabel7.Text = "Lượng ĐK";
            // 
            // txtTrangThai
            // 
            this.txtTrangThai.Location = new  System.Drawing.Point(245, 201);
            this.txtTrangThai.Name = "txtTrangThai";
            this.txtTrangThai.Size = new  System.Drawing.Size(165, 13);
            this.txtTrangThai.TabIndex = 3;
            this.txtTrangThai.Text = "trạng thái xử lý";
            this.txtTrangThai.TextAlign =  System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nLabel6
            // 
            this.nLabel6.AutoSize = true;
            this.nLabel6.Location = new  System.Drawing.Point(359, 64);
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new  System.Drawing.Size(29, 13);
            this.nLabel6.TabIndex = 3;
            this.nLabel6.Text = "ĐVT";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.Location = new  System.Drawing.Point(293, 64);
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new  System.Drawing.Size(40, 13);
            this.nLabel5.TabIndex = 3;
            this.nLabel5.Text = "Mã HS";
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.Location = new  System.Drawing.Point(237, 64);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new  System.Drawing.Size(50, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Tên NPL";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.Location = new  System.Drawing.Point(7, 64);
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new  System.Drawing.Size(57, 13);
            this.nLabel2.TabIndex = 3;
            this.nLabel2.Text = "Tên Sheet";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.Location = new  System.Drawing.Point(7, 11);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new  System.Drawing.Size(85, 13);
            this.nLabel1.TabIndex = 3;
            this.nLabel1.Text = "Nơi lưu file Excel";
            // 
            // cbxSheetName
            // 
            this.cbxSheetName.BackColor =  System.Drawing.SystemColors.Window;
            this.cbxSheetName.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.cbxSheetName.FormattingEnabled = true;
            this.cbxSheetName.Location = new  System.Drawing.Point(7, 80);
            this.cbxSheetName.MàuChữ = true;
            this.cbxSheetName.MàuNền = true;
            this.cbxSheetName.Name = "cbxSheetName";
            this.cbxSheetName.Size = new  System.Drawing.Size(120, 108);
            this.cbxSheetName.TabIndex = 2;
            // 
            // btnChon
            // 
            this.btnChon.CâuThôngBáoLỗi = "";
            this.btnChon.Image = global::VELBEVIK.Properties.Resources.excel;
            this.btnChon.Location = new  System.Drawing.Point(473, 25);
            this.btnChon.Name = "btnChon";
            this.btnChon.PhạmViKiểmTra = null;
            this.btnChon.Size = new  System.Drawing.Size(75, 23);
            this.btnChon.TabIndex = 1;
            this.btnChon.Text = "Chọn...";
            this.btnChon.TextAlign =  System.Drawing.ContentAlignment.MiddleRight;
            this.btnChon.TextImageRelation =  System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnChon.UseVisualStyleBackColor = true;
            this.btnChon.Click += new System.EventHandler(this.btnChon_Click);
            // 
            // txtFileName
            // 
            this.txtFileName.BackColor =  System.Drawing.SystemColors.Window;
            this.txtFileName.BẫyLỗiĐểTrống = true;
            this.txtFileName.CặpĐôiComboBox = null;
            this.txtFileName.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtFileName.ĐộDàiTốiThiểu = 0;
            this.txtFileName.ĐổiMàu = true;
            this.txtFileName.ForeColor =  System.Drawing.SystemColors.WindowText;
            this.txtFileName.KhóaDấuNháy = true;
            this.txtFileName.Location = new  System.Drawing.Point(7, 27);
            this.txtFileName.MàuChữ = true;
            this.txtFileName.MàuNền = true;
            this.txtFileName.MaxLength = 250;
            this.txtFileName.Name = "txtFileName";
            this.txtFileName.ReadOnly = true;
            this.txtFileName.Size = new  System.Drawing.Size(460, 20);
            this.txtFileName.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0});
            this.txtFileName.SốMin = new decimal(new int[] { 0,  0, 0, 0});
            this.txtFileName.TabIndex = 0;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.Location = new  System.Drawing.Point(172, 64);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new  System.Drawing.Size(46, 13);
            this.nLabel3.TabIndex = 3;
            this.nLabel3.Text = "Mã NPL";
            // 
            // frmGCPL_BoSungNPL_Excel
            // 
            this.AcceptButton = this.btnChon;
            this.AutoScaleDimensions = new  System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new  System.Drawing.Size(568, 270);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor =  System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_BoSungNPL_Excel";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_BoSungNPL_Excel_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion


        #region class's member declaration
        /// <summary>
        /// The owning form must set this before the form loads, because Load reads grdListData
        /// outside any try block and throws if this is null.
        /// </summary>
        internal frmGCPL_BoSungNPL myParentN;
        private BindingSource myBind1 = new BindingSource();
        /// <summary>
        /// While false, the grid's existing rows are removed just before the first imported row is
        /// added. Load sets it to true when the grid has more than one row, so a grid with 0 or 1
        /// rows is cleared and one with 2 or more is appended to.
        /// </summary>
        private bool isNeedAddNew;
        #endregion
        private void frmGCPL_BoSungNPL_Excel_Load(object sender, EventArgs e)
        {
            try
            {
                // GetRegValue returns the second argument when no value is stored. Any failure
                // leaves the designer defaults A to F in place.
                txtMANPL.Text = clsAll.GetRegValue("HQGCNL_MANPL", "A");
                txtTENNPL.Text = clsAll.GetRegValue("HQGCNL_TENNPL", "B");
                txtMAHS.Text = clsAll.GetRegValue("HQGCNL_MAHS", "C");
                txtDVT.Text = clsAll.GetRegValue("HQGCNL_DVT", "D");
                txtLUONG.Text = clsAll.GetRegValue("HQGCNL_LUONG", "E");              
                txtDONGIA.Text = clsAll.GetRegValue("HQGCNL_DONGIA", "F");
            }
            catch { }

            if (myParentN.grdListData.Rows.Count > 1)
            {
                isNeedAddNew = true;
            }
            try
            {                
                // Moving to the first row's TEN_NPL cell fails when the grid has no rows, and that
                // failure is ignored.
                myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["TEN_NPL"];
            }
            catch { }
        }
        private void btnChon_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog of = new OpenFileDialog();
            of.Filter = "Excel Files (*.xls)|*.xls|Excel 2007(*.xlsx)|*.xlsx";
            of.FilterIndex = 0;

            DialogResult rs = of.ShowDialog();
            if (rs == DialogResult.OK)
            {
                txtFileName.Text = of.FileName;
            }
            else
            {
                txtFileName.Text = "";
            }
            // A cancelled dialog clears the path, and the else branch then empties the sheet list.
            if (!string.IsNullOrEmpty(txtFileName.Text))
            {
                Excel.Application oXL = null;
                Excel.Workbook oWB = null;
                try
                {
                    cbxSheetName.Items.Clear();
                    ProgressMe();
                    try
                    {
                        // If the folder cannot be created, the File.Copy below throws and the
                        // catch reports it as a bad Excel file.
                        System.IO.Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    catch { }

                    // Excel opens a copy named from MakeID inside TEMP_DIR, not the user's file.
                    // The original extension is kept.
                    string file_path = System.IO.Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                    System.IO.File.Copy(txtFileName.Text, file_path, true);
                    System.Reflection.Missing oMissing = System.Reflection.Missing.Value;
                    oXL = new Excel.ApplicationClass();
                    oWB = oXL.Workbooks.Open(file_path, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                    // The list is built in worksheet order, so a list index i matches Worksheets[i
                    // + 1], which btnGHI_Click uses.
                    foreach (Excel.Worksheet ws in oXL.Worksheets)
                    {
                        cbxSheetName.Items.Add(ws.Name);
                    }
                    cbxSheetName.SelectedIndex = 0;
                    oWB.Close(false, file_path, oMissing);
                    oXL.Quit();

                    oWB = null;
                    oXL = null;
                }
                catch (Exception ex)
                {
                    // On failure the workbook is closed without saving and Excel is quit, with
                    // each step guarded so the error message still shows.
                    if (oWB != null) { try { oWB.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value); } catch { } }
                    if (oXL != null) { try { oXL.Quit(); } catch { } }
                    txtFileName.Text = "";
                    MessageBoxHelper.Show("File bạn chọn không đúng định dạng Excel. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);

                }

            }
            else
            {
                int i = 0;
                // This removes the item at index 0 once per item, which empties the list.
                for (i = cbxSheetName.Items.Count - 1; i >= 0; i--)
                {
                    cbxSheetName.Items.RemoveAt(0);
                }
            }
            prgRefresh.Value = 0;
        }
        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When StopError is set, the flag is reset and the click does nothing else.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false; return;
            }
            try
            {

                Excel.Application oXL = new Excel.ApplicationClass();
                ProgressMe();

                // The import works on a fresh copy made the same way as in btnChon_Click. With no
                // file chosen the path is empty, Copy throws, and the outer catch shows the
                // message.
                string file_path = System.IO.Path.Combine(Settings.TEMP_DIR, clsSecurity.MakeID() + System.IO.Path.GetExtension(txtFileName.Text));
                System.IO.File.Copy(txtFileName.Text, file_path, true);
                System.Reflection.Missing oMissing = System.Reflection.Missing.Value;
                Excel.Workbook oWB = oXL.Workbooks.Open(file_path, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
                Excel.Worksheet ws = oWB.Worksheets[cbxSheetName.SelectedIndex + 1] as Excel.Worksheet;
                string drMANPL, drTENNPL, drMAHS, drDVT, drLUONG, drDONGIA;
                
                string rgMANPL = txtMANPL.Text;
                string rgTENNPL = txtTENNPL.Text;
                string rgMAHS = txtMAHS.Text;
                string rgDVT = txtDVT.Text;
                string rgLUONG = txtLUONG.Text;               
                string rgDONGIA = txtDONGIA.Text;
                // The column letters are stored before reading, so the next Load shows them again.
                try
                {
                    clsAll.SetRegValue("HQGCNL_MANPL", rgMANPL);
                    clsAll.SetRegValue("HQGCNL_TENNPL", rgTENNPL);
                    clsAll.SetRegValue("HQGCNL_MAHS", rgMAHS);
                    clsAll.SetRegValue("HQGCNL_DVT", rgDVT);
                    clsAll.SetRegValue("HQGCNL_LUONG", rgLUONG);
                    clsAll.SetRegValue("HQGCNL_DONGIA", rgDONGIA);
                }
                catch { }
                BindingSource myBind = new BindingSource();
                myBind = (BindingSource)myParentN.grdListData.DataSource;

                int dongBatDau = 0;
                // Text that is empty or not a number throws here and ends in the outer catch
                // before any row is added.
                dongBatDau = Convert.ToInt32(txtDongSo.Text);
                // Rows are read from the start row up to 65000 at most. With a start of 2, rows 2
                // through 65000 are the limit, and the loop usually ends earlier at the first
                // break.
                for (int dong = dongBatDau; dong <= 65000; dong++)
                {
                    try
                    {
                        // get_Range with the same cell twice reads one cell, for example "A5". An
                        // empty cell has a null Value, so ToString throws and the loop ends. The
                        // same happens for the name column.
                        drMANPL = ws.get_Range(rgMANPL + dong.ToString(), rgMANPL + dong.ToString()).Value.ToString();
                        if (chkTCVN3.Checked)
                            drMANPL = clsAll.T2U(drMANPL);
                        if (chkVNI.Checked)
                            drMANPL = clsAll.VN2UN(drMANPL);
                    }
                    catch { drMANPL = ""; break; }
                    try
                    {
                        drTENNPL = ws.get_Range(rgTENNPL + dong.ToString(), rgTENNPL + dong.ToString()).Value.ToString();
                        if (chkTCVN3.Checked)
                            drTENNPL = clsAll.T2U(drTENNPL);
                        if (chkVNI.Checked)
                            drTENNPL = clsAll.VN2UN(drTENNPL);
                    }
                    catch { drTENNPL = ""; break; }

                    // The HS code, unit, quantity and price columns never end the loop. A missing
                    // value becomes an empty string, and the HS code is never encoding-converted.
                    try { drMAHS = ws.get_Range(rgMAHS + dong.ToString(), rgMAHS + dong.ToString()).Value.ToString(); }
                    catch { drMAHS = ""; }

                    try
                    {
                        drDVT = ws.get_Range(rgDVT + dong.ToString(), rgDVT + dong.ToString()).Value.ToString();
                    }
                    catch { drDVT = ""; }
                    if (!string.IsNullOrEmpty(drDVT))
                    {
                        if (chkTCVN3.Checked)
                            drDVT = clsAll.T2U(drDVT);
                        if (chkVNI.Checked)
                            drDVT = clsAll.VN2UN(drDVT);
                        // The unit text is converted first, then looked up by name with single
                        // quotes doubled for the SQL literal. A match replaces it with the code.
                        // Otherwise the name itself is stored in TEN_DVT.
                        string maDVT = clsDalOLE.GetFValue("SELECT MA_DVT FROM SDVT WHERE TEN_DVT='" + drDVT.Replace("'", "''") + "'");
                        if (!string.IsNullOrEmpty(maDVT))
                            drDVT = maDVT;
                    }
                    try
                    {
                        drLUONG = ws.get_Range(rgLUONG + dong.ToString(), rgLUONG + dong.ToString()).Value.ToString();
                    }
                    catch { drLUONG = ""; }
                    // An empty quantity or price is stored as "0".
                    if (string.IsNullOrEmpty(drLUONG))
                        drLUONG = "0";
                    try
                    {
                        drDONGIA = ws.get_Range(rgDONGIA + dong.ToString(), rgDONGIA + dong.ToString()).Value.ToString();
                    }
                    catch { drDONGIA = ""; }
                    if (string.IsNullOrEmpty(drDONGIA))
                        drDONGIA = "0";
                    // Shows how many rows were already added. With a start of 2 at row 5 it shows
                    // 3.
                    txtTrangThai.Text = "đang ghi dữ liệu:" + (dong - Convert.ToInt32(txtDongSo.Text)).ToString();
                    // Clearing happens only after the first row's code and name have been read, so
                    // a sheet with no readable first row leaves the grid as it was.
                    if (!isNeedAddNew)
                    {
                        // Lưới trống: bỏ các dòng lưới vừa mở khi đặt ô hiện hành (Mono ghi cả chúng vào bảng); bỏ khi lưới
                        // không nghe rồi dựng lại lưới (nó lấy dòng đầu thêm vào làm dòng hiện hành): lưới của Mono giữ ô hiện hành trên dòng đã bỏ (in, F8 hỏng)
                        myParentN.grdListData.CurrentCell = null;
                        myBind.RaiseListChangedEvents = false;
                        while (myBind.Count > 0)
                            myBind.RemoveAt(0);
                        myBind.RaiseListChangedEvents = true;
                        myBind.ResetBindings(false);
                        isNeedAddNew = true;
                    }
                    // Dòng mới thêm thẳng vào bảng: sau AddNew lưới của Mono ghi ô đang sửa vào dòng khác
                    System.Data.DataRow drMoi = ((System.Data.DataView)myBind.List).Table.NewRow();
                    // Each value is assigned as a string. Text the column type cannot accept
                    // throws, which jumps to the outer catch, and DialogResult is then not set.
                    drMoi["MA_NPL"] = drMANPL;
                    drMoi["TEN_DVT"] = drDVT;
                    drMoi["TEN_NPL"] = drTENNPL;
                    drMoi["MA_HS"] = drMAHS;
                    drMoi["SL_DK"] = drLUONG;
                    drMoi["DON_GIA"] = drDONGIA;
                    drMoi.Table.Rows.Add(drMoi);
                    // Lets the status label repaint between rows.
                    Application.DoEvents();
                }
                // The copy is closed without saving.
                oWB.Close(false, file_path, oMissing);
                oXL.Quit();
                ws = null;
                oWB = null;
                oXL = null;
                // Yes reports a finished import, and the rows are already in the parent's table.
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// No reports that the form was left without importing.
        /// </summary>
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        /// <summary>
        /// Checking one encoding unchecks the other, so at most one conversion is applied to each
        /// value.
        /// </summary>
        private void chkTCVN3_Click(object sender, EventArgs e)
        {
            chkVNI.Checked = false;
        }
        private void chkVNI_Click(object sender, EventArgs e)
        {
            chkTCVN3.Checked = false;
        }
        /// <summary>
        /// Moves the bar from 1 to 100 with DoEvents after each step and then resets it to 0. The
        /// bar is not tied to real work, and the caller waits until the loop finishes.
        /// </summary>
        internal void ProgressMe()
        {
            int demThoi = 0;
            prgRefresh.Value = 0;

            for (demThoi = 1; demThoi <= 100; demThoi++)
            {
                prgRefresh.Value = demThoi;
                System.Windows.Forms.Application.DoEvents();
            }
            prgRefresh.Value = 0;
        }
        private nLabel nLabel13;
        private nCheckBox chkVNI;
        private nCheckBox chkTCVN3;
        private nTextBox txtDONGIA;
        private nTextBox txtLUONG;
        private nLabel nLabel8;
        private nLabel nLabel7;
        private nLabel nLabel6;
        private nTextBox txtDVT;
        private nTextBox txtMAHS;
        private nTextBox txtTENNPL;
        private nTextBox txtDongSo;
        private nTextBox txtMANPL;
        private nLabel nLabel5;
        private nLabel nLabel4;
        private nLabel nLabel3;
        private nLabel nLabel12;
	}
}
