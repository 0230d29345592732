/*
 * A bold, centred, fixed-height title label whose colour switches use fixed dark grey and white
 * instead of the shared style. Double-clicking it, or clicking it with the right button, closes
 * the form it sits on. A modal form gets DialogResult.No, which ends its ShowDialog call, while a
 * modeless form is hidden and then disposed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
namespace VELBEVIK
{
	public class nLabelTitle: Label
	{
		#region BIẾN NỘI BỘ
		#region Những biến trên cùng
		protected bool xFcolor;
		protected bool xBcolor;

		#endregion

		#endregion
		public nLabelTitle()
		{
			InitializeComponent();
		}
		public nLabelTitle(IContainer container)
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
					this.BackColor = Color.FromArgb(64, 64, 64);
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
					this.ForeColor = Color.White;
					xFcolor = true;
				}
				else
				{
					this.ForeColor = System.Drawing.SystemColors.ControlText;
					xFcolor = false;
				}
			}
		}

		private void nLabelTitle_DoubleClick(object sender, System.EventArgs e)
		{
			// The label must sit directly on an nForm; any other parent makes this cast throw.
			nForm xfrm = ((nForm) this.Parent);
			if (xfrm.Modal)
			{
				xfrm.DialogResult = DialogResult.No;
			}
			else
			{
				xfrm.Hide();
				xfrm.Dispose();
			}
		}

		private void nLabelTitle_MouseClick(object sender, MouseEventArgs e)
		{
			// Only the right button closes the form; other buttons do nothing here.
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				nForm xfrm = ((nForm) this.Parent);
				if (xfrm.Modal)
				{
					xfrm.DialogResult = DialogResult.No;
				}
				else
				{
					xfrm.Hide();
					xfrm.Dispose();
				}
			}
		}
		private System.ComponentModel.IContainer components = null;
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
		
		/// <summary>
		/// AutoSize is turned off so the height of 28 holds. The position of -3,0 puts the label
		/// three pixels left of the parent's client origin.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			this.SuspendLayout();
			this.AutoSize = false;
			this.Font = new System.Drawing.Font("Times New Roman", (float) (14.25), FontStyle.Bold);
			this.Height = 28;
			TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.DoubleClick += new System.EventHandler(this.nLabelTitle_DoubleClick);
			this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.nLabelTitle_MouseClick);
			this.Location = new System.Drawing.Point(- 3, 0);
			this.ResumeLayout(false);
		}

	}
}
