/*
 * A Windows Forms button that applies preset styling through boolean properties and, on each
 * click, can briefly disable itself and check a chosen container, grid or list box.
 * InitializeComponent subscribes nButton_Click to Click, and OnClick raises Click through
 * base.OnClick before it restores focus. Disabling starts tmAnTiDoubleClick, whose Tick handler
 * stops it and re-enables the button about 100 ms later. A failed check sets StopError to true,
 * and this class never sets it back to false.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using VELBEVIK;
namespace VELBEVIK
{
	public class nButton : System.Windows.Forms.Button
	{
		
		 
		#region Khai báo
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xHeight;
		protected bool xWidth;
		protected bool xBorder;
		protected bool xValidate;
		protected string xErrorMess = "";
		protected Control xControl;
		protected bool xStopError;
		protected bool xLastError;
		protected bool xInsert;
		protected bool xDisbled;
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Created once per button and reused on every click; Dispose releases it.
		/// </summary>
		private Timer tmAnTiDoubleClick = new Timer();
		#endregion
		#region Hàm khởi tạo
		public nButton()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Adding the button to the container makes the container dispose it along with the
		/// container's other components.
		/// </summary>
		public nButton(System.ComponentModel.IContainer container)
		{
			///
			/// Required for Windows.Forms Class Composition Designer support
			///
			container.Add(this);

			InitializeComponent();
		}
		#endregion
		#region Phương thức và sự kiện thuộc tính mở rộng
		[Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
		public bool MàuNền
		{
			get
			{
				return xBcolor;
			}
			set
			{
				// When true, the colour comes from clsStyle; when false, it goes back to the
				// system control colour. The flag only records which branch ran, so a BackColor
				// set directly later does not change it.
				if (value == true)
				{
                    this.BackColor = clsStyle.ButtonBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackColor = SystemColors.Control;
					xBcolor = false;
				}
			}
		}
		[Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
		public bool MàuChữ
		{
			get
			{
				return xFcolor;
			}
			set
			{
				if (value == true)
				{
                    this.ForeColor = clsStyle.ButtonForColor();
					// Both branches assign the same font, so toggling this property changes only
					// ForeColor.
					this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
					xFcolor = true;
				}
				else
				{
					this.ForeColor = SystemColors.ControlText;
					this.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
					xFcolor = false;
				}
			}
		}
		[Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
		public bool ĐộCao
		{
			get
			{
				return xHeight;
			}
			set
			{
				if (value == true)
				{
					this.Height = clsStyle.ButtonHeight();
					xHeight = true;
				}
				else
				{
					// 23 and 64 are the fixed fallback sizes used when the clsStyle values are
					// turned off.
					this.Height = 23;
					xHeight = false;
				}
			}
		}
		[Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
		public bool ĐộRộng
		{
			get
			{
				return xWidth;
			}
			set
			{
				if (value == true)
				{
					this.Width = clsStyle.ButtonWidth();
					xWidth = true;
				}
				else
				{
					this.Width = 64;
					xWidth = false;
				}
			}
		}
		[Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
		public bool Viền
		{
			get
			{
				return xBorder;
			}
			set
			{
				if (value == true)
				{
					this.FlatStyle = clsStyle.ButtonBorder();
					xBorder = true;
				}
				else
				{
					this.FlatStyle = FlatStyle.Standard;
					xBorder = false;
				}
			}
		}
		[Category("2-Contoso"),Description("Công cụ xây dựng của Contoso: nếu bật thì mới tiến hành việc kiểm tra điều kiện khi click chuột vào nút"),DefaultValue(false)]
		public bool KiểmTraĐiềuKiện
		{
			get
			{
				return xValidate;
			}
			set
			{
				xValidate = value;
			}

		}
		[Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: Là form hoặc groupbox, container chứa các control cần được quét qua để kiểm tra"), DefaultValue(false)]
		public Control PhạmViKiểmTra
		{
			get
			{
				return xControl;
			}
			set
			{
				xControl = value;
			}
		}
		[Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: biến này giống như TAG dùng để lưu thông tin xem có control nào trong phạm vi kiểm tra bị lỗi hay không"), DefaultValue(false)]
		public bool StopError
		{
			get
			{
				return xStopError;
			}
			set
			{
				xStopError = value;
			}
		}
		[Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: biến này giống như TAG dùng để lưu thông tin xem có control nào trong phạm vi kiểm tra bị lỗi hay không"), DefaultValue(false)]
		public bool LastError
		{
			get
			{
				return xLastError;
			}
			set
			{
				xLastError = value;
			}
		}
		[Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: biến này giống như TAG dùng để lưu thông tin xem có control nào trong phạm vi kiểm tra bị lỗi hay không"), DefaultValue(false)]
		public bool ChếĐộUpdate
		{
			get
			{
				return xInsert;
			}
			set
			{
				xInsert = value;
			}
		}
		[Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: câu thông báo messagebox khi có lỗi ở khâu kiểm tra điều kiện"), DefaultValue(false)]
		public string CâuThôngBáoLỗi
		{
			get
			{
				return xErrorMess;
			}
			set
			{
				xErrorMess = value;
			}
		}
		[Category("3-Contoso"), Description("Công cụ xây dựng của Contoso: nếu bật thì mới tiến hành việc kiểm tra điều kiện khi click chuột vào nút"), DefaultValue(false)]
		public bool VôHiệuDisable
		{
			get
			{
				return xDisbled;
			}
			set
			{
				xDisbled = value;
			}
		}

		#endregion
        private void nButton_Click(object sender, System.EventArgs e)
		{
            // When VôHiệuDisable is true, the button stays enabled and can be clicked again at
            // once.
            if (VôHiệuDisable == false)
			{
				//chống double click vào nút trong một khoảng thời gian ngắn
				this.Enabled = false;
				tmAnTiDoubleClick.Interval = 100;
				// Removing the handler before adding it keeps exactly one Tick subscription,
				// however many times the button is clicked.
				tmAnTiDoubleClick.Tick -= new EventHandler(tmAnTiDoubleClick_Tick);
				tmAnTiDoubleClick.Tick += new EventHandler(tmAnTiDoubleClick_Tick);
				tmAnTiDoubleClick.Start();
			}
			if (KiểmTraĐiềuKiện == true)
			{
				try
				{
					// A null PhạmViKiểmTra matches none of these type tests, so it reaches the
					// final else branch.
					if ((PhạmViKiểmTra is nForm) || (PhạmViKiểmTra is nGroupBox) || (PhạmViKiểmTra is TabPage))
					{
						// A failed IsMeValid both sets StopError and shows CâuThôngBáoLỗi; the
						// grid branch below sets StopError without showing a message.
						if (clsAll.IsMeValid(PhạmViKiểmTra) == false)
						{
							StopError = true;
							MessageBoxHelper.Show(CâuThôngBáoLỗi, VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongY, eAlertType.CanhBao);
						}
					}
					else
						if (PhạmViKiểmTra is nDataGridView)
					{
						// With AllowUserToAddRows on, RowCount includes the empty new-row line, so
						// 1 means no data rows. With it off, a count of 0 means the same.
						if (((nDataGridView)PhạmViKiểmTra).AllowUserToAddRows == true)
						{
							if (((nDataGridView)PhạmViKiểmTra).RowCount <= 1)
							{
								StopError = true;
							}
						}
						else
						{
							if (((nDataGridView)PhạmViKiểmTra).RowCount <= 0)
							{
								StopError = true;
							}
						}
					}
						else
							if (PhạmViKiểmTra is nListBox)
					{
						// When nothing is selected, SelectedValue is null and ToString throws; the
						// catch treats that exception as a failed check.
						try
						{
						((nListBox)PhạmViKiểmTra).SelectedValue.ToString();
						}
						catch
						{
							StopError = true;
							MessageBoxHelper.Show(CâuThôngBáoLỗi, VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongY, eAlertType.CanhBao);
						}
					}

						else
						{
							MessageBoxHelper.Show("Lỗi lập trình cẩu thả: Chọn Phạm vi kiểm tra không đúng! ", eAlertType.BaoLoiMsg);
						}

				}
                catch (System.Exception ex)
                {
                    // Any exception raised during the check, including one from IsMeValid or from
                    // showing a message, is reported here with its stack trace and does not escape
                    // the click.
                    MessageBoxHelper.Show("Lỗi lập trình cẩu thả: Bạn chưa chọn Phạm vi kiểm tra!" + ex.Message, this.Name, ex.StackTrace);
                }
			}
		}
		protected override void OnClick(EventArgs e)
		{
			base.OnClick(e);
			// Mono leaves the keyboard focus nowhere once a message box opened by the click is closed (the form's F5/F8/F11 did nothing): give it back.
			Form f = this.FindForm();
			// Focus is restored only when the form still counts this button as its active control
			// but the button has lost input focus.
			if (f != null && f.ActiveControl == this && !this.Focused) this.Focus();
		}
        private void tmAnTiDoubleClick_Tick(object sender, System.EventArgs e)
		{
			tmAnTiDoubleClick.Stop();
			// Re-enables the button after the 100 ms interval set in nButton_Click. Stopping the
			// timer first makes it fire only once per click.
			this.Enabled = true;
		}
		#region Code tự sinh
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				tmAnTiDoubleClick.Dispose();
				if (components != null)
				{
					try
					{
						// Any exception thrown while disposing components is swallowed, so
						// base.Dispose still runs.
						components.Dispose();
					}
					catch { }
				}
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{ 
			this.SuspendLayout();
			// 
			// nButton
			// 
			this.Click += new EventHandler(nButton_Click);
			this.ResumeLayout(false);
            TextAlign = ContentAlignment.MiddleRight;
            TextImageRelation = TextImageRelation.ImageBeforeText;
   
		}
		#endregion
	}
}
