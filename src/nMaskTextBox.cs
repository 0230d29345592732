/*
 * A masked text box (the program's dates, mask "00/00/0000") with the same designer switches as
 * nTextBox for colours, height and border, and two entry checks. CheckError reports a blank box
 * (BẫyLỗiĐểTrống, Settings.ctrmsg3) or a text that is not a dd/MM/yyyy date (BẫyLỗiKiểuNgày,
 * Settings.ctrmsg4) through an ErrorProvider icon, IsError and Tag ("ERROR" or empty), as nTextBox
 * does. Leaving the box runs CheckError again while IsError is set.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.ComponentModel;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class nMaskTextBox : MaskedTextBox
	{
		#region BIẾN NỘI BỘ
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xHeight;
		protected bool xBorder;
		protected bool xBlank;
		protected bool xDate;
		protected bool xChangeColor;
		protected bool xError;
		#endregion
		private readonly ErrorProvider ErPro = new ErrorProvider();

		public nMaskTextBox()
		{
			InitializeComponent();
		}

		public nMaskTextBox(IContainer container)
		{
			container.Add(this);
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
					this.BackColor = clsStyle.TextBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackColor = SystemColors.Window;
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
					this.ForeColor = clsStyle.TextForColor();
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
		public bool ĐộCao
		{
			get { return xHeight; }
			set
			{
				if (value == true)
				{
					this.Height = clsStyle.TextHeight();
					xHeight = true;
				}
				else
				{
					this.Height = 21;
					xHeight = false;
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
					this.BorderStyle = clsStyle.TextBorder();
					xBorder = true;
				}
				else
				{
					this.BorderStyle = BorderStyle.Fixed3D;
					xBorder = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks: không được để trống"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool BẫyLỗiĐểTrống
		{
			get { return xBlank; }
			set { xBlank = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks: dữ liệu phải là ngày dạng dd/MM/yyyy"), Category("2-ZetaWorks"), DefaultValue(false)]
		public bool BẫyLỗiKiểuNgày
		{
			get { return xDate; }
			set { xDate = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks : đổi màu nền khi nhận và mất focus"), Category("3-ZetaWorks"), DefaultValue(false)]
		public bool ĐổiMàu
		{
			get { return xChangeColor; }
			set { xChangeColor = value; }
		}

		[Description("Công cụ xây dựng của ZetaWorks"), Category("4-ZetaWorks"), DefaultValue(false)]
		public bool IsError
		{
			get { return xError; }
			set { xError = value; }
		}

		/// <summary>
		/// Blank first, then the date. A blank box passes the date check; only BẫyLỗiĐểTrống
		/// rejects it. Boxes that are hidden, disabled or read-only skip both checks and end up
		/// cleared.
		/// </summary>
		public void CheckError()
		{
			if (this.Visible && this.Enabled && !this.ReadOnly)
			{
				ErPro.BlinkStyle = ErrorBlinkStyle.NeverBlink;
				ErPro.Icon = Properties.Resources.IconError;
				ErPro.RightToLeft = true;
				// What the user typed, without the mask's literals and prompt characters.
				string typed = this.MaskedTextProvider == null ? this.Text : this.MaskedTextProvider.ToString(false, false);
				if (string.IsNullOrEmpty(typed.Trim()))
				{
					if (this.BẫyLỗiĐểTrống)
					{
						ErPro.SetError(this, Settings.ctrmsg3);
						IsError = true;
						this.Tag = "ERROR";
						return;
					}
				}
				else if (this.BẫyLỗiKiểuNgày)
				{
					DateTime d;
					if (!DateTime.TryParseExact(this.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
					{
						ErPro.SetError(this, Settings.ctrmsg4);
						IsError = true;
						this.Tag = "ERROR";
						return;
					}
				}
			}
			ErPro.SetError(this, string.Empty);
			IsError = false;
			this.Tag = string.Empty;
		}

		private void nMaskTextBox_Enter(object sender, EventArgs e)
		{
			if (ĐổiMàu)
			{
				this.BackColor = clsStyle.GiveMeColor();
			}
		}

		private void nMaskTextBox_Leave(object sender, EventArgs e)
		{
			if (ĐổiMàu)
			{
				this.BackColor = clsStyle.GiveYouColor();
			}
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
				ErPro.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			this.SuspendLayout();
			this.Enter += new EventHandler(this.nMaskTextBox_Enter);
			this.Leave += new EventHandler(this.nMaskTextBox_Leave);
			this.ResumeLayout(false);
		}
	}
}
