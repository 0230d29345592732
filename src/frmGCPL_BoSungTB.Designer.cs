using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace VELBEVIK
{
    public partial class frmGCPL_BoSungTB : global::VELBEVIK.nForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                try {
                    this.components.Dispose();
                } catch {
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private VELBEVIK.nGroupBox nGroupBox3;
        internal VELBEVIK.nDataGridView grdListData;
        private VELBEVIK.ctrSmProgress prgPrss;
        private VELBEVIK.nLabelTitle nLabelTitle1;
        private VELBEVIK.nButton btnCLOSE;
        private VELBEVIK.nButton btnCHOSE;
        private System.Windows.Forms.ContextMenuStrip contextGlobal;
        private System.Windows.Forms.ToolStripMenuItem mF8;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TBCU;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_TB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_TB;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_NUOC;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_NT;
        private System.Windows.Forms.DataGridViewComboBoxColumn TEN_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn SL_DK;
        private System.Windows.Forms.DataGridViewTextBoxColumn DON_GIA;
        private System.Windows.Forms.DataGridViewTextBoxColumn TINH_TRANG;
        private VELBEVIK.nButton btnIN;
        private System.Windows.Forms.ToolStripMenuItem mF7;
        
		[System.Diagnostics.DebuggerStepThrough()]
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
			this.MA_TBCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MA_TB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEN_TB = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEN_NUOC = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.TEN_NT = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.TEN_DVT = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DON_GIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TINH_TRANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
			this.btnCLOSE = new VELBEVIK.nButton(this.components);
			this.btnCHOSE = new VELBEVIK.nButton(this.components);
			this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
			this.btnIN = new VELBEVIK.nButton(this.components);
			this.mF7 = new System.Windows.Forms.ToolStripMenuItem();
			this.nGroupBox3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.grdListData).BeginInit();
			this.contextGlobal.SuspendLayout();
			this.SuspendLayout();
			//
			//nGroupBox3
			//
			this.nGroupBox3.Controls.Add(this.prgPrss);
			this.nGroupBox3.Controls.Add(this.grdListData);
			this.nGroupBox3.Location = new System.Drawing.Point(6, 31);
			this.nGroupBox3.Name = "nGroupBox3";
			this.nGroupBox3.Size = new System.Drawing.Size(698, 351);
			this.nGroupBox3.TabIndex = 0;
			this.nGroupBox3.TabStop = false;
			this.nGroupBox3.Text = "Danh sách TB (F7: Excel F8: Xoá hàng)";
			//
			//prgPrss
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
			//grdListData
			//
			this.grdListData.AllowUserToDeleteRows = false;
			this.grdListData.AllowUserToResizeRows = false;
			this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.grdListData.CácCộtSốSửa = "SL_DK,DON_GIA";
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
				this.MA_TBCU,this.MA_TB,this.TEN_TB,this.MA_HS,this.TEN_NUOC,this.TEN_NT,this.TEN_DVT,this.SL_DK,this.DON_GIA,this.TINH_TRANG
			});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			//MA_TBCU
			//
			this.MA_TBCU.DataPropertyName = "MA_TBCU";
			this.MA_TBCU.HeaderText = "MA_TBCU";
			this.MA_TBCU.MaxInputLength = 30;
			this.MA_TBCU.Name = "MA_TBCU";
			this.MA_TBCU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MA_TBCU.Visible = false;
			//
			//MA_TB
			//
			this.MA_TB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.MA_TB.DataPropertyName = "MA_TB";
			this.MA_TB.HeaderText = "Mã TB";
			this.MA_TB.MaxInputLength = 30;
			this.MA_TB.Name = "MA_TB";
			this.MA_TB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.MA_TB.Width = 45;
			//
			//TEN_TB
			//
			this.TEN_TB.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TEN_TB.DataPropertyName = "TEN_TB";
			this.TEN_TB.HeaderText = "Tên Máy Móc Thiết Bị";
			this.TEN_TB.MaxInputLength = 80;
			this.TEN_TB.Name = "TEN_TB";
			this.TEN_TB.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TEN_TB.Width = 118;
			//
			//MA_HS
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
			//TEN_NUOC
			//
			this.TEN_NUOC.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TEN_NUOC.DataPropertyName = "TEN_NUOC";
			this.TEN_NUOC.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.TEN_NUOC.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TEN_NUOC.HeaderText = "Nước Xuất Xứ";
			this.TEN_NUOC.Name = "TEN_NUOC";
			this.TEN_NUOC.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TEN_NUOC.Width = 80;
			//
			//TEN_NT
			//
			this.TEN_NT.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TEN_NT.DataPropertyName = "TEN_NT";
			this.TEN_NT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.TEN_NT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.TEN_NT.HeaderText = "Nguyên Tệ";
			this.TEN_NT.Name = "TEN_NT";
			this.TEN_NT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.TEN_NT.Width = 66;
			//
			//TEN_DVT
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
			//SL_DK
			//
			this.SL_DK.DataPropertyName = "SL_DK";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.SL_DK.DefaultCellStyle = dataGridViewCellStyle5;
			this.SL_DK.HeaderText = "Lượng Đăng Ký";
			this.SL_DK.Name = "SL_DK";
			this.SL_DK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.SL_DK.Width = 90;
			//
			//DON_GIA
			//
			this.DON_GIA.DataPropertyName = "DON_GIA";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.DON_GIA.DefaultCellStyle = dataGridViewCellStyle6;
			this.DON_GIA.HeaderText = "Đơn Giá";
			this.DON_GIA.Name = "DON_GIA";
			this.DON_GIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.DON_GIA.Width = 80;
			//
			//TINH_TRANG
			//
			this.TINH_TRANG.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
			this.TINH_TRANG.DataPropertyName = "TINH_TRANG";
			this.TINH_TRANG.HeaderText = "Tình Trạng Thiết Bị";
			this.TINH_TRANG.Name = "TINH_TRANG";
			this.TINH_TRANG.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.TINH_TRANG.Width = 104;
			//
			//nLabelTitle1
			//
			this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
			this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Bold);
			this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
			this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
			this.nLabelTitle1.TabIndex = 12;
			this.nLabelTitle1.Text = "PHỤ LỤC BỔ SUNG DANH MỤC TB TẠM NHẬP";
			this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//btnCLOSE
			//
			this.btnCLOSE.BackColor = System.Drawing.Color.Transparent;
			this.btnCLOSE.CâuThôngBáoLỗi = "";
			this.btnCLOSE.ĐộCao = true;
			this.btnCLOSE.ĐộRộng = true;
			this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			//btnCHOSE
			//
			this.btnCHOSE.BackColor = System.Drawing.Color.Transparent;
			this.btnCHOSE.CâuThôngBáoLỗi = "";
			this.btnCHOSE.ĐộCao = true;
			this.btnCHOSE.ĐộRộng = true;
			this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			//contextGlobal
			//
			this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
				this.mF8,this.mF7
			});
			this.contextGlobal.Name = "contextXuLy";
			this.contextGlobal.Size = new System.Drawing.Size(140, 48);
			//
			//mF8
			//
			this.mF8.Name = "mF8";
			this.mF8.ShortcutKeys = Keys.F8;
			this.mF8.Size = new System.Drawing.Size(142, 22);
			this.mF8.Text = "Xoa hang";
			this.mF8.Visible = false;
			this.mF8.Click += new System.EventHandler(this.mF8_Click);
			//
			//btnIN
			//
			this.btnIN.BackColor = System.Drawing.Color.Transparent;
			this.btnIN.CâuThôngBáoLỗi = "";
			this.btnIN.ĐộCao = true;
			this.btnIN.ĐộRộng = true;
			this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			//mF7
			//
			this.mF7.Name = "mF7";
			this.mF7.ShortcutKeys = Keys.F7;
			this.mF7.Size = new System.Drawing.Size(152, 22);
			this.mF7.Text = "Excel";
			this.mF7.Click += new System.EventHandler(this.mF7_Click);
			//
			//frmGCPL_BoSungTB
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(711, 417);
			this.ContextMenuStrip = this.contextGlobal;
			this.Controls.Add(this.btnIN);
			this.Controls.Add(this.btnCLOSE);
			this.Controls.Add(this.btnCHOSE);
			this.Controls.Add(this.nLabelTitle1);
			this.Controls.Add(this.nGroupBox3);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HìnhNền = true;
			this.MàuChữ = true;
			this.MàuNền = true;
			this.Name = "frmGCPL_BoSungTB";
			this.Text = " GIACONG";
			this.Viền = true;
			this.Load += new System.EventHandler(this.frmGCPL_BoSungTB_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.nGroupBox3, 0);
			this.Controls.SetChildIndex(this.nLabelTitle1, 0);
			this.Controls.SetChildIndex(this.btnCHOSE, 0);
			this.Controls.SetChildIndex(this.btnCLOSE, 0);
			this.Controls.SetChildIndex(this.btnIN, 0);
			this.nGroupBox3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.grdListData).EndInit();
			this.contextGlobal.ResumeLayout(false);
			this.ResumeLayout(false);
		}
    }
}
