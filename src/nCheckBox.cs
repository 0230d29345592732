/*
 * A check box whose three designer switches apply the clsStyle check-box colours and flat
 * style, or return to the system defaults, each flag recording the chosen state.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
	public class nCheckBox : CheckBox
	{
		#region BIẾN NỘI BỘ
		/// <summary>
		/// Each flag changes only through its property setter, so it records the last value set
		/// there, not whether the colour or style was changed by other code later.
		/// </summary>
		protected bool xBcolor;
		protected bool xFcolor;
		protected bool xBorder;
		#endregion
		public nCheckBox()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The container takes this control among its components, so disposing the container
		/// disposes this control too.
		/// </summary>
		public nCheckBox(IContainer container)
		{
			container.Add(this);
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
				if (value == true)
				{
					this.BackColor = clsStyle.CheckBoxBackColor();
					xBcolor = true;
				}
				else
				{
					// False gives the system colour, not whatever colour the control had before
					// true was set.
					this.BackColor = System.Drawing.SystemColors.Control;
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
					this.ForeColor = clsStyle.CheckBoxForColor();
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
					this.FlatStyle = clsStyle.CheckBoxBorder();
					xBorder = true;
				}
				else
				{
					this.FlatStyle = FlatStyle.Standard;
					xBorder = false;
				}
			}
		}
		private IContainer components = null;
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					// A failure while disposing the components is swallowed so that base.Dispose
					// still runs.
					try
					{
						components.Dispose();
					}
					catch{}
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Both constructors call this to create the container that Dispose releases when disposing
		/// is true.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}
	}
}
