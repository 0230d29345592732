namespace VELBEVIK
{
    partial class frmGCChonHD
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new nGroupBox(this.components);
            this.txtTENDV = new nLabel(this.components);
            this.txtSOHD = new nTextBox(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HD_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SO_HD = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_KY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_HH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_HQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnGHI = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.chkLUON = new nCheckBox(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.txtTENDV);
            this.nGroupBox1.Controls.Add(this.txtSOHD);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(619, 40);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Số Hợp Đồng";
            // 
            // txtTENDV
            // 
            this.txtTENDV.BackColor = System.Drawing.Color.Transparent;
            this.txtTENDV.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTENDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txtTENDV.Location = new System.Drawing.Point(206, 12);
            this.txtTENDV.MàuNền = true;
            this.txtTENDV.Name = "txtTENDV";
            this.txtTENDV.Size = new System.Drawing.Size(401, 23);
            this.txtTENDV.TabIndex = 1;
            this.txtTENDV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtSOHD
            // 
            this.txtSOHD.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOHD.CặpĐôiComboBox = null;
            this.txtSOHD.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOHD.ĐộCao = true;
            this.txtSOHD.ĐộDàiTốiThiểu = 0;
            this.txtSOHD.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOHD.KhóaDấuNháy = true;
            this.txtSOHD.Location = new System.Drawing.Point(3, 14);
            this.txtSOHD.MàuChữ = true;
            this.txtSOHD.MàuNền = true;
            this.txtSOHD.Name = "txtSOHD";
            this.txtSOHD.Size = new System.Drawing.Size(183, 20);
            this.txtSOHD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtSOHD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSOHD.TabIndex = 0;
            this.txtSOHD.TextChanged += new System.EventHandler(this.txtSOHD_TextChanged);
            this.txtSOHD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSOHD_KeyDown);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 77);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(619, 234);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh Sách Hợp Đồng";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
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
            this.HD_ID,
            this.SO_HD,
            this.NGAY_KY,
            this.NGAY_HH,
            this.TEN_HQ});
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
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(613, 215);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdListData_KeyDown);
            // 
            // STT
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 25;
            // 
            // HD_ID
            // 
            this.HD_ID.DataPropertyName = "HD_ID";
            this.HD_ID.HeaderText = "Column1";
            this.HD_ID.Name = "HD_ID";
            this.HD_ID.ReadOnly = true;
            this.HD_ID.Visible = false;
            // 
            // SO_HD
            // 
            this.SO_HD.DataPropertyName = "SO_HD";
            this.SO_HD.HeaderText = "Số Hợp Đồng";
            this.SO_HD.Name = "SO_HD";
            this.SO_HD.ReadOnly = true;
            this.SO_HD.Width = 145;
            // 
            // NGAY_KY
            // 
            this.NGAY_KY.DataPropertyName = "NGAY_KY";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_KY.DefaultCellStyle = dataGridViewCellStyle4;
            this.NGAY_KY.HeaderText = "Ngày Ký";
            this.NGAY_KY.Name = "NGAY_KY";
            this.NGAY_KY.ReadOnly = true;
            this.NGAY_KY.Width = 80;
            // 
            // NGAY_HH
            // 
            this.NGAY_HH.DataPropertyName = "NGAY_HH";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_HH.DefaultCellStyle = dataGridViewCellStyle5;
            this.NGAY_HH.HeaderText = "Ngày HH";
            this.NGAY_HH.Name = "NGAY_HH";
            this.NGAY_HH.ReadOnly = true;
            this.NGAY_HH.Width = 80;
            // 
            // TEN_HQ
            // 
            this.TEN_HQ.DataPropertyName = "TEN_HQ";
            this.TEN_HQ.HeaderText = "Đơn Vị Hải Quan Quản Lý";
            this.TEN_HQ.Name = "TEN_HQ";
            this.TEN_HQ.ReadOnly = true;
            this.TEN_HQ.Width = 260;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-1, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(627, 28);
            this.nLabelTitle1.TabIndex = 10;
            this.nLabelTitle1.Text = "CHỌN HỢP ĐỒNG GIA CÔNG";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnGHI.Location = new System.Drawing.Point(464, 314);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(76, 27);
            this.btnGHI.TabIndex = 24;
            this.btnGHI.Text = "&Chọn";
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
            this.btnTHOAT.Location = new System.Drawing.Point(546, 314);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 23;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // chkLUON
            // 
            this.chkLUON.AutoSize = true;
            this.chkLUON.Location = new System.Drawing.Point(3, 320);
            this.chkLUON.Name = "chkLUON";
            this.chkLUON.Size = new System.Drawing.Size(345, 17);
            this.chkLUON.TabIndex = 25;
            this.chkLUON.Text = "Luôn luôn chọn Hợp đồng này trong suốt phiên đăng nhập hiện tại.";
            this.chkLUON.UseVisualStyleBackColor = true;
            // 
            // frmGCChonHD
            // 
            this.AcceptButton = this.btnGHI;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 344);
            this.Controls.Add(this.chkLUON);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCChonHD";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCChonHD_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.chkLUON, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nTextBox txtSOHD;
        private nDataGridView grdListData;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn HD_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SO_HD;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_KY;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_HH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HQ;
        private nLabel txtTENDV;
        private nLabelTitle nLabelTitle1;
        private nButton btnGHI;
        private nButton btnTHOAT;
        private nCheckBox chkLUON;
    }
}
