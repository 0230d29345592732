/*
 * A GroupBox whose two designer properties switch its back and fore colours between the clsStyle
 * theme colours and the standard system colours, each remembering the last choice in a flag that
 * its getter returns.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
	public class nGroupBox : GroupBox
	{
		
		#region Custom Properties

		protected bool xBcolor; 
		protected bool xFcolor;
		
		[
		Category("1-ToolSuite"),
		Description("Công cụ xây dựng của ToolSuite"),
		DefaultValue(false)
		]
		public bool MàuNền
		{
			get{ return xBcolor;}
			set
			{
				// True applies clsStyle.ControlBackColor and false restores SystemColors.Control;
				// setting BackColor directly later does not change the flag.
				if(value)
				{
					this.BackColor = VELBEVIK.clsStyle.ControlBackColor();
					xBcolor = true;
				}
				else
				{
					this.BackColor = System.Drawing.SystemColors.Control;
					xBcolor = false;
				}
			}
		}

		[
		Category("1-ToolSuite"),
		Description("Công cụ xây dựng của ToolSuite"),
		DefaultValue(false)
		]
		public bool MàuChữ
		{
			get{ return xFcolor;}
			set
			{
				if(value)
				{
					this.ForeColor = VELBEVIK.clsStyle.GrouboxForColor(); 
					xFcolor = true;
				}
				else
				{
					this.ForeColor = System.Drawing.SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}
		#endregion

		
		public nGroupBox()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Adds the box to the given container, so the container disposes it along with its other
		/// components.
		/// </summary>
		public nGroupBox(System.ComponentModel.IContainer container)
		{
			container.Add(this);

			InitializeComponent();
		}

		#region Code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
                // Errors from disposing the inner components are swallowed, so base disposal still
                // runs.
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
		}
		#endregion
		#endregion

    }

}
