using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;


namespace VELBEVIK
{
	public partial class frmSXChonNPL2DM : nForm 
	{
		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
		
		protected override void Dispose(bool disposing)
		{if (disposing) {if (!(components == null)) {try {components.Dispose();} catch (Exception ex) {}}}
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
			this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
			this.nLabel1 = new VELBEVIK.nLabel(this.components);
			this.grdRIENG = new VELBEVIK.nDataGridView(this.components);
			this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.MA_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.txtTENLOC = new VELBEVIK.nTextBox(this.components);
			this.txtHSLOC = new VELBEVIK.nTextBox(this.components);
			this.btnTHOAT = new VELBEVIK.nButton(this.components);
			this.btnGHI = new VELBEVIK.nButton(this.components);
			this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
			this.nLabel2 = new VELBEVIK.nLabel(this.components);
			this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
			this.nLabel3 = new VELBEVIK.nLabel(this.components);
		   ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
			this.nGroupBox1.SuspendLayout();
			this.nGroupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// nLabelTitle1
			// 
			this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0,64,0);
			this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
			this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
			this.nLabelTitle1.MàuChữ = true;
			this.nLabelTitle1.Name = "nLabelTitle1";
			this.nLabelTitle1.Size = new System.Drawing.Size(712, 28);
			this.nLabelTitle1.TabIndex = 12;
			this.nLabelTitle1.Text = "CHỌN NGUYÊN PHỤ LIỆU VÀO ĐỊNH MỨC";
			this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.nLabel1.Size = new System.Drawing.Size(49, 13);
			this.nLabel1.TabIndex = 16;
			this.nLabel1.Text = "Mã NPL:";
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
            this.MA_HS,
            this.MA_NPL,
            this.TEN_NPL,
            this.MA_DVT});
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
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
			this.grdRIENG.Size = new System.Drawing.Size(698, 294);
			this.grdRIENG.StandardTab = true;
			this.grdRIENG.SuDungConText = null;
			this.grdRIENG.TabIndex = 5;
			this.grdRIENG.TênCộtSTT = "STT";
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
			this.STT.HeaderText = "";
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
			// MA_HS
			// 
			this.MA_HS.DataPropertyName = "MA_HS";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.NullValue = null;
			this.MA_HS.DefaultCellStyle = dataGridViewCellStyle4;
			this.MA_HS.Frozen = true;
			this.MA_HS.HeaderText = "Mã HS";
			this.MA_HS.Name = "MA_HS";
			this.MA_HS.ReadOnly = true;
			this.MA_HS.Visible = false;
			this.MA_HS.Width = 80;
			// 
			// MA_NPL
			// 
			this.MA_NPL.DataPropertyName = "MA_NPL";
			this.MA_NPL.HeaderText = "Mã NPL";
			this.MA_NPL.Name = "MA_NPL";
			this.MA_NPL.ReadOnly = true;
			this.MA_NPL.Width = 80;
			// 
			// TEN_NPL
			// 
			this.TEN_NPL.DataPropertyName = "TEN_NPL";
			dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
			this.TEN_NPL.DefaultCellStyle = dataGridViewCellStyle5;
			this.TEN_NPL.HeaderText = "Tên Nguyên Phụ Liệu";
			this.TEN_NPL.Name = "TEN_NPL";
			this.TEN_NPL.ReadOnly = true;
			this.TEN_NPL.Width = 540;
			// 
			// MA_DVT
			// 
			this.MA_DVT.DataPropertyName = "MA_DVT";
			this.MA_DVT.HeaderText = "MA_DVT";
			this.MA_DVT.Name = "MA_DVT";
			this.MA_DVT.ReadOnly = true;
			this.MA_DVT.Visible = false;
			// 
			// txtTENLOC
			// 
			this.txtTENLOC.CặpĐôiComboBox = null;
			this.txtTENLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtTENLOC.ĐộDàiTốiThiểu = 0;
			this.txtTENLOC.ForeColor = System.Drawing.Color.Red;
			this.txtTENLOC.KhóaDấuNháy = true;
			this.txtTENLOC.Location = new System.Drawing.Point(207, 20);
			this.txtTENLOC.MaxLength = 50;
			this.txtTENLOC.Name = "txtTENLOC";
			this.txtTENLOC.Size = new System.Drawing.Size(489, 20);
		
			this.txtTENLOC.SốMax = new Decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtTENLOC.SốMin = new Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtTENLOC.TabIndex = 4;
			this.txtTENLOC.TextChanged += new System.EventHandler(this.txtTENLOC_TextChanged);
			// 
			// txtHSLOC
			// 
			this.txtHSLOC.CặpĐôiComboBox = null;
			this.txtHSLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtHSLOC.ĐộDàiTốiThiểu = 0;
			this.txtHSLOC.ForeColor = System.Drawing.Color.Red;
			this.txtHSLOC.KhóaDấuNháy = true;
			this.txtHSLOC.Location = new System.Drawing.Point(65, 19);
			this.txtHSLOC.MaxLength = 10;
			this.txtHSLOC.Name = "txtHSLOC";
			this.txtHSLOC.Size = new System.Drawing.Size(77, 20);
		
			this.txtHSLOC.SốMax = new Decimal(new int[] {
            276447232,
            23283,
            0,
            0});
			this.txtHSLOC.SốMin = new Decimal(new int[] {
            0,
            0,
            0,
            0});
			this.txtHSLOC.TabIndex = 3;
			this.txtHSLOC.TextChanged += new System.EventHandler(this.txtHSLOC_TextChanged);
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
			// btnGHI
			// 
			this.btnGHI.BackColor = System.Drawing.Color.Transparent;
			this.btnGHI.CâuThôngBáoLỗi = "";
			this.btnGHI.ĐộCao = true;
			this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
			this.btnGHI.Location = new System.Drawing.Point(463, 402);
			this.btnGHI.MàuChữ = true;
			this.btnGHI.MàuNền = true;
			this.btnGHI.Name = "btnGHI";
			this.btnGHI.PhạmViKiểmTra = null;
			this.btnGHI.Size = new System.Drawing.Size(162, 28);
			this.btnGHI.TabIndex = 2;
			this.btnGHI.Text = "&Ghi Vào Định Mức";
			this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnGHI.UseVisualStyleBackColor = false;
			this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
			// 
			// nGroupBox1
			// 
			this.nGroupBox1.Controls.Add(this.txtTENLOC);
			this.nGroupBox1.Controls.Add(this.txtHSLOC);
			this.nGroupBox1.Controls.Add(this.nLabel2);
			this.nGroupBox1.Controls.Add(this.nLabel1);
			this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
			this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
			this.nGroupBox1.MàuChữ = true;
			this.nGroupBox1.Name = "nGroupBox1";
			this.nGroupBox1.Size = new System.Drawing.Size(705, 49);
			this.nGroupBox1.TabIndex = 0;
			this.nGroupBox1.TabStop = false;
			this.nGroupBox1.Text = "Tiêu chí lọc danh sách hàng";
			// 
			// nLabel2
			// 
			this.nLabel2.AutoSize = true;
			this.nLabel2.BackColor = System.Drawing.Color.Transparent;
			this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.nLabel2.Location = new System.Drawing.Point(148, 23);
			this.nLabel2.MàuChữ = true;
			this.nLabel2.MàuNền = true;
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size(53, 13);
			this.nLabel2.TabIndex = 16;
			this.nLabel2.Text = "Tên NPL:";
			// 
			// nGroupBox2
			// 
			this.nGroupBox2.Controls.Add(this.grdRIENG);
			this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
			this.nGroupBox2.Location = new System.Drawing.Point(3, 86);
			this.nGroupBox2.MàuChữ = true;
			this.nGroupBox2.Name = "nGroupBox2";
			this.nGroupBox2.Size = new System.Drawing.Size(704, 313);
			this.nGroupBox2.TabIndex = 1;
			this.nGroupBox2.TabStop = false;
			this.nGroupBox2.Text = "ESCAPE: Đóng cửa sổ    Double Click lên hàng để chọn và ghi luôn vào Định mức";
			// 
			// nLabel3
			// 
			this.nLabel3.AutoSize = true;
			this.nLabel3.ForeColor = System.Drawing.Color.Red;
			this.nLabel3.Location = new System.Drawing.Point(4, 410);
			this.nLabel3.Name = "nLabel3";
			this.nLabel3.Size = new System.Drawing.Size(400, 13);
			this.nLabel3.TabIndex = 19;
			this.nLabel3.Text = "Lưu ý:   Danh sách trên chỉ hiển thị các NPL chưa có trong định mức của sản phẩm!";
			// 
			// frmSXChonNPL2DM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(711, 435);
			this.Controls.Add(this.nLabel3);
			this.Controls.Add(this.nGroupBox2);
			this.Controls.Add(this.nGroupBox1);
			this.Controls.Add(this.btnTHOAT);
			this.Controls.Add(this.btnGHI);
			this.Controls.Add(this.nLabelTitle1);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.HìnhNền = true;
			this.MàuChữ = true;
			this.MàuNền = true;
			this.Name = "frmSXChonNPL2DM";
			this.Text = " SXXK";
			this.Viền = true;
			this.Load += new System.EventHandler(frmSXChonNPL2DM_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.nLabelTitle1, 0);
			this.Controls.SetChildIndex(this.btnGHI, 0);
			this.Controls.SetChildIndex(this.btnTHOAT, 0);
			this.Controls.SetChildIndex(this.nGroupBox1, 0);
			this.Controls.SetChildIndex(this.nGroupBox2, 0);
			this.Controls.SetChildIndex(this.nLabel3, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).EndInit();
			this.nGroupBox1.ResumeLayout(false);
			this.nGroupBox1.PerformLayout();
			this.nGroupBox2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private nLabelTitle nLabelTitle1;
		private nDataGridView grdRIENG;
		private nLabel nLabel1;
		private nTextBox txtTENLOC;
		private nTextBox txtHSLOC;
		private nButton btnTHOAT;
		private nButton btnGHI;
		private nGroupBox nGroupBox1;
		private nGroupBox nGroupBox2;
		private DataGridViewTextBoxColumn STT;
		private DataGridViewCheckBoxColumn xCheck;
		private DataGridViewTextBoxColumn MA_HS;
		private DataGridViewTextBoxColumn MA_NPL;
		private DataGridViewTextBoxColumn TEN_NPL;
		private DataGridViewTextBoxColumn MA_DVT;
		private nLabel nLabel2;
		private nLabel nLabel3;
		#endregion
	}
}
