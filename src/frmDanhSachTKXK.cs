/*
 * Shows, in two linked grids, the declarations for the current unit whose MA_LH starts with "X"
 * and SOTK is above zero, and the goods lines of whichever declaration is selected. Load formats
 * the detail columns from Settings and binds the left grid. Each selection change then loads the
 * detail rows by the hidden TK_ID and calls TinhTongThue to total the tax. CurRowIndex is the
 * state these handlers share, so repeated selection events on the same row do not reload it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public class frmDanhSachTKXK : nForm
    {
        public frmDanhSachTKXK()
        {
            InitializeComponent();
        }

        private nLabelTitle nLabelTitle1;
        private SplitContainer splitContainer1;
        private nDataGridView grdListTK;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn HANG_ID;
        private DataGridViewTextBoxColumn TEN_HANG;
        private DataGridViewTextBoxColumn MA_HS;
        private DataGridViewTextBoxColumn NUOC_XX;
        private DataGridViewTextBoxColumn MA_DVT;
        private DataGridViewTextBoxColumn LUONG;
        private DataGridViewTextBoxColumn DGIA_KB;
        private DataGridViewTextBoxColumn TRIGIA_KB;
        private DataGridViewTextBoxColumn TRIGIA_TT;
        private DataGridViewTextBoxColumn TS_XNK;
        private DataGridViewTextBoxColumn THUE_XNK;
        private DataGridViewTextBoxColumn TS_TTDB;
        private DataGridViewTextBoxColumn THUE_TTDB;
        private DataGridViewTextBoxColumn TS_VAT;
        private DataGridViewTextBoxColumn THUE_VAT;
        private DataGridViewTextBoxColumn THUE_TONG;
        private DataGridViewTextBoxColumn STT2;
        private DataGridViewTextBoxColumn TK_ID;
        private DataGridViewTextBoxColumn SOTK;
        private DataGridViewTextBoxColumn NGAY_DK;
        private DataGridViewTextBoxColumn MA_HQ;
        private DataGridViewTextBoxColumn MA_LH;
        private DataGridViewTextBoxColumn TONG_TGKB;
        private DataGridViewTextBoxColumn MA_NT;
        private nButton btnTHOAT;
        internal nDataGridView grdListData;
        private Label txtTONGTGNT;
        private Label label12;
        private Label txtTONGTHUE;
        private Label label15;

        /// <summary>
        /// Starts far beyond any normal row index, so the first selection event differs from it and
        /// loads details.
        /// </summary>
        private int CurRowIndex = 999999;

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Closing is done by disposing the form, which also runs the Dispose override below.
            Dispose();
           
        }

        private void frmDanhSachTKXK_Load(object sender, EventArgs e)
        {
            try
            {
                
                // Decimal places come from Settings: with fLE_LUONG = 2 the format is "N2", so
                // 1234.5 shows as 1,234.50 under the current culture. Rates get one decimal and
                // tax amounts none.
                grdListData.Columns["LUONG"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
                grdListData.Columns["DGIA_KB"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
                grdListData.Columns["TRIGIA_KB"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
                grdListData.Columns["TRIGIA_TT"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
                grdListData.Columns["TS_XNK"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["TS_TTDB"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["TS_VAT"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["THUE_XNK"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_TTDB"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_VAT"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_TONG"].DefaultCellStyle.Format = "N0";
                // Replaces the designer's limit of 10 for MA_HS with the configured length.
                MA_HS.MaxInputLength = Settings.fLE_HS;

                // The unit code is pasted into the SQL text: prefixing "" turns a null into an
                // empty string, and doubling single quotes keeps it inside its literal.
                string sql = "SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_HQ,MA_LH,TONG_TGKB,MA_NT"
                    + " FROM V1_DTOKHAIMD WHERE MA_DV='" + ("" + Settings.fMADV).Replace("'", "''") + "' AND MA_LH LIKE 'X%' AND SOTK>0 ORDER BY NGAY_DK,SOTK";

                // Binding can raise SelectionChanged, which loads the first declaration's details.
                grdListTK.DataSource = clsDalOLE.GetBindView(sql);
                
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc danh sách tờ khai. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        private void grdListTK_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // There is no current row when the query returned nothing.
                if (grdListTK.CurrentRow == null) return;
                if (grdListTK.CurrentRow.Index != CurRowIndex)
                {
                    // TONG_TGKB and MA_NT are hidden columns read only for this label; 1234567.8
                    // with "#,##0" becomes "1,234,568" followed by the currency code.
                    decimal tg = Convert.ToDecimal(grdListTK.CurrentRow.Cells["TONG_TGKB"].Value);
                    txtTONGTGNT.Text = tg.ToString("#,##0") + " " + grdListTK.CurrentRow.Cells["MA_NT"].Value.ToString();

                    nDataGridView grd = grdListData;

                    // The detail grid takes the first table of the returned DataSet.
                    grd.DataSource = clsObject.GetDS_HANGTK_CHITIET(grdListTK.CurrentRow.Cells["TK_ID"].Value.ToString()).Tables[0];

                    // The total is computed only after the new rows are bound, and the row is
                    // marked as loaded only if everything above succeeded.
                    TinhTongThue();
                    CurRowIndex = grdListTK.CurrentRow.Index;
                }
            }
            catch (Exception ex)
            {
                // On failure the detail is cleared and the labels are reset. The row index is
                // still recorded, so further events on the same row do not retry.
                grdListData.DataSource = null;
                txtTONGTGNT.Text = "0 NT";
                txtTONGTHUE.Text = "0 VND";
                CurRowIndex = grdListTK.CurrentRow.Index;
                MessageBoxHelper.Show("Có lỗi khi đọc chi tiết tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }

        }
        /// <summary>
        /// Sums THUE_TONG over every bound detail row; an empty grid gives "0 VND", and 150000 plus
        /// 25000.6 shows as "175,001 VND".
        /// </summary>
        private void TinhTongThue()
        {
            decimal tt = new decimal(0);
            for (int i = 0; i < grdListData.Rows.Count; i++)
            {
                // Convert.ToDecimal turns a null cell value into zero.
                tt += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_TONG"].Value);
            }
            txtTONGTHUE.Text = tt.ToString("#,##0") + " VND";
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit dispose. Their exceptions are
            // ignored so that base.Dispose still runs.
            if (disposing)
            {
                if (this.components != null)
                {
                    try
                    { 
                        this.components.Dispose();
                    }
                    catch { }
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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle23 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle24 = new DataGridViewCellStyle();
            nLabelTitle1 = new nLabelTitle(this.components);
            this.splitContainer1 = new SplitContainer();
            this.grdListTK = new nDataGridView(this.components);
            this.STT2 = new DataGridViewTextBoxColumn();
            this.TK_ID = new DataGridViewTextBoxColumn();
            this.SOTK = new DataGridViewTextBoxColumn();
            this.NGAY_DK = new DataGridViewTextBoxColumn();
            this.MA_HQ = new DataGridViewTextBoxColumn();
            this.MA_LH = new DataGridViewTextBoxColumn();
            this.TONG_TGKB = new DataGridViewTextBoxColumn();
            this.MA_NT = new DataGridViewTextBoxColumn();
            this.grdListData = new nDataGridView(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.HANG_ID = new DataGridViewTextBoxColumn();
            this.TEN_HANG = new DataGridViewTextBoxColumn();
            this.MA_HS = new DataGridViewTextBoxColumn();
            this.NUOC_XX = new DataGridViewTextBoxColumn();
            this.MA_DVT = new DataGridViewTextBoxColumn();
            this.LUONG = new DataGridViewTextBoxColumn();
            this.DGIA_KB = new DataGridViewTextBoxColumn();
            this.TRIGIA_KB = new DataGridViewTextBoxColumn();
            this.TRIGIA_TT = new DataGridViewTextBoxColumn();
            this.TS_XNK = new DataGridViewTextBoxColumn();
            this.THUE_XNK = new DataGridViewTextBoxColumn();
            this.TS_TTDB = new DataGridViewTextBoxColumn();
            this.THUE_TTDB = new DataGridViewTextBoxColumn();
            this.TS_VAT = new DataGridViewTextBoxColumn();
            this.THUE_VAT = new DataGridViewTextBoxColumn();
            this.THUE_TONG = new DataGridViewTextBoxColumn();
            this.btnTHOAT = new nButton(this.components);
            this.txtTONGTGNT = new Label();
            this.label12 = new Label();
            this.txtTONGTHUE = new Label();
            this.label15 = new Label();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(790, 28);
            this.nLabelTitle1.TabIndex = 19;
            this.nLabelTitle1.Text = "DANH SÁCH CHI TIẾT TỜ KHAI XUẤT KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(4, 31);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.grdListTK);
            this.splitContainer1.Panel1MinSize = 5;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdListData);
            this.splitContainer1.Size = new System.Drawing.Size(781, 383);
            this.splitContainer1.SplitterDistance = 313;
            this.splitContainer1.SplitterWidth = 10;
            this.splitContainer1.TabIndex = 20;
            // 
            // grdListTK
            // 
            this.grdListTK.AllowUserToAddRows = false;
            this.grdListTK.AllowUserToDeleteRows = false;
            this.grdListTK.AllowUserToResizeRows = false;
            this.grdListTK.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdListTK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListTK.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListTK.Columns.AddRange(new DataGridViewColumn[] {
            this.STT2,
            this.TK_ID,
            this.SOTK,
            this.NGAY_DK,
            this.MA_HQ,
            this.MA_LH,
            this.TONG_TGKB,
            this.MA_NT});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdListTK.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListTK.Dock = DockStyle.Fill;
            this.grdListTK.EnableHeadersVisualStyles = false;
            this.grdListTK.KiểuChọn = true;
            this.grdListTK.LấyMặcĐịnh = true;
            this.grdListTK.Location = new System.Drawing.Point(0, 0);
            this.grdListTK.MàuChữ = true;
            this.grdListTK.MàuNền = true;
            this.grdListTK.MultiSelect = false;
            this.grdListTK.myRowIndex = 0;
            this.grdListTK.Name = "grdListTK";
            this.grdListTK.ReadOnly = true;
            this.grdListTK.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grdListTK.RowHeadersVisible = false;
            this.grdListTK.RowHeadersWidth = 25;
            this.grdListTK.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListTK.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdListTK.Size = new System.Drawing.Size(313, 383);
            this.grdListTK.StandardTab = true;
            this.grdListTK.SuDungConText = null;
            this.grdListTK.TabIndex = 1;
            this.grdListTK.TênCộtSTT = "STT2";
            this.grdListTK.TítPhẳng = true;
            this.grdListTK.Viền = true;
            this.grdListTK.SelectionChanged += new EventHandler(grdListTK_SelectionChanged);
            // 
            // STT2
            // 
            this.STT2.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT2.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT2.Frozen = true;
            this.STT2.HeaderText = "";
            this.STT2.Name = "STT2";
            this.STT2.ReadOnly = true;
            this.STT2.Width = 30;
            // 
            // TK_ID
            // 
            this.TK_ID.DataPropertyName = "TK_ID";
            this.TK_ID.HeaderText = "Column1";
            this.TK_ID.Name = "TK_ID";
            this.TK_ID.ReadOnly = true;
            this.TK_ID.Visible = false;
            // 
            // SOTK
            // 
            this.SOTK.DataPropertyName = "SOTK";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Red;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Red;
            this.SOTK.DefaultCellStyle = dataGridViewCellStyle4;
            this.SOTK.HeaderText = "Số TK";
            this.SOTK.Name = "SOTK";
            this.SOTK.ReadOnly = true;
            this.SOTK.Width = 60;
            // 
            // NGAY_DK
            // 
            this.NGAY_DK.DataPropertyName = "NGAY_DK";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.NGAY_DK.DefaultCellStyle = dataGridViewCellStyle5;
            this.NGAY_DK.HeaderText = "Ngày ĐK";
            this.NGAY_DK.Name = "NGAY_DK";
            this.NGAY_DK.ReadOnly = true;
            this.NGAY_DK.Width = 80;
            // 
            // MA_HQ
            // 
            this.MA_HQ.DataPropertyName = "MA_HQ";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_HQ.DefaultCellStyle = dataGridViewCellStyle6;
            this.MA_HQ.HeaderText = "Mã HQ";
            this.MA_HQ.Name = "MA_HQ";
            this.MA_HQ.ReadOnly = true;
            this.MA_HQ.Width = 60;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_LH.DefaultCellStyle = dataGridViewCellStyle7;
            this.MA_LH.HeaderText = "Mã LH";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            this.MA_LH.Width = 60;
            // 
            // TONG_TGKB
            // 
            this.TONG_TGKB.DataPropertyName = "TONG_TGKB";
            this.TONG_TGKB.HeaderText = "Column1";
            this.TONG_TGKB.Name = "TONG_TGKB";
            this.TONG_TGKB.ReadOnly = true;
            this.TONG_TGKB.Visible = false;
            // 
            // MA_NT
            // 
            this.MA_NT.DataPropertyName = "MA_NT";
            this.MA_NT.HeaderText = "Column1";
            this.MA_NT.Name = "MA_NT";
            this.MA_NT.ReadOnly = true;
            this.MA_NT.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.CácCộtSốSửa = "MA_HS,LUONG,DGIA_KB,TS_XNK,TS_TTDB,TS_VAT";
            this.grdListData.Columns.AddRange(new DataGridViewColumn[] {
            this.STT,
            this.HANG_ID,
            this.TEN_HANG,
            this.MA_HS,
            this.NUOC_XX,
            this.MA_DVT,
            this.LUONG,
            this.DGIA_KB,
            this.TRIGIA_KB,
            this.TRIGIA_TT,
            this.TS_XNK,
            this.THUE_XNK,
            this.TS_TTDB,
            this.THUE_TTDB,
            this.TS_VAT,
            this.THUE_VAT,
            this.THUE_TONG});
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle8;
            this.grdListData.Dock = DockStyle.Fill;
            this.grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new System.Drawing.Point(0, 0);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MinimumSize = new System.Drawing.Size(0, 32);
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowTemplate.Height = 45;
            this.grdListData.RowTemplate.Resizable = DataGridViewTriState.True;
            this.grdListData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(458, 383);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 1;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle9;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 30;
            // 
            // HANG_ID
            // 
            this.HANG_ID.DataPropertyName = "HANG_ID";
            this.HANG_ID.HeaderText = "Column1";
            this.HANG_ID.Name = "HANG_ID";
            this.HANG_ID.ReadOnly = true;
            this.HANG_ID.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.HANG_ID.Visible = false;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle10.Padding = new Padding(0, 0, 15, 0);
            dataGridViewCellStyle10.WrapMode = DataGridViewTriState.True;
            this.TEN_HANG.DefaultCellStyle = dataGridViewCellStyle10;
            this.TEN_HANG.HeaderText = "Tên Hàng";
            this.TEN_HANG.MaxInputLength = 250;
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TEN_HANG.Width = 290;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle11;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.MaxInputLength = 10;
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MA_HS.Width = 80;
            // 
            // NUOC_XX
            // 
            this.NUOC_XX.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.NUOC_XX.DataPropertyName = "NUOC_XX";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.NUOC_XX.DefaultCellStyle = dataGridViewCellStyle12;
            this.NUOC_XX.HeaderText = "Xuất Xứ";
            this.NUOC_XX.MinimumWidth = 70;
            this.NUOC_XX.Name = "NUOC_XX";
            this.NUOC_XX.ReadOnly = true;
            this.NUOC_XX.Resizable = DataGridViewTriState.True;
            this.NUOC_XX.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.NUOC_XX.Width = 70;
            // 
            // MA_DVT
            // 
            this.MA_DVT.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.MA_DVT.DataPropertyName = "MA_DVT";
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_DVT.DefaultCellStyle = dataGridViewCellStyle13;
            this.MA_DVT.HeaderText = "ĐVTính";
            this.MA_DVT.MinimumWidth = 50;
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Resizable = DataGridViewTriState.True;
            this.MA_DVT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MA_DVT.Width = 50;
            // 
            // LUONG
            // 
            this.LUONG.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.LUONG.DataPropertyName = "LUONG";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Padding = new Padding(10, 0, 0, 0);
            this.LUONG.DefaultCellStyle = dataGridViewCellStyle14;
            this.LUONG.HeaderText = "Lượng";
            this.LUONG.MinimumWidth = 40;
            this.LUONG.Name = "LUONG";
            this.LUONG.ReadOnly = true;
            this.LUONG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.LUONG.Width = 40;
            // 
            // DGIA_KB
            // 
            this.DGIA_KB.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.DGIA_KB.DataPropertyName = "DGIA_KB";
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Padding = new Padding(10, 0, 0, 0);
            this.DGIA_KB.DefaultCellStyle = dataGridViewCellStyle15;
            this.DGIA_KB.HeaderText = "Đơn Giá";
            this.DGIA_KB.MinimumWidth = 55;
            this.DGIA_KB.Name = "DGIA_KB";
            this.DGIA_KB.ReadOnly = true;
            this.DGIA_KB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DGIA_KB.Width = 55;
            // 
            // TRIGIA_KB
            // 
            this.TRIGIA_KB.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TRIGIA_KB.DataPropertyName = "TRIGIA_KB";
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Padding = new Padding(10, 0, 0, 0);
            this.TRIGIA_KB.DefaultCellStyle = dataGridViewCellStyle16;
            this.TRIGIA_KB.HeaderText = "Trị Giá KB";
            this.TRIGIA_KB.MinimumWidth = 70;
            this.TRIGIA_KB.Name = "TRIGIA_KB";
            this.TRIGIA_KB.ReadOnly = true;
            this.TRIGIA_KB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TRIGIA_KB.Width = 70;
            // 
            // TRIGIA_TT
            // 
            this.TRIGIA_TT.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TRIGIA_TT.DataPropertyName = "TRIGIA_TT";
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.Color.Blue;
            this.TRIGIA_TT.DefaultCellStyle = dataGridViewCellStyle17;
            this.TRIGIA_TT.HeaderText = "Trị Giá TT";
            this.TRIGIA_TT.MinimumWidth = 70;
            this.TRIGIA_TT.Name = "TRIGIA_TT";
            this.TRIGIA_TT.ReadOnly = true;
            this.TRIGIA_TT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TRIGIA_TT.Width = 70;
            // 
            // TS_XNK
            // 
            this.TS_XNK.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TS_XNK.DataPropertyName = "TS_XNK";
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TS_XNK.DefaultCellStyle = dataGridViewCellStyle18;
            this.TS_XNK.HeaderText = "NK(%)";
            this.TS_XNK.MinimumWidth = 40;
            this.TS_XNK.Name = "TS_XNK";
            this.TS_XNK.ReadOnly = true;
            this.TS_XNK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TS_XNK.Width = 40;
            // 
            // THUE_XNK
            // 
            this.THUE_XNK.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.THUE_XNK.DataPropertyName = "THUE_XNK";
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.Color.Blue;
            this.THUE_XNK.DefaultCellStyle = dataGridViewCellStyle19;
            this.THUE_XNK.HeaderText = "Thuế NK";
            this.THUE_XNK.MinimumWidth = 70;
            this.THUE_XNK.Name = "THUE_XNK";
            this.THUE_XNK.ReadOnly = true;
            this.THUE_XNK.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.THUE_XNK.Width = 70;
            // 
            // TS_TTDB
            // 
            this.TS_TTDB.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TS_TTDB.DataPropertyName = "TS_TTDB";
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TS_TTDB.DefaultCellStyle = dataGridViewCellStyle20;
            this.TS_TTDB.HeaderText = "ĐB(%)";
            this.TS_TTDB.MinimumWidth = 40;
            this.TS_TTDB.Name = "TS_TTDB";
            this.TS_TTDB.ReadOnly = true;
            this.TS_TTDB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TS_TTDB.Width = 40;
            // 
            // THUE_TTDB
            // 
            this.THUE_TTDB.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.THUE_TTDB.DataPropertyName = "THUE_TTDB";
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle21.SelectionForeColor = System.Drawing.Color.Blue;
            this.THUE_TTDB.DefaultCellStyle = dataGridViewCellStyle21;
            this.THUE_TTDB.HeaderText = "Thuế TTĐB";
            this.THUE_TTDB.MinimumWidth = 70;
            this.THUE_TTDB.Name = "THUE_TTDB";
            this.THUE_TTDB.ReadOnly = true;
            this.THUE_TTDB.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.THUE_TTDB.Width = 70;
            // 
            // TS_VAT
            // 
            this.TS_VAT.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.TS_VAT.DataPropertyName = "TS_VAT";
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TS_VAT.DefaultCellStyle = dataGridViewCellStyle22;
            this.TS_VAT.HeaderText = "VAT(%)";
            this.TS_VAT.MinimumWidth = 45;
            this.TS_VAT.Name = "TS_VAT";
            this.TS_VAT.ReadOnly = true;
            this.TS_VAT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TS_VAT.Width = 45;
            // 
            // THUE_VAT
            // 
            this.THUE_VAT.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.THUE_VAT.DataPropertyName = "THUE_VAT";
            dataGridViewCellStyle23.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle23.SelectionForeColor = System.Drawing.Color.Blue;
            this.THUE_VAT.DefaultCellStyle = dataGridViewCellStyle23;
            this.THUE_VAT.HeaderText = "Thuế VAT";
            this.THUE_VAT.MinimumWidth = 70;
            this.THUE_VAT.Name = "THUE_VAT";
            this.THUE_VAT.ReadOnly = true;
            this.THUE_VAT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.THUE_VAT.Width = 70;
            // 
            // THUE_TONG
            // 
            this.THUE_TONG.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCellsExceptHeader;
            this.THUE_TONG.DataPropertyName = "THUE_TONG";
            dataGridViewCellStyle24.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.THUE_TONG.DefaultCellStyle = dataGridViewCellStyle24;
            this.THUE_TONG.HeaderText = "Tổng Thuế";
            this.THUE_TONG.MinimumWidth = 70;
            this.THUE_TONG.Name = "THUE_TONG";
            this.THUE_TONG.ReadOnly = true;
            this.THUE_TONG.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.THUE_TONG.Width = 70;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(722, 420);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(64, 28);
            this.btnTHOAT.TabIndex = 21;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(btnTHOAT_Click);
            // 
            // txtTONGTGNT
            // 
            this.txtTONGTGNT.ForeColor = System.Drawing.Color.Blue;
            this.txtTONGTGNT.Location = new System.Drawing.Point(50, 428);
            this.txtTONGTGNT.Name = "txtTONGTGNT";
            this.txtTONGTGNT.Size = new System.Drawing.Size(126, 13);
            this.txtTONGTGNT.TabIndex = 25;
            this.txtTONGTGNT.Text = "0 NT";
            this.txtTONGTGNT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(-1, 428);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "Trị giá =";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTONGTHUE
            // 
            this.txtTONGTHUE.ForeColor = System.Drawing.Color.Blue;
            this.txtTONGTHUE.Location = new System.Drawing.Point(220, 428);
            this.txtTONGTHUE.Name = "txtTONGTHUE";
            this.txtTONGTHUE.Size = new System.Drawing.Size(140, 13);
            this.txtTONGTHUE.TabIndex = 27;
            this.txtTONGTHUE.Text = "0 VND";
            this.txtTONGTHUE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(180, 428);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(43, 13);
            this.label15.TabIndex = 22;
            this.label15.Text = "Thuế =";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmDanhSachTKXK
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(788, 450);
            this.Controls.Add(this.txtTONGTGNT);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtTONGTHUE);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmDanhSachTKXK";
            this.TênĐạiDiện = "BCKD. DS TK Xuất";
            this.Text = " KHAITHAC";
            this.Load += new EventHandler(frmDanhSachTKXK_Load);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.label15, 0);
            this.Controls.SetChildIndex(this.txtTONGTHUE, 0);
            this.Controls.SetChildIndex(this.label12, 0);
            this.Controls.SetChildIndex(this.txtTONGTGNT, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListTK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
