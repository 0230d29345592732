namespace VELBEVIK
{
    partial class frmKDChonTKMD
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
            this.nGroupBox1 = new nGroupBox(this.components);
            this.txtTENDV = new nLabel(this.components);
            this.txtSOTK = new nTextBox(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.rNHAP = new nRadioButton(this.components);
            this.rXUAT = new nRadioButton(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.grdListData = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TK_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SOTK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_TRANG_THAI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NGAY_NHAP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnCHON = new nButton(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox3.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.txtTENDV);
            this.nGroupBox1.Controls.Add(this.txtSOTK);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(619, 40);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Số Tờ Khai / Mã Loại Hình";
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
            // txtSOTK
            // 
            this.txtSOTK.BackColor = System.Drawing.SystemColors.Window;
            this.txtSOTK.CặpĐôiComboBox = null;
            this.txtSOTK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtSOTK.ĐộCao = true;
            this.txtSOTK.ĐộDàiTốiThiểu = 0;
            this.txtSOTK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtSOTK.KhóaDấuNháy = true;
            this.txtSOTK.Location = new System.Drawing.Point(3, 14);
            this.txtSOTK.MàuChữ = true;
            this.txtSOTK.MàuNền = true;
            this.txtSOTK.Name = "txtSOTK";
            this.txtSOTK.Size = new System.Drawing.Size(183, 20);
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
            this.txtSOTK.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSOTK_KeyDown);
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox3.Controls.Add(this.rNHAP);
            this.nGroupBox3.Controls.Add(this.rXUAT);
            this.nGroupBox3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox3.Location = new System.Drawing.Point(3, 305);
            this.nGroupBox3.MàuChữ = true;
            this.nGroupBox3.MàuNền = true;
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(300, 36);
            this.nGroupBox3.TabIndex = 2;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Loại Tờ Khai";
            this.nGroupBox3.Visible = false;
            // 
            // rNHAP
            // 
            this.rNHAP.AutoSize = true;
            this.rNHAP.Checked = true;
            this.rNHAP.ForeColor = System.Drawing.Color.Black;
            this.rNHAP.Location = new System.Drawing.Point(12, 14);
            this.rNHAP.Name = "rNHAP";
            this.rNHAP.Size = new System.Drawing.Size(75, 17);
            this.rNHAP.TabIndex = 0;
            this.rNHAP.TabStop = true;
            this.rNHAP.Text = "Nhập khẩu";
            this.rNHAP.UseVisualStyleBackColor = true;
            this.rNHAP.CheckedChanged += new System.EventHandler(this.rNHAP_CheckedChanged);
            // 
            // rXUAT
            // 
            this.rXUAT.AutoSize = true;
            this.rXUAT.ForeColor = System.Drawing.Color.Black;
            this.rXUAT.Location = new System.Drawing.Point(140, 14);
            this.rXUAT.Name = "rXUAT";
            this.rXUAT.Size = new System.Drawing.Size(73, 17);
            this.rXUAT.TabIndex = 1;
            this.rXUAT.Text = "Xuất khẩu";
            this.rXUAT.UseVisualStyleBackColor = true;
            this.rXUAT.CheckedChanged += new System.EventHandler(this.rXUAT_CheckedChanged);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 71);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(619, 234);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Danh Sách Tờ Khai";
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.AutoGenerateColumns = false;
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
            this.TK_ID,
            this.SOTK,
            this.NGAY_DK,
            this.MA_LH,
            this.MA_HQ,
            this.TEN_TRANG_THAI,
            this.NGAY_NHAP});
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_DK.DefaultCellStyle = dataGridViewCellStyle4;
            this.NGAY_DK.HeaderText = "Ngày ĐK";
            this.NGAY_DK.Name = "NGAY_DK";
            this.NGAY_DK.ReadOnly = true;
            this.NGAY_DK.Width = 80;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            this.MA_LH.HeaderText = "Mã LH";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            this.MA_LH.Width = 65;
            // 
            // MA_HQ
            // 
            this.MA_HQ.DataPropertyName = "MA_HQ";
            this.MA_HQ.HeaderText = "Mã HQ";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 60;
            // 
            // TEN_TRANG_THAI
            // 
            this.TEN_TRANG_THAI.DataPropertyName = "TEN_TRANG_THAI";
            this.TEN_TRANG_THAI.HeaderText = "Trạng Thái";
            this.TEN_TRANG_THAI.Name = "TEN_TRANG_THAI";
            this.TEN_TRANG_THAI.ReadOnly = true;
            this.TEN_TRANG_THAI.Width = 200;
            // 
            // NGAY_NHAP
            // 
            this.NGAY_NHAP.DataPropertyName = "NGAY_NHAP";
            this.NGAY_NHAP.DefaultCellStyle = dataGridViewCellStyle4;
            this.NGAY_NHAP.HeaderText = "Ngày Nhập";
            this.NGAY_NHAP.Name = "NGAY_NHAP";
            this.NGAY_NHAP.ReadOnly = true;
            this.NGAY_NHAP.Width = 85;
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
            this.nLabelTitle1.Text = "TÌM TỜ KHAI KINH DOANH";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCHON
            // 
            this.btnCHON.BackColor = System.Drawing.Color.Transparent;
            this.btnCHON.CâuThôngBáoLỗi = "";
            this.btnCHON.ĐộCao = true;
            this.btnCHON.ĐộRộng = true;
            this.btnCHON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHON.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHON.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnCHON.Location = new System.Drawing.Point(464, 312);
            this.btnCHON.MàuChữ = true;
            this.btnCHON.MàuNền = true;
            this.btnCHON.Name = "btnCHON";
            this.btnCHON.PhạmViKiểmTra = null;
            this.btnCHON.Size = new System.Drawing.Size(76, 27);
            this.btnCHON.TabIndex = 3;
            this.btnCHON.Text = "&Chọn";
            this.btnCHON.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHON.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHON.UseVisualStyleBackColor = false;
            this.btnCHON.Click += new System.EventHandler(this.btnCHON_Click);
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
            this.btnTHOAT.Location = new System.Drawing.Point(546, 312);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 4;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmKDChonTKMD
            // 
            this.AcceptButton = this.btnCHON;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 344);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.btnCHON);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDChonTKMD";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.btnCHON, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox3.ResumeLayout(false);
            this.nGroupBox3.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nGroupBox nGroupBox3;
        private nTextBox txtSOTK;
        private nRadioButton rNHAP;
        private nRadioButton rXUAT;
        private nDataGridView grdListData;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TK_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn SOTK;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_TRANG_THAI;
        private System.Windows.Forms.DataGridViewTextBoxColumn NGAY_NHAP;
        private nLabel txtTENDV;
        private nLabelTitle nLabelTitle1;
        private nButton btnCHON;
        private nButton btnTHOAT;
    }
}
