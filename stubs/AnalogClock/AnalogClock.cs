// Stand-in for the third-party control AnalogClockControl.AnalogClock that the main window
// (frmMDIMain) shows: a plain UserControl with the properties frmMDIMain sets, drawing a clock
// face with tick marks and the hour, minute and second hands of the current time, once a second.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace AnalogClockControl
{
	public class AnalogClock : UserControl
	{
		private readonly Timer timer = new Timer();
		private bool draw1MinuteTicks = true;
		private bool draw5MinuteTicks = true;
		private Color hourHandColor = Color.Black;
		private Color minuteHandColor = Color.Black;
		private Color secondHandColor = Color.Red;
		private Color ticksColor = Color.Black;

		public AnalogClock()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
				| ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			timer.Interval = 1000;
			timer.Tick += delegate { Invalidate(); };
			timer.Start();
		}

		public bool Draw1MinuteTicks { get { return draw1MinuteTicks; } set { draw1MinuteTicks = value; Invalidate(); } }
		public bool Draw5MinuteTicks { get { return draw5MinuteTicks; } set { draw5MinuteTicks = value; Invalidate(); } }
		public Color HourHandColor { get { return hourHandColor; } set { hourHandColor = value; Invalidate(); } }
		public Color MinuteHandColor { get { return minuteHandColor; } set { minuteHandColor = value; Invalidate(); } }
		public Color SecondHandColor { get { return secondHandColor; } set { secondHandColor = value; Invalidate(); } }
		public Color TicksColor { get { return ticksColor; } set { ticksColor = value; Invalidate(); } }

		/// <summary>The point at the given angle (degrees clockwise from 12) and distance from the centre.</summary>
		private static PointF At(PointF c, double degrees, float length)
		{
			double rad = (degrees - 90) * Math.PI / 180.0;
			return new PointF(c.X + (float)(Math.Cos(rad) * length), c.Y + (float)(Math.Sin(rad) * length));
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			float r = Math.Min(ClientSize.Width, ClientSize.Height) / 2f - 2;
			if (r <= 4)
			{
				return;
			}
			PointF c = new PointF(ClientSize.Width / 2f, ClientSize.Height / 2f);
			using (Pen face = new Pen(ticksColor))
			{
				g.DrawEllipse(face, c.X - r, c.Y - r, 2 * r, 2 * r);
			}
			using (Pen tick = new Pen(ticksColor, 2f))
			using (Pen small = new Pen(ticksColor, 1f))
			{
				for (int m = 0; m < 60; m++)
				{
					if (m % 5 == 0 && draw5MinuteTicks)
					{
						g.DrawLine(tick, At(c, m * 6, r * 0.80f), At(c, m * 6, r * 0.95f));
					}
					else if (m % 5 != 0 && draw1MinuteTicks)
					{
						g.DrawLine(small, At(c, m * 6, r * 0.88f), At(c, m * 6, r * 0.95f));
					}
				}
			}
			DateTime now = DateTime.Now;
			double hour = (now.Hour % 12 + now.Minute / 60.0) * 30;
			double minute = (now.Minute + now.Second / 60.0) * 6;
			double second = now.Second * 6;
			using (Pen h = new Pen(hourHandColor, 3f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
			using (Pen m = new Pen(minuteHandColor, 2f) { StartCap = LineCap.Round, EndCap = LineCap.Round })
			using (Pen s = new Pen(secondHandColor, 1f))
			{
				g.DrawLine(h, c, At(c, hour, r * 0.50f));
				g.DrawLine(m, c, At(c, minute, r * 0.75f));
				g.DrawLine(s, c, At(c, second, r * 0.85f));
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				timer.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
