/*
 * Lets a user set a new total demand quantity for each product of one contract, inside an
 * adjustment appendix identified by ouPKHD.HD_ID and PK_ID, and writes the changes. On Load,
 * RefreshForm binds the grid to two kinds of rows: products already in this appendix (marked 'X',
 * new total preset to the saved value) and the contract's other eligible products (marked 'O', new
 * total zero). DataBindingComplete and CellEndEdit colour rows by origin and quantity. Saving runs
 * in one OLE DB transaction that adjusts appendix rows and each product's SL_DK. ouPKHD must be
 * assigned before the form loads, because every query is built from it.
 */
namespace VELBEVIK
{
    using VELBEVIK.Properties;
    using VELBEVIK.Qk;
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmGCPL_DCNhuCauSP : nForm
    {
        private IContainer components;
        private nGroupBox nGroupBox3;
        private nDataGridView grdListData;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_SP;
        private DataGridViewTextBoxColumn TEN_SP;
        private DataGridViewTextBoxColumn TEN_DVT;
        private DataGridViewTextBoxColumn TONG_CU;
        private DataGridViewTextBoxColumn TONG_MOICU;
        private DataGridViewTextBoxColumn TONG_MOI;
        private DataGridViewTextBoxColumn CO_DC;
        /// <summary>
        /// Read once in Load: false makes the grid read-only and disables the save button, so it
        /// must be set before the form is shown.
        /// </summary>
        public bool CanEdit = true;
        /// <summary>
        /// When false, saving first inserts the S09 header row for this appendix; when true, that
        /// insert is skipped.
        /// </summary>
        public bool isSaveND;
        /// <summary>
        /// Counts the DataBindingComplete passes that recoloured rows. After two passes, later
        /// binding events leave row colours alone, and RefreshForm does not reset the count.
        /// </summary>
        private int LockBinding;
        public clsObject.objPKHD ouPKHD;

        public frmGCPL_DCNhuCauSP()
        {
            this.InitializeComponent();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            decimal tongMoi;
            clsPrivate.ProgressMe(this.prgPrss, 50);
            this.grdListData.RefreshEdit();
            OleDbConnection connOLE = clsConn.getConnOLE();
            // Every statement shares this transaction, so a failure anywhere rolls back the header
            // insert and all row changes together.
            OleDbTransaction transaction = connOLE.BeginTransaction();
            try
            {
                if (!this.isSaveND)
                {
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + this.ouPKHD.HD_ID + "," + this.ouPKHD.PK_ID + ",'S09','SP','DC')", connOLE, transaction);
                }
                decimal tongCu = 0M;
                decimal tongMoiCu = 0M;
                string str = "";
                // Stays true only if no row ends with a positive new total; in that case the whole
                // appendix is removed after the loop.
                bool flag2 = true;
                for (int i = 0; i < this.grdListData.RowCount; i++)
                {
                    str = this.grdListData.Rows[i].Cells["MA_SP"].Value.ToString().Replace("'", "''");
                    tongCu = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_CU"].Value);
                    tongMoiCu = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_MOICU"].Value);
                    tongMoi = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_MOI"].Value);
                    // Rows whose new total equals the saved one write nothing. Untouched 'O' rows
                    // have both values at 0, so they are skipped.
                    if (tongMoi != tongMoiCu)
                    {
                        // A zero or negative new total restores SL_DK to the old total and drops
                        // the adjustment row. Example: old 100, saved 120, new 0 sets SL_DK back
                        // to 100.
                        if (tongMoi <= 0M)
                        {
                            clsDalOLE.AffectData(string.Concat(new object[] { "UPDATE GC_SSP SET SL_DK='", tongCu, "' WHERE HD_ID=", this.ouPKHD.HD_ID, " AND MA_SP='", str, "'" }), connOLE, transaction);
                            clsDalOLE.AffectData(string.Concat(new object[] { "DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=", this.ouPKHD.HD_ID, " AND PK_ID=", this.ouPKHD.PK_ID, " AND MA_LPK='S09' AND MA_SP='", str, "'" }), connOLE, transaction);
                        }
                        else
                        {
                            // A positive saved total is updated in place. Otherwise any stale row
                            // is deleted and a fresh one inserted; for example, an 'O' row with
                            // old total 100 and new total 150 inserts (100, 150).
                            if (tongMoiCu > 0M)
                            {
                                clsDalOLE.AffectData(string.Concat(new object[] { "UPDATE GC_DPHULUC_NOIDUNG_SPDC SET SL_SAUDC='", tongMoi, "' WHERE HD_ID=", this.ouPKHD.HD_ID, " AND PK_ID=", this.ouPKHD.PK_ID, " AND MA_LPK='S09' AND MA_SP='", str, "'" }), connOLE, transaction);
                            }
                            else
                            {
                                clsDalOLE.AffectData(string.Concat(new object[] { "DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=", this.ouPKHD.HD_ID, " AND PK_ID=", this.ouPKHD.PK_ID, " AND MA_LPK='S09' AND MA_SP='", str, "'" }), connOLE, transaction);
                                clsDalOLE.AffectData(string.Concat(new object[] { "INSERT INTO GC_DPHULUC_NOIDUNG_SPDC(HD_ID,PK_ID,MA_LPK,MA_SP,SL_TRUOCDC,SL_SAUDC) VALUES(", this.ouPKHD.HD_ID, ",", this.ouPKHD.PK_ID, ",'S09','", str, "','", tongCu, "','", tongMoi, "')" }), connOLE, transaction);
                            }
                            // SL_DK follows every positive new total, whether the adjustment row
                            // was updated or inserted.
                            clsDalOLE.AffectData(string.Concat(new object[] { "UPDATE GC_SSP SET SL_DK='", tongMoi, "' WHERE HD_ID=", this.ouPKHD.HD_ID, " AND MA_SP='", str, "'" }), connOLE, transaction);
                            flag2 = false;
                        }
                    }
                    else if (tongMoi > 0M)
                    {
                        // An unchanged positive row is not written, but it still keeps the
                        // appendix alive.
                        flag2 = false;
                    }
                }
                if (flag2)
                {
                    // Deletes every adjustment row of the appendix regardless of MA_LPK, then only
                    // its S09 header.
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND PK_ID=" + this.ouPKHD.PK_ID, connOLE, transaction);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND PK_ID=" + this.ouPKHD.PK_ID + " AND MA_LPK='S09'", connOLE, transaction);
                }
                transaction.Commit();
            }
            catch (Exception exception)
            {
                transaction.Rollback();
                // Picks the message by the first matching substring of the error text. The
                // connection is closed and DialogResult stays unset, so the dialog stays open for
                // another attempt.
                if (exception.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã nguyên phụ liệu trong danh sách", exception, false);
                }
                else if (exception.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(exception);
                }
                else if (exception.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(exception);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + exception.Message, this.Name, exception.StackTrace);
                }
                connOLE.Close();
                return;
            }
            connOLE.Close();
            // Setting Yes closes the modal dialog and tells the caller the save committed.
            base.DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // Closes the dialog with No and writes nothing.
            base.DialogResult = DialogResult.No;
        }

        private void frmGCPL_DCNhuCauSP_Load(object sender, EventArgs e)
        {
            // The three quantity columns use the decimal count from Qk.Settings.fLE_LUONG, and
            // empty cells display as "0".
            this.grdListData.Columns["TONG_CU"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            this.grdListData.Columns["TONG_CU"].DefaultCellStyle.NullValue = "0";
            this.grdListData.Columns["TONG_MOICU"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            this.grdListData.Columns["TONG_MOICU"].DefaultCellStyle.NullValue = "0";
            this.grdListData.Columns["TONG_MOI"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            this.grdListData.Columns["TONG_MOI"].DefaultCellStyle.NullValue = "0";
            this.grdListData.ReadOnly = !this.CanEdit;
            this.btnCHOSE.Enabled = this.CanEdit;
            this.RefreshForm();
        }

        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Paints a zero value gray and any other value blue. A value Convert.ToDecimal
                // rejects, such as non-numeric text, throws and the row turns red instead.
                if (Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == 0M)
                {
                    this.grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                    this.grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    this.grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    this.grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
            }
            catch
            {
                this.grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                this.grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
            }
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Only the first two binding completions recolour rows.
            if (this.LockBinding < 2)
            {
                for (int i = 0; i < this.grdListData.RowCount; i++)
                {
                    // Rows already in the appendix stay blue even at zero. Other rows turn gray
                    // when their new total is zero and blue otherwise.
                    if (this.grdListData.Rows[i].Cells["CO_DC"].Value.ToString() == "X")
                    {
                        this.grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                        this.grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                    }
                    else if (Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_MOI"].Value) == 0M)
                    {
                        this.grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                        this.grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                    }
                    else
                    {
                        this.grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                        this.grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                    }
                }
                this.LockBinding++;
            }
        }

        /// <summary>
        /// Of the visible columns, only TONG_MOI is left editable. TONG_MOICU and CO_DC are hidden
        /// and carry the saved total and the row-origin marker that the save and colouring code
        /// read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            this.nGroupBox3 = new nGroupBox(this.components);
            this.prgPrss = new ctrSmProgress();
            this.grdListData = new nDataGridView(this.components);
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnCLOSE = new nButton(this.components);
            this.btnCHOSE = new nButton(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.MA_SP = new DataGridViewTextBoxColumn();
            this.TEN_SP = new DataGridViewTextBoxColumn();
            this.TEN_DVT = new DataGridViewTextBoxColumn();
            this.TONG_CU = new DataGridViewTextBoxColumn();
            this.TONG_MOICU = new DataGridViewTextBoxColumn();
            this.TONG_MOI = new DataGridViewTextBoxColumn();
            this.CO_DC = new DataGridViewTextBoxColumn();
            this.nGroupBox3.SuspendLayout();
            ((ISupportInitialize) this.grdListData).BeginInit();
            base.SuspendLayout();
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new System.Drawing.Point(6, 0x1f);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(0x2ba, 0x15f);
            this.nGroupBox3.TabIndex = 1;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách Sản phẩm";
            this.prgPrss.Location = new System.Drawing.Point(0xa3, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(0x217, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "TONG_MOI";
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style.BackColor = SystemColors.Control;
            style.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            style.ForeColor = SystemColors.WindowText;
            style.SelectionBackColor = SystemColors.Highlight;
            style.SelectionForeColor = SystemColors.HighlightText;
            style.WrapMode = DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = style;
            this.grdListData.Columns.AddRange(new DataGridViewColumn[] { this.STT, this.MA_SP, this.TEN_SP, this.TEN_DVT, this.TONG_CU, this.TONG_MOICU, this.TONG_MOI, this.CO_DC });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Window;
            style2.SelectionForeColor = SystemColors.WindowText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = style2;
            this.grdListData.Dock = DockStyle.Fill;
            this.grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new System.Drawing.Point(3, 0x10);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 0x19;
            this.grdListData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(0x2b4, 0x14c);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellEndEdit += new DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            this.grdListData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 0x40, 0);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(0x2cb, 0x1c);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "PHỤ LỤC ĐIỀU CHỈNH TỔNG NHU CẦU SẢN PHẨM";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnCLOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCLOSE.CâuThôngBáoLỗi = "";
            this.btnCLOSE.ĐộCao = true;
            this.btnCLOSE.ĐộRộng = true;
            this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCLOSE.ForeColor = SystemColors.ControlText;
            this.btnCLOSE.Image = Resources.Thoat;
            this.btnCLOSE.Location = new System.Drawing.Point(0x274, 0x181);
            this.btnCLOSE.MàuChữ = true;
            this.btnCLOSE.MàuNền = true;
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.PhạmViKiểmTra = null;
            this.btnCLOSE.Size = new System.Drawing.Size(0x4c, 0x1b);
            this.btnCLOSE.TabIndex = 14;
            this.btnCLOSE.Text = "&Thoát";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCLOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new EventHandler(this.btnCLOSE_Click);
            this.btnCHOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCHOSE.CâuThôngBáoLỗi = "";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.ĐộRộng = true;
            this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCHOSE.ForeColor = SystemColors.ControlText;
            this.btnCHOSE.Image = Resources.luu;
            this.btnCHOSE.Location = new System.Drawing.Point(0x222, 0x181);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = null;
            this.btnCHOSE.Size = new System.Drawing.Size(0x4c, 0x1b);
            this.btnCHOSE.TabIndex = 13;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new EventHandler(this.btnCHOSE_Click);
            this.STT.DataPropertyName = "STT";
            style3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = style3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 30;
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "Mã SP";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MA_SP.Width = 70;
            this.TEN_SP.DataPropertyName = "TEN_SP";
            this.TEN_SP.HeaderText = "Tên Sản phẩm";
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 290;
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVT.DefaultCellStyle = style4;
            this.TEN_DVT.HeaderText = "Đơn Vị Tính";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.ReadOnly = true;
            this.TEN_DVT.Resizable = DataGridViewTriState.True;
            this.TEN_DVT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TEN_DVT.Width = 80;
            this.TONG_CU.DataPropertyName = "TONG_CU";
            style5.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TONG_CU.DefaultCellStyle = style5;
            this.TONG_CU.HeaderText = "Tổng Cũ";
            this.TONG_CU.Name = "TONG_CU";
            this.TONG_CU.ReadOnly = true;
            this.TONG_CU.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TONG_MOICU.DataPropertyName = "TONG_MOICU";
            this.TONG_MOICU.HeaderText = "Column1";
            this.TONG_MOICU.Name = "TONG_MOICU";
            this.TONG_MOICU.Visible = false;
            this.TONG_MOI.DataPropertyName = "TONG_MOI";
            style6.Alignment = DataGridViewContentAlignment.MiddleRight;
            style6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.TONG_MOI.DefaultCellStyle = style6;
            this.TONG_MOI.HeaderText = "Tổng Mới";
            this.TONG_MOI.Name = "TONG_MOI";
            this.CO_DC.DataPropertyName = "CO_DC";
            this.CO_DC.HeaderText = "Column1";
            this.CO_DC.Name = "CO_DC";
            this.CO_DC.Visible = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x2c7, 0x1a1);
            base.Controls.Add(this.btnCLOSE);
            base.Controls.Add(this.btnCHOSE);
            base.Controls.Add(this.nLabelTitle1);
            base.Controls.Add(this.nGroupBox3);
            base.ForeColor = SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            base.Name = "frmGCPL_DCNhuCauSP";
            this.Text = " GIACONG";
            this.Viền = true;
            base.Load += new EventHandler(this.frmGCPL_DCNhuCauSP_Load);
            base.Controls.SetChildIndex(this.btnESCAPE, 0);
            base.Controls.SetChildIndex(this.nGroupBox3, 0);
            base.Controls.SetChildIndex(this.nLabelTitle1, 0);
            base.Controls.SetChildIndex(this.btnCHOSE, 0);
            base.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((ISupportInitialize) this.grdListData).EndInit();
            base.ResumeLayout(false);
        }

        protected override void Dispose(bool disposing)
        {
            // Exceptions from disposing the components are swallowed so base.Dispose still runs.
            if (disposing && (this.components != null))
            {
                try
                {
                    this.components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        public void RefreshForm()
        {
            // The first part returns this appendix's S09 rows, with both TONG_MOICU and TONG_MOI
            // taken from SL_SAUDC so unchanged rows compare equal on save. The second part adds
            // the contract's products from V1_GC_SSP with SL_DK as the old total and zero new
            // totals. It excludes products adjusted in this or any later appendix (PK_ID >=) and
            // those with PK_IDBS equal to this PK_ID. All rows are sorted by MA_SP.
            this.grdListData.DataSource = clsDalOLE.GetBindView("SELECT A.MA_SP, B.TEN_SP, C.TEN_DVT, A.SL_TRUOCDC AS TONG_CU,A.SL_SAUDC AS TONG_MOICU,A.SL_SAUDC AS TONG_MOI,'X' AS CO_DC FROM GC_DPHULUC_NOIDUNG_SPDC A INNER JOIN (GC_SSP B INNER JOIN SDVT C ON B.MA_DVT=C.MA_DVT) ON (A.HD_ID=B.HD_ID) AND (A.MA_SP=B.MA_SP)  WHERE A.HD_ID=" + this.ouPKHD.HD_ID + " AND A.PK_ID=" + this.ouPKHD.PK_ID + " AND A.MA_LPK='S09' UNION ALL SELECT MA_SP,TEN_SP,TEN_DVT,SL_DK,0,0 AS TONG_MOI,'O' AS CO_DC FROM V1_GC_SSP WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND MA_SP NOT IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND PK_ID>=" + this.ouPKHD.PK_ID + " AND MA_LPK='S09') AND MA_SP NOT IN (SELECT MA_SP FROM GC_SSP WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND PK_IDBS=" + this.ouPKHD.PK_ID + ") ORDER BY MA_SP");
        }
    }
}
