using VELBEVIK;
namespace VELBEVIK
{
    partial class frmGCPL_BoSungLS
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
        private nGroupBox nGroupBox3;
        private nDataGridView grdListData;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LOAISPCU;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_LOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn GIA_GC;

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.MA_LOAISPCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_LOAISP = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GIA_GC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCLOSE = new VELBEVIK.nButton(this.components);
            this.btnCHOSE = new VELBEVIK.nButton(this.components);
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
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
            this.nGroupBox3.TabIndex = 1;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách Mặt hàng (F8: Xoá hàng)";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(238, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(460, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "SL_DK,GIA_GC";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA_LOAISPCU,
            this.TEN_LOAISP,
            this.SL_DK,
            this.GIA_GC});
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
            // 
            // MA_LOAISPCU
            // 
            this.MA_LOAISPCU.DataPropertyName = "MA_LOAISPCU";
            this.MA_LOAISPCU.HeaderText = "MA_LOAISPCU";
            this.MA_LOAISPCU.Name = "MA_LOAISPCU";
            this.MA_LOAISPCU.Visible = false;
            // 
            // TEN_LOAISP
            // 
            this.TEN_LOAISP.DataPropertyName = "TEN_LOAISP";
            this.TEN_LOAISP.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.TEN_LOAISP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEN_LOAISP.HeaderText = "Tên Mặt Hàng Gia Công";
            this.TEN_LOAISP.Name = "TEN_LOAISP";
            this.TEN_LOAISP.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_LOAISP.Width = 420;
            // 
            // SL_DK
            // 
            this.SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SL_DK.DefaultCellStyle = dataGridViewCellStyle4;
            this.SL_DK.HeaderText = "Lượng Đăng Ký";
            this.SL_DK.Name = "SL_DK";
            this.SL_DK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL_DK.Width = 120;
            // 
            // GIA_GC
            // 
            this.GIA_GC.DataPropertyName = "GIA_GC";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.GIA_GC.DefaultCellStyle = dataGridViewCellStyle5;
            this.GIA_GC.HeaderText = "Gía Gia Công";
            this.GIA_GC.Name = "GIA_GC";
            this.GIA_GC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.nLabelTitle1.Text = "PHỤ LỤC BỔ SUNG MẶT HÀNG GIA CÔNG";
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
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF8});
            this.contextGlobal.Name = "contextXuLy";
            this.contextGlobal.Size = new System.Drawing.Size(153, 48);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(152, 22);
            this.mF8.Text = "Xoa hang";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // frmGCPL_BoSungLS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 417);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_BoSungLS";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_BoSungLS_Load);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.contextGlobal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
