using System;
using System.Windows.Forms;
using System.Drawing;

namespace VELBEVIK
{
    public class frmKDTruyenDL : nForm
    {
        private System.ComponentModel.IContainer components;
        internal nLabelTitle lblTITLE;
        private nPanel nPanel1;
        private nLabel nLabel7;
        private nLabel txtTENDV;
        private nGroupBox nGroupBox1;
        private nRadioButton rTRUYEN;
        private nRadioButton rNHAN;
        private nGroupBox nGroupBox2;
        private nButton btnKHOIDONG;
        private nTextBox txtPASS;
        private nTextBox txtID;
        private nLabel nLabel2;
        private nLabel nLabel1;
        private nGroupBox nGroupBox3;
        private nButton btnCHON;
        private nGroupBox nGroupBox4;
        private nButton btnGO;
        private nLabel nLabel3;
        private nLabel nLabel4;
        private nLabel nLabel5;
        private nLabel nLabel6;
        private ctrSmProgress prgRefresh;
        private nLabel txtTRANGTHAI;
        private String xIDNHAN = "";
        private String xPASSNHAN = "";
        private String xIDTRUYEN = "";
        private String xPASSTRUYEN = "";

        public frmKDTruyenDL()
        {
            InitializeComponent();
        }

        private void frmKDTruyenDL_Load(System.Object sender, System.EventArgs e)
        {
            txtTENDV.Text = Qk.Settings.fTENDV;
        }

        private void rNHAN_Click(System.Object sender, System.EventArgs e)
        {
            nGroupBox2.Visible = true;
            txtID.ReadOnly = true;
            txtPASS.ReadOnly = true;
            txtID.BackColor = Color.WhiteSmoke;
            txtPASS.BackColor = Color.WhiteSmoke;
            txtID.Text = xIDNHAN;
            txtPASS.Text = xPASSNHAN;
            btnKHOIDONG.Text = "Khởi Tạo ID";
            nGroupBox2.Text = "Bước 2: Khởi Tạo ID >>";
        }

        private void rTRUYEN_Click(System.Object sender, System.EventArgs e)
        {
            nGroupBox2.Visible = true;
            txtID.ReadOnly = false;
            txtPASS.ReadOnly = false;
            txtID.BackColor = Color.White;
            txtPASS.BackColor = Color.White;
            txtID.Text = xIDTRUYEN;
            txtPASS.Text = xPASSTRUYEN;
            btnKHOIDONG.Text = "Kết Nối";
            nGroupBox2.Text = "Bước 2: Kết Nối >>";
            txtID.Focus();
        }

        private void btnKHOIDONG_Click(System.Object sender, System.EventArgs e)
        {
            try {
                rNHAN.Enabled = false;
                rTRUYEN.Enabled = false;

                if (rNHAN.Checked) {
                    using (var rng = new System.Security.Cryptography.RNGCryptoServiceProvider()) {
                        byte[] bytes = new byte[4];
                        rng.GetBytes(bytes);
                        xIDNHAN = Convert.ToString(BitConverter.ToUInt32(bytes, 0));
                        rng.GetBytes(bytes);
                        xPASSNHAN = Convert.ToString(BitConverter.ToUInt32(bytes, 0));
                    }

                    txtID.Text = xIDNHAN;
                    txtPASS.Text = xPASSNHAN;

                    nGroupBox3.Visible = true;
                    nGroupBox4.Visible = true;

                    btnKHOIDONG.Enabled = false;
                    btnCHON.Enabled = false;
                }
                else {
                    nGroupBox3.Visible = true;
                    btnKHOIDONG.Enabled = false;
                }
            }
            catch {
                MessageBoxHelper.Show("Không thể kết nối được tới dịch vụ chuyển phát dữ liệu trên Server điều khiển. Vui lòng kiểm tra lại trạng thái kết nối Internet và kết nối Server NORLELIO.KTX trên phần mềm!", eAlertType.BaoLoiMsg);
                DialogResult = System.Windows.Forms.DialogResult.No;
            }
        }

        private void btnCHON_Click(System.Object sender, System.EventArgs e)
        {
            nGroupBox4.Visible = true;
            btnCHON.Enabled = false;
        }

        private void btnGO_Click(System.Object sender, System.EventArgs e)
        {
            btnGO.Enabled = false;
            clsPrivate.ProgressMe(prgRefresh, 1000);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                try {
                    components.Dispose();
                }
                catch {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKDTruyenDL));
            this.lblTITLE = new nLabelTitle(this.components);
            this.nPanel1 = new nPanel(this.components);
            this.txtTENDV = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.rTRUYEN = new nRadioButton(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.rNHAN = new nRadioButton(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.btnKHOIDONG = new nButton(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.txtPASS = new nTextBox(this.components);
            this.txtID = new nTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.btnCHON = new nButton(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.nGroupBox4 = new nGroupBox(this.components);
            this.btnGO = new nButton(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.prgRefresh = new ctrSmProgress();
            this.txtTRANGTHAI = new nLabel(this.components);
            this.nPanel1.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox4.SuspendLayout();
            this.SuspendLayout();
            //
            //lblTITLE
            //
            this.lblTITLE.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.lblTITLE.BackColor = Color.Green;
            this.lblTITLE.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            this.lblTITLE.ForeColor = Color.White;
            this.lblTITLE.Location = new Point(-2, 0);
            this.lblTITLE.MàuChữ = true;
            this.lblTITLE.Name = "lblTITLE";
            this.lblTITLE.Size = new Size(638, 28);
            this.lblTITLE.TabIndex = 11;
            this.lblTITLE.Text = "TRUYỀN DỮ LIỆU GIỮA 2 PHẦN MỀM";
            this.lblTITLE.TextAlign = ContentAlignment.MiddleCenter;
            //
            //nPanel1
            //
            this.nPanel1.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nPanel1.Controls.Add(this.txtTENDV);
            this.nPanel1.Controls.Add(this.nLabel7);
            this.nPanel1.KiểuGradient = eLineNearGadient.Vertical;
            this.nPanel1.Location = new Point(6, 31);
            this.nPanel1.MàuNền2 = Color.White;
            this.nPanel1.MàuViền = Color.Blue;
            this.nPanel1.Name = "nPanel1";
            this.nPanel1.Size = new Size(623, 89);
            this.nPanel1.TabIndex = 0;
            this.nPanel1.UốnGóc = 25;
            this.nPanel1.Viền = BorderStyle.FixedSingle;
            //
            //txtTENDV
            //
            this.txtTENDV.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.txtTENDV.BackColor = Color.FromArgb(255, 255, 192);
            this.txtTENDV.BorderStyle = BorderStyle.FixedSingle;
            this.txtTENDV.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtTENDV.ForeColor = Color.Blue;
            this.txtTENDV.Location = new Point(78, 4);
            this.txtTENDV.Name = "txtTENDV";
            this.txtTENDV.Size = new Size(458, 23);
            this.txtTENDV.TabIndex = 8;
            this.txtTENDV.TextAlign = ContentAlignment.MiddleCenter;
            //
            //nLabel7
            //
            this.nLabel7.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nLabel7.BackColor = Color.Transparent;
            this.nLabel7.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nLabel7.ForeColor = Color.FromArgb(192, 0, 0);
            this.nLabel7.Location = new Point(16, 39);
            this.nLabel7.MàuNền = true;
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new Size(583, 39);
            this.nLabel7.TabIndex = 7;
            this.nLabel7.Text = resources.GetString("nLabel7.Text");
            //
            //nGroupBox1
            //
            this.nGroupBox1.Controls.Add(this.rTRUYEN);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.rNHAN);
            this.nGroupBox1.Location = new Point(8, 126);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new Size(149, 179);
            this.nGroupBox1.TabIndex = 1;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Bước 1: Chọn Kiểu >>";
            //
            //rTRUYEN
            //
            this.rTRUYEN.AutoSize = true;
            this.rTRUYEN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rTRUYEN.ForeColor = Color.Red;
            this.rTRUYEN.Location = new Point(46, 69);
            this.rTRUYEN.Name = "rTRUYEN";
            this.rTRUYEN.Size = new Size(98, 17);
            this.rTRUYEN.TabIndex = 1;
            this.rTRUYEN.Text = "Truyền Đi >>";
            this.rTRUYEN.UseVisualStyleBackColor = true;
            this.rTRUYEN.Click += new System.EventHandler(this.rTRUYEN_Click);
            //
            //nLabel3
            //
            this.nLabel3.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nLabel3.BackColor = Color.Transparent;
            this.nLabel3.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nLabel3.ForeColor = Color.Gray;
            this.nLabel3.Location = new Point(4, 116);
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new Size(139, 55);
            this.nLabel3.TabIndex = 7;
            this.nLabel3.Text = "Click vào mục tương ứng để chọn Truyền đi hay Nhận về";
            //
            //rNHAN
            //
            this.rNHAN.AutoSize = true;
            this.rNHAN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.rNHAN.ForeColor = Color.Green;
            this.rNHAN.Location = new Point(19, 31);
            this.rNHAN.Name = "rNHAN";
            this.rNHAN.Size = new Size(92, 17);
            this.rNHAN.TabIndex = 0;
            this.rNHAN.Text = "Nhận Về <<";
            this.rNHAN.UseVisualStyleBackColor = true;
            this.rNHAN.Click += new System.EventHandler(this.rNHAN_Click);
            //
            //nGroupBox2
            //
            this.nGroupBox2.Controls.Add(this.btnKHOIDONG);
            this.nGroupBox2.Controls.Add(this.nLabel4);
            this.nGroupBox2.Controls.Add(this.txtPASS);
            this.nGroupBox2.Controls.Add(this.txtID);
            this.nGroupBox2.Controls.Add(this.nLabel2);
            this.nGroupBox2.Controls.Add(this.nLabel1);
            this.nGroupBox2.Location = new Point(164, 126);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new Size(149, 179);
            this.nGroupBox2.TabIndex = 2;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Bước 2: Khởi Tạo >>";
            this.nGroupBox2.Visible = false;
            //
            //btnKHOIDONG
            //
            this.btnKHOIDONG.CâuThôngBáoLỗi = "";
            this.btnKHOIDONG.ĐộCao = true;
            this.btnKHOIDONG.Image = global::VELBEVIK.Properties.Resources.doit;
            this.btnKHOIDONG.Location = new Point(43, 80);
            this.btnKHOIDONG.Name = "btnKHOIDONG";
            this.btnKHOIDONG.PhạmViKiểmTra = null;
            this.btnKHOIDONG.Size = new Size(88, 27);
            this.btnKHOIDONG.TabIndex = 2;
            this.btnKHOIDONG.Text = "Khởi Tạo";
            this.btnKHOIDONG.TextAlign = ContentAlignment.MiddleRight;
            this.btnKHOIDONG.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnKHOIDONG.UseVisualStyleBackColor = true;
            this.btnKHOIDONG.VôHiệuDisable = true;
            this.btnKHOIDONG.Click += new System.EventHandler(this.btnKHOIDONG_Click);
            //
            //nLabel4
            //
            this.nLabel4.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nLabel4.BackColor = Color.Transparent;
            this.nLabel4.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nLabel4.ForeColor = Color.Gray;
            this.nLabel4.Location = new Point(6, 116);
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new Size(139, 55);
            this.nLabel4.TabIndex = 7;
            this.nLabel4.Text = "- Nếu nhận về: nhấn nút Khởi Động\r\n- Nếu truyền đi: nhập ID và Pass của ID trạm " + "nhận về";
            //
            //txtPASS
            //
            this.txtPASS.CặpĐôiComboBox = null;
            this.txtPASS.CharacterCasing = CharacterCasing.Upper;
            this.txtPASS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtPASS.ĐộDàiTốiThiểu = 0;
            this.txtPASS.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtPASS.ForeColor = Color.Red;
            this.txtPASS.KhóaDấuNháy = true;
            this.txtPASS.Location = new Point(43, 54);
            this.txtPASS.Name = "txtPASS";
            this.txtPASS.Size = new Size(88, 20);
            this.txtPASS.SốMax = new decimal(new int[] {
                    276447232,
                    23283,
                    0,
                    0});
            this.txtPASS.SốMin = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txtPASS.TabIndex = 1;
            this.txtPASS.TextAlign = HorizontalAlignment.Center;
            //
            //txtID
            //
            this.txtID.CặpĐôiComboBox = null;
            this.txtID.CharacterCasing = CharacterCasing.Upper;
            this.txtID.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtID.ĐộDàiTốiThiểu = 0;
            this.txtID.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.txtID.ForeColor = Color.Red;
            this.txtID.KhóaDấuNháy = true;
            this.txtID.Location = new Point(43, 28);
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(88, 20);
            this.txtID.SốMax = new decimal(new int[] {
                    276447232,
                    23283,
                    0,
                    0});
            this.txtID.SốMin = new decimal(new int[] {
                    0,
                    0,
                    0,
                    0});
            this.txtID.TabIndex = 0;
            this.txtID.TextAlign = HorizontalAlignment.Center;
            //
            //nLabel2
            //
            this.nLabel2.AutoSize = true;
            this.nLabel2.Location = new Point(6, 57);
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new Size(33, 13);
            this.nLabel2.TabIndex = 20;
            this.nLabel2.Text = "Pass:";
            //
            //nLabel1
            //
            this.nLabel1.AutoSize = true;
            this.nLabel1.Location = new Point(18, 31);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new Size(21, 13);
            this.nLabel1.TabIndex = 20;
            this.nLabel1.Text = "ID:";
            //
            //nGroupBox3
            //
            this.nGroupBox3.Controls.Add(this.btnCHON);
            this.nGroupBox3.Controls.Add(this.nLabel5);
            this.nGroupBox3.Location = new Point(320, 126);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new Size(149, 179);
            this.nGroupBox3.TabIndex = 3;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Bước 3: Chọn Dữ Liệu >>";
            this.nGroupBox3.Visible = false;
            //
            //btnCHON
            //
            this.btnCHON.CâuThôngBáoLỗi = "";
            this.btnCHON.ĐộCao = true;
            this.btnCHON.Image = global::VELBEVIK.Properties.Resources.btn_AddFileTL;
            this.btnCHON.Location = new Point(18, 50);
            this.btnCHON.Name = "btnCHON";
            this.btnCHON.PhạmViKiểmTra = null;
            this.btnCHON.Size = new Size(116, 27);
            this.btnCHON.TabIndex = 0;
            this.btnCHON.Text = "Chọn Tờ Khai";
            this.btnCHON.TextAlign = ContentAlignment.MiddleRight;
            this.btnCHON.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCHON.UseVisualStyleBackColor = true;
            this.btnCHON.VôHiệuDisable = true;
            this.btnCHON.Click += new System.EventHandler(this.btnCHON_Click);
            //
            //nLabel5
            //
            this.nLabel5.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nLabel5.BackColor = Color.Transparent;
            this.nLabel5.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nLabel5.ForeColor = Color.Gray;
            this.nLabel5.Location = new Point(4, 116);
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new Size(139, 55);
            this.nLabel5.TabIndex = 7;
            this.nLabel5.Text = "- Nếu nhận về: bỏ qua bước này\r\n- Nếu truyền đi: Click nút Chọn Tờ khai";
            //
            //nGroupBox4
            //
            this.nGroupBox4.Controls.Add(this.btnGO);
            this.nGroupBox4.Controls.Add(this.nLabel6);
            this.nGroupBox4.Location = new Point(479, 126);
            this.nGroupBox4.Name = "nGroupBox4";
            this.nGroupBox4.Size = new Size(149, 179);
            this.nGroupBox4.TabIndex = 4;
            this.nGroupBox4.TabStop = false;
            this.nGroupBox4.Text = "Bước 4: Thực Hiện >>";
            this.nGroupBox4.Visible = false;
            //
            //btnGO
            //
            this.btnGO.CâuThôngBáoLỗi = "";
            this.btnGO.Image = global::VELBEVIK.Properties.Resources.ChangeFaceHover;
            this.btnGO.Location = new Point(34, 37);
            this.btnGO.Name = "btnGO";
            this.btnGO.PhạmViKiểmTra = null;
            this.btnGO.Size = new Size(86, 46);
            this.btnGO.TabIndex = 0;
            this.btnGO.Text = "Go!";
            this.btnGO.TextAlign = ContentAlignment.MiddleRight;
            this.btnGO.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGO.UseVisualStyleBackColor = true;
            this.btnGO.VôHiệuDisable = true;
            this.btnGO.Click += new System.EventHandler(this.btnGO_Click);
            //
            //nLabel6
            //
            this.nLabel6.Anchor = (AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) 
            | AnchorStyles.Right));
            this.nLabel6.BackColor = Color.Transparent;
            this.nLabel6.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.nLabel6.ForeColor = Color.Gray;
            this.nLabel6.Location = new Point(6, 116);
            this.nLabel6.MàuNền = true;
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new Size(139, 55);
            this.nLabel6.TabIndex = 7;
            this.nLabel6.Text = "Nhấn nút Go! để bắt đầu quá trình truyền hoặc nhận";
            //
            //prgRefresh
            //
            this.prgRefresh.Location = new Point(8, 321);
            this.prgRefresh.Maximum = 100;
            this.prgRefresh.Minimum = 0;
            this.prgRefresh.Name = "prgRefresh";
            this.prgRefresh.ProgressBarColor = Color.FromArgb(255, 128, 0);
            this.prgRefresh.Size = new Size(621, 10);
            this.prgRefresh.TabIndex = 26;
            this.prgRefresh.Value = 0;
            //
            //txtTRANGTHAI
            //
            this.txtTRANGTHAI.Location = new Point(182, 335);
            this.txtTRANGTHAI.Name = "txtTRANGTHAI";
            this.txtTRANGTHAI.Size = new Size(256, 13);
            this.txtTRANGTHAI.TabIndex = 25;
            this.txtTRANGTHAI.Text = "trạng thái xử lý";
            this.txtTRANGTHAI.TextAlign = ContentAlignment.MiddleCenter;
            //
            //frmKDTruyenDL
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.CancelButton = null;
            this.ClientSize = new Size(635, 351);
            this.Controls.Add(this.prgRefresh);
            this.Controls.Add(this.txtTRANGTHAI);
            this.Controls.Add(this.nGroupBox4);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nPanel1);
            this.Controls.Add(this.lblTITLE);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.Name = "frmKDTruyenDL";
            this.Text = " KINHDOANH";
            this.TopMost = true;
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDTruyenDL_Load);
            this.Controls.SetChildIndex(this.lblTITLE, 0);
            this.Controls.SetChildIndex(this.nPanel1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nGroupBox4, 0);
            this.Controls.SetChildIndex(this.txtTRANGTHAI, 0);
            this.Controls.SetChildIndex(this.prgRefresh, 0);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.nPanel1.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox4.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
