/*
 * The program's small progress bar: a ProgressBar (frmSXTKXK.EventsAndDisplay.cs hands it to a ProgressBar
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

		private int xDoRong = -1;

		// Mono's ProgressBar repaints at once on each change of Value, and the declaring forms step it up to
		// 150000 times between two requests: it repaints only when the width drawn changes.
		public override void Refresh()
		{
			if (DoRong() != xDoRong)
			{
				base.Refresh();
			}
		}

		private int DoRong()
		{
			int range = this.Maximum - this.Minimum;
			return range > 0 ? (int)((long)(this.ClientRectangle.Width - 2) * (this.Value - this.Minimum) / range) : -1;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			Rectangle r = this.ClientRectangle;
			xDoRong = DoRong();
			if (xDoRong >= 0)
			{
				using (SolidBrush b = new SolidBrush(xColor))
				{
					e.Graphics.FillRectangle(b, 1, 1, xDoRong, r.Height - 2);
				}
			}
			ControlPaint.DrawBorder(e.Graphics, r, SystemColors.ControlDark, ButtonBorderStyle.Solid);
		}
	}
}
