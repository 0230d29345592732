using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using VELBEVIK.Qk;
namespace VELBEVIK
{
	public class nLabel: Label
	{
		#region BIẾN NỘI BỘ
		#region Những biến trên cùng
		protected bool xFcolor;
		protected bool xBcolor;

		#endregion
		#endregion
		public nLabel()
		{
			InitializeComponent();
		}
		/// <summary>
		/// A label whose two designer switches apply the shared clsStyle control colours or return
		/// to the system control colours, with each flag recording the chosen state. It uses the
		/// control palette rather than the text palette that the text and list boxes use.
		/// </summary>
		public nLabel(IContainer container)
		{
			// Adding the label to the given container makes it disposed along with that container.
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
					this.BackColor = clsStyle.ControlBackColor();
					xBcolor = true;
				}
				else
				{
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
					this.ForeColor = clsStyle.ControlForColor();
					xFcolor = true;
				}
				else
				{
					this.ForeColor = System.Drawing.SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}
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
	}
}
