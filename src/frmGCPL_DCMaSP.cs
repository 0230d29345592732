/*
 * Lets the user give products of one contract new codes within an appendix of type 'S10', and
 * writes those changes to the database. RefreshForm fills the grid with products already re-coded
 * in this appendix and products that can still be re-coded. The binding and edit handlers colour
 * each row by whether it has a new code. The save button turns each row's change into SQL
 * statements that run in one OLE DB transaction. The caller should set ouPKHD, CanEdit and
 * isSaveND before showing the form, because the load and save code read them; the form returns
 * DialogResult Yes after a successful save and No when closed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace VELBEVIK
{
    public class frmGCPL_DCMaSP : nForm
    {
        private IContainer components;
        private nGroupBox nGroupBox3;
        private nDataGridView grdListData;
        private ctrSmProgress prgPrss;
        /// <summary>
        /// When false, saving first inserts the appendix header row into GC_DPHULUC_NOIDUNG before
        /// any code changes are written.
        /// </summary>
        public bool isSaveND = false;
        private nLabelTitle nLabelTitle1;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_SP;
        private DataGridViewTextBoxColumn TEN_SP;
        private DataGridViewTextBoxColumn MA_SPCU;
        private DataGridViewTextBoxColumn MA_SPMOICU;
        private DataGridViewTextBoxColumn MA_SPMOI;
        private DataGridViewTextBoxColumn CO_DC;
        /// <summary>
        /// Supplies HD_ID and PK_ID, which every query here pastes in as bare numbers, so both must
        /// be set before the form loads.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();
        public bool CanEdit = true;

        public frmGCPL_DCMaSP()
        {
            InitializeComponent();
        }

        private void frmGCPL_DCMaSP_Load(object sender, EventArgs e)
        {
            // Locking happens before RefreshForm binds the grid, so a read-only form never accepts
            // edits in the new-code column.
            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            RefreshForm();
        }
        
        #region "Common control event handlers"

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // Moves the progress control before the save starts; nothing resets it afterwards.
            clsPrivate.ProgressMe(prgPrss, 50);
            // Commits a new code that is still being typed, so the loop below reads it from the
            // cell instead of the last committed value.
            grdListData.RefreshEdit();
            OleDbConnection dbLocalTransaction = clsConn.getConnOLE();
            OleDbTransaction dbTransaction = dbLocalTransaction.BeginTransaction();
            try
            {
                if (!this.isSaveND)
                {
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'S10','SP','DC')", dbLocalTransaction, dbTransaction);
                }
                
                string MA_SPCU, MA_SPMOICU, MA_SPMOI, MA_SP;
                bool isNoDM = true;

                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Each value has its quotes doubled because it is pasted into SQL literals; a
                    // cell whose Value is null throws here, which rolls back the whole save.
                    MA_SP = grdListData.Rows[i].Cells["MA_SP"].Value.ToString().Replace("'", "''");
                    MA_SPCU = grdListData.Rows[i].Cells["MA_SPCU"].Value.ToString().Replace("'", "''");
                    MA_SPMOICU = grdListData.Rows[i].Cells["MA_SPMOICU"].Value.ToString().Replace("'", "''");
                    MA_SPMOI = grdListData.Rows[i].Cells["MA_SPMOI"].Value.ToString().Replace("'", "''");
                    // A row counts as changed only when the edited new code differs from the one
                    // loaded (hidden MA_SPMOICU); unchanged rows write nothing.
                    if (MA_SPMOI != MA_SPMOICU)
                    {
                        // Clearing the new code undoes the change: the product and every reference
                        // to it in the contract's adjustment rows get back the old code, and this
                        // appendix's adjustment row is removed. Example: a row showing B1 with old
                        // code A1 puts A1 back in GC_SSP and deletes the row whose MA_SP is A1.
                        if (string.IsNullOrEmpty(MA_SPMOI))
                        {
                            clsDalOLE.AffectData("UPDATE GC_SSP SET MA_SP='" + MA_SPCU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + MA_SP + "'", dbLocalTransaction, dbTransaction);
                            clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET MASP_HIENTAI='" + MA_SPCU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LPK='S10' AND MASP_HIENTAI='" + MA_SP + "'", dbLocalTransaction, dbTransaction);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MA_SP='" + MA_SPCU + "'", dbLocalTransaction, dbTransaction);
                        }
                        else
                        {
                            // A code that was already saved in this appendix is replaced, so the
                            // existing adjustment row is updated in place rather than inserted
                            // again.
                            if (!string.IsNullOrEmpty(MA_SPMOICU))
                            {
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET MASP_HIENTAI='" + MA_SPMOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LPK='S10' AND MASP_HIENTAI='" + MA_SPCU + "'", dbLocalTransaction, dbTransaction);
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET MASP_SAUDC='" + MA_SPMOI + "',MASP_HIENTAI='" + MA_SPMOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MA_SP='" + MA_SPCU + "'", dbLocalTransaction, dbTransaction);
                            }
                            else
                            {
                                // First adjustment for this product: any stale row is removed
                                // before inserting. Example: row A1/A1 with new code B1 inserts
                                // (A1, A1, B1, B1) and renames A1 to B1 in GC_SSP; after a refresh
                                // the row shows B1 with old code A1.
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10' AND MA_SP='" + MA_SP + "'", dbLocalTransaction, dbTransaction);
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC_MA SET MASP_HIENTAI='" + MA_SPMOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LPK='S10' AND MASP_HIENTAI='" + MA_SPCU + "'", dbLocalTransaction, dbTransaction);
                                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG_SPDC_MA(HD_ID,PK_ID,MA_LPK,MA_SP,MASP_TRUOCDC,MASP_SAUDC,MASP_HIENTAI) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'S10','" + MA_SP + "','" + MA_SPCU + "','" + MA_SPMOI + "','" + MA_SPMOI + "')", dbLocalTransaction, dbTransaction);
                            }
                            clsDalOLE.AffectData("UPDATE GC_SSP SET MA_SP='" + MA_SPMOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + MA_SP + "'", dbLocalTransaction, dbTransaction);
                            isNoDM = false;
                        }
                    }
                    else if (!string.IsNullOrEmpty(MA_SPMOI))
                    {
                        isNoDM = false;
                    }
                }

                // When no row keeps a new code, the appendix has nothing left to store, so its
                // adjustment rows and its S10 header row are deleted.
                if (isNoDM == true)
                {
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID, dbLocalTransaction, dbTransaction);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10'", dbLocalTransaction, dbTransaction);
                }

                dbTransaction.Commit();
            }
            catch (Exception obj)
            {
                dbTransaction.Rollback();

                // The handler picks an error message by searching the database error text for
                // fixed words, in this order. Any other error shows the raw message and stack
                // trace.
                if (obj.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã sản phẩm trong danh sách", obj, false);
                }
                else if (obj.Message.Contains("related"))
                {
                    MessageBoxHelper.Show("Không thể sửa được nội dung này do Sản phẩm đã được sử dụng trong tờ khai xuất khẩu. Muốn sửa sản phẩm này thì cần phải xoá bỏ trong tờ khai xuất khẩu trước!", eAlertType.CanhBao);
                }
                else if (obj.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(obj);
                }
                else if (obj.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(obj);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + obj.Message, Name, obj.StackTrace);
                }
                dbLocalTransaction.Close();
                // After a failed save the form stays open with its edits, so the user can correct
                // them and save again.
                return;
            }
            dbLocalTransaction.Close();
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Counts binding-complete events; only the first two recolour the grid, so a later
        /// RefreshForm rebinds without recolouring.
        /// </summary>
        int LockBinding = 0;
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (this.LockBinding >= 2) { return; };
            for (int i = 0; i < this.grdListData.RowCount; i++)
            {
                // Rows already re-coded in this appendix (CO_DC '1') and rows with a new code are
                // blue. Rows without a new code are dark grey.
                if (grdListData.Rows[i].Cells["CO_DC"].Value.ToString() == "1")
                {
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
                else if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["MA_SPMOI"].Value.ToString()))
                {
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
            }
            LockBinding++;
        }

        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Colours the whole row from the value of the cell just edited, which can only be
                // the new-code column because the other columns are read-only. A null value makes
                // ToString throw, and the row turns red.
                if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
                {
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.DarkGray;
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.DarkGray;
                }
                else
                {
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Blue;
                }
            }
            catch
            {
                grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
                grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
            }
            
        }

        public void RefreshForm()
        {
            // The first part lists this appendix's adjustments by joining on MASP_HIENTAI, so
            // MA_SP shows the product's current code. The second part lists products from
            // V1_GC_SSP with an empty new code. It leaves out codes already adjusted in this or a
            // later appendix, codes flagged CO_DM=1 in V2_GC_SSPCODM, current codes of this
            // appendix, and products added by this appendix (PK_IDBS).
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT COL.* FROM (" +
            "SELECT B.MA_SP, B.TEN_SP,A.MASP_TRUOCDC AS MA_SPCU, A.MASP_SAUDC AS MA_SPMOICU, A.MASP_SAUDC AS MA_SPMOI," +
            "'1' AS CO_DC FROM GC_DPHULUC_NOIDUNG_SPDC_MA A INNER JOIN GC_SSP B ON (A.HD_ID = B.HD_ID) AND " +
            "(A.MASP_HIENTAI = B.MA_SP) WHERE A.HD_ID=" + ouPKHD.HD_ID + " AND A.PK_ID=" + ouPKHD.PK_ID + " AND A.MA_LPK='S10' " +
            "UNION ALL " +
            "SELECT MA_SP,TEN_SP,MA_SP,'','','0' AS CO_DC FROM V1_GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " " + 
            "AND MA_SP NOT IN (" +
            "SELECT A.MA_SP FROM " +
            "(SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>=" + ouPKHD.PK_ID + " AND MA_LPK='S10' " +
            "UNION ALL " +
            "SELECT MA_SP FROM V2_GC_SSPCODM WHERE CO_DM=1 " +
            "UNION ALL " +
            "SELECT MASP_HIENTAI FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S10' " +
            "UNION ALL " +
            "SELECT MA_SP FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + ") A)) COL ORDER BY COL.MA_SP");
        }
    

        #endregion

        #region "discard this form and release resources"

        protected override void Dispose(bool disposing)
        {
            // Errors thrown while disposing child components are swallowed so that the base
            // Dispose still runs.
            if (disposing) if (components != null)
                {
                    try
                    {
                        components.Dispose();
                    }
                    catch { }
                }
            base.Dispose(disposing);
        }

        #endregion

        #region "Windows Form Designer generated code"

        /// <summary>
        /// Columns bind by DataPropertyName to the aliases of RefreshForm's query. MA_SPMOICU and
        /// CO_DC are hidden but still read by the code, and MA_SPMOI is the only column that is not
        /// read-only, edited on enter.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.nGroupBox3 = new nGroupBox(this.components);
            this.prgPrss = new ctrSmProgress();
            this.grdListData = new nDataGridView(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.MA_SP = new DataGridViewTextBoxColumn();
            this.TEN_SP = new DataGridViewTextBoxColumn();
            this.MA_SPCU = new DataGridViewTextBoxColumn();
            this.MA_SPMOICU = new DataGridViewTextBoxColumn();
            this.MA_SPMOI = new DataGridViewTextBoxColumn();
            this.CO_DC = new DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnCLOSE = new nButton(this.components);
            this.btnCHOSE = new nButton(this.components);
            this.nGroupBox3.SuspendLayout();
            ((ISupportInitialize)(this.grdListData)).BeginInit();
            this.SuspendLayout();
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new Point(6, 31);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new Size(698, 351);
            this.nGroupBox3.TabIndex = 1;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách Sản Phẩm";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new Point(163, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = Color.Blue;
            this.prgPrss.Size = new Size(535, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.Columns.AddRange(new DataGridViewColumn[] {
            this.STT,
            this.MA_SP,
            this.TEN_SP,
            this.MA_SPCU,
            this.MA_SPMOICU,
            this.MA_SPMOI,
            this.CO_DC});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = DockStyle.Fill;
            this.grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new Size(692, 332);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.CellEndEdit += new DataGridViewCellEventHandler(this.grdListData_CellEndEdit);
            this.grdListData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 30;
            // 
            // MA_SP
            // 
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "Mã SP";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MA_SP.Width = 70;
            // 
            // TEN_SP
            // 
            this.TEN_SP.DataPropertyName = "TEN_SP";
            this.TEN_SP.HeaderText = "Tên Sản Phẩm Gia Công";
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.TEN_SP.Width = 350;
            // 
            // MA_SPCU
            // 
            this.MA_SPCU.DataPropertyName = "MA_SPCU";
            this.MA_SPCU.HeaderText = "Mã SP Cũ";
            this.MA_SPCU.Name = "MA_SPCU";
            this.MA_SPCU.ReadOnly = true;
            this.MA_SPCU.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // MA_SPMOICU
            // 
            this.MA_SPMOICU.DataPropertyName = "MA_SPMOICU";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.MA_SPMOICU.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_SPMOICU.HeaderText = "Ma Cu";
            this.MA_SPMOICU.Name = "MA_SPMOICU";
            this.MA_SPMOICU.ReadOnly = true;
            this.MA_SPMOICU.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.MA_SPMOICU.Visible = false;
            // 
            // MA_SPMOI
            // 
            this.MA_SPMOI.DataPropertyName = "MA_SPMOI";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.MA_SPMOI.DefaultCellStyle = dataGridViewCellStyle5;
            this.MA_SPMOI.HeaderText = "Mã SP Mới";
            this.MA_SPMOI.Name = "MA_SPMOI";
            this.MA_SPMOI.Resizable = DataGridViewTriState.True;
            this.MA_SPMOI.Width = 120;
            // 
            // CO_DC
            // 
            this.CO_DC.DataPropertyName = "CO_DC";
            this.CO_DC.HeaderText = "Column1";
            this.CO_DC.Name = "CO_DC";
            this.CO_DC.ReadOnly = true;
            this.CO_DC.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.CO_DC.Visible = false;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = Color.FromArgb(0, 64, 0);
            this.nLabelTitle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            this.nLabelTitle1.ForeColor = Color.White;
            this.nLabelTitle1.Location = new Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new Size(715, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "PHỤ LỤC ĐIỀU CHỈNH MÃ SẢN PHẨM";
            this.nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = Color.Transparent;
            this.btnCLOSE.CâuThôngBáoLỗi = "";
            this.btnCLOSE.ĐộCao = true;
            this.btnCLOSE.ĐộRộng = true;
            this.btnCLOSE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.ForeColor = SystemColors.ControlText;
            this.btnCLOSE.Image = Properties.Resources.Thoat;
            this.btnCLOSE.Location = new Point(628, 385);
            this.btnCLOSE.MàuChữ = true;
            this.btnCLOSE.MàuNền = true;
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.PhạmViKiểmTra = null;
            this.btnCLOSE.Size = new Size(76, 27);
            this.btnCLOSE.TabIndex = 14;
            this.btnCLOSE.Text = "&Thoát";
            this.btnCLOSE.TextAlign = ContentAlignment.MiddleRight;
            this.btnCLOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new EventHandler(this.btnCLOSE_Click);
            // 
            // btnCHOSE
            // 
            this.btnCHOSE.BackColor = Color.Transparent;
            this.btnCHOSE.CâuThôngBáoLỗi = "";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.ĐộRộng = true;
            this.btnCHOSE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnCHOSE.ForeColor = SystemColors.ControlText;
            this.btnCHOSE.Image = Properties.Resources.luu;
            this.btnCHOSE.Location = new Point(546, 385);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = null;
            this.btnCHOSE.Size = new Size(76, 27);
            this.btnCHOSE.TabIndex = 13;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new EventHandler(this.btnCHOSE_Click);
            // 
            // frmGCPL_DCMaSP
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(711, 417);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_DCMaSP";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new EventHandler(this.frmGCPL_DCMaSP_Load);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((ISupportInitialize)(this.grdListData)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        
	}
}
