/*
 * Runs a trial-registration dialog. The constructor builds the controls, then fills the company
 * and agent boxes from VELBEVIK.Qk.Settings and leaves the user's own boxes blank. The register button
 * checks that the server can be reached, then builds an XML fragment from all twelve boxes and
 * sends it through clsNORLELIOService with code "045". It shows the reply, writes a changed agent
 * code back to VELBEVIK.Qk.Settings and closes. If anything fails, the form stays open and shows the
 * error.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace VELBEVIK
{
    public class frmRegisterTrial : nForm
    {
        /// <summary>
        /// Owns the custom controls that InitializeComponent creates with it, and Dispose releases
        /// them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private nLabelTitle nLabelTitle1;
        private nTextBox txtDL_DIACHI;
        private nTextBox txtNGUOI_SODIDONG;
        private nTextBox txtDL_TEN;
        private nTextBox txtNGUOI_EMAIL;
        private nTextBox txtNGUOI_SOMAYBAN;
        private nTextBox txtDL_MA;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private nButton btnTHOAT;
        private nButton btnDangKyDungThu;
        private nTextBox txtDV_SODT;
        private nTextBox txtDV_DIACHI;
        private nTextBox txtDV_MA;
        private nLabel nLabel3;
        private nLabel nLabel5;
        private nTextBox txtDV_TEN;
        private nLabel nLabel4;
        private nLabel nLabel2;
        private nTextBox txtDL_SODIENTHOAI;
        private nLabel nLabel1;
        private nGroupBox grbThongTin;
        private Label label8;
        private nTextBox txtNGUOI_TEN;
        private Label label9;
        private Label label10;
        private Label label13;
        private Label label12;
        private Label label11;
        private Label label14;

        public frmRegisterTrial()
        {
            // Must run first, because every assignment below writes into controls that this call
            // creates.
            this.InitializeComponent();
            this.txtNGUOI_TEN.Text = "";
            this.txtNGUOI_EMAIL.Text = "";
            this.txtNGUOI_SOMAYBAN.Text = "";
            this.txtNGUOI_SODIDONG.Text = "";
            // Each launch shows the company and agent values saved last time, so the user only
            // edits what changed.
            this.txtDV_MA.Text = VELBEVIK.Qk.Settings.fMADV;
            this.txtDV_SODT.Text = VELBEVIK.Qk.Settings.fSODT;
            this.txtDV_TEN.Text = VELBEVIK.Qk.Settings.fTENDV;
            this.txtDV_DIACHI.Text = VELBEVIK.Qk.Settings.fDIACHI;
            this.txtDL_MA.Text = VELBEVIK.Qk.Settings.fDL_MA;
            this.txtDL_SODIENTHOAI.Text = VELBEVIK.Qk.Settings.fDL_DIENTHOAIBAN;
            this.txtDL_TEN.Text = VELBEVIK.Qk.Settings.fDL_TEN;
            this.txtDL_DIACHI.Text = VELBEVIK.Qk.Settings.fDL_DIACHI;
        }

        private void btnDangKyDungThu_Click(Object sender, EventArgs e)
        {
            // This flag is set outside this handler; when it is set, the click only moves it to
            // LastError, clears it and returns without sending.
            if (this.btnDangKyDungThu.StopError)
            {
                this.btnDangKyDungThu.LastError = true;
                this.btnDangKyDungThu.StopError = false;
                return;
            }
            else if (!clsService.IsNORLELIOAvailable())
            {
                // Checks that the server can be reached before any XML is built, so an offline
                // click costs nothing beyond this warning.
                MessageBoxHelper.Show("Không thể kết nối được tới máy chủ NORLELIO. Vui lòng kiểm tra lại đường truyền Internet hoặc liên hệ Mr.Minh 0900 000 000 để được hỗ trợ.", eAlertType.CanhBao);
                return;
            }

            try
            {
                clsNORLELIOService clsNORLELIO = new clsNORLELIOService();
                // Holds the tags in a fixed order with no enclosing root element, one tag for each
                // text box.
                StringBuilder sb_XML = new StringBuilder();
                sb_XML.AppendFormat("<NGUOI_TEN>{0}</NGUOI_TEN>", clsAll.XMLAnTiError(this.txtNGUOI_TEN.Text));
                sb_XML.AppendFormat("<NGUOI_EMAIL>{0}</NGUOI_EMAIL>", clsAll.XMLAnTiError(this.txtNGUOI_EMAIL.Text));
                sb_XML.AppendFormat("<NGUOI_SOMAYBAN>{0}</NGUOI_SOMAYBAN>", this.txtNGUOI_SOMAYBAN.Text);
                sb_XML.AppendFormat("<NGUOI_SODIDONG>{0}</NGUOI_SODIDONG>", this.txtNGUOI_SODIDONG.Text);
                sb_XML.AppendFormat("<DV_MA>{0}</DV_MA>", this.txtDV_MA.Text);
                sb_XML.AppendFormat("<DV_SODT>{0}</DV_SODT>", this.txtDV_SODT.Text);
                sb_XML.AppendFormat("<DV_TEN>{0}</DV_TEN>", clsAll.XMLAnTiError(this.txtDV_TEN.Text));
                sb_XML.AppendFormat("<DV_DIACHI>{0}</DV_DIACHI>", clsAll.XMLAnTiError(this.txtDV_DIACHI.Text));
                sb_XML.AppendFormat("<DL_MA>{0}</DL_MA>", this.txtDL_MA.Text);
                sb_XML.AppendFormat("<DL_SODIENTHOAI>{0}</DL_SODIENTHOAI>", this.txtDL_SODIENTHOAI.Text);
                sb_XML.AppendFormat("<DL_TEN>{0}</DL_TEN>", clsAll.XMLAnTiError(this.txtDL_TEN.Text));
                sb_XML.AppendFormat("<DL_DIACHI>{0}</DL_DIACHI>", clsAll.XMLAnTiError(this.txtDL_DIACHI.Text));

                // The reply is typed as object and reaches the user only through ToString in the
                // next line.
                object strMSG = clsNORLELIO.Send<string>(sb_XML.ToString(), "045");
                MessageBoxHelper.Show(strMSG.ToString(), eAlertType.ThongTin);

                // Runs only after Send returns, so a failed send never changes the saved agent
                // code. For example, with "0101" saved and "0102" typed, the setting becomes
                // "0102".
                if (!this.txtDL_MA.Text.Equals(VELBEVIK.Qk.Settings.fDL_MA))
                {
                    VELBEVIK.Qk.Settings.fDL_MA = this.txtDL_MA.Text;
                }

                // The form closes only on success; the catch below leaves it open so the user can
                // retry.
                this.Close();
            }
            catch (Exception ex)
            {
                // Sends the exception message to the user and the stack trace to the helper,
                // together with the form's Name.
                MessageBoxHelper.Show("Đăng ký dùng thử thất bại do có lỗi xảy ra khi đăng ký. Vui lòng liên hệ Mr.Minh 0900 000 000 để được hỗ trợ. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        private void btnTHOAT_Click(Object sender, EventArgs e)
        {
            // Closes without sending anything and without touching VELBEVIK.Qk.Settings.
            this.Close();
        }

        protected override void Dispose(Boolean disposing)
        {
            // The components container is disposed only on an explicit dispose, not from a
            // finalizer.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every input box sits inside grbThongTin. The closing SetChildIndex calls each move a
        /// control to the front, so label10, set last, ends up frontmost.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRegisterTrial));
            this.nLabelTitle1 = new nLabelTitle(components);
            this.txtDL_DIACHI = new nTextBox(components);
            this.txtNGUOI_SODIDONG = new nTextBox(components);
            this.txtDL_TEN = new nTextBox(components);
            this.txtNGUOI_EMAIL = new nTextBox(components);
            this.txtNGUOI_SOMAYBAN = new nTextBox(components);
            this.txtDL_MA = new nTextBox(components);
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.label4 = new Label();
            this.label3 = new Label();
            this.label2 = new Label();
            this.label1 = new Label();
            this.btnTHOAT = new nButton(components);
            this.btnDangKyDungThu = new nButton(components);
            this.grbThongTin = new nGroupBox(components);
            this.label14 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label11 = new Label();
            this.label8 = new Label();
            this.txtDV_SODT = new nTextBox(components);
            this.txtDL_SODIENTHOAI = new nTextBox(components);
            this.txtNGUOI_TEN = new nTextBox(components);
            this.txtDV_DIACHI = new nTextBox(components);
            this.nLabel1 = new nLabel(components);
            this.label9 = new Label();
            this.txtDV_MA = new nTextBox(components);
            this.nLabel3 = new nLabel(components);
            this.nLabel5 = new nLabel(components);
            this.txtDV_TEN = new nTextBox(components);
            this.nLabel4 = new nLabel(components);
            this.nLabel2 = new nLabel(components);
            this.label10 = new Label();
            this.grbThongTin.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = Color.FromArgb(192, 0, 0);
            this.nLabelTitle1.Dock = DockStyle.Top;
            this.nLabelTitle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            this.nLabelTitle1.ForeColor = Color.White;
            this.nLabelTitle1.Location = new Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new Size(696, 28);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "ĐĂNG KÝ DÙNG THỬ PHẦN MỀM";
            this.nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // txtDL_DIACHI
            // 
            this.txtDL_DIACHI.BẫyLỗiKýTựLạ = true;
            this.txtDL_DIACHI.CặpĐôiComboBox = null;
            this.txtDL_DIACHI.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDL_DIACHI.ĐộDàiTốiThiểu = 0;
            this.txtDL_DIACHI.ĐổiMàu = true;
            this.txtDL_DIACHI.KhóaDấuNháy = true;
            this.txtDL_DIACHI.Location = new Point(121, 281);
            this.txtDL_DIACHI.MaxLength = 250;
            this.txtDL_DIACHI.Name = "txtDL_DIACHI";
            this.txtDL_DIACHI.Size = new Size(336, 20);
            this.txtDL_DIACHI.TabIndex = 11;
            this.txtDL_DIACHI.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDL_DIACHI.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtNGUOI_SODIDONG
            // 
            this.txtNGUOI_SODIDONG.BẫyLỗiĐểTrống = true;
            this.txtNGUOI_SODIDONG.BẫyLỗiKýTựLạ = true;
            this.txtNGUOI_SODIDONG.CặpĐôiComboBox = null;
            this.txtNGUOI_SODIDONG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNGUOI_SODIDONG.ĐộDàiTốiThiểu = 0;
            this.txtNGUOI_SODIDONG.ĐổiMàu = true;
            this.txtNGUOI_SODIDONG.KhóaDấuNháy = true;
            this.txtNGUOI_SODIDONG.Location = new Point(452, 57);
            this.txtNGUOI_SODIDONG.MaxLength = 250;
            this.txtNGUOI_SODIDONG.Name = "txtNGUOI_SODIDONG";
            this.txtNGUOI_SODIDONG.Size = new Size(140, 20);
            this.txtNGUOI_SODIDONG.TabIndex = 3;
            this.txtNGUOI_SODIDONG.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtNGUOI_SODIDONG.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtDL_TEN
            // 
            this.txtDL_TEN.BẫyLỗiKýTựLạ = true;
            this.txtDL_TEN.CặpĐôiComboBox = null;
            this.txtDL_TEN.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDL_TEN.ĐộDàiTốiThiểu = 0;
            this.txtDL_TEN.ĐổiMàu = true;
            this.txtDL_TEN.KhóaDấuNháy = true;
            this.txtDL_TEN.Location = new Point(121, 256);
            this.txtDL_TEN.MaxLength = 250;
            this.txtDL_TEN.Name = "txtDL_TEN";
            this.txtDL_TEN.Size = new Size(336, 20);
            this.txtDL_TEN.TabIndex = 10;
            this.txtDL_TEN.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDL_TEN.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtNGUOI_EMAIL
            // 
            this.txtNGUOI_EMAIL.BẫyLỗiĐểTrống = true;
            this.txtNGUOI_EMAIL.CặpĐôiComboBox = null;
            this.txtNGUOI_EMAIL.DanhSáchKýTựLạ = "~!#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNGUOI_EMAIL.ĐộDàiTốiThiểu = 0;
            this.txtNGUOI_EMAIL.ĐổiMàu = true;
            this.txtNGUOI_EMAIL.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.txtNGUOI_EMAIL.KhóaDấuNháy = true;
            this.txtNGUOI_EMAIL.Location = new Point(121, 57);
            this.txtNGUOI_EMAIL.MaxLength = 250;
            this.txtNGUOI_EMAIL.Name = "txtNGUOI_EMAIL";
            this.txtNGUOI_EMAIL.Size = new Size(191, 20);
            this.txtNGUOI_EMAIL.TabIndex = 2;
            this.txtNGUOI_EMAIL.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtNGUOI_EMAIL.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtNGUOI_SOMAYBAN
            // 
            this.txtNGUOI_SOMAYBAN.CặpĐôiComboBox = null;
            this.txtNGUOI_SOMAYBAN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNGUOI_SOMAYBAN.ĐộDàiTốiThiểu = 0;
            this.txtNGUOI_SOMAYBAN.ĐổiMàu = true;
            this.txtNGUOI_SOMAYBAN.KhóaDấuNháy = true;
            this.txtNGUOI_SOMAYBAN.Location = new Point(452, 28);
            this.txtNGUOI_SOMAYBAN.MaxLength = 250;
            this.txtNGUOI_SOMAYBAN.Name = "txtNGUOI_SOMAYBAN";
            this.txtNGUOI_SOMAYBAN.Size = new Size(140, 20);
            this.txtNGUOI_SOMAYBAN.TabIndex = 1;
            this.txtNGUOI_SOMAYBAN.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtNGUOI_SOMAYBAN.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtDL_MA
            // 
            this.txtDL_MA.BẫyLỗiKýTựLạ = true;
            this.txtDL_MA.CặpĐôiComboBox = null;
            this.txtDL_MA.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDL_MA.ĐộDàiTốiThiểu = 0;
            this.txtDL_MA.ĐổiMàu = true;
            this.txtDL_MA.KhóaDấuNháy = true;
            this.txtDL_MA.Location = new Point(121, 226);
            this.txtDL_MA.MaxLength = 14;
            this.txtDL_MA.Name = "txtDL_MA";
            this.txtDL_MA.Size = new Size(140, 20);
            this.txtDL_MA.TabIndex = 8;
            this.txtDL_MA.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDL_MA.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = Color.Blue;
            this.label7.Location = new Point(129, 83);
            this.label7.Name = "label7";
            this.label7.Size = new Size(469, 13);
            this.label7.TabIndex = 6;
            this.label7.Text = "Chú ý: Tất cả mọi thông tin đăng ký cần phải chính xác thì việc đăng ký dùng thử m" +
    "ới có hiệu lực";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = Color.Black;
            this.label6.Location = new Point(327, 61);
            this.label6.Name = "label6";
            this.label6.Size = new Size(120, 13);
            this.label6.TabIndex = 5;
            this.label6.Text = "Số Điện Thoại Di Động:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = Color.Black;
            this.label5.Location = new Point(43, 285);
            this.label5.Name = "label5";
            this.label5.Size = new Size(77, 13);
            this.label5.TabIndex = 4;
            this.label5.Text = "Địa Chỉ Đại Lý:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = Color.Black;
            this.label4.Location = new Point(58, 260);
            this.label4.Name = "label4";
            this.label4.Size = new Size(62, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Tên Đại Lý:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Black;
            this.label3.Location = new Point(85, 61);
            this.label3.Name = "label3";
            this.label3.Size = new Size(35, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Email:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(347, 32);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Số Điện Thoại Bàn:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(54, 230);
            this.label1.Name = "label1";
            this.label1.Size = new Size(66, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "MST Đại Lý:";
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.btnTHOAT.ForeColor = SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new Point(614, 357);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new Size(76, 27);
            this.btnTHOAT.TabIndex = 4;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(this.btnTHOAT_Click);
            // 
            // btnDangKyDungThu
            // 
            this.btnDangKyDungThu.BackColor = Color.Transparent;
            this.btnDangKyDungThu.CâuThôngBáoLỗi = "Còn một số thông tin chưa chính xác. Vui lòng xem chú thích tại ô có dấu * đỏ.";
            this.btnDangKyDungThu.ĐộCao = true;
            this.btnDangKyDungThu.ĐộRộng = true;
            this.btnDangKyDungThu.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.btnDangKyDungThu.ForeColor = SystemColors.ControlText;
            this.btnDangKyDungThu.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnDangKyDungThu.KiểmTraĐiềuKiện = true;
            this.btnDangKyDungThu.Location = new Point(2, 357);
            this.btnDangKyDungThu.MàuChữ = true;
            this.btnDangKyDungThu.MàuNền = true;
            this.btnDangKyDungThu.Name = "btnDangKyDungThu";
            this.btnDangKyDungThu.PhạmViKiểmTra = this.grbThongTin;
            this.btnDangKyDungThu.Size = new Size(132, 27);
            this.btnDangKyDungThu.TabIndex = 3;
            this.btnDangKyDungThu.Text = "Đăng ký dùng thử";
            this.btnDangKyDungThu.TextAlign = ContentAlignment.MiddleRight;
            this.btnDangKyDungThu.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDangKyDungThu.UseVisualStyleBackColor = false;
            this.btnDangKyDungThu.Click += new EventHandler(this.btnDangKyDungThu_Click);
            // 
            // grbThongTin
            // 
            this.grbThongTin.BackColor = Color.Transparent;
            this.grbThongTin.Controls.Add(this.label14);
            this.grbThongTin.Controls.Add(this.label13);
            this.grbThongTin.Controls.Add(this.label12);
            this.grbThongTin.Controls.Add(this.label11);
            this.grbThongTin.Controls.Add(this.label8);
            this.grbThongTin.Controls.Add(this.txtDV_SODT);
            this.grbThongTin.Controls.Add(this.txtDL_SODIENTHOAI);
            this.grbThongTin.Controls.Add(this.txtNGUOI_TEN);
            this.grbThongTin.Controls.Add(this.txtDL_MA);
            this.grbThongTin.Controls.Add(this.txtDV_DIACHI);
            this.grbThongTin.Controls.Add(this.nLabel1);
            this.grbThongTin.Controls.Add(this.label9);
            this.grbThongTin.Controls.Add(this.label1);
            this.grbThongTin.Controls.Add(this.txtDL_DIACHI);
            this.grbThongTin.Controls.Add(this.txtDV_MA);
            this.grbThongTin.Controls.Add(this.txtDL_TEN);
            this.grbThongTin.Controls.Add(this.txtNGUOI_EMAIL);
            this.grbThongTin.Controls.Add(this.label4);
            this.grbThongTin.Controls.Add(this.nLabel3);
            this.grbThongTin.Controls.Add(this.label5);
            this.grbThongTin.Controls.Add(this.nLabel5);
            this.grbThongTin.Controls.Add(this.label3);
            this.grbThongTin.Controls.Add(this.txtDV_TEN);
            this.grbThongTin.Controls.Add(this.txtNGUOI_SODIDONG);
            this.grbThongTin.Controls.Add(this.nLabel4);
            this.grbThongTin.Controls.Add(this.label7);
            this.grbThongTin.Controls.Add(this.nLabel2);
            this.grbThongTin.Controls.Add(this.txtNGUOI_SOMAYBAN);
            this.grbThongTin.Controls.Add(this.label2);
            this.grbThongTin.Controls.Add(this.label6);
            this.grbThongTin.Dock = DockStyle.Top;
            this.grbThongTin.ForeColor = Color.RoyalBlue;
            this.grbThongTin.Location = new Point(0, 28);
            this.grbThongTin.MàuChữ = true;
            this.grbThongTin.MàuNền = true;
            this.grbThongTin.Name = "grbThongTin";
            this.grbThongTin.Size = new Size(696, 316);
            this.grbThongTin.TabIndex = 2;
            this.grbThongTin.TabStop = false;
            // 
            // label14
            // 
            this.label14.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.label14.ForeColor = Color.Red;
            this.label14.Location = new Point(463, 251);
            this.label14.Name = "label14";
            this.label14.Size = new Size(221, 62);
            this.label14.TabIndex = 17;
            this.label14.Text = "Chú ý: Sau khi đăng ký xong thì phải thiết lập thông tin Đại lý trong màn hình [C" +
    "ài đặt thông số khai báo] -> tab [Thông tin Đại lý]";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = Color.Transparent;
            this.label13.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.label13.ForeColor = Color.Black;
            this.label13.Location = new Point(4, 207);
            this.label13.Name = "label13";
            this.label13.Size = new Size(218, 13);
            this.label13.TabIndex = 16;
            this.label13.Text = "3 - Thông tin đại lý thủ tục Hải quan:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = Color.Transparent;
            this.label12.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.label12.ForeColor = Color.Black;
            this.label12.Location = new Point(4, 106);
            this.label12.Name = "label12";
            this.label12.Size = new Size(244, 13);
            this.label12.TabIndex = 15;
            this.label12.Text = "2 - Thông tin doanh nghiệp có hàng XNK:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.label11.ForeColor = Color.Black;
            this.label11.Location = new Point(4, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(264, 13);
            this.label11.TabIndex = 14;
            this.label11.Text = "1 - Thông tin Người đang sử dụng phần mềm:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = Color.Blue;
            this.label8.Location = new Point(225, 207);
            this.label8.Name = "label8";
            this.label8.Size = new Size(203, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "* Bắt buộc đối với Đại lý thủ tục Hải quan";
            // 
            // txtDV_SODT
            // 
            this.txtDV_SODT.BackColor = SystemColors.Window;
            this.txtDV_SODT.BẫyLỗiĐểTrống = true;
            this.txtDV_SODT.BẫyLỗiKýTựLạ = true;
            this.txtDV_SODT.CặpĐôiComboBox = null;
            this.txtDV_SODT.ChốngLỗi = true;
            this.txtDV_SODT.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDV_SODT.ĐộCao = true;
            this.txtDV_SODT.ĐộDàiTốiThiểu = 0;
            this.txtDV_SODT.ĐổiMàu = true;
            this.txtDV_SODT.ForeColor = SystemColors.WindowText;
            this.txtDV_SODT.KhóaDấuNháy = true;
            this.txtDV_SODT.Location = new Point(452, 126);
            this.txtDV_SODT.MàuChữ = true;
            this.txtDV_SODT.MàuNền = true;
            this.txtDV_SODT.MaxLength = 250;
            this.txtDV_SODT.Name = "txtDV_SODT";
            this.txtDV_SODT.Size = new Size(140, 20);
            this.txtDV_SODT.TabIndex = 5;
            this.txtDV_SODT.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDV_SODT.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtDL_SODIENTHOAI
            // 
            this.txtDL_SODIENTHOAI.BackColor = SystemColors.Window;
            this.txtDL_SODIENTHOAI.BẫyLỗiKýTựLạ = true;
            this.txtDL_SODIENTHOAI.CặpĐôiComboBox = null;
            this.txtDL_SODIENTHOAI.ChốngLỗi = true;
            this.txtDL_SODIENTHOAI.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDL_SODIENTHOAI.ĐộCao = true;
            this.txtDL_SODIENTHOAI.ĐộDàiTốiThiểu = 0;
            this.txtDL_SODIENTHOAI.ĐổiMàu = true;
            this.txtDL_SODIENTHOAI.ForeColor = SystemColors.WindowText;
            this.txtDL_SODIENTHOAI.KhóaDấuNháy = true;
            this.txtDL_SODIENTHOAI.Location = new Point(452, 226);
            this.txtDL_SODIENTHOAI.MàuChữ = true;
            this.txtDL_SODIENTHOAI.MàuNền = true;
            this.txtDL_SODIENTHOAI.MaxLength = 250;
            this.txtDL_SODIENTHOAI.Name = "txtDL_SODIENTHOAI";
            this.txtDL_SODIENTHOAI.Size = new Size(140, 20);
            this.txtDL_SODIENTHOAI.TabIndex = 9;
            this.txtDL_SODIENTHOAI.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDL_SODIENTHOAI.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtNGUOI_TEN
            // 
            this.txtNGUOI_TEN.BẫyLỗiĐểTrống = true;
            this.txtNGUOI_TEN.BẫyLỗiKýTựLạ = true;
            this.txtNGUOI_TEN.CặpĐôiComboBox = null;
            this.txtNGUOI_TEN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtNGUOI_TEN.ĐộDàiTốiThiểu = 0;
            this.txtNGUOI_TEN.ĐổiMàu = true;
            this.txtNGUOI_TEN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.txtNGUOI_TEN.KhóaDấuNháy = true;
            this.txtNGUOI_TEN.Location = new Point(121, 28);
            this.txtNGUOI_TEN.MaxLength = 250;
            this.txtNGUOI_TEN.Name = "txtNGUOI_TEN";
            this.txtNGUOI_TEN.Size = new Size(191, 20);
            this.txtNGUOI_TEN.TabIndex = 0;
            this.txtNGUOI_TEN.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtNGUOI_TEN.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // txtDV_DIACHI
            // 
            this.txtDV_DIACHI.BackColor = SystemColors.Window;
            this.txtDV_DIACHI.BẫyLỗiĐểTrống = true;
            this.txtDV_DIACHI.BẫyLỗiKýTựLạ = true;
            this.txtDV_DIACHI.CặpĐôiComboBox = null;
            this.txtDV_DIACHI.ChốngLỗi = true;
            this.txtDV_DIACHI.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDV_DIACHI.ĐộCao = true;
            this.txtDV_DIACHI.ĐộDàiTốiThiểu = 0;
            this.txtDV_DIACHI.ĐổiMàu = true;
            this.txtDV_DIACHI.ForeColor = SystemColors.WindowText;
            this.txtDV_DIACHI.KhóaDấuNháy = true;
            this.txtDV_DIACHI.Location = new Point(121, 176);
            this.txtDV_DIACHI.MàuChữ = true;
            this.txtDV_DIACHI.MàuNền = true;
            this.txtDV_DIACHI.MaxLength = 250;
            this.txtDV_DIACHI.Name = "txtDV_DIACHI";
            this.txtDV_DIACHI.Size = new Size(471, 20);
            this.txtDV_DIACHI.TabIndex = 7;
            this.txtDV_DIACHI.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDV_DIACHI.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = Color.Transparent;
            this.nLabel1.ForeColor = SystemColors.ControlText;
            this.nLabel1.Location = new Point(334, 230);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new Size(111, 13);
            this.nLabel1.TabIndex = 4;
            this.nLabel1.Text = "Số Điện Thoại Đại Lý:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = Color.Black;
            this.label9.Location = new Point(58, 32);
            this.label9.Name = "label9";
            this.label9.Size = new Size(62, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Họ Và Tên:";
            // 
            // txtDV_MA
            // 
            this.txtDV_MA.BackColor = SystemColors.Window;
            this.txtDV_MA.BẫyLỗiĐểTrống = true;
            this.txtDV_MA.BẫyLỗiKýTựLạ = true;
            this.txtDV_MA.BẫyLỗiViếtCách = true;
            this.txtDV_MA.CặpĐôiComboBox = null;
            this.txtDV_MA.ChốngLỗi = true;
            this.txtDV_MA.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDV_MA.ĐộCao = true;
            this.txtDV_MA.ĐộDàiTốiThiểu = 0;
            this.txtDV_MA.ĐổiMàu = true;
            this.txtDV_MA.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.txtDV_MA.ForeColor = SystemColors.WindowText;
            this.txtDV_MA.KhóaDấuNháy = true;
            this.txtDV_MA.Location = new Point(121, 126);
            this.txtDV_MA.MàuChữ = true;
            this.txtDV_MA.MàuNền = true;
            this.txtDV_MA.MaxLength = 14;
            this.txtDV_MA.Name = "txtDV_MA";
            this.txtDV_MA.Size = new Size(140, 20);
            this.txtDV_MA.TabIndex = 4;
            this.txtDV_MA.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDV_MA.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = Color.Transparent;
            this.nLabel3.ForeColor = SystemColors.ControlText;
            this.nLabel3.Location = new Point(15, 130);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new Size(105, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "MST Doanh Nghiệp:";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = Color.Transparent;
            this.nLabel5.ForeColor = SystemColors.ControlText;
            this.nLabel5.Location = new Point(297, 130);
            this.nLabel5.MàuChữ = true;
            this.nLabel5.MàuNền = true;
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new Size(150, 13);
            this.nLabel5.TabIndex = 0;
            this.nLabel5.Text = "Số Điện Thoại Doanh Nghiệp:";
            // 
            // txtDV_TEN
            // 
            this.txtDV_TEN.BackColor = SystemColors.Window;
            this.txtDV_TEN.BẫyLỗiĐểTrống = true;
            this.txtDV_TEN.BẫyLỗiKýTựLạ = true;
            this.txtDV_TEN.CặpĐôiComboBox = null;
            this.txtDV_TEN.ChốngLỗi = true;
            this.txtDV_TEN.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtDV_TEN.ĐộCao = true;
            this.txtDV_TEN.ĐộDàiTốiThiểu = 0;
            this.txtDV_TEN.ĐổiMàu = true;
            this.txtDV_TEN.ForeColor = SystemColors.WindowText;
            this.txtDV_TEN.KhóaDấuNháy = true;
            this.txtDV_TEN.Location = new Point(121, 151);
            this.txtDV_TEN.MàuChữ = true;
            this.txtDV_TEN.MàuNền = true;
            this.txtDV_TEN.MaxLength = 250;
            this.txtDV_TEN.Name = "txtDV_TEN";
            this.txtDV_TEN.Size = new Size(471, 20);
            this.txtDV_TEN.TabIndex = 6;
            this.txtDV_TEN.SốMax = new decimal(new Int32[] { 276447232, 23283, 0, 0 });
            this.txtDV_TEN.SốMin = new decimal(new Int32[] { 0, 0, 0, 0 });
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = Color.Transparent;
            this.nLabel4.ForeColor = SystemColors.ControlText;
            this.nLabel4.Location = new Point(76, 180);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new Size(44, 13);
            this.nLabel4.TabIndex = 0;
            this.nLabel4.Text = "Địa Chỉ:";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = Color.Transparent;
            this.nLabel2.ForeColor = SystemColors.ControlText;
            this.nLabel2.Location = new Point(19, 155);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new Size(101, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Doanh Nghiệp:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = Color.Blue;
            this.label10.Location = new Point(140, 347);
            this.label10.Name = "label10";
            this.label10.Size = new Size(429, 39);
            this.label10.TabIndex = 14;
            this.label10.Text = resources.GetString("label10.Text");
            // 
            // frmRegisterTrial
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.ClientSize = new Size(696, 389);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.grbThongTin);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnDangKyDungThu);
            this.Controls.Add(this.nLabelTitle1);
            this.Name = "frmRegisterTrial";
            this.Text = "HE THONG:: DANG KY DUNG THU";
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnDangKyDungThu, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.grbThongTin, 0);
            this.Controls.SetChildIndex(this.label10, 0);
            this.grbThongTin.ResumeLayout(false);
            this.grbThongTin.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
