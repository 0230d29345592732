/*
 * A clickable PictureBox, shown with a hand cursor, that swaps its Image between two resource
 * images on each click and flips a matching bool flag. KiểuNằmNgang chooses the pair. When it is
 * true, clicks alternate between TRAI and PHAI and toggle HuớngTrái; when it is false, they
 * alternate between LEN and XUONG and toggle HướngLên. Each flag keeps its own state, so changing
 * KiểuNằmNgang resumes the other pair where it last stopped. Setting the flags through their
 * properties changes no image; only a click does.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
    public class nPTExpand : PictureBox
    {
        protected bool xLen = false;
        protected bool xTrai = false;
        protected bool xKieu = false;
        protected int xPosition = 0;
        #region Component add by designer

        private IContainer components = null;

        public nPTExpand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adding this control to the container lets the container dispose it along with itself; a
        /// null container throws here before InitializeComponent runs.
        /// </summary>
        public nPTExpand(IContainer container)
        {
            container.Add(this);

            InitializeComponent();
        }
        #endregion
        #region Properties
        [Category("1-ORBIS"),
            DefaultValue(false),
        Description("Công cụ xây dựng của ORBIS: Kiểu di chuyển của grid")]
        public bool KiểuNằmNgang
        {
            get
            {
                return xKieu;
            }
            set
            {
                xKieu = value;
            }
        }
        [Category("2-ORBIS"),
        Description("Công cụ xây dựng của ORBIS: Hướng hiện tại"),
        DefaultValue(false)]
        public bool HướngLên
        {
            get {
                return xLen;
            }
            set {
                xLen = value;
            }
        }
        [Category("2-ORBIS"),
        Description("Công cụ xây dựng của ORBIS: Hướng hiện tại"),
        DefaultValue(false)]
        public bool HuớngTrái
        {
            get
            {
                return xTrai;
            }
            set
            {
                xTrai = value;
            }
        }
        [Category("3-ORBIS"),
        Description("Công cụ xây dựng của ORBIS: Hướng hiện tại"),
        DefaultValue(false)]
        public int VịTríGốc
        {
            get
            {
                return xPosition;
            }
            set
            {
                xPosition = value;
            }
        }
        #endregion

        /// <summary>
        /// Picks the image from the current flag, then stores the opposite value in that flag. For
        /// example, with KiểuNằmNgang false and HướngLên false, the first click shows LEN and sets
        /// HướngLên true, and the second click shows XUONG and sets it false again.
        /// </summary>
        private void nPTExpand_Click(object sender, EventArgs e)
        {

            if (KiểuNằmNgang == true)
            {
                if (HuớngTrái == false)
                {
                    this.Image = VELBEVIK.Properties.Resources.TRAI;
                    this.HuớngTrái = true;
                }
                else
                {
                    this.Image = VELBEVIK.Properties.Resources.PHAI;
                    this.HuớngTrái = false;
                }
            }
            else
            {
                if (HướngLên==false)
                {
                    this.Image = VELBEVIK.Properties.Resources.LEN;
                    this.HướngLên = true;
                }
                else
                {
                    this.Image = VELBEVIK.Properties.Resources.XUONG;
                    this.HướngLên = false;
                }
            }
        }
        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // An exception from disposing child components is swallowed so that base.Dispose
                // still runs.
                try
                {
                    components.Dispose();
                }
                catch { }

            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - 
        /// do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // nPTExpand
            // 
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Click += new System.EventHandler(this.nPTExpand_Click);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
