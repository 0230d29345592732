/*
 * A Windows Forms text box whose designer flags switch on styling, focus behaviour, keystroke
 * filtering and a chain of entry checks. Entering it can enlarge it, recolour it and pass its text
 * through clsAll.CatSo0. Leaving it restores size and colour, can capitalise each word, runs
 * CatSo0 again and, while IsError is set, calls CheckError. CheckError stops at the first failing
 * check and reports it through an ErrorProvider icon, IsError and Tag. Keystrokes are filtered in
 * OnKeyPress before they reach the text, and every text change is pushed into an optional paired
 * nComboBox.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;
using System.ComponentModel;
namespace VELBEVIK
{
	public class nTextBox: TextBox
	{
		#region BIẾN NỘI BỘ
		#region Những biến trên cùng
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xHeight;
		protected bool xBorder;
		protected bool xBlank;
		protected bool xNumber;
		protected bool xStrange;
		protected bool xSpace;
		protected bool xPicture;
		protected bool xChangeColor;
		protected bool xChangeCase;
		protected bool xSecure;
		protected bool xLockPress;
		protected bool xCut0;
		protected long xMinLength;
		protected decimal xMin;
		/// <summary>
		/// These are the characters the BẫyLỗiKýTựLạ check looks for, editable through
		/// DanhSáchKýTựLạ and handed to clsAll.SpecialInside unchanged.
		/// </summary>
		protected string xSpecial =@"~!@#$%^&*()?><|}{+_`:;'-=\[]";
		/// <summary>
		/// xMin starts at 0, so a numeric box accepts 0 up to this bound until SốMin or SốMax is
		/// set.
		/// </summary>
		protected decimal xMax = 100000000000000;
		protected bool xLockQuote = true;
		protected nComboBox xComBox;
		protected bool xError;
		#endregion
		#endregion
		public nTextBox()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// The container is only kept for the Container property; this constructor does not add the
		/// control to it.
		/// </summary>
		public nTextBox(IContainer container)
		{
			this.container = container;

			InitializeComponent();
		}
		
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("1-ZetaWorks"), 
		 DefaultValue(false)]
		public bool MàuNền
		{
			get { 
				return xBcolor;
			}
			set { 
				// true applies the shared colour from clsStyle and false restores the system
				// window colour; the field only records which one was chosen.
				if (value == true)
				{
					this.BackColor = clsStyle.TextBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackColor = System.Drawing.SystemColors.Window;
					xBcolor = false;
				}
			}
		}
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("1-ZetaWorks"), 
		 DefaultValue(false)]
		public bool MàuChữ
		{
			get { 
				return xFcolor;
			}
			set { 
				if (value == true)
				{
					this.ForeColor = clsStyle.TextForColor();
					xFcolor = true;
				}
				else
				{
					this.ForeColor = System.Drawing.SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}

		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("1-ZetaWorks"), 
		 DefaultValue(false)]
		public bool ĐộCao
		{
			get { 
				return xHeight;
			}
			set { 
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
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("1-ZetaWorks"), 
		 DefaultValue(false)]
		public bool Viền
		{
			get { 
				return xBorder;
			}
			set { 
				if (value == true)
				{
					this.BorderStyle = clsStyle.TextBorder();
					xBorder = true;
				}
				else
				{
					this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
					xBorder = false;
				}
			}
		}
		
		/// <summary>
		/// xExpand records whether the box is enlarged right now, so Enter and Leave each resize it
		/// only once; xExpandable is the switch behind MởRộng.
		/// </summary>
		protected bool xExpand, xExpandable;
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("1-ZetaWorks"), 
		 DefaultValue(false)]
		public bool MởRộng
		{
			get { 
				return xExpandable;
			}
			set { 
				xExpandable = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: không được để trống"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public bool BẫyLỗiĐểTrống
		{
			get { 
				return xBlank;
			}
			set { 
				xBlank = value;
			}
		}
		[Description("Công cụ xây dựng của ZetaWorks: dữ liệu phải là kiểu số"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public bool BẫyLỗiKiểuSố
		{
			get { 
				return xNumber;
			}
			set { 
				xNumber = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: không cho phép nhập ký tự lạ"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public bool BẫyLỗiKýTựLạ
		{
			get { 
				return xStrange;
			}
			set { 
				xStrange = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: không cho phép nhập ký tự lạ"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public string DanhSáchKýTựLạ
		{
			get { 
				return xSpecial;
			}
			set { 
				xSpecial = value;
			}
		}

		
		[Description("Công cụ xây dựng của ZetaWorks: không cho phép để khoảng trắng giữa chuỗi"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public bool BẫyLỗiViếtCách
		{
			get { 
				return xSpace;
			}
			set { 
				xSpace = value;
			}
		}
		
		
		
		[Description("Công cụ xây dựng của ZetaWorks: kiểm tra xem kiểu dữ liệu truyền vào có phải là tệp tin ảnh hay không"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public bool PhảiLàTệpTinẢnh
		{
			get { 
				return xPicture;
			}
			set { 
				xPicture = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: không cho phép để khoảng trắng giữa chuỗi"), 
		 Category("2-ZetaWorks"), 
		 DefaultValue(false)]

		public long ĐộDàiTốiThiểu
		{
			get { 
				return xMinLength;
			}
			set { 
				xMinLength = value;
			}
		}

		
	
	
		
		[Description("Công cụ xây dựng của ZetaWorks: Nếu true và nếu có dữ liệu sẽ kiểm tra ID, nếu false thì không kiểm tra ID"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]
		public bool KhoáGõPhímSố
		{
			get { 
				return xLockPress;
			}
			set { 
				xLockPress = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: Không cho sử dụng nháy đơn đề phòng lỗi SQL statement"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]
		public bool KhóaDấuNháy
		{
			get { 
				return xLockQuote;
			}
			set { 
				xLockQuote = value;
			}
		}
		[Description("Công cụ xây dựng của ZetaWorks : Nếu True nghĩa là textbox tự động MakeSecure dữ liệu trước khi lưu"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]

		public bool ChốngLỗi
		{
			get { 
				return xSecure;
			}
			set { 
				xSecure = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks: Nếu true và nếu có dữ liệu sẽ kiểm tra ID, nếu false thì không kiểm tra ID"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]
		public decimal SốMin
		{
			get { 
				return xMin;
			}
			set { 
				xMin = value;
			}
		}
		[Description("Công cụ xây dựng của ZetaWorks: Nếu true và nếu có dữ liệu sẽ kiểm tra ID, nếu false thì không kiểm tra ID"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]
		
		public decimal SốMax
		{
			get { 
				return xMax;
			}
			set { 
				xMax = value;
			}
		}

		
		[Description("Công cụ xây dựng của ZetaWorks : đổi màu nền khi nhận và mất focus"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]

		public bool ĐổiMàu
		{
			get { 
				return xChangeColor;
			}
			set { 
				xChangeColor = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks : đổi màu nền khi nhận và mất focus"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]

		public bool ViếtHoaĐầuChữ
		{
			get { 
				return xChangeCase;
			}
			set { 
				xChangeCase = value;
			}
		}
		[Description("Công cụ xây dựng của ZetaWorks : đổi màu nền khi nhận và mất focus"), 
		 Category("3-ZetaWorks"), 
		 DefaultValue(false)]

		public bool CắtBỏSố0
		{
			get { 
				return xCut0;
			}
			set { 
				xCut0 = value;
			}
		}
		
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("4-ZetaWorks"), 
		 DefaultValue(false)]
		
		public nComboBox CặpĐôiComboBox
		{
			get { 
				return xComBox;
			}
			set { 
				xComBox = value;
			}
		}
		
		
		[Description("Công cụ xây dựng của ZetaWorks"), 
		 Category("4-ZetaWorks"), 
		 DefaultValue(false)]
		
		public bool IsError
		{
			get { 
				return xError;
			}
			set { 
				xError = value;
			}
		}
		
		/// <summary>
		/// Each box has its own provider, and CheckError sets its icon and blink style again on
		/// every call.
		/// </summary>
		private readonly ErrorProvider ErPro = new ErrorProvider();
		private void nTextBox_Enter(object sender, System.EventArgs e)
		{
			// Focus enlarges the box to 60 pixels and makes it multiline; the xExpand guard
			// prevents a second resize before Leave. Leave restores only the height, so Multiline
			// stays on afterwards.
			if (MởRộng && !xExpand)
			{
				this.Height = 60;
				this.Multiline = true;
				xExpand = true;
			}
			if (ĐổiMàu)
			{
				this.BackColor = clsStyle.GiveMeColor();
			}

			if (CắtBỏSố0)
			{
				this.Text = clsAll.CatSo0(this.Text);
			}
			
		}

		private void nTextBox_Leave(object sender, System.EventArgs e)
		{
			if (MởRộng && xExpand)
			{
				xExpand = false;
				this.Height = clsStyle.TextHeight();
			}
			// Resetting the counter makes the first click after the next focus select all the text
			// again.
			xClickNum = 0;
			if (ĐổiMàu)
			{
				this.BackColor = clsStyle.GiveYouColor();
			}

			
			// The text is rebuilt one character at a time: the first character and any character
			// after a space are upper-cased, and all others are lower-cased. Because each space
			// sets xtest again, runs of spaces are kept, so "hELLO  wORLD" becomes "Hello  World".
			// Only the plain space counts as a break, not tabs or line breaks.
			if (this.ViếtHoaĐầuChữ)
			{
				string xdata = string.Empty;
				string xdata1 = string.Empty;
				bool xtest = false;
				for (int i = 0; i < this.Text.Length; i++)
				{
					xdata1 = this.Text.Substring(i, 1);
					if (i == 0 || xtest)
					{
						xdata1 = xdata1.ToUpper();
						xtest = false;
					}
					else
					{
						xdata1 = xdata1.ToLower();
					}
					if (xdata1 == " ")
					{
						xtest = true;
					}
					xdata += xdata1;
				}
				this.Text = xdata;
			}

			if (CắtBỏSố0)
			{
				this.Text = clsAll.CatSo0(this.Text);
			}
			
			// Checks run on leaving only while IsError is already true, and CheckError then sets
			// IsError again from its result.
			if (this.IsError)
			{
				CheckError();
			}

		}

		private int xClickNum;
		/// <summary>
		/// Only the first click after focus selects all the text, so later clicks can place the
		/// caret; read-only boxes are never selected.
		/// </summary>
		private void nTextBox_MouseClick(object sender, MouseEventArgs e)
		{
			xClickNum = xClickNum + 1;
			if (xClickNum <= 1)
			{
				if (this.ReadOnly)
				{}
				else
				{
					this.SelectAll();
				}
			}
			
		}

		/// <summary>
		/// The order is blank, numeric range, banned characters, inner spaces, image file, minimum
		/// length. Tag holds "ERROR" while a check fails and is empty otherwise. Boxes that are
		/// hidden, disabled or read-only skip every check and end up cleared.
		/// </summary>
		public void CheckError()
		{
			if (this.Visible && this.Enabled && !this.ReadOnly)
			{
				ErPro.BlinkStyle = ErrorBlinkStyle.NeverBlink;
				ErPro.Icon = Properties.Resources.IconError;
				ErPro.RightToLeft = true;
				if (this.ChốngLỗi)
				{
					// MakeMeSecure rewrites Text before any check, so the checks see the rewritten
					// text, and the assignment also raises TextChanged for the paired combo box.
					this.Text = clsAll.MakeMeSecure(this.Text);
				}
				if (this.BẫyLỗiĐểTrống)
				{
					if (string.IsNullOrEmpty(this.Text.Trim()))
					{
						ErPro.SetError(this, Settings.ctrmsg3);
						IsError = true;
						this.Tag = "ERROR";
						return ;
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}
				}

				if (this.BẫyLỗiKiểuSố)
				{
					// Empty text passes this check; only BẫyLỗiĐểTrống rejects it.
					if (!string.IsNullOrEmpty(this.Text.Trim()))
					{
						try
						{
							// decimal.Parse uses the current culture and throws on text that is
							// not a number, which lands in the catch. With SốMin 0 and SốMax 10,
							// "12" fails the range, "7" passes and "abc" throws.
							decimal iNumber = decimal.Parse(this.Text);
							decimal n = System.Convert.ToDecimal(this.Text);
							if (n < this.SốMin || n > this.SốMax)
							{
								ErPro.SetError(this, "Gia tri so trong o nay phai nam trong khoang tu " + this.SốMin + " den " + this.SốMax + "!");
								IsError = true;
								this.Tag = "ERROR";
								return ;
							}
							else
							{
								ErPro.SetError(this, "");
								IsError = false;
								this.Tag = "";
							}
						}
						catch
						{
							ErPro.SetError(this, Settings.ctrmsg5);
							IsError = true;
							this.Tag = "ERROR";
							return ;
						}
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}

				}
				if (this.BẫyLỗiKýTựLạ)
				{
					if (!string.IsNullOrEmpty(this.Text.Trim()))
					{
						if (clsAll.SpecialInside(this.Text, this.DanhSáchKýTựLạ))
						{
							ErPro.SetError(this, Settings.ctrmsg6);
							IsError = true;
							this.Tag = "ERROR";
							return ;
						}
						else
						{
							ErPro.SetError(this, "");
							IsError = false;
							this.Tag = "";
						}
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}
				}
				if (this.BẫyLỗiViếtCách)
				{
					if (!string.IsNullOrEmpty(this.Text.Trim()))
					{
						if (clsAll.SpaceInside(this.Text))
						{
							ErPro.SetError(this, Settings.ctrmsg7);
							IsError = true;
							this.Tag = "ERROR";
							return ;
						}
						else
						{
							ErPro.SetError(this, "");
							IsError = false;
							this.Tag = "";
						}
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}
				}
				if (this.PhảiLàTệpTinẢnh)
				{
					if (!string.IsNullOrEmpty(this.Text.Trim()))
					{
						try
						{
							// The text counts as an image only if Image.FromFile can open and
							// decode that path; a missing file or a non-image file throws and is
							// reported.
							System.Drawing.Image.FromFile(this.Text).Dispose();
							ErPro.SetError(this, "");
							IsError = false;
							this.Tag = "";
						}
						catch
						{
							ErPro.SetError(this, Settings.ctrmsg9);
							IsError = true;
							this.Tag = "ERROR";
							return ;
						}
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}

				}
				
				
				// This check uses the trimmed text and does not skip empty text, so an empty box
				// fails whenever a minimum is set. With a minimum of 3, " ab " trims to length 2
				// and fails.
				if (this.ĐộDàiTốiThiểu > 0)
				{
					if (this.Text.Trim().Length < ĐộDàiTốiThiểu)
					{
						ErPro.SetError(this, Settings.ctrmsg11 + ĐộDàiTốiThiểu + Settings.ctrmsg12);
						IsError = true;
						this.Tag = "ERROR";
						return ;
					}
					else
					{
						ErPro.SetError(this, "");
						IsError = false;
						this.Tag = "";
					}
				}
				

			}
			// Execution reaches this point when every enabled check passed or the box is hidden,
			// disabled or read-only.
			ErPro.SetError(this, string.Empty);
			IsError = false;
			this.Tag = string.Empty;
		}
		
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Any key other than a digit or the dot is suppressed, except for three more character
			// codes (44, 46 and 8).
			if (this.KhoáGõPhímSố && "0123456789.".IndexOf(e.KeyChar) == - 1)
			{
				if (System.Convert.ToInt32(e.KeyChar) == 44 | System.Convert.ToInt32(e.KeyChar) == 46 | System.Convert.ToInt32(e.KeyChar) == 8)
				{}
				else
				{
					e.Handled = true;
				}
			}
			if (KhóaDấuNháy && "'".IndexOf(e.KeyChar) != - 1)
			{
				e.Handled = true;
			}
			// The base method runs after Handled is decided, so KeyPress subscribers see that
			// decision.
			base.OnKeyPress(e);
		}

		private void nTextBox_TextChanged(object sender, System.EventArgs e)
		{
			// Every text change, including those made by CatSo0, capitalisation or MakeMeSecure,
			// tries to select the combo item whose value equals the text; any exception the combo
			// throws is swallowed.
			if (this.CặpĐôiComboBox != null)
			{
				try
				{
					this.CặpĐôiComboBox.SelectedValue = this.Text;
				}
				catch
				{
				}
			}
		}
		
		private readonly IContainer container;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing) ErPro.Dispose();
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Both constructors call this to wire the four handlers that every focus, click and sync
		/// behaviour depends on.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.Enter += new System.EventHandler(this.nTextBox_Enter);
			this.Leave += new System.EventHandler(this.nTextBox_Leave);
			this.TextChanged += new System.EventHandler(this.nTextBox_TextChanged);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nTextBox_MouseClick);
			this.ResumeLayout(false);
		}
		
		/// <summary>
		/// Returns the container passed to the one-argument constructor, or null after the
		/// parameterless one.
		/// </summary>
		public IContainer Container
		{
			get { return container; }
		}

	}
}
