/*
 * A custom-painted control that draws the string held in NộiDung rotated about a chosen point.
 * OnPaint moves the drawing origin to (ToạĐộX, ToạĐộY), rotates by ĐộNghiêng degrees and draws the
 * text there with the control's Font and ForeColor. Each of these four properties calls Invalidate
 * on set, so the control repaints with the new value. MàuNền and MàuChữ switch BackColor and
 * ForeColor between colors from clsStyle and the system defaults, and record the choice in a flag.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VELBEVIK
{
    public class nLabelDynamic : Control
    {
        private IContainer components;
        protected bool xBcolor = false;
        protected bool xFcolor = false;
        string labelText = "BelbedorLabel";   //default when u add label in form
        /// <summary>
        /// Rotation angle in degrees, passed to RotateTransform. With the y axis pointing down, 320
        /// turns the text 320° clockwise, which is 40° counterclockwise, so the text rises to the
        /// right.
        /// </summary>
        protected int xRadian = 320;
        protected int xXpos = 5;
        /// <summary>
        /// Default origin of the text. With the default 320° angle, text drawn from (5, 40) climbs
        /// toward the top edge as it runs right.
        /// </summary>
        protected int xYpos = 40;

        public nLabelDynamic()
        {
            InitializeComponent();
        }

        public nLabelDynamic(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        #region Properties
        [Description("Công cụ xây dựng của ORBIS"),
        DefaultValue(false),
        Category("1-ORBIS")]
        public bool MàuNền
        {
            get
            {
                return xBcolor;
            }
            set
            {
                if (value == true)
                {
                    this.BackColor = clsStyle.ControlBackColor();
                    xBcolor = true;
                }
                else
                {
                    this.BackColor = SystemColors.Control;
                    xBcolor = false;
                }
            }
        }
        [Description("Công cụ xây dựng của ORBIS"),
        DefaultValue(false),
        Category("1-ORBIS")]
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
                    this.ForeColor = clsStyle.ControlForColor();
                    xFcolor = true;
                }
                else
                {
                    this.ForeColor = SystemColors.ControlText;
                    xFcolor = false;
                }
            }
        }
        [Category("1-ORBIS"),
        Description("Text is displayed vertiaclly in container")]
        public string NộiDung
        {
            get
            {
                return labelText;
            }

            set
            {
                labelText = value;
                Invalidate();
            }
        }
        [Category("1-ORBIS"),
        Description("Text is displayed vertiaclly in container")]
        public int ĐộNghiêng
        {
            get
            {
                return xRadian;
            }

            set
            {
                xRadian = value;
                Invalidate();
            }
        }
        [Category("1-ORBIS"),
        Description("Text is displayed vertiaclly in container")]
        public int ToạĐộX
        {
            get
            {
                return xXpos;
            }

            set
            {
                xXpos = value;
                Invalidate();
            }
        }
        [ Category("1-ORBIS"),
        Description("Text is displayed vertiaclly in container")]
        public int ToạĐộY
        {
            get
            {
                return xYpos;
            }

            set
            {
                xYpos = value;
                Invalidate();
            }
        }
        #endregion
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            float lWidth, lHeight, xpos, ypos;

            // new Color() is Color.Empty, whose alpha is zero, so this rectangle outline and the
            // fill below draw nothing visible.
            Pen control = new Pen(new Color(), 0f);
            SolidBrush controlText = new SolidBrush(new Color());
            SolidBrush labelTextBrush = new SolidBrush(ForeColor);

            lWidth = this.Size.Width;
            lHeight = this.Size.Height;
            e.Graphics.DrawRectangle(control, 0, 0, lWidth, lHeight);
            e.Graphics.FillRectangle(controlText, 0, 0, lWidth, lHeight);

            //rotate label text 
            xpos = this.ToạĐộX;
            ypos = this.ToạĐộY;

            // Translate comes before rotate so that the rotation turns around (ToạĐộX, ToạĐộY)
            // rather than the control's top-left corner. Swapping the two calls would rotate the
            // offset as well and move the text elsewhere.
            e.Graphics.TranslateTransform(xpos, ypos);

            e.Graphics.RotateTransform(ĐộNghiêng);

            // Drawn at 0,0 in the transformed space, which is the translated and rotated origin;
            // any text that rotates past the control bounds is clipped.
            e.Graphics.DrawString(this.labelText, this.Font, labelTextBrush, 0, 0);

            control.Dispose();
            controlText.Dispose();
            labelTextBrush.Dispose();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch { }

            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creating the container here makes components non-null, so Dispose reaches
        /// components.Dispose.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
    }
}
