/*
 * Shows a notice in a top-most window: the caller sets the public xThongBao text before the form
 * loads, the load handler converts it to rich text for the read-only box, and the close button
 * ends the dialog with a Yes result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace VELBEVIK
{
    public class frmThongBao : nForm
    {
        private System.ComponentModel.IContainer components;
        private nButton btnTHOAT;
        private nRichTextBox txtERRGUIDE;
        private nLabel nLabel1;
        private nLabel nLabel2;
        private PictureBox pictureBox1;

        public string xThongBao = "";
        public frmThongBao()
        {
            InitializeComponent();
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
            this.components = new System.ComponentModel.Container();
            this.btnTHOAT = new nButton(this.components);
            this.txtERRGUIDE = new nRichTextBox(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.pictureBox1 = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = AnchorStyles.None;
            this.btnTHOAT.BackColor = Color.FromArgb(255, 255, 192);
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = SystemColors.ControlText;
            this.btnTHOAT.Image = VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new Point(272, 356);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new Size(129, 27);
            this.btnTHOAT.TabIndex = 2;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Đóng Cửa Sổ";
            this.btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(this.btnTHOAT_Click);
            // 
            // txtERRGUIDE
            // 
            this.txtERRGUIDE.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.txtERRGUIDE.BackColor = Color.White;
            this.txtERRGUIDE.BorderStyle = BorderStyle.None;
            this.txtERRGUIDE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtERRGUIDE.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtERRGUIDE.Location = new Point(4, 43);
            this.txtERRGUIDE.Name = "txtERRGUIDE";
            this.txtERRGUIDE.ReadOnly = true;
            this.txtERRGUIDE.ScrollBars = RichTextBoxScrollBars.Vertical;
            this.txtERRGUIDE.Size = new Size(666, 297);
            this.txtERRGUIDE.TabIndex = 1;
            this.txtERRGUIDE.TabStop = false;
            this.txtERRGUIDE.Text = "";
            // 
            // nLabel1
            // 
            this.nLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.nLabel1.BackColor = Color.FromArgb(255, 255, 192);
            this.nLabel1.BorderStyle = BorderStyle.FixedSingle;
            this.nLabel1.Font = new Font("Times New Roman", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nLabel1.ForeColor = Color.FromArgb(192, 0, 0);
            this.nLabel1.Location = new Point(4, 4);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new Size(666, 36);
            this.nLabel1.TabIndex = 19;
            this.nLabel1.Text = "THÔNG BÁO";
            this.nLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nLabel2
            // 
            this.nLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.nLabel2.BackColor = Color.FromArgb(255, 255, 192);
            this.nLabel2.BorderStyle = BorderStyle.FixedSingle;
            this.nLabel2.Font = new Font("Times New Roman", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nLabel2.ForeColor = Color.FromArgb(192, 0, 0);
            this.nLabel2.Location = new Point(4, 342);
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new Size(666, 10);
            this.nLabel2.TabIndex = 19;
            this.nLabel2.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.FromArgb(255, 255, 192);
            this.pictureBox1.BackgroundImage = VELBEVIK.Properties.Resources.Logo_NORLELIO_Ngang;
            this.pictureBox1.BackgroundImageLayout = ImageLayout.Center;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new Point(7, 7);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(108, 30);
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // frmThongBao
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(255, 128, 0);
            this.ClientSize = new Size(675, 388);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.nLabel2);
            this.Controls.Add(this.nLabel1);
            this.Controls.Add(this.txtERRGUIDE);
            this.Controls.Add(this.btnTHOAT);
            this.ForeColor = SystemColors.ControlText;
            this.Name = "frmThongBao";
            this.Text = "http://www.vendor.example";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmThongBao_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.txtERRGUIDE, 0);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.Controls.SetChildIndex(this.nLabel2, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void frmThongBao_Load(object sender, EventArgs e)
        {
            // The text is converted only once, at load, so xThongBao must be set before the form
            // is shown; later changes to the field are not displayed.
            txtERRGUIDE.Rtf = clsAll.RTFErrorSkip(xThongBao, false);
        }
    }
}
