using VELBEVIK;
namespace VELBEVIK
{
    partial class frmGCPL_GiaHanHD
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch { }
                finally { }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox1;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private nLabel nLabel1;
        private nTextBox txtSOHD;
        private nLabel nLabel2;
        private nMaskTextBox txtNGAYKY;
        private nLabel nLabel3;
        private nMaskTextBox txtNGAYTRUOC;
        private nLabel nLabel4;
        private nMaskTextBox txtNGAYSAU;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.txtSOHD = new VELBEVIK.nTextBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYKY = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYTRUOC = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.txtNGAYSAU = new VELBEVIK.nMaskTextBox(this.components);
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCLOSE = new VELBEVIK.nButton(this.components);
            this.btnCHOSE = new VELBEVIK.nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.Controls.Add(this.txtSOHD);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.txtNGAYKY);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtNGAYTRUOC);
            this.nGroupBox1.Controls.Add(this.nLabel4);
            this.nGroupBox1.Controls.Add(this.txtNGAYSAU);
            this.nGroupBox1.Location = new System.Drawing.Point(6, 31);
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(398, 104);
            this.nGroupBox1.TabIndex = 1;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Gia hạn hợp đồng";
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.Location = new System.Drawing.Point(12, 23);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(42, 13);
            this.nLabel1.TabIndex = 0;
            this.nLabel1.Text = "Số HĐ:";
            // 
            // txtSOHD
            // 
            this.txtSOHD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtSOHD.CặpĐôiComboBox = null;
            this.txtSOHD.DanhSáchKýTựLạ = "";
            this.txtSOHD.ĐộCao = true;
            this.txtSOHD.ĐộDàiTốiThiểu = 0;
            this.txtSOHD.KhóaDấuNháy = false;
            this.txtSOHD.Location = new System.Drawing.Point(68, 20);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.ReadOnly = true;
            this.txtSOHD.Size = new System.Drawing.Size(170, 20);
            this.txtSOHD.SốMax = new decimal(new int[] { 276447232, 23283, 0, 0 });
            this.txtSOHD.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOHD.TabIndex = 1;
            this.txtSOHD.TabStop = false;
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.Location = new System.Drawing.Point(250, 23);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(50, 13);
            this.nLabel2.TabIndex = 2;
            this.nLabel2.Text = "Ngày ký:";
            // 
            // txtNGAYKY
            // 
            this.txtNGAYKY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYKY.ĐộCao = true;
            this.txtNGAYKY.Location = new System.Drawing.Point(310, 20);
            this.txtNGAYKY.Mask = "00/00/0000";
            this.txtNGAYKY.MàuChữ = true;
            this.txtNGAYKY.Name = "txtNGAYKY";
            this.txtNGAYKY.ReadOnly = true;
            this.txtNGAYKY.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYKY.TabIndex = 3;
            this.txtNGAYKY.TabStop = false;
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.Location = new System.Drawing.Point(12, 51);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(185, 13);
            this.nLabel3.TabIndex = 4;
            this.nLabel3.Text = "Ngày hết hạn hợp đồng trước gia hạn:";
            // 
            // txtNGAYTRUOC
            // 
            this.txtNGAYTRUOC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.txtNGAYTRUOC.ĐộCao = true;
            this.txtNGAYTRUOC.Location = new System.Drawing.Point(310, 48);
            this.txtNGAYTRUOC.Mask = "00/00/0000";
            this.txtNGAYTRUOC.MàuChữ = true;
            this.txtNGAYTRUOC.Name = "txtNGAYTRUOC";
            this.txtNGAYTRUOC.ReadOnly = true;
            this.txtNGAYTRUOC.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYTRUOC.TabIndex = 5;
            this.txtNGAYTRUOC.TabStop = false;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.Location = new System.Drawing.Point(12, 78);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(179, 13);
            this.nLabel4.TabIndex = 6;
            this.nLabel4.Text = "Ngày hết hạn hợp đồng sau gia hạn:";
            // 
            // txtNGAYSAU
            // 
            this.txtNGAYSAU.BẫyLỗiĐểTrống = true;
            this.txtNGAYSAU.BẫyLỗiKiểuNgày = true;
            this.txtNGAYSAU.ĐộCao = true;
            this.txtNGAYSAU.ĐổiMàu = true;
            this.txtNGAYSAU.Location = new System.Drawing.Point(310, 75);
            this.txtNGAYSAU.Mask = "00/00/0000";
            this.txtNGAYSAU.MàuChữ = true;
            this.txtNGAYSAU.MàuNền = true;
            this.txtNGAYSAU.Name = "txtNGAYSAU";
            this.txtNGAYSAU.Size = new System.Drawing.Size(76, 20);
            this.txtNGAYSAU.TabIndex = 0;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(414, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "PHỤ LỤC GIA HẠN HỢP ĐỒNG";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCLOSE.CâuThôngBáoLỗi = "";
            this.btnCLOSE.ĐộCao = true;
            this.btnCLOSE.ĐộRộng = true;
            this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCLOSE.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnCLOSE.Location = new System.Drawing.Point(328, 140);
            this.btnCLOSE.MàuChữ = true;
            this.btnCLOSE.MàuNền = true;
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.PhạmViKiểmTra = null;
            this.btnCLOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCLOSE.TabIndex = 14;
            this.btnCLOSE.Text = "&Thoát";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCLOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnCHOSE
            // 
            this.btnCHOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCHOSE.CâuThôngBáoLỗi = "Ngày hết hạn sau gia hạn không hợp lệ, xin vui lòng kiểm tra lại!";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.ĐộRộng = true;
            this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHOSE.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnCHOSE.KiểmTraĐiềuKiện = true;
            this.btnCHOSE.Location = new System.Drawing.Point(246, 140);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = this.nGroupBox1;
            this.btnCHOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCHOSE.TabIndex = 13;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new System.EventHandler(this.btnCHOSE_Click);
            // 
            // frmGCPL_GiaHanHD
            // 
            this.AcceptButton = this.btnCHOSE;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(410, 172);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_GiaHanHD";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_GiaHanHD_Load);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
