/*
 * A dialog that lists the distinct DV_DT values from earlier declaration tables and writes the
 * chosen one into the calling form's txtTENDT box. Before showing it, the caller sets xSTT, the
 * matching myParent field, xFind and, for cases 5 and 6, myHDGC, because Load reads them. Load
 * picks the table and filter from xSTT and binds the result to grdRIENG. Typing in txtHSLOC
 * narrows the list by prefix through the BindingSource filter. Double-click, Enter or Chọn copy
 * the current row out and close the dialog with DialogResult.Yes.
 */
namespace VELBEVIK
{
	#region

	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	#endregion

	/// <summary>
	/// Summary description for frmKDChonDoiTac.
	/// </summary>
	public class frmKDChonDoiTac : nForm
	{
		#region Designer

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private nLabelTitle nLabelTitle1;
		private nDataGridView grdRIENG;
		private nButton btnTHOAT;
		private nButton btnGHI;
		private nGroupBox nGroupBox2;
		private System.Windows.Forms.DataGridViewTextBoxColumn STT;
		private System.Windows.Forms.DataGridViewTextBoxColumn DV_DT;
		private nTextBox txtHSLOC;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Exceptions from disposing the designer components are swallowed so base.Dispose
			// still runs.
			if (disposing && components != null) {
                try {
                    components.Dispose();
                } catch {
                }
			}

			base.Dispose(disposing);
		}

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
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.grdRIENG = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DV_DT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.txtHSLOC = new VELBEVIK.nTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(520, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CHỌN ĐỐI TÁC TỪ CÁC TỜ KHAI TRƯỚC";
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
            this.DV_DT});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRIENG.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRIENG.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdRIENG.EnableHeadersVisualStyles = false;
            this.grdRIENG.KiểuChọn = true;
            this.grdRIENG.KiểuÔ = true;
            this.grdRIENG.LấyMặcĐịnh = true;
            this.grdRIENG.Location = new System.Drawing.Point(3, 48);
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
            this.grdRIENG.Size = new System.Drawing.Size(506, 330);
            this.grdRIENG.SuDungConText = null;
            this.grdRIENG.TabIndex = 1;
            this.grdRIENG.TênCộtSTT = "STT";
            this.grdRIENG.TítPhẳng = true;
            this.grdRIENG.Viền = true;
            this.grdRIENG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRIENG_CellDoubleClick);
            this.grdRIENG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdRIENG_KeyDown);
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
            // DV_DT
            // 
            this.DV_DT.DataPropertyName = "DV_DT";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.DV_DT.DefaultCellStyle = dataGridViewCellStyle4;
            this.DV_DT.HeaderText = "Tên Đối Tác";
            this.DV_DT.Name = "DV_DT";
            this.DV_DT.ReadOnly = true;
            this.DV_DT.Width = 450;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(439, 415);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 2;
            this.btnTHOAT.Text = "Kết Thúc";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnGHI.Location = new System.Drawing.Point(357, 415);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(76, 27);
            this.btnGHI.TabIndex = 1;
            this.btnGHI.Text = "Chọn";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox2.Controls.Add(this.txtHSLOC);
            this.nGroupBox2.Controls.Add(this.grdRIENG);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(512, 381);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "Nhấn đúp chuột để chọn";
            // 
            // txtHSLOC
            // 
            this.txtHSLOC.CặpĐôiComboBox = null;
            this.txtHSLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtHSLOC.ĐộDàiTốiThiểu = 0;
            this.txtHSLOC.ForeColor = System.Drawing.Color.Red;
            this.txtHSLOC.KhóaDấuNháy = true;
            this.txtHSLOC.Location = new System.Drawing.Point(3, 19);
            this.txtHSLOC.MaxLength = 10;
            this.txtHSLOC.Name = "txtHSLOC";
            this.txtHSLOC.Size = new System.Drawing.Size(242, 20);
            this.txtHSLOC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtHSLOC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHSLOC.TabIndex = 0;
            this.txtHSLOC.TextChanged += new System.EventHandler(this.txtHSLOC_TextChanged);
            this.txtHSLOC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtHSLOC_KeyDown);
            // 
            // frmKDChonDoiTac
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(519, 448);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDChonDoiTac";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDChonDoiTac_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).EndInit();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

		#region Define

		/// <summary>
		/// Starts as an empty BindingSource and is replaced by the query result in Load; the text
		/// filter is applied to whichever instance this field holds.
		/// </summary>
		private BindingSource myBind1 = new BindingSource();
		/// <summary>
		/// Only HD_ID is read, and only for xSTT 5 and 6.
		/// </summary>
		internal clsObject.objHDGC myHDGC = new clsObject.objHDGC();
		/// <summary>
		/// Initial search text, copied into txtHSLOC on load.
		/// </summary>
		internal string xFind = "";
		#endregion

		#region Constructor

		public frmKDChonDoiTac()
		{
			InitializeComponent();
		}
		#endregion

		#region Event

		private void frmKDChonDoiTac_Load(object sender, EventArgs e)
		{
			// Setting Text here raises txtHSLOC_TextChanged, which filters the myBind1 held at
			// that moment, before the query below assigns a new one.
			txtHSLOC.Text = xFind;
            txtHSLOC.SelectAll();
            try {
                string myTABLE = "DTOKHAIMD";
                string myMALH = "N%";
                // 1 and 2 read DTOKHAIMD, 3 and 4 read SXXK_DTOKHAIMD, both filtered by the unit
                // code and an MA_LH prefix (N for 1 and 3, X for 2 and 4); 5 and 6 read
                // GC_DTOKHAIMD by myHDGC.HD_ID. Any other value runs no query and leaves the grid
                // on the empty BindingSource.
                int DK = xSTT;
                switch (DK) {
                    case 1:
                        myMALH = "N%";
                        // Quotes in fMADV are doubled so the value stays one SQL string literal,
                        // and adding an empty string turns a null setting into an empty one.
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE MA_DV='" + (Qk.Settings.fMADV + "").Replace("'", "''") + "' AND MA_LH LIKE '" + myMALH + "' ORDER BY DV_DT");
                        Text = " KINHDOANH";
                        break;
                    case 2:
                        myMALH = "X%";
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE MA_DV='" + (Qk.Settings.fMADV + "").Replace("'", "''") + "' AND MA_LH LIKE '" + myMALH + "' ORDER BY DV_DT");
                        Text = " KINHDOANH";
                        break;
                    case 3:
                        myMALH = "N%";
                        myTABLE = "SXXK_DTOKHAIMD";
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE MA_DV='" + (Qk.Settings.fMADV + "").Replace("'", "''") + "' AND MA_LH LIKE '" + myMALH + "' ORDER BY DV_DT");
                        Text = " SXXK";
                        break;
                    case 4:
                        myMALH = "X%";
                        myTABLE = "SXXK_DTOKHAIMD";
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE MA_DV='" + (Qk.Settings.fMADV + "").Replace("'", "''") + "' AND MA_LH LIKE '" + myMALH + "' ORDER BY DV_DT");
                        Text = " SXXK";
                        break;
                    case 5:
                        myTABLE = "GC_DTOKHAIMD";

                        // HD_ID is written in through clsAll.AnTiError without surrounding quotes.
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE HD_ID=" + clsAll.AnTiError(myHDGC.HD_ID) + " ORDER BY DV_DT");
                        Text = " GIACONG";
                        break;
                    case 6:
                        myTABLE = "GC_DTOKHAIMD";
                        myBind1 = clsDalOLE.GetBindView("SELECT DISTINCT DV_DT FROM " + myTABLE + " WHERE HD_ID=" + clsAll.AnTiError(myHDGC.HD_ID) + " ORDER BY DV_DT");
                        Text = " GIACONG";
                        break;
                }
                grdRIENG.DataSource = myBind1;
            } catch (Exception ex) {
                MessageBoxHelper.Show(ex.Message);
            }
		}

		private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			btnGHI.PerformClick();
		}

		private void btnTHOAT_Click(object sender, EventArgs e)
		{
			// Exit also returns Yes, the same result as a pick, so the caller can tell them apart
			// only by whether the parent's text changed.
			DialogResult = DialogResult.Yes;
		}

		private void btnGHI_Click(object sender, EventArgs e)
		{
			try {
                // CurrentRow is null when the grid is empty or filtered to nothing; the resulting
                // exception is swallowed by the catch below, and the dialog still closes with Yes
                // and leaves the parent's text unchanged.
                switch (xSTT) {
                    case 1:
                        myParent1.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                    case 2:
                        myParent2.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                    case 3:
                        myParent3.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                    case 4:
                        myParent4.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                    case 5:
                        myParent5.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                    case 6:
                        myParent6.txtTENDT.Text = grdRIENG.CurrentRow.Cells["DV_DT"].Value.ToString();
                        break;
                }
			}catch{}
			DialogResult = DialogResult.Yes;
		}

		private void grdRIENG_KeyDown(object sender, KeyEventArgs e)
		{
            if (e.KeyCode == Keys.Return)
                btnGHI.PerformClick();
		}
		#endregion
        #region FIELDS

        internal frmKDTKNK myParent1;
        internal frmKDTKXK myParent2;
        internal frmSXTKNK myParent3;
        internal frmSXTKXK myParent4;
        internal frmGCTKNK myParent5;
        internal frmGCTKXK myParent6;
        /// <summary>
        /// Chooses both the query in Load and which myParent field btnGHI_Click writes to; if that
        /// myParent field is unset, the pick is lost in the catch.
        /// </summary>
        internal int xSTT;

        #endregion

        private void txtHSLOC_TextChanged(object sender, EventArgs e) {
            try {
                // Typing AB gives the filter DV_DT LIKE 'AB%', a prefix match; errors from setting
                // the filter are ignored so typing never raises.
                myBind1.Filter = " DV_DT LIKE '" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
            } catch {

            }
        }

        private void txtHSLOC_KeyDown(object sender, KeyEventArgs e) {
            // Enter in the search box picks the grid's current row without moving focus to the
            // grid.
            if (e.KeyCode == Keys.Return) btnGHI.PerformClick();
        }
	}
}
