using System.Drawing;
using System.Windows.Forms;
namespace VELBEVIK
{
    partial class frmViewErrorLog
    {
        private System.ComponentModel.IContainer components;
        private nLabel nLabel1;
        private nRichTextBox NRichTextBox1;
        private nButton btnDelete;
        private Panel panel1;
        private nButton btnTHOAT;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabel1 = new nLabel(this.components);
            this.NRichTextBox1 = new nRichTextBox(this.components);
            this.btnDelete = new nButton(this.components);
            this.panel1 = new Panel();
            this.btnTHOAT = new nButton(this.components);
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabel1
            // 
            this.nLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.nLabel1.BackColor = Color.FromArgb(64, 64, 64);
            this.nLabel1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            this.nLabel1.ForeColor = Color.White;
            this.nLabel1.Location = new Point(-2, 0);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new Size(719, 28);
            this.nLabel1.TabIndex = 0;
            this.nLabel1.Text = "XEM NHẬT KÝ LỖI CHƯƠNG TRÌNH";
            this.nLabel1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // NRichTextBox1
            // 
            this.NRichTextBox1.BorderStyle = BorderStyle.None;
            this.NRichTextBox1.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.NRichTextBox1.Dock = DockStyle.Fill;
            this.NRichTextBox1.ForeColor = Color.Red;
            this.NRichTextBox1.Location = new Point(0, 0);
            this.NRichTextBox1.Name = "NRichTextBox1";
            this.NRichTextBox1.Size = new Size(703, 362);
            this.NRichTextBox1.TabIndex = 1;
            this.NRichTextBox1.Text = "";
            this.NRichTextBox1.WordWrap = false;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btnDelete.BackColor = Color.Transparent;
            this.btnDelete.CâuThôngBáoLỗi = "";
            this.btnDelete.ĐộCao = true;
            this.btnDelete.ĐộRộng = true;
            this.btnDelete.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = SystemColors.ControlText;
            this.btnDelete.Image = Properties.Resources.cancel;
            this.btnDelete.Location = new Point(550, 401);
            this.btnDelete.MàuChữ = true;
            this.btnDelete.MàuNền = true;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.PhạmViKiểmTra = null;
            this.btnDelete.Size = new Size(76, 27);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "Xoá";
            this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
            this.btnDelete.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Viền = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.NRichTextBox1);
            this.panel1.Location = new Point(3, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(705, 364);
            this.panel1.TabIndex = 3;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = SystemColors.ControlText;
            this.btnTHOAT.Image = Properties.Resources.Thoat;
            this.btnTHOAT.Location = new Point(632, 401);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new Size(76, 27);
            this.btnTHOAT.TabIndex = 22;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmViewErrorLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(711, 435);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.nLabel1);
            this.ForeColor = SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmViewErrorLog";
            this.TênĐạiDiện = "HT.Nhật Ký Lỗi";
            this.Text = " HE THONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmViewErrorLog_Load);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
