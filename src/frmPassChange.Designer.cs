using System;

namespace VELBEVIK
{
    partial class frmPassChange
    {
        #region TỰ ĐỘNG SINH KHI TẠO FORM CẬP NHẬT

        private System.ComponentModel.IContainer components;

        #region /* Windows Form Designer generated code */

        private nLabel nLabel2;
        private nLabel nLabel3;
        private nLabel nLabel4;
        private nTextBox txtPass2;
        private nTextBox txtOldPass;
        private nTextBox txtPass1;
        private nButton btnAdd;
        private nGroupBox nGroupBox1;
        private nLabelTitle nLabelTitle1;

       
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



        private void InitializeComponent()
        {

            this.components = new System.ComponentModel.Container();
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.txtPass2 = new VELBEVIK.nTextBox(this.components);
            this.txtOldPass = new VELBEVIK.nTextBox(this.components);
            this.txtPass1 = new VELBEVIK.nTextBox(this.components);
            this.btnAdd = new VELBEVIK.nButton(this.components);
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabel2
            // 
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(34, 23);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(73, 13);
            this.nLabel2.TabIndex = 1;
            this.nLabel2.Text = "Mật khẩu cũ :";
            this.nLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nLabel3
            // 
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(30, 49);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(77, 13);
            this.nLabel3.TabIndex = 2;
            this.nLabel3.Text = "Mật khẩu mới :";
            this.nLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nLabel4
            // 
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(4, 75);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(103, 13);
            this.nLabel4.TabIndex = 3;
            this.nLabel4.Text = "Xác nhận lần nữa:";
            this.nLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPass2
            // 
            this.txtPass2.BackColor = System.Drawing.SystemColors.Window;
            this.txtPass2.CặpĐôiComboBox = null;
            this.txtPass2.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtPass2.ĐộCao = true;
            this.txtPass2.ĐộDàiTốiThiểu = 0;
            this.txtPass2.ĐổiMàu = true;
            this.txtPass2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPass2.KhóaDấuNháy = true;
            this.txtPass2.Location = new System.Drawing.Point(113, 71);
            this.txtPass2.MàuChữ = true;
            this.txtPass2.MàuNền = true;
            this.txtPass2.MaxLength = 50;
            this.txtPass2.Name = "txtPass2";
            this.txtPass2.PasswordChar = '*';
            this.txtPass2.Size = new System.Drawing.Size(152, 20);
            this.txtPass2.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPass2.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPass2.TabIndex = 2;
            // 
            // txtOldPass
            // 
            this.txtOldPass.BackColor = System.Drawing.SystemColors.Window;
            this.txtOldPass.BẫyLỗiViếtCách = true;
            this.txtOldPass.CặpĐôiComboBox = null;
            this.txtOldPass.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtOldPass.ĐộCao = true;
            this.txtOldPass.ĐộDàiTốiThiểu = 0;
            this.txtOldPass.ĐổiMàu = true;
            this.txtOldPass.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtOldPass.KhóaDấuNháy = true;
            this.txtOldPass.Location = new System.Drawing.Point(113, 19);
            this.txtOldPass.MàuChữ = true;
            this.txtOldPass.MàuNền = true;
            this.txtOldPass.MaxLength = 50;
            this.txtOldPass.Name = "txtOldPass";
            this.txtOldPass.PasswordChar = '*';
            this.txtOldPass.Size = new System.Drawing.Size(152, 20);
            this.txtOldPass.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtOldPass.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtOldPass.TabIndex = 0;
            // 
            // txtPass1
            // 
            this.txtPass1.BackColor = System.Drawing.SystemColors.Window;
            this.txtPass1.CặpĐôiComboBox = null;
            this.txtPass1.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtPass1.ĐộCao = true;
            this.txtPass1.ĐộDàiTốiThiểu = 0;
            this.txtPass1.ĐổiMàu = true;
            this.txtPass1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtPass1.KhóaDấuNháy = true;
            this.txtPass1.Location = new System.Drawing.Point(113, 45);
            this.txtPass1.MàuChữ = true;
            this.txtPass1.MàuNền = true;
            this.txtPass1.MaxLength = 50;
            this.txtPass1.Name = "txtPass1";
            this.txtPass1.PasswordChar = '*';
            this.txtPass1.Size = new System.Drawing.Size(152, 20);
            this.txtPass1.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtPass1.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPass1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.CâuThôngBáoLỗi = "Có lỗi trong quá trình kiểm tra dữ liệu, vui lòng kiểm tra lại!";
            this.btnAdd.ĐộCao = true;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnAdd.KiểmTraĐiềuKiện = true;
            this.btnAdd.Location = new System.Drawing.Point(277, 19);
            this.btnAdd.MàuChữ = true;
            this.btnAdd.MàuNền = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
            this.btnAdd.Size = new System.Drawing.Size(85, 72);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Tag = "Add";
            this.btnAdd.Text = "Đồng Ý";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Viền = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.txtPass2);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtPass1);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.txtOldPass);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(5, 26);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(375, 109);
            this.nGroupBox1.TabIndex = 8;
            this.nGroupBox1.TabStop = false;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-1, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(390, 28);
            this.nLabelTitle1.TabIndex = 10;
            this.nLabelTitle1.Text = "ĐỔI MẬT KHẨU ĐĂNG NHẬP";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmPassChange
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(386, 139);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmPassChange";
            this.Text = " HE THONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmPassChange_Load);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion
    }
}
