/*
 * The program's small progress bar: a ProgressBar (KTX.Accounting.cs hands it to a ProgressBar
 * variable) that paints itself, filling the part Value takes of Minimum..Maximum with
 * ProgressBarColor over its background, which may be transparent as the Designer parts set it.
 * clsPrivate.ProgressMe sets Maximum and the colour and then steps Value.
 */
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
	public class ctrSmProgress : ProgressBar
	{
		protected Color xColor = Color.Blue;

		public ctrSmProgress()
		{
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.SupportsTransparentBackColor, true);
		}

		[Description("Công cụ xây dựng của ZetaWorks: màu của thanh tiến trình"), Category("1-ZetaWorks")]
		public Color ProgressBarColor
		{
			get { return xColor; }
			set
			{
				xColor = value;
				this.Invalidate();
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			int range = this.Maximum - this.Minimum;
			if (range > 0)
			{
				int w = (int)((long)(r.Width - 2) * (this.Value - this.Minimum) / range);
				using (SolidBrush b = new SolidBrush(xColor))
				{
					e.Graphics.FillRectangle(b, 1, 1, w, r.Height - 2);
				}
			}
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
