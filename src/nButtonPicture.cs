/*
 * A picture box that behaves like a button. On mouse down it shows the hover image and moves down
 * one pixel; on mouse up it restores the original image and moves back up, which gives a pressed
 * look. Both images are set through the designer-visible properties below.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VELBEVIK
{
    public class nButtonPicture : PictureBox
    {
        #region Private members
        private System.ComponentModel.IContainer components;
        private Image xImageOrigin;
        private Image xImageHover;
        #endregion
        public nButtonPicture()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Adding the control to the designer's container lets the container dispose of it along
        /// with its other components.
        /// </summary>
        public nButtonPicture(IContainer container)
        {
            ///<summary>
            /// Required for Windows.Forms Class Composition Designer support
            ///</summary>
            container.Add(this);
            InitializeComponent();
        }
        #region Public members
        [Description("Công cụ xây dựng của QSTUDIO: ảnh sẽ trả lại khi rời chuột"), DefaultValue(typeof(Boolean), "False"), Category("3-QSTUDIO")]
        public Image HìnhBanĐầu
        {
            get { return xImageOrigin; }
            set { xImageOrigin = value; }
        }
        [Description("Công cụ xây dựng của QSTUDIO: ảnh sẽ thay cho ảnh cũ nếu rê chuột qua"), DefaultValue(typeof(Boolean), "False"), Category("3-QSTUDIO")]
        public Image HìnhSẽThay
        {
            get { return xImageHover; }
            set { xImageHover = value; }
        }
        #endregion
        #region Các sự kiện
        private void nButtonPicture_MouseDown(object sender, MouseEventArgs e)
        {
            // If HìnhSẽThay is null, the box shows no image while the button is pressed.
            Image = HìnhSẽThay;
            // This one-pixel shift is undone by the MouseUp handler, so the two handlers must stay
            // paired.
            Top += 1;
        }

        /// <summary>
        /// Wired to MouseUp in InitializeComponent, not to MouseMove. It restores HìnhBanĐầu and
        /// moves the control back up one pixel.
        /// </summary>
        private void nButtonPicture_MouseMove(object sender, MouseEventArgs e)
        {
            Image = HìnhBanĐầu;
            Top -= 1;
        }
        #endregion Các sự kiện
        #region Component Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    // Errors while disposing the components are ignored, so base.Dispose still
                    // runs.
                    try { components.Dispose(); }
                    catch { }
                }
            }
            base.Dispose(disposing);
        }

        
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // nButtonPicture
            // 
            this.MouseDown += new MouseEventHandler(nButtonPicture_MouseDown);
            this.MouseUp += new MouseEventHandler(nButtonPicture_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
