namespace VELBEVIK
{
    partial class frmSXChonTKSX
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try { components.Dispose(); }
                catch { }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.rXUAT = new nRadioButton(this.components);
            this.rNHAP = new nRadioButton(this.components);
            this.txtSOTK = new nTextBox(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_TNDT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnGHI = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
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
            this.nLabelTitle1.Text = "TÌM TỜ KHAI SẢN XUẤT XUẤT KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.rXUAT);
            this.nGroupBox1.Controls.Add(this.rNHAP);
            this.nGroupBox1.Controls.Add(this.txtSOTK);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(705, 49);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Tiêu chí tìm tờ khai";
            // 
            // rXUAT
            // 
            this.rXUAT.AutoSize = true;
            this.rXUAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rXUAT.Location = new System.Drawing.Point(302, 21);
            this.rXUAT.Name = "rXUAT";
            this.rXUAT.Size = new System.Drawing.Size(73, 17);
            this.rXUAT.TabIndex = 2;
            this.rXUAT.Text = "Xuất khẩu";
            this.rXUAT.UseVisualStyleBackColor = true;
            this.rXUAT.Click += new System.EventHandler(this.rXUAT_Click);
            // 
            // rNHAP
            // 
            this.rNHAP.AutoSize = true;
            this.rNHAP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rNHAP.Location = new System.Drawing.Point(207, 21);
            this.rNHAP.Name = "rNHAP";
            this.rNHAP.Size = new System.Drawing.Size(75, 17);
            this.rNHAP.TabIndex = 1;
            this.rNHAP.Text = "Nhập khẩu";
            this.rNHAP.UseVisualStyleBackColor = true;
            this.rNHAP.Click += new System.EventHandler(this.rNHAP_Click);
            // 
            // txtSOTK
            // 
            this.txtSOTK.CặpĐôiComboBox = null;
            this.txtSOTK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtSOTK.ĐộDàiTốiThiểu = 0;
            this.txtSOTK.ForeColor = System.Drawing.Color.Red;
            this.txtSOTK.KhóaDấuNháy = true;
            this.txtSOTK.KhoáGõPhímSố = true;
            this.txtSOTK.Location = new System.Drawing.Point(65, 19);
            this.txtSOTK.MaxLength = 15;
            this.txtSOTK.Name = "txtSOTK";
            this.txtSOTK.Size = new System.Drawing.Size(110, 20);
            this.txtSOTK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOTK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOTK.TabIndex = 0;
            this.txtSOTK.TextChanged += new System.EventHandler(this.txtSOTK_TextChanged);
            this.txtSOTK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(10, 23);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(42, 13);
            this.nLabel1.TabIndex = 16;
            this.nLabel1.Text = "Số TK:";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 86);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(704, 313);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "ESCAPE: Đóng cửa sổ    Enter hoặc Double Click lên tờ khai để chọn";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.TK_ID,
            this.SOTK,
            this.NGAY_DK,
            this.MA_LH,
            this.MA_HQ,
            this.SO_TNDT,
            this.NGAY_TNDT,
            this.TRANG_THAI});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(698, 294);
            this.grdListData.StandardTab = true;
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // TK_ID
            // 
            this.TK_ID.DataPropertyName = "TK_ID";
            this.TK_ID.HeaderText = "TK_ID";
            this.TK_ID.Name = "TK_ID";
            this.TK_ID.ReadOnly = true;
            this.TK_ID.Visible = false;
            // 
            // SOTK
            // 
            this.SOTK.DataPropertyName = "SOTK";
            this.SOTK.HeaderText = "Số TK";
            this.SOTK.Name = "SOTK";
            this.SOTK.ReadOnly = true;
            this.SOTK.Width = 70;
            // 
            // NGAY_DK
            // 
            this.NGAY_DK.DataPropertyName = "NGAY_DK";
            this.NGAY_DK.HeaderText = "Ngày ĐK";
            this.NGAY_DK.Name = "NGAY_DK";
            this.NGAY_DK.ReadOnly = true;
            this.NGAY_DK.Width = 75;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            this.MA_LH.HeaderText = "Loại Hình";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            this.MA_LH.Width = 70;
            // 
            // MA_HQ
            // 
            this.MA_HQ.DataPropertyName = "MA_HQ";
            this.MA_HQ.HeaderText = "Mã HQ";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 60;
            // 
            // SO_TNDT
            // 
            this.SO_TNDT.DataPropertyName = "SO_TNDT";
            this.SO_TNDT.HeaderText = "Số TN";
            this.SO_TNDT.Name = "SO_TNDT";
            this.SO_TNDT.ReadOnly = true;
            this.SO_TNDT.Width = 70;
            // 
            // NGAY_TNDT
            // 
            this.NGAY_TNDT.DataPropertyName = "NGAY_TNDT";
            this.NGAY_TNDT.HeaderText = "Ngày TN";
            this.NGAY_TNDT.Name = "NGAY_TNDT";
            this.NGAY_TNDT.ReadOnly = true;
            this.NGAY_TNDT.Width = 75;
            // 
            // TRANG_THAI
            // 
            this.TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TRANG_THAI.HeaderText = "Trạng Thái";
            this.TRANG_THAI.Name = "TRANG_THAI";
            this.TRANG_THAI.ReadOnly = true;
            this.TRANG_THAI.Width = 200;
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.chon;
            this.btnGHI.Location = new System.Drawing.Point(463, 402);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(162, 28);
            this.btnGHI.TabIndex = 2;
            this.btnGHI.Text = "&Chọn Tờ Khai";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(631, 402);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmSXChonTKSX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSXChonTKSX";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSXChonTKSX_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox1;
        private nRadioButton rXUAT;
        private nRadioButton rNHAP;
        private nTextBox txtSOTK;
        private nLabel nLabel1;
        private nGroupBox nGroupBox2;
        private nDataGridView grdListData;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_TNDT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRANG_THAI;
        private nButton btnGHI;
        private nButton btnTHOAT;
    }
}
