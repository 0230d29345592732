/*
 * A list box with three designer switches that apply the shared clsStyle text colours and border,
 * or fall back to the system defaults, with each flag recording the chosen state.
 * InitializeComponent builds a components container that is disposed along with the control. The
 * container constructor registers the list box with the given container, so the list box is
 * disposed with it.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using VELBEVIK.Qk;
namespace VELBEVIK
{
	public class nListBox: ListBox
	{
		#region BIẾN NỘI BỘ
		#region Những biến trên cùng
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xBorder;

		#endregion
		#endregion
		
		
		private IContainer components = null;
		/// <summary>
		/// Errors thrown while disposing the components container are swallowed, so base disposal
		/// always runs.
		/// </summary>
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
					catch{}
				}
			}
			base.Dispose(disposing);
		}
		
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		public nListBox()
		{
			this.InitializeComponent();
		}

		public nListBox(IContainer container)
		{
			container.Add(this);

			this.InitializeComponent();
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
				// Turning the switch off returns to the system window colour, the same default
				// nTextBox uses.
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

	}
}
