namespace VELBEVIK
{
    partial class frmFeedBackSend
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabel1 = new nLabel(this.components);
            this.txtContent = new nRichTextBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.rPhanLoai3 = new System.Windows.Forms.RadioButton();
            this.rPhanLoai2 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc4 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc3 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc1 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc2 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc5 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc6 = new System.Windows.Forms.RadioButton();
            this.lblMaDV = new nLabel(this.components);
            this.lblTenDV = new nLabel(this.components);
            this.rPhanLoai1 = new System.Windows.Forms.RadioButton();
            this.btnSendFeedBack = new nButton(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nLabel1.Location = new System.Drawing.Point(17, 38);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(58, 13);
            this.nLabel1.TabIndex = 1005;
            this.nLabel1.Text = "Mã đơn vị:";
            // 
            // txtContent
            // 
            this.txtContent.BẫyLỗiĐểTrống = true;
            this.txtContent.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtContent.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContent.ForeColor = System.Drawing.Color.Black;
            this.txtContent.Location = new System.Drawing.Point(13, 18);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(404, 247);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nLabel2.Location = new System.Drawing.Point(17, 61);
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(62, 13);
            this.nLabel2.TabIndex = 1007;
            this.nLabel2.Text = "Tên đơn vị:";
            // 
            // rPhanLoai3
            // 
            this.rPhanLoai3.AutoSize = true;
            this.rPhanLoai3.ForeColor = System.Drawing.Color.Black;
            this.rPhanLoai3.Location = new System.Drawing.Point(11, 66);
            this.rPhanLoai3.Name = "rPhanLoai3";
            this.rPhanLoai3.Size = new System.Drawing.Size(249, 17);
            this.rPhanLoai3.TabIndex = 2;
            this.rPhanLoai3.Tag = "1";
            this.rPhanLoai3.Text = "Tôi muốn thông báo lỗi chương trình && hệ thống";
            this.rPhanLoai3.UseVisualStyleBackColor = true;
            this.rPhanLoai3.CheckedChanged += new System.EventHandler(this.rPhanLoai3_CheckedChanged);
            // 
            // rPhanLoai2
            // 
            this.rPhanLoai2.AutoSize = true;
            this.rPhanLoai2.ForeColor = System.Drawing.Color.Black;
            this.rPhanLoai2.Location = new System.Drawing.Point(11, 43);
            this.rPhanLoai2.Name = "rPhanLoai2";
            this.rPhanLoai2.Size = new System.Drawing.Size(257, 17);
            this.rPhanLoai2.TabIndex = 1;
            this.rPhanLoai2.Tag = "2";
            this.rPhanLoai2.Text = "Tôi muốn đóng góp ý kiến xây dựng chương trình";
            this.rPhanLoai2.UseVisualStyleBackColor = true;
            this.rPhanLoai2.CheckedChanged += new System.EventHandler(this.rPhanLoai3_CheckedChanged);
            // 
            // rLinhVuc4
            // 
            this.rLinhVuc4.AutoSize = true;
            this.rLinhVuc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc4.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc4.Location = new System.Drawing.Point(11, 94);
            this.rLinhVuc4.Name = "rLinhVuc4";
            this.rLinhVuc4.Size = new System.Drawing.Size(81, 17);
            this.rLinhVuc4.TabIndex = 3;
            this.rLinhVuc4.Text = "Phần SXXK";
            this.rLinhVuc4.UseVisualStyleBackColor = true;
            this.rLinhVuc4.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc3
            // 
            this.rLinhVuc3.AutoSize = true;
            this.rLinhVuc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc3.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc3.Location = new System.Drawing.Point(11, 71);
            this.rLinhVuc3.Name = "rLinhVuc3";
            this.rLinhVuc3.Size = new System.Drawing.Size(107, 17);
            this.rLinhVuc3.TabIndex = 2;
            this.rLinhVuc3.Text = "Phần Kinh doanh";
            this.rLinhVuc3.UseVisualStyleBackColor = true;
            this.rLinhVuc3.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc1
            // 
            this.rLinhVuc1.AutoSize = true;
            this.rLinhVuc1.Checked = true;
            this.rLinhVuc1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc1.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc1.Location = new System.Drawing.Point(11, 25);
            this.rLinhVuc1.Name = "rLinhVuc1";
            this.rLinhVuc1.Size = new System.Drawing.Size(134, 17);
            this.rLinhVuc1.TabIndex = 0;
            this.rLinhVuc1.TabStop = true;
            this.rLinhVuc1.Text = "Chương trình/Hệ thống";
            this.rLinhVuc1.UseVisualStyleBackColor = true;
            this.rLinhVuc1.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc2
            // 
            this.rLinhVuc2.AutoSize = true;
            this.rLinhVuc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc2.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc2.Location = new System.Drawing.Point(11, 48);
            this.rLinhVuc2.Name = "rLinhVuc2";
            this.rLinhVuc2.Size = new System.Drawing.Size(180, 17);
            this.rLinhVuc2.TabIndex = 1;
            this.rLinhVuc2.Text = "Danh mục/Danh mục chuẩn HQ";
            this.rLinhVuc2.UseVisualStyleBackColor = true;
            this.rLinhVuc2.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc5
            // 
            this.rLinhVuc5.AutoSize = true;
            this.rLinhVuc5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc5.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc5.Location = new System.Drawing.Point(11, 117);
            this.rLinhVuc5.Name = "rLinhVuc5";
            this.rLinhVuc5.Size = new System.Drawing.Size(96, 17);
            this.rLinhVuc5.TabIndex = 4;
            this.rLinhVuc5.Text = "Phần Gia công";
            this.rLinhVuc5.UseVisualStyleBackColor = true;
            this.rLinhVuc5.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc6
            // 
            this.rLinhVuc6.AutoSize = true;
            this.rLinhVuc6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc6.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc6.Location = new System.Drawing.Point(11, 141);
            this.rLinhVuc6.Name = "rLinhVuc6";
            this.rLinhVuc6.Size = new System.Drawing.Size(95, 17);
            this.rLinhVuc6.TabIndex = 5;
            this.rLinhVuc6.Text = "Nội dung khác";
            this.rLinhVuc6.UseVisualStyleBackColor = true;
            this.rLinhVuc6.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // lblMaDV
            // 
            this.lblMaDV.AutoSize = true;
            this.lblMaDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaDV.ForeColor = System.Drawing.Color.Black;
            this.lblMaDV.Location = new System.Drawing.Point(94, 38);
            this.lblMaDV.Name = "lblMaDV";
            this.lblMaDV.Size = new System.Drawing.Size(64, 13);
            this.lblMaDV.TabIndex = 1020;
            this.lblMaDV.Text = "Mã đơn vị";
            // 
            // lblTenDV
            // 
            this.lblTenDV.AutoSize = true;
            this.lblTenDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTenDV.ForeColor = System.Drawing.Color.Black;
            this.lblTenDV.Location = new System.Drawing.Point(94, 61);
            this.lblTenDV.Name = "lblTenDV";
            this.lblTenDV.Size = new System.Drawing.Size(64, 13);
            this.lblTenDV.TabIndex = 1021;
            this.lblTenDV.Text = "Mã đơn vị";
            // 
            // rPhanLoai1
            // 
            this.rPhanLoai1.AutoSize = true;
            this.rPhanLoai1.Checked = true;
            this.rPhanLoai1.ForeColor = System.Drawing.Color.Black;
            this.rPhanLoai1.Location = new System.Drawing.Point(11, 19);
            this.rPhanLoai1.Name = "rPhanLoai1";
            this.rPhanLoai1.Size = new System.Drawing.Size(229, 17);
            this.rPhanLoai1.TabIndex = 0;
            this.rPhanLoai1.TabStop = true;
            this.rPhanLoai1.Tag = "3";
            this.rPhanLoai1.Text = "Tôi có ý kiến thắc mắc chưa được giải đáp";
            this.rPhanLoai1.UseVisualStyleBackColor = true;
            this.rPhanLoai1.CheckedChanged += new System.EventHandler(this.rPhanLoai3_CheckedChanged);
            // 
            // btnSendFeedBack
            // 
            this.btnSendFeedBack.CâuThôngBáoLỗi = "Bạn vui lòng nhập thông tin nội dung phản hồi.";
            this.btnSendFeedBack.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnSendFeedBack.KiểmTraĐiềuKiện = true;
            this.btnSendFeedBack.Location = new System.Drawing.Point(298, 367);
            this.btnSendFeedBack.Name = "btnSendFeedBack";
            this.btnSendFeedBack.PhạmViKiểmTra = this.nGroupBox3;
            this.btnSendFeedBack.Size = new System.Drawing.Size(87, 32);
            this.btnSendFeedBack.TabIndex = 3;
            this.btnSendFeedBack.Text = "Gửi ý kiến";
            this.btnSendFeedBack.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSendFeedBack.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSendFeedBack.UseVisualStyleBackColor = true;
            this.btnSendFeedBack.Click += new System.EventHandler(this.btnSendFeedBack_Click);
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.txtContent);
            this.nGroupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox3.Location = new System.Drawing.Point(289, 87);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(425, 271);
            this.nGroupBox3.TabIndex = 2;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Nội dung:     Mời bạn viết nội dung đóng góp ý kiến vào ô này.";
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.Green;
            this.nLabelTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(721, 28);
            this.nLabelTitle1.TabIndex = 1025;
            this.nLabelTitle1.Text = "ĐÓNG GÓP Ý KIẾN THẮC MẮC && GÓP Ý";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.rLinhVuc3);
            this.nGroupBox1.Controls.Add(this.rLinhVuc1);
            this.nGroupBox1.Controls.Add(this.rLinhVuc4);
            this.nGroupBox1.Controls.Add(this.rLinhVuc2);
            this.nGroupBox1.Controls.Add(this.rLinhVuc5);
            this.nGroupBox1.Controls.Add(this.rLinhVuc6);
            this.nGroupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox1.Location = new System.Drawing.Point(7, 184);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(276, 174);
            this.nGroupBox1.TabIndex = 1;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Tag = "Chương trình/Hệ thống";
            this.nGroupBox1.Text = "Lĩnh vực:";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.rPhanLoai2);
            this.nGroupBox2.Controls.Add(this.rPhanLoai3);
            this.nGroupBox2.Controls.Add(this.rPhanLoai1);
            this.nGroupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox2.Location = new System.Drawing.Point(7, 87);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(276, 91);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Tag = "3";
            this.nGroupBox2.Text = "Phân loại:";
            // 
            // frmFeedBackSend
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(233)))), ((int)(((byte)(187)))));
            this.ClientSize = new System.Drawing.Size(721, 406);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.btnSendFeedBack);
            this.Controls.Add(this.lblTenDV);
            this.Controls.Add(this.lblMaDV);
            this.Controls.Add(this.nLabel2);
            this.Controls.Add(this.nLabel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.KiểmTraMA_HQ = true;
            this.Name = "frmFeedBackSend";
            this.TênĐạiDiện = "Phản hồi";
            this.Text = "HETHONG:: GUI Y PHAN HOI VE PHAN MEM";
            this.Load += new System.EventHandler(this.frmFeedBackSend_Load);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.Controls.SetChildIndex(this.nLabel2, 0);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.lblMaDV, 0);
            this.Controls.SetChildIndex(this.lblTenDV, 0);
            this.Controls.SetChildIndex(this.btnSendFeedBack, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private nLabel nLabel1;
        private nRichTextBox txtContent;
        private nLabel nLabel2;
        private System.Windows.Forms.RadioButton rPhanLoai3;
        private System.Windows.Forms.RadioButton rPhanLoai2;
        private System.Windows.Forms.RadioButton rLinhVuc4;
        private System.Windows.Forms.RadioButton rLinhVuc3;
        private System.Windows.Forms.RadioButton rLinhVuc1;
        private System.Windows.Forms.RadioButton rLinhVuc2;
        private System.Windows.Forms.RadioButton rLinhVuc5;
        private System.Windows.Forms.RadioButton rLinhVuc6;
        private nLabel lblMaDV;
        private nLabel lblTenDV;
        private System.Windows.Forms.RadioButton rPhanLoai1;
        private nButton btnSendFeedBack;
        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nGroupBox nGroupBox3;
    }
}
