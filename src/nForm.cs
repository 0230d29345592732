/*
 * The base of every form of the program. Its designer switches apply the clsStyle form colours,
 * background image and border, or return to the system defaults, each flag recording the choice.
 * A hidden-looking btnESCAPE is the CancelButton, so Esc closes the form. On load the form can
 * refuse to open: KiểmTraMA_HQ when the customs office or the enterprise is not set
 * (Settings.lUnconfig), KiemTraDangKyGC/KiemTraDangKySX when clsReg.CheckREG says the enterprise
 * is not registered for processing or production (Settings.lUnregister). Shown as an MDI child of
 * frmMDIMain it gets a tab in tabStatus, keyed by its Name and captioned with TênĐạiDiện (or Text),
 * which is selected when the form is activated and removed when it closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class nForm : Form
	{
		#region BIẾN NỘI BỘ
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xImage;
		protected bool xBorder;
		protected bool xCheckMAHQ;
		protected bool xCheckGC;
		protected bool xCheckSX;
		protected string xName = string.Empty;
		/// <summary>
		/// True once this form has put its tab in frmMDIMain, so only such forms remove one.
		/// </summary>
		private bool xTab;
		#endregion

		/// <summary>
		/// The form's Esc button: it is the CancelButton and sits outside the client area. A modal
		/// form closes with DialogResult.Cancel, a modeless one is closed.
		/// </summary>
		public nButton btnESCAPE;

		public nForm()
		{
			InitializeComponent();
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool MàuNền
		{
			get { return xBcolor; }
			set
			{
				if (value == true)
				{
					this.BackColor = clsStyle.FormBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackColor = SystemColors.Control;
					xBcolor = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool MàuChữ
		{
			get { return xFcolor; }
			set
			{
				if (value == true)
				{
					this.ForeColor = clsStyle.FormForColor();
					xFcolor = true;
				}
				else
				{
					this.ForeColor = SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool HìnhNền
		{
			get { return xImage; }
			set
			{
				if (value == true)
				{
					this.BackgroundImage = clsStyle.FormBackImage();
					xImage = true;
				}
				else
				{
					this.BackgroundImage = null;
					xImage = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("1-ZetaWorks"), DefaultValue(false)]
		public bool Viền
		{
			get { return xBorder; }
			set
			{
				if (value == true)
				{
					this.FormBorderStyle = clsStyle.FormBorder();
					xBorder = true;
				}
				else
				{
					this.FormBorderStyle = FormBorderStyle.Sizable;
					xBorder = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: tên ngắn của form, hiện trên tab của cửa sổ chính"), Category("2-ZetaWorks"), DefaultValue("")]
		public string TênĐạiDiện
		{
			get { return xName; }
			set { xName = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: không mở form khi chưa có Mã Hải quan hoặc Mã Doanh nghiệp"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool KiểmTraMA_HQ
		{
			get { return xCheckMAHQ; }
			set { xCheckMAHQ = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: không mở form khi doanh nghiệp chưa đăng ký loại hình Gia công"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool KiemTraDangKyGC
		{
			get { return xCheckGC; }
			set { xCheckGC = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: không mở form khi doanh nghiệp chưa đăng ký loại hình SXXK"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool KiemTraDangKySX
		{
			get { return xCheckSX; }
			set { xCheckSX = value; }
		}

		/// <summary>
		/// Returns a new Excel application, or null after telling the user that Excel is not
		/// installed; the print and import code tests the result for null.
		/// </summary>
		public Microsoft.Office.Interop.Excel.Application GetExcelApp()
		{
			try
			{
				return new Microsoft.Office.Interop.Excel.Application();
			}
			catch
			{
				MessageBoxHelper.Show(Settings.ctrmsgNotInstallExcel, eAlertType.CanhBao);
				return null;
			}
		}

		/// <summary>
		/// Enables or disables every control of the form, with the wait cursor while disabled, so
		/// nothing is clicked while a declaration is being sent.
		/// </summary>
		protected void EnableControl(bool CanEdit)
		{
			foreach (Control ctr in this.Controls)
			{
				ctr.Enabled = CanEdit;
			}
			this.Cursor = CanEdit ? Cursors.Default : Cursors.WaitCursor;
		}

		protected override void OnLoad(EventArgs e)
		{
			// A refused form is closed once Load is over, and its own Load handler does not run.
			if (this.KiểmTraMA_HQ && (string.IsNullOrEmpty(Settings.fMAHQ) || string.IsNullOrEmpty(Settings.fMADV)))
			{
				MessageBoxHelper.Show(Settings.lUnconfig, eAlertType.CanhBao);
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			if ((this.KiemTraDangKyGC && !new clsReg().CheckREG("GC")) || (this.KiemTraDangKySX && !new clsReg().CheckREG("SX")))
			{
				MessageBoxHelper.Show(Settings.lUnregister, eAlertType.CanhBao);
				this.BeginInvoke(new MethodInvoker(this.Close));
				return;
			}
			if (this.MdiParent is frmMDIMain)
			{
				clsMdiParent.AddTab(this.Name, string.IsNullOrEmpty(this.TênĐạiDiện) ? this.Text : this.TênĐạiDiện);
				xTab = true;
			}
			base.OnLoad(e);
		}

		protected override void OnActivated(EventArgs e)
		{
			if (xTab)
			{
				clsMdiParent.SelectTab(this.Name);
			}
			base.OnActivated(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			RemoveMyTab();
			base.OnFormClosed(e);
		}

		private void RemoveMyTab()
		{
			if (xTab)
			{
				xTab = false;
				clsMdiParent.RemoveTab(this.Name);
			}
		}

		private void btnESCAPE_Click(object sender, EventArgs e)
		{
			if (this.Modal)
			{
				this.DialogResult = DialogResult.Cancel;
			}
			else
			{
				this.Close();
			}
		}

		private void nForm_Disposed(object sender, EventArgs e)
		{
			// Forms closed with Dispose (nLabelTitle, clsMdiParent.CloseAllChild) skip FormClosed.
			RemoveMyTab();
		}

		private void InitializeComponent()
		{
			this.btnESCAPE = new nButton();
			this.SuspendLayout();
			// 
			// btnESCAPE
			// 
			this.btnESCAPE.Location = new Point(-100, -100);
			this.btnESCAPE.Name = "btnESCAPE";
			this.btnESCAPE.Size = new Size(10, 10);
			this.btnESCAPE.TabStop = false;
			this.btnESCAPE.Text = "ESC";
			this.btnESCAPE.VôHiệuDisable = true;
			this.btnESCAPE.Click += new EventHandler(this.btnESCAPE_Click);
			// 
			// nForm
			// 
			this.CancelButton = this.btnESCAPE;
			this.Controls.Add(this.btnESCAPE);
			this.Disposed += new EventHandler(this.nForm_Disposed);
			this.ResumeLayout(false);
		}
	}
}
