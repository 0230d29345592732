using VELBEVIK.Properties;


namespace VELBEVIK
{
    public partial class frmGCPL_DCDonViTinhNPL
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        private System.ComponentModel.IContainer components;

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
            this.MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVTCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVTCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVTMOICU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVTMOI = new System.Windows.Forms.DataGridViewComboBoxColumn();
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
            this.nGroupBox3.Text = "Danh sách Nguyên Phụ Liệu";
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
            this.grdListData.CácCộtSốSửa = "";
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
            this.MA_NPL,
            this.TEN_NPL,
            this.TEN_DVTCU,
            this.MA_DVTCU,
            this.MA_DVTMOICU,
            this.MA_DVTMOI,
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
            // MA_NPL
            // 
            this.MA_NPL.DataPropertyName = "MA_NPL";
            this.MA_NPL.HeaderText = "Mã NPL";
            this.MA_NPL.Name = "MA_NPL";
            this.MA_NPL.ReadOnly = true;
            this.MA_NPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_NPL.Width = 70;
            // 
            // TEN_NPL
            // 
            this.TEN_NPL.DataPropertyName = "TEN_NPL";
            this.TEN_NPL.HeaderText = "Tên Nguyên Liệu - Vật Tư";
            this.TEN_NPL.Name = "TEN_NPL";
            this.TEN_NPL.ReadOnly = true;
            this.TEN_NPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_NPL.Width = 330;
            // 
            // TEN_DVTCU
            // 
            this.TEN_DVTCU.DataPropertyName = "TEN_DVTCU";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVTCU.DefaultCellStyle = dataGridViewCellStyle4;
            this.TEN_DVTCU.HeaderText = "Đơn Vị Tính Hiện Tại";
            this.TEN_DVTCU.Name = "TEN_DVTCU";
            this.TEN_DVTCU.ReadOnly = true;
            this.TEN_DVTCU.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_DVTCU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_DVTCU.Width = 120;
            // 
            // MA_DVTCU
            // 
            this.MA_DVTCU.DataPropertyName = "MA_DVTCU";
            this.MA_DVTCU.HeaderText = "Column1";
            this.MA_DVTCU.Name = "MA_DVTCU";
            this.MA_DVTCU.ReadOnly = true;
            this.MA_DVTCU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_DVTCU.Visible = false;
            // 
            // MA_DVTMOICU
            // 
            this.MA_DVTMOICU.DataPropertyName = "MA_DVTMOICU";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.MA_DVTMOICU.DefaultCellStyle = dataGridViewCellStyle5;
            this.MA_DVTMOICU.HeaderText = "Ma Cu";
            this.MA_DVTMOICU.Name = "MA_DVTMOICU";
            this.MA_DVTMOICU.ReadOnly = true;
            this.MA_DVTMOICU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_DVTMOICU.Visible = false;
            // 
            // MA_DVTMOI
            // 
            this.MA_DVTMOI.DataPropertyName = "MA_DVTMOI";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MA_DVTMOI.DefaultCellStyle = dataGridViewCellStyle6;
            this.MA_DVTMOI.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_DVTMOI.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.MA_DVTMOI.HeaderText = "Đơn Vị Tính Mới";
            this.MA_DVTMOI.Name = "MA_DVTMOI";
            this.MA_DVTMOI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MA_DVTMOI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.MA_DVTMOI.Width = 120;
            // 
            // CO_DC
            // 
            this.CO_DC.DataPropertyName = "CO_DC";
            this.CO_DC.HeaderText = "Column1";
            this.CO_DC.Name = "CO_DC";
            this.CO_DC.ReadOnly = true;
            this.CO_DC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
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
            this.nLabelTitle1.Text = "PHỤ LỤC THAY ĐỔI ĐƠN VỊ TÍNH NPL";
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
            // frmGCPL_DCDonViTinhNPL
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
            this.Name = "frmGCPL_DCDonViTinhNPL";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_DCDonViTinhNPL_Load);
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
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_NPL;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_DVTCU;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DVTCU;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DVTMOICU;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_DVTMOI;
        private System.Windows.Forms.DataGridViewTextBoxColumn CO_DC;
    }
}
