/*
 * A rich text box with nTextBox's list of banned characters and its blank check. CheckError
 * reports an empty box (BẫyLỗiĐểTrống, Settings.ctrmsg3) through an ErrorProvider icon, IsError
 * and Tag ("ERROR" or empty), as nTextBox does.
 */
using System.Windows.Forms;
using System.ComponentModel;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class nRichTextBox : RichTextBox
	{
		#region BIẾN NỘI BỘ
		/// <summary>
		/// Only CheckError reads this flag, so setting it neither shows nor clears an error by
		/// itself.
		/// </summary>
		protected bool xBlank;
		protected bool xError;
		/// <summary>
		/// The same default list as nTextBox.DanhSáchKýTựLạ.
		/// </summary>
		protected string xSpecial = @"~!@#$%^&*()?><|}{+_`:;'-=\[]";
		#endregion
		private readonly ErrorProvider ErPro = new ErrorProvider();

		public nRichTextBox()
		{
			InitializeComponent();
		}

		public nRichTextBox(IContainer container)
		{
			container.Add(this);
			InitializeComponent();
		}

		[Description("Công cụ xây dựng của ZetaWorks: không được để trống"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool BẫyLỗiĐểTrống
		{
			get { return xBlank; }
			set { xBlank = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: không cho phép nhập ký tự lạ"), Category("2-ZetaWorks"), DefaultValue(false)]
		public string DanhSáchKýTựLạ
		{
			get { return xSpecial; }
			set { xSpecial = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("4-ZetaWorks"), DefaultValue(false)]
		public bool IsError
		{
			get { return xError; }
			set { xError = value; }
		}

		/// <summary>
		/// A box that is hidden, disabled, read-only or not flagged always passes, and passing
		/// clears any icon shown before. Text of only spaces counts as empty because it is trimmed
		/// first.
		/// </summary>
		public void CheckError()
		{
			if (this.Visible && this.Enabled && !this.ReadOnly && this.BẫyLỗiĐểTrống && string.IsNullOrEmpty(this.Text.Trim()))
			{
				ErPro.BlinkStyle = ErrorBlinkStyle.NeverBlink;
				ErPro.Icon = Properties.Resources.IconError;
				ErPro.SetError(this, Settings.ctrmsg3);
				IsError = true;
				// Tag is overwritten on every check, whether it passes or fails, so any other
				// value kept in Tag is lost.
				this.Tag = "ERROR";
				return;
			}
			ErPro.SetError(this, string.Empty);
			IsError = false;
			this.Tag = string.Empty;
		}

		/// <summary>
		/// Only a box already in error is rechecked on leaving, so leaving never raises a new
		/// error. Typing text and then leaving clears the error.
		/// </summary>
		private void nRichTextBox_Leave(object sender, System.EventArgs e)
		{
			if (this.IsError)
			{
				CheckError();
			}
		}

		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					try
					{
						components.Dispose();
					}
					catch { }
				}
				// ErPro is not held in components, so it is disposed here on its own.
				ErPro.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.Leave += new System.EventHandler(this.nRichTextBox_Leave);
		}
	}
}
