/*
 * Swaps a picture box's image and cursor while the mouse is over it. Both constructors call
 * InitializeComponent, which attaches the enter and leave handlers. When ChoThayHình is true,
 * entering shows HìnhSẽThay with a hand cursor, and leaving shows HìnhBanĐầu with the default
 * cursor.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;


namespace VELBEVIK
{
    public class nPictureBox : PictureBox
    {

        private bool xChangImage = false;
        private Image xImageOrigin = null;
        private Image xImageHover = null;
        private IContainer components = null;

        public nPictureBox()
        {
            InitializeComponent();  
        }
        
        /// <summary>
        /// The control joins the given container, so disposing that container also disposes this
        /// control.
        /// </summary>
        public nPictureBox(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
           
        }

        [Category("1-Contoso")]
        [DefaultValue(false)]
        [Description("Công cụ xây dựng của Contoso: cho phép thay ảnh khi rê chuột qua")]
        public bool ChoThayHình
        {
            get { return this.xChangImage; }
            set { this.xChangImage = value; }
        }

        [Category("1-Contoso")]
        [DefaultValue(false)]
        [Description("Công cụ xây dựng của Contoso: ảnh sẽ trả lại khi rời chuột")]
        public Image HìnhBanĐầu
        {
            get { return this.xImageOrigin; }
            set { this.xImageOrigin = value; }
        }

        [Category("1-Contoso")]
        [DefaultValue(false)]
        [Description("Công cụ xây dựng của Contoso: ảnh sẽ thay cho ảnh cũ nếu rê chuột qua")]
        public Image HìnhSẽThay
        {
            get { return this.xImageHover; }
            set { this.xImageHover = value; }
        }
        private void nPictureBox_MouseEnter(object sender, EventArgs e)
        {
            // The flag is read on every event, so clearing it while the pointer is inside leaves
            // the hover image and hand cursor in place after the mouse leaves.
            if (this.ChoThayHình)
            {
                Image = HìnhSẽThay;
                Cursor = Cursors.Hand;
            }
        }

        private void nPictureBox_MouseLeave(object sender, EventArgs e)
        {
            if (ChoThayHình)
            {
                // This puts back the stored HìnhBanĐầu, not whatever was shown before entering, so
                // an unset HìnhBanĐầu clears the image to null.
                Image = HìnhBanĐầu;
                Cursor = Cursors.Default;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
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

        private void InitializeComponent()
        {
            ((ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // nPictureBox
            // 
            this.MouseLeave += new System.EventHandler(this.nPictureBox_MouseLeave);
            this.MouseEnter += new System.EventHandler(this.nPictureBox_MouseEnter);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
