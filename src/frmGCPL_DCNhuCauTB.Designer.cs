namespace VELBEVIK
{
    partial class frmGCPL_DCNhuCauTB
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_TB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_TB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONG_CU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONG_MOICU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TONG_MOI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CO_DC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCLOSE = new VELBEVIK.nButton(this.components);
            this.btnCHOSE = new VELBEVIK.nButton(this.components);
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new System.Drawing.Point(6, 31);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(698, 351);
            this.nGroupBox3.TabIndex = 1;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách Máy Móc Thiết Bị";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(163, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(535, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "TONG_MOI";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MA_TB,
            this.TEN_TB,
            this.TEN_DVT,
            this.TONG_CU,
            this.TONG_MOICU,
            this.TONG_MOI,
            this.CO_DC});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(692, 332);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            this.grdListData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 30;
            // 
            // MA_TB
            // 
            this.MA_TB.DataPropertyName = "MA_TB";
            this.MA_TB.HeaderText = "Mã TB";
            this.MA_TB.Name = "MA_TB";
            this.MA_TB.ReadOnly = true;
            this.MA_TB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_TB.Width = 70;
            // 
            // TEN_TB
            // 
            this.TEN_TB.DataPropertyName = "TEN_TB";
            this.TEN_TB.HeaderText = "Tên Máy Móc Thiết Bị";
            this.TEN_TB.Name = "TEN_TB";
            this.TEN_TB.ReadOnly = true;
            this.TEN_TB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_TB.Width = 290;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVT.DefaultCellStyle = dataGridViewCellStyle4;
            this.TEN_DVT.HeaderText = "Đơn Vị Tính";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.ReadOnly = true;
            this.TEN_DVT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_DVT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_DVT.Width = 80;
            // 
            // TONG_CU
            // 
            this.TONG_CU.DataPropertyName = "TONG_CU";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.TONG_CU.DefaultCellStyle = dataGridViewCellStyle5;
            this.TONG_CU.HeaderText = "Tổng Cũ";
            this.TONG_CU.Name = "TONG_CU";
            this.TONG_CU.ReadOnly = true;
            this.TONG_CU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // TONG_MOICU
            // 
            this.TONG_MOICU.DataPropertyName = "TONG_MOICU";
            this.TONG_MOICU.HeaderText = "Column1";
            this.TONG_MOICU.Name = "TONG_MOICU";
            this.TONG_MOICU.Visible = false;
            // 
            // TONG_MOI
            // 
            this.TONG_MOI.DataPropertyName = "TONG_MOI";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TONG_MOI.DefaultCellStyle = dataGridViewCellStyle6;
            this.TONG_MOI.HeaderText = "Tổng Mới";
            this.TONG_MOI.Name = "TONG_MOI";
            // 
            // CO_DC
            // 
            this.CO_DC.DataPropertyName = "CO_DC";
            this.CO_DC.HeaderText = "Column1";
            this.CO_DC.Name = "CO_DC";
            this.CO_DC.Visible = false;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "PHỤ LỤC ĐIỀU CHỈNH TĂNG/GIẢM TB TẠM NHẬP";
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
            this.btnCLOSE.Location = new System.Drawing.Point(628, 385);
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
            this.btnCHOSE.CâuThôngBáoLỗi = "";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.ĐộRộng = true;
            this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHOSE.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnCHOSE.Location = new System.Drawing.Point(546, 385);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = null;
            this.btnCHOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCHOSE.TabIndex = 13;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new System.EventHandler(this.btnCHOSE_Click);
            // 
            // frmGCPL_DCNhuCauTB
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 417);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_DCNhuCauTB";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_DCNhuCauTB_Load);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private nGroupBox nGroupBox3;
        private nDataGridView grdListData;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_TB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONG_CU;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONG_MOICU;
        private System.Windows.Forms.DataGridViewTextBoxColumn TONG_MOI;
        private System.Windows.Forms.DataGridViewTextBoxColumn CO_DC;
        public bool isSaveND; // cập nhật hay tạo mới

    }
}
