/*
 * Shows a login dialog that slides down, fades in, and checks a login name and MD5-hashed password
 * against SUSERINFO over OLE DB. On load it pre-fills the name last saved for this computer. A
 * successful OK saves that name in SLASTLOGIN and passes a bar-delimited list of V1_LOGIN menu ids
 * to the main MDI form's menus. The timer drives the animation, using Tag as its move flag, and
 * seven F7 presses in the password box can unlock all menus once.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace VELBEVIK
{
	public class frmLogin : nForm
	{
		/// <summary>
		/// Counts F7 presses in the password box and goes back to 0 at every seventh press.
		/// </summary>
		private int UnlockNumber;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.PictureBox pictureBox1;
		private nTextBox txtUser;
		private nTextBox txtPass;
		private nButton btnOK;
		private nButton btnCancel;
		private nLabel nLabel1;
		private nLabel nLabel2;
		private System.Windows.Forms.Timer timer1;

		public frmLogin()
		{
			InitializeComponent();
		}

		private void frmLogin_Load(object sender, EventArgs e)
		{
			Top = 1;
			Tag="ON";
			timer1.Start();
			try {
				// Single quotes in the machine name are doubled so it stays inside the SQL
				// literal. Any exception is swallowed, leaving the name box unchanged.
				txtUser.Text = clsDalOLE.GetFValue("SELECT LOGIN_NAME FROM SLASTLOGIN WHERE COMPUTER='" + System.Environment.MachineName.Replace("'", "''") + "'");
				if (!string.IsNullOrEmpty(txtUser.Text.Trim())) {
					txtPass.Focus();
				} else {
					// With no saved login for this computer, the name falls back to "KTX".
					txtUser.Text = "KTX";
				}
			} catch {
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			if (object.ReferenceEquals(Tag, "ON")) {
				Top += 10;
			}
			// Once the form reaches half the working-area height less 80, it stops moving and
			// fades in by 0.01 per tick. For example, with a 1040-pixel working area the threshold
			// is 440, reached at Top 441 after 44 moves from 1. Opacity then climbs from the
			// designer's 0.2 to 1 over about 80 ticks.
			if (Top>=Screen.PrimaryScreen.WorkingArea.Height/2-80) {
				Tag="OFF";
				Opacity += 0.01;
				if (Opacity==1) {
					timer1.Stop();
				}
			}
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(txtUser.Text)) {
				return;
			}
			
			System.Data.OleDb.OleDbConnection myConnectionOLE = null;
			try {
				myConnectionOLE = clsConn.getConnOLE();
				// The name is checked alone first, so an unknown name and a wrong password get
				// different messages.
				if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM SUSERINFO WHERE LOGIN_NAME='" + clsAll.MakeMeSecure(txtUser.Text) + "'", myConnectionOLE)) {
					MessageBoxHelper.Show("Mã doanh nghiệp này chưa được nhập vào Danh Mục Doanh Nghiệp trong phần mềm. Chương trình tự động chuyển về chế độ đăng nhập mặc định với mã doanh nghiệp = 'KTX', mật khẩu để trống!", eAlertType.CanhBao);
					txtUser.Text = "KTX";
					txtPass.Text = "";
					myConnectionOLE.Close();
					return;
				} else {
					if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM SUSERINFO WHERE LOGIN_NAME='" + clsAll.MakeMeSecure(txtUser.Text) + "' AND PASS_WORD='" + clsSecurity.GetMD5(txtPass.Text) + "'", myConnectionOLE)) {
						VELBEVIK.Qk.Settings.CBD = "[NORLELIO.KTX]";
						DataSet ds = clsDalOLE.GetDataSet("SELECT mID FROM V1_LOGIN WHERE LOGIN_NAME='" + clsAll.MakeMeSecure(txtUser.Text) + "'", myConnectionOLE);
						VELBEVIK.Qk.Settings.myUserName = clsAll.MakeMeSecure(txtUser.Text);
						// Updates this computer's SLASTLOGIN row, or inserts one when none exists,
						// so frmLogin_Load can pre-fill the name next time.
						if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM SLASTLOGIN WHERE COMPUTER='" + System.Environment.MachineName.Replace("'", "''") + "'", myConnectionOLE)) {
							clsDalOLE.AffectData("UPDATE SLASTLOGIN SET LOGIN_NAME='" + clsAll.MakeMeSecure(txtUser.Text) + "' WHERE COMPUTER='" + System.Environment.MachineName.Replace("'", "''") + "'", myConnectionOLE);
						} else {
							clsDalOLE.AffectData("INSERT INTO SLASTLOGIN(COMPUTER,LOGIN_NAME) VALUES('" + System.Environment.MachineName.Replace("'", "''") + "','" + clsAll.MakeMeSecure(txtUser.Text) + "')", myConnectionOLE);
						}
						int i;
						string menu = "|";
						// Each mID gets a trailing bar after the leading one: rows A and B give
						// "|A|B|", and no rows leave just "|".
						for (i = 0; i <= (ds.Tables[0].Rows.Count - 1); i++) {
							menu += ds.Tables[0].Rows[i]["mID"] + "|";
						}
						frmMDIMain frmParent = VELBEVIK.Qk.Settings.myMDIMain;
						clsMenu.MenuOpenByLogin(frmParent.menuStrip1, frmParent.toolStrip1, menu);
						clsDalOLE.GetDefault(VELBEVIK.Qk.Settings.myUserName);
						clsReg.LayThongTinDangKy();
						clsMdiParent.ChangeState(frmParent, true);
						frmParent.GetStatus();
						// A form shown with ShowDialog closes when DialogResult is set, and the
						// caller receives Yes.
						DialogResult = DialogResult.Yes;
					} else {
						MessageBoxHelper.Show("Người sử dụng không tồn tại hoặc mã đăng nhập không đúng, vui lòng kiểm tra lại!", eAlertType.CanhBao);
						txtPass.SelectAll();
					}
				}
			} catch (Exception ex) {
				MessageBoxHelper.Show("Có lỗi trong quá trình đăng nhập. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
			} finally {
				if (myConnectionOLE != null) {
					myConnectionOLE.Close();
				}
			}
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			Dispose();
		}

		private void txtPass_KeyDown(object sender, KeyEventArgs e)
		{
			try {
				if (e.KeyCode==Keys.F7) {
					UnlockNumber = UnlockNumber + 1;
					// Only when SRECOVERY has no LOCK row are all menus unlocked, a LOCK row
					// inserted so later attempts do nothing, and the form disposed. Any exception
					// is swallowed.
					if (UnlockNumber>=7) {
						UnlockNumber = 0;
						int lockCount = Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SRECOVERY WHERE KEYVAL='LOCK'"));
						if (lockCount==0) {
							frmMDIMain frmParent = VELBEVIK.Qk.Settings.myMDIMain;
							clsMenu.MenuUnLockAll(frmParent.menuStrip1, frmParent.toolStrip1);
							clsDalOLE.AffectData("INSERT INTO SRECOVERY(KEYVAL) VALUES('LOCK')");
							Dispose();
						}
					}
				}
			} catch {
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				try {
					// Errors while disposing the components are swallowed so base.Dispose still
					// runs.
					components.Dispose();
				} catch {
				}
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
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtUser = new nTextBox(this.components);
			this.txtPass = new nTextBox(this.components);
			this.btnOK = new nButton(this.components);
			this.btnCancel = new nButton(this.components);
			this.nLabel1 = new nLabel(this.components);
			this.nLabel2 = new nLabel(this.components);
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = global::VELBEVIK.Properties.Resources.thelock;
			this.pictureBox1.Location = new System.Drawing.Point(11, -27);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(90, 99);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// txtUser
			// 
			this.txtUser.BackColor = System.Drawing.SystemColors.Window;
			this.txtUser.CặpĐôiComboBox = null;
			this.txtUser.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.txtUser.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtUser.ĐộCao = true;
			this.txtUser.ĐộDàiTốiThiểu = 0;
			this.txtUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtUser.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtUser.KhóaDấuNháy = true;
			this.txtUser.Location = new System.Drawing.Point(157, 14);
			this.txtUser.MàuChữ = true;
			this.txtUser.MàuNền = true;
			this.txtUser.MaxLength = 100;
			this.txtUser.Name = "txtUser";
			this.txtUser.Size = new System.Drawing.Size(121, 20);
			this.txtUser.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtUser.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtUser.TabIndex = 0;
			// 
			// txtPass
			// 
			this.txtPass.BackColor = System.Drawing.SystemColors.Window;
			this.txtPass.CặpĐôiComboBox = null;
			this.txtPass.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtPass.ĐộCao = true;
			this.txtPass.ĐộDàiTốiThiểu = 0;
			this.txtPass.ForeColor = System.Drawing.SystemColors.WindowText;
			this.txtPass.KhóaDấuNháy = true;
			this.txtPass.Location = new System.Drawing.Point(157, 44);
			this.txtPass.MàuChữ = true;
			this.txtPass.MàuNền = true;
			this.txtPass.MaxLength = 50;
			this.txtPass.Name = "txtPass";
			this.txtPass.PasswordChar = '*';
			this.txtPass.Size = new System.Drawing.Size(121, 20);
			this.txtPass.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtPass.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtPass.TabIndex = 1;
			this.txtPass.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPass_KeyDown);
			//
			// btnOK
			//
			this.btnOK.BackColor = System.Drawing.Color.Transparent;
			this.btnOK.CâuThôngBáoLỗi = "";
			this.btnOK.ĐộCao = true;
			this.btnOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOK.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnOK.Image = global::VELBEVIK.Properties.Resources.agree;
			this.btnOK.Location = new System.Drawing.Point(71, 78);
			this.btnOK.MàuChữ = true;
			this.btnOK.MàuNền = true;
			this.btnOK.Name = "btnOK";
			this.btnOK.PhạmViKiểmTra = null;
			this.btnOK.Size = new System.Drawing.Size(85, 27);
			this.btnOK.TabIndex = 2;
			this.btnOK.Text = "Đồng Ý";
			this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnOK.UseVisualStyleBackColor = false;
			this.btnOK.Viền = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			//
			// btnCancel
			//
			this.btnCancel.BackColor = System.Drawing.Color.Transparent;
			this.btnCancel.CâuThôngBáoLỗi = "";
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.ĐộCao = true;
			this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnCancel.Image = global::VELBEVIK.Properties.Resources.cancel;
			this.btnCancel.Location = new System.Drawing.Point(167, 78);
			this.btnCancel.MàuChữ = true;
			this.btnCancel.MàuNền = true;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.PhạmViKiểmTra = null;
			this.btnCancel.Size = new System.Drawing.Size(85, 27);
			this.btnCancel.TabIndex = 3;
			this.btnCancel.Text = "Hủy Bỏ";
			this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Viền = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// nLabel1
			// 
			this.nLabel1.BackColor = System.Drawing.Color.Transparent;
			this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel1.Location = new System.Drawing.Point(56, 17);
			this.nLabel1.MàuChữ = true;
			this.nLabel1.MàuNền = true;
			this.nLabel1.Name = "nLabel1";
			this.nLabel1.Size = new System.Drawing.Size(95, 13);
			this.nLabel1.TabIndex = 5;
			this.nLabel1.Text = "Mã Doanh Nghiệp";
			this.nLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel2
			// 
			this.nLabel2.BackColor = System.Drawing.Color.Transparent;
			this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel2.Location = new System.Drawing.Point(74, 47);
			this.nLabel2.MàuChữ = true;
			this.nLabel2.MàuNền = true;
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size(77, 13);
			this.nLabel2.TabIndex = 6;
			this.nLabel2.Text = "Mật khẩu";
			this.nLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// timer1
			// 
			this.timer1.Interval = 1;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(304, 111);
			this.Controls.Add(this.nLabel2);
			this.Controls.Add(this.nLabel1);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtPass);
			this.Controls.Add(this.txtUser);
			this.Controls.Add(this.pictureBox1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HìnhNền = true;
			this.MàuChữ = true;
			this.MàuNền = true;
			this.Name = "frmLogin";
			this.Opacity = 0.2;
			this.Text = " Secure!";
			this.Load += new System.EventHandler(this.frmLogin_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.pictureBox1, 0);
			this.Controls.SetChildIndex(this.txtUser, 0);
			this.Controls.SetChildIndex(this.txtPass, 0);
			this.Controls.SetChildIndex(this.btnOK, 0);
			this.Controls.SetChildIndex(this.btnCancel, 0);
			this.Controls.SetChildIndex(this.nLabel1, 0);
			this.Controls.SetChildIndex(this.nLabel2, 0);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
