namespace VELBEVIK
{
    partial class frmFeedBackLibrary
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new nGroupBox(this.components);
            this.rLinhVuc3 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc1 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc4 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc2 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc5 = new System.Windows.Forms.RadioButton();
            this.rLinhVuc6 = new System.Windows.Forms.RadioButton();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.chkTheoDVHienTai = new System.Windows.Forms.CheckBox();
            this.gCauHoi = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CauHoi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsData = new System.Windows.Forms.BindingSource(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.txtContent = new nRichTextBox(this.components);
            this.bwBindData = new System.ComponentModel.BackgroundWorker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuestion = new System.Windows.Forms.RichTextBox();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCauHoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).BeginInit();
            this.nGroupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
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
            this.nGroupBox1.Location = new System.Drawing.Point(4, 31);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(784, 40);
            this.nGroupBox1.TabIndex = 1005;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Tag = "Chương trình/Hệ thống";
            this.nGroupBox1.Text = "Lĩnh vực:";
            // 
            // rLinhVuc3
            // 
            this.rLinhVuc3.AutoSize = true;
            this.rLinhVuc3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc3.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc3.Location = new System.Drawing.Point(363, 14);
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
            this.rLinhVuc1.Location = new System.Drawing.Point(21, 14);
            this.rLinhVuc1.Name = "rLinhVuc1";
            this.rLinhVuc1.Size = new System.Drawing.Size(134, 17);
            this.rLinhVuc1.TabIndex = 0;
            this.rLinhVuc1.TabStop = true;
            this.rLinhVuc1.Text = "Chương trình/Hệ thống";
            this.rLinhVuc1.UseVisualStyleBackColor = true;
            this.rLinhVuc1.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc4
            // 
            this.rLinhVuc4.AutoSize = true;
            this.rLinhVuc4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc4.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc4.Location = new System.Drawing.Point(477, 14);
            this.rLinhVuc4.Name = "rLinhVuc4";
            this.rLinhVuc4.Size = new System.Drawing.Size(81, 17);
            this.rLinhVuc4.TabIndex = 3;
            this.rLinhVuc4.Text = "Phần SXXK";
            this.rLinhVuc4.UseVisualStyleBackColor = true;
            this.rLinhVuc4.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
            // 
            // rLinhVuc2
            // 
            this.rLinhVuc2.AutoSize = true;
            this.rLinhVuc2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rLinhVuc2.ForeColor = System.Drawing.Color.Black;
            this.rLinhVuc2.Location = new System.Drawing.Point(169, 14);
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
            this.rLinhVuc5.Location = new System.Drawing.Point(565, 14);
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
            this.rLinhVuc6.Location = new System.Drawing.Point(668, 14);
            this.rLinhVuc6.Name = "rLinhVuc6";
            this.rLinhVuc6.Size = new System.Drawing.Size(95, 17);
            this.rLinhVuc6.TabIndex = 5;
            this.rLinhVuc6.Text = "Nội dung khác";
            this.rLinhVuc6.UseVisualStyleBackColor = true;
            this.rLinhVuc6.CheckedChanged += new System.EventHandler(this.rLinhVuc1_CheckedChanged);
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
            this.nLabelTitle1.Size = new System.Drawing.Size(788, 28);
            this.nLabelTitle1.TabIndex = 1026;
            this.nLabelTitle1.Text = "THƯ VIỆN TỔNG HỢP Ý KIẾN VÀ GIẢI ĐÁP";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.chkTheoDVHienTai);
            this.nGroupBox2.Controls.Add(this.gCauHoi);
            this.nGroupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox2.Location = new System.Drawing.Point(7, 76);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(363, 453);
            this.nGroupBox2.TabIndex = 1006;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Tag = "Chương trình/Hệ thống";
            this.nGroupBox2.Text = "Câu hỏi:";
            // 
            // chkTheoDVHienTai
            // 
            this.chkTheoDVHienTai.AutoSize = true;
            this.chkTheoDVHienTai.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(233)))), ((int)(((byte)(187)))));
            this.chkTheoDVHienTai.Location = new System.Drawing.Point(82, -3);
            this.chkTheoDVHienTai.Name = "chkTheoDVHienTai";
            this.chkTheoDVHienTai.Size = new System.Drawing.Size(188, 17);
            this.chkTheoDVHienTai.TabIndex = 1;
            this.chkTheoDVHienTai.Text = "Câu hỏi của doanh nghiệp hiện tại";
            this.chkTheoDVHienTai.UseVisualStyleBackColor = false;
            this.chkTheoDVHienTai.CheckedChanged += new System.EventHandler(this.chkTheoDVHienTai_CheckedChanged);
            // 
            // gCauHoi
            // 
            this.gCauHoi.AllowUserToAddRows = false;
            this.gCauHoi.AllowUserToDeleteRows = false;
            this.gCauHoi.AutoGenerateColumns = false;
            this.gCauHoi.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gCauHoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gCauHoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCauHoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.CauHoi});
            this.gCauHoi.DataSource = this.bsData;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gCauHoi.DefaultCellStyle = dataGridViewCellStyle2;
            this.gCauHoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCauHoi.EnableHeadersVisualStyles = false;
            this.gCauHoi.KiểuChọn = true;
            this.gCauHoi.KiểuÔ = true;
            this.gCauHoi.Location = new System.Drawing.Point(3, 16);
            this.gCauHoi.MàuChữ = true;
            this.gCauHoi.MàuNền = true;
            this.gCauHoi.MultiSelect = false;
            this.gCauHoi.myRowIndex = 0;
            this.gCauHoi.Name = "gCauHoi";
            this.gCauHoi.ReadOnly = true;
            this.gCauHoi.RowHeadersVisible = false;
            this.gCauHoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCauHoi.Size = new System.Drawing.Size(357, 434);
            this.gCauHoi.SuDungConText = null;
            this.gCauHoi.TabIndex = 0;
            this.gCauHoi.TênCộtSTT = "STT";
            this.gCauHoi.TítPhẳng = true;
            this.gCauHoi.SelectionChanged += new System.EventHandler(this.gCauHoi_SelectionChanged);
            // 
            // STT
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // CauHoi
            // 
            this.CauHoi.DataPropertyName = "QUESTION";
            this.CauHoi.HeaderText = "Câu hỏi";
            this.CauHoi.Name = "CauHoi";
            this.CauHoi.ReadOnly = true;
            this.CauHoi.Width = 320;
            // 
            // bsData
            // 
            this.bsData.AllowNew = false;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.txtContent);
            this.nGroupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox3.Location = new System.Drawing.Point(376, 255);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(402, 274);
            this.nGroupBox3.TabIndex = 1007;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Tag = "Chương trình && Hệ thống";
            this.nGroupBox3.Text = "Trả lời:";
            // 
            // txtContent
            // 
            this.txtContent.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=" + ((char)(92)) + "[]";
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(3, 16);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(396, 255);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            // 
            // bwBindData
            // 
            this.bwBindData.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwBindData_DoWork);
            this.bwBindData.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwBindData_RunWorkerCompleted);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQuestion);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(376, 76);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 173);
            this.groupBox1.TabIndex = 1027;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Chương trình && Hệ thống";
            this.groupBox1.Text = "Chi tiết câu hỏi:";
            // 
            // txtQuestion
            // 
            this.txtQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuestion.Location = new System.Drawing.Point(3, 16);
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new System.Drawing.Size(396, 154);
            this.txtQuestion.TabIndex = 0;
            this.txtQuestion.Text = "";
            // 
            // frmFeedBackLibrary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(233)))), ((int)(((byte)(187)))));
            this.ClientSize = new System.Drawing.Size(788, 568);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox1);
            this.Name = "frmFeedBackLibrary";
            this.TênĐạiDiện = "Ý kiến & Giải đáp";
            this.Text = "HETHONG::DANH SACH Y KIEN & GIAI DAP";
            this.Load += new System.EventHandler(this.frmFeedBackLibrary_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCauHoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).EndInit();
            this.nGroupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private nGroupBox nGroupBox1;
        private System.Windows.Forms.RadioButton rLinhVuc3;
        private System.Windows.Forms.RadioButton rLinhVuc1;
        private System.Windows.Forms.RadioButton rLinhVuc4;
        private System.Windows.Forms.RadioButton rLinhVuc2;
        private System.Windows.Forms.RadioButton rLinhVuc5;
        private System.Windows.Forms.RadioButton rLinhVuc6;
        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox2;
        private nGroupBox nGroupBox3;
        private nDataGridView gCauHoi;
        private nRichTextBox txtContent;
        private System.ComponentModel.BackgroundWorker bwBindData;
        private System.Windows.Forms.CheckBox chkTheoDVHienTai;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CauHoi;
        private System.Windows.Forms.BindingSource bsData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox txtQuestion;
    }
}
