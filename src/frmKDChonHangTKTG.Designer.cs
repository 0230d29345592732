namespace VELBEVIK
{
    partial class frmKDChonHangTKTG
    {
        private System.ComponentModel.IContainer components = null;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.grdRIENG = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.HANG_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_HANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRIGIA_KB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHI_VC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PHI_BH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TYGIA_VND = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONG_TGKB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(712, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CHỌN HÀNG TỪ TỜ KHAI NHẬP KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grdRIENG
            // 
            this.grdRIENG.AllowUserToAddRows = false;
            this.grdRIENG.AllowUserToDeleteRows = false;
            this.grdRIENG.AllowUserToResizeRows = false;
            this.grdRIENG.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRIENG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRIENG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdRIENG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.xCheck,
            this.HANG_ID,
            this.TEN_HANG,
            this.MA_HS,
            this.MA_DVT,
            this.DGIA_KB,
            this.TRIGIA_KB,
            this.PHI_VC,
            this.PHI_BH,
            this.TYGIA_VND,
            this.TONG_TGKB});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRIENG.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRIENG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRIENG.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdRIENG.EnableHeadersVisualStyles = false;
            this.grdRIENG.KiểuChọn = true;
            this.grdRIENG.KiểuÔ = true;
            this.grdRIENG.LấyMặcĐịnh = true;
            this.grdRIENG.Location = new System.Drawing.Point(3, 16);
            this.grdRIENG.MàuChữ = true;
            this.grdRIENG.MàuNền = true;
            this.grdRIENG.MultiSelect = false;
            this.grdRIENG.myRowIndex = 0;
            this.grdRIENG.Name = "grdRIENG";
            this.grdRIENG.ReadOnly = true;
            this.grdRIENG.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdRIENG.RowHeadersVisible = false;
            this.grdRIENG.RowHeadersWidth = 25;
            this.grdRIENG.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdRIENG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRIENG.Size = new System.Drawing.Size(698, 349);
            this.grdRIENG.StandardTab = true;
            this.grdRIENG.SuDungConText = null;
            this.grdRIENG.TabIndex = 5;
            this.grdRIENG.TênCộtSTT = "";
            this.grdRIENG.TítPhẳng = true;
            this.grdRIENG.Viền = true;
            this.grdRIENG.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRIENG_CellClick);
            this.grdRIENG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRIENG_CellDoubleClick);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.Frozen = true;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // xCheck
            // 
            this.xCheck.DataPropertyName = "xCheck";
            this.xCheck.Frozen = true;
            this.xCheck.HeaderText = "";
            this.xCheck.Name = "xCheck";
            this.xCheck.ReadOnly = true;
            this.xCheck.Width = 25;
            // 
            // HANG_ID
            // 
            this.HANG_ID.DataPropertyName = "HANG_ID";
            this.HANG_ID.HeaderText = "Column1";
            this.HANG_ID.Name = "HANG_ID";
            this.HANG_ID.ReadOnly = true;
            this.HANG_ID.Visible = false;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.TEN_HANG.DefaultCellStyle = dataGridViewCellStyle4;
            this.TEN_HANG.HeaderText = "Tên Hàng";
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.Width = 540;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.NullValue = null;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle5;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.Width = 80;
            // 
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            this.MA_DVT.HeaderText = "MA_DVT";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Visible = false;
            // 
            // DGIA_KB
            // 
            this.DGIA_KB.DataPropertyName = "DGIA_KB";
            this.DGIA_KB.HeaderText = "Column1";
            this.DGIA_KB.Name = "DGIA_KB";
            this.DGIA_KB.ReadOnly = true;
            this.DGIA_KB.Visible = false;
            // 
            // TRIGIA_KB
            // 
            this.TRIGIA_KB.DataPropertyName = "TRIGIA_KB";
            this.TRIGIA_KB.HeaderText = "Column1";
            this.TRIGIA_KB.Name = "TRIGIA_KB";
            this.TRIGIA_KB.ReadOnly = true;
            this.TRIGIA_KB.Visible = false;
            // 
            // PHI_VC
            // 
            this.PHI_VC.DataPropertyName = "PHI_VC";
            this.PHI_VC.HeaderText = "Column1";
            this.PHI_VC.Name = "PHI_VC";
            this.PHI_VC.ReadOnly = true;
            this.PHI_VC.Visible = false;
            // 
            // PHI_BH
            // 
            this.PHI_BH.DataPropertyName = "PHI_BH";
            this.PHI_BH.HeaderText = "Column1";
            this.PHI_BH.Name = "PHI_BH";
            this.PHI_BH.ReadOnly = true;
            this.PHI_BH.Visible = false;
            // 
            // TYGIA_VND
            // 
            this.TYGIA_VND.DataPropertyName = "TYGIA_VND";
            this.TYGIA_VND.HeaderText = "Column1";
            this.TYGIA_VND.Name = "TYGIA_VND";
            this.TYGIA_VND.ReadOnly = true;
            this.TYGIA_VND.Visible = false;
            // 
            // TONG_TGKB
            // 
            this.TONG_TGKB.DataPropertyName = "TONG_TGKB";
            this.TONG_TGKB.HeaderText = "Column1";
            this.TONG_TGKB.Name = "TONG_TGKB";
            this.TONG_TGKB.ReadOnly = true;
            this.TONG_TGKB.Visible = false;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(631, 404);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.Location = new System.Drawing.Point(478, 404);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(147, 27);
            this.btnGHI.TabIndex = 2;
            this.btnGHI.Text = "Ghi Hàng VàoTKTG";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.pictureBox1);
            this.nGroupBox2.Controls.Add(this.grdRIENG);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(704, 368);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "ESCAPE: Đóng cửa sổ";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox1.Image = global::VELBEVIK.Properties.Resources.check;
            this.pictureBox1.Location = new System.Drawing.Point(40, 21);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(14, 14);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 6;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.ForeColor = System.Drawing.Color.Blue;
            this.nLabel3.Location = new System.Drawing.Point(3, 411);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(457, 13);
            this.nLabel3.TabIndex = 21;
            this.nLabel3.Text = "Chỉ dẫn: Sau khi ghi hàng vào tờ khai trị giá, bấm nút Thoát để xem kết quả hàng t" +
                "rên tờ khai...";
            // 
            // frmKDChonHangTKTG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.nLabel3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDChonHangTKTG";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDChonHangTKTG_Load);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).EndInit();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private nLabelTitle nLabelTitle1;
        private nDataGridView grdRIENG;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private nGroupBox nGroupBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn HANG_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHI_VC;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHI_BH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TYGIA_VND;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONG_TGKB;
        private nLabel nLabel3;
    }
}
