namespace VELBEVIK
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtTENPM = new nLabel(this.components);
            this.txtPHIENBAN = new nLabel(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.label1 = new nLabel(this.components);
            this.label2 = new nLabel(this.components);
            this.label3 = new nLabel(this.components);
            this.btnTHOAT = new nButton(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(400, 28);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "THÔNG TIN PHẦN MỀM";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.BackgroundImage = global::VELBEVIK.Properties.Resources.Logo_NORLELIO_Ngang;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.ErrorImage = null;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(146, 36);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(108, 30);
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // txtTENPM
            // 
            this.txtTENPM.BackColor = System.Drawing.Color.Transparent;
            this.txtTENPM.Font = new System.Drawing.Font("Times New Roman", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENPM.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTENPM.Location = new System.Drawing.Point(7, 72);
            this.txtTENPM.Name = "txtTENPM";
            this.txtTENPM.Size = new System.Drawing.Size(386, 30);
            this.txtTENPM.TabIndex = 2;
            this.txtTENPM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtPHIENBAN
            // 
            this.txtPHIENBAN.BackColor = System.Drawing.Color.Transparent;
            this.txtPHIENBAN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPHIENBAN.Location = new System.Drawing.Point(7, 104);
            this.txtPHIENBAN.Name = "txtPHIENBAN";
            this.txtPHIENBAN.Size = new System.Drawing.Size(386, 20);
            this.txtPHIENBAN.TabIndex = 3;
            this.txtPHIENBAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.label1);
            this.nGroupBox1.Controls.Add(this.label2);
            this.nGroupBox1.Controls.Add(this.label3);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(7, 130);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(386, 82);
            this.nGroupBox1.TabIndex = 4;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Liên hệ hỗ trợ";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(12, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Website: http://vendor.example";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Email:   support@vendor.example";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(12, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 13);
            this.label3.TabIndex = 2;
            this.label3.Text = "Miền bắc: 000 000 0000";
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(136, 220);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(129, 27);
            this.btnTHOAT.TabIndex = 5;
            this.btnTHOAT.Text = "Đóng Cửa Sổ";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 254);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.txtPHIENBAN);
            this.Controls.Add(this.txtTENPM);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmAbout";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "HETHONG::THONG TIN PHAN MEM";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmAbout_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.pictureBox1, 0);
            this.Controls.SetChildIndex(this.txtTENPM, 0);
            this.Controls.SetChildIndex(this.txtPHIENBAN, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        private nLabelTitle nLabelTitle1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private nLabel txtTENPM;
        private nLabel txtPHIENBAN;
        private nGroupBox nGroupBox1;
        private nLabel label1;
        private nLabel label2;
        private nLabel label3;
        private nButton btnTHOAT;
    }
}
