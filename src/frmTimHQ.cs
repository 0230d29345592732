/*
 * A dialog that lists customs offices from the SHAIQUAN table. The user narrows the list by typing
 * part of a name and picks an office by double-click, Enter or the Chọn button. Every pick route
 * goes through btnGHI, which copies the current row's MA_HQ into xMAHQ. Both buttons close with
 * DialogResult.Yes, so callers tell a pick from an exit by xMAHQ.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VELBEVIK
{
    /// <summary>
    /// Form tìm/chọn Hải Quan từ danh bạ SHAIQUAN.
    /// Người dùng gõ tên HQ → lọc; double-click hoặc Enter → xác nhận, xMAHQ = Mã HQ.
    /// </summary>
    public class frmTimHQ : nForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try { components.Dispose(); } catch { }
            }
            base.Dispose(disposing);
        }

        private nLabelTitle nLabelTitle1;
        private nDataGridView grdRIENG;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private nGroupBox nGroupBox2;
        private nTextBox txtHSLOC;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_HQ;
        private DataGridViewTextBoxColumn TEN_HQ;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.grdRIENG = new nDataGridView(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.MA_HQ = new DataGridViewTextBoxColumn();
            this.TEN_HQ = new DataGridViewTextBoxColumn();
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.txtHSLOC = new nTextBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();

            // nLabelTitle1
            this.nLabelTitle1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 64, 0);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(520, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CHỌN CHI CỤC HẢI QUAN KHAI BÁO";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            // grdRIENG
            this.grdRIENG.AllowUserToAddRows = false;
            this.grdRIENG.AllowUserToDeleteRows = false;
            this.grdRIENG.AllowUserToResizeRows = false;
            this.grdRIENG.CácCộtSốSửa = "";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = DataGridViewTriState.True;
            this.grdRIENG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.grdRIENG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdRIENG.Columns.AddRange(new DataGridViewColumn[] {
            this.STT,
            this.MA_HQ,
            this.TEN_HQ});
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.grdRIENG.DefaultCellStyle = dataGridViewCellStyle7;
            this.grdRIENG.EditMode = DataGridViewEditMode.EditOnEnter;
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
            this.grdRIENG.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grdRIENG.RowHeadersVisible = false;
            this.grdRIENG.RowHeadersWidth = 25;
            this.grdRIENG.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdRIENG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdRIENG.Size = new System.Drawing.Size(506, 330);
            this.grdRIENG.SuDungConText = null;
            this.grdRIENG.TabIndex = 1;
            this.grdRIENG.TênCộtSTT = "STT";
            this.grdRIENG.TítPhẳng = true;
            this.grdRIENG.Viền = true;
            this.grdRIENG.KeyDown += new KeyEventHandler(this.grdRIENG_KeyDown);
            this.grdRIENG.CellDoubleClick += new DataGridViewCellEventHandler(this.grdRIENG_CellDoubleClick);

            // STT
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle9;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;

            // MA_HQ
            this.MA_HQ.DataPropertyName = "MA_HQ";
            this.MA_HQ.HeaderText = "Mã HQ";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 60;

            // TEN_HQ
            this.TEN_HQ.DataPropertyName = "TEN_HQ";
            dataGridViewCellStyle11.Padding = new Padding(0, 0, 15, 0);
            this.TEN_HQ.DefaultCellStyle = dataGridViewCellStyle11;
            this.TEN_HQ.HeaderText = "Tên Đơn Vị Hải Quan";
            this.TEN_HQ.Name = "TEN_HQ";
            this.TEN_HQ.ReadOnly = true;
            this.TEN_HQ.Width = 390;

            // btnTHOAT
            this.btnTHOAT.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.btnTHOAT.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(this.btnTHOAT_Click);

            // btnGHI
            this.btnGHI.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.ĐộRộng = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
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
            this.btnGHI.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new EventHandler(this.btnGHI_Click);

            // nGroupBox2
            this.nGroupBox2.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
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

            // txtHSLOC
            this.txtHSLOC.CặpĐôiComboBox = null;
            this.txtHSLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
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
            this.txtHSLOC.TextChanged += new EventHandler(this.txtHSLOC_TextChanged);
            this.txtHSLOC.KeyDown += new KeyEventHandler(this.txtHSLOC_KeyDown);

            // frmTimHQ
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
            this.Name = "frmTimHQ";
            this.Text = " HETHONG";
            this.Viền = true;
            this.Load += new EventHandler(this.frmTimHQ_Load);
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

        public frmTimHQ()
        {
            InitializeComponent();
        }

        private System.Windows.Forms.BindingSource myBind1 = new System.Windows.Forms.BindingSource();
        public frmDefault objF = new frmDefault();

        /// <summary>
        /// Mã Hải Quan được chọn.
        /// </summary>
        public string xMAHQ = "";

        private void frmTimHQ_Load(object sender, EventArgs e)
        {
            this.txtHSLOC.SelectAll();
            try
            {
                // Rows are ordered by the second and third characters of MA_HQ, not by the whole
                // code. If loading fails, the error is shown and the grid stays unbound.
                myBind1 = clsDalOLE.GetBindView("SELECT MA_HQ,TEN_HQ FROM SHAIQUAN ORDER BY MID(MA_HQ,2,2)");
                grdRIENG.DataSource = myBind1;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(ex.Message, eAlertType.BaoLoiMsg);
            }
        }

        private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnGHI.PerformClick();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            if (grdRIENG.CurrentRow != null)
            {
                // If no row is current, xMAHQ keeps its previous value, which is empty on a fresh
                // form.
                xMAHQ = grdRIENG.CurrentRow.Cells["MA_HQ"].Value.ToString();
            }
            this.DialogResult = DialogResult.Yes;
        }

        private void grdRIENG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnGHI.PerformClick(); }
        }

        private void txtHSLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps rows whose TEN_HQ contains the typed text anywhere. If the filter is
                // rejected, the exception is ignored.
                myBind1.Filter = " TEN_HQ LIKE '%" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
            }
            catch { }
        }

        private void txtHSLOC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) { btnGHI.PerformClick(); }
        }
    }
}
