namespace VELBEVIK
{
    partial class frmGCPL_BoSungSP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                try {
                    components.Dispose();
                }
                catch {
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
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
            this.TEN_LOAISP = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.MA_SPCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_SP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DON_GIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCLOSE = new VELBEVIK.nButton(this.components);
            this.btnCHOSE = new VELBEVIK.nButton(this.components);
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIN = new VELBEVIK.nButton(this.components);
            this.nLabel9 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.contextGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new System.Drawing.Point(6, 31);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(698, 351);
            this.nGroupBox3.TabIndex = 0;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách SP (F7: Excel   F8: Xoá hàng)";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(215, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(483, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "SL_DK,DON_GIA";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.TEN_LOAISP,
            this.MA_SPCU,
            this.MA_SP,
            this.TEN_SP,
            this.MA_HS,
            this.TEN_DVT,
            this.SL_DK,
            this.DON_GIA});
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
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(692, 332);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "";
            this.grdListData.TítPhẳng = true;
            this.grdListData.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.grdListData_RowsAdded);
            this.grdListData.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            // 
            // TEN_LOAISP
            // 
            this.TEN_LOAISP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_LOAISP.DataPropertyName = "TEN_LOAISP";
            this.TEN_LOAISP.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.TEN_LOAISP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEN_LOAISP.HeaderText = "Mặt Hàng Gia Công";
            this.TEN_LOAISP.MaxDropDownItems = 15;
            this.TEN_LOAISP.Name = "TEN_LOAISP";
            this.TEN_LOAISP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_LOAISP.Width = 107;
            // 
            // MA_SPCU
            // 
            this.MA_SPCU.DataPropertyName = "MA_SPCU";
            this.MA_SPCU.HeaderText = "MA_SPCU";
            this.MA_SPCU.MaxInputLength = 30;
            this.MA_SPCU.Name = "MA_SPCU";
            this.MA_SPCU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_SPCU.Visible = false;
            // 
            // MA_SP
            // 
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "Mã SP";
            this.MA_SP.MaxInputLength = 30;
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_SP.Width = 60;
            // 
            // TEN_SP
            // 
            this.TEN_SP.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_SP.DataPropertyName = "TEN_SP";
            this.TEN_SP.HeaderText = "Tên Sản Phẩm Xuất Khẩu";
            this.TEN_SP.MaxInputLength = 80;
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 137;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle3;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.MaxInputLength = 10;
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_HS.Width = 70;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVT.DefaultCellStyle = dataGridViewCellStyle4;
            this.TEN_DVT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.TEN_DVT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEN_DVT.HeaderText = "ĐVT";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_DVT.Width = 38;
            // 
            // SL_DK
            // 
            this.SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SL_DK.DefaultCellStyle = dataGridViewCellStyle5;
            this.SL_DK.HeaderText = "Lượng Đăng Ký";
            this.SL_DK.Name = "SL_DK";
            this.SL_DK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL_DK.Width = 90;
            // 
            // DON_GIA
            // 
            this.DON_GIA.DataPropertyName = "DON_GIA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DON_GIA.DefaultCellStyle = dataGridViewCellStyle6;
            this.DON_GIA.HeaderText = "Đơn Giá";
            this.DON_GIA.Name = "DON_GIA";
            this.DON_GIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DON_GIA.Width = 80;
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
            this.nLabelTitle1.Text = "PHỤ LỤC BỔ SUNG DANH MỤC SP NHẬP KHẨU";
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
            this.btnCLOSE.TabIndex = 3;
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
            this.btnCHOSE.Location = new System.Drawing.Point(464, 385);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = null;
            this.btnCHOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCHOSE.TabIndex = 1;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new System.EventHandler(this.btnCHOSE_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF8,
            this.mF7});
            this.contextGlobal.Name = "contextXuLy";
            this.contextGlobal.Size = new System.Drawing.Size(139, 48);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(138, 22);
            this.mF8.Text = "Xoa hang";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // mF7
            // 
            this.mF7.Name = "mF7";
            this.mF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mF7.Size = new System.Drawing.Size(138, 22);
            this.mF7.Text = "Excel";
            this.mF7.Click += new System.EventHandler(this.mF7_Click);
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.Transparent;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.ĐộRộng = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(546, 385);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(76, 27);
            this.btnIN.TabIndex = 2;
            this.btnIN.TabStop = false;
            this.btnIN.Text = "In";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // nLabel9
            // 
            this.nLabel9.AutoSize = true;
            this.nLabel9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabel9.Location = new System.Drawing.Point(7, 394);
            this.nLabel9.Name = "nLabel9";
            this.nLabel9.Size = new System.Drawing.Size(402, 13);
            this.nLabel9.TabIndex = 22;
            this.nLabel9.Text = "Ghi chú: Khi bấm IN sẽ in các mã SP thuộc Mặt hàng GC tại dòng đang được chọn";
            // 
            // frmGCPL_BoSungSP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 417);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.nLabel9);
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_BoSungSP";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_BoSungSP_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.Controls.SetChildIndex(this.btnIN, 0);
            this.Controls.SetChildIndex(this.nLabel9, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.contextGlobal.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private nGroupBox nGroupBox3;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private nButton btnIN;
        private nLabel nLabel9;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_LOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_SPCU;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_SP;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn DON_GIA;
        private System.Windows.Forms.ToolStripMenuItem mF7;
        internal nDataGridView grdListData;

    }
}
