/*
 * Lets the user set a new quantity for each piece of equipment of one contract appendix (keys
 * ouPKHD.HD_ID and PK_ID, content type 'T01') and saves the changes in one OLE DB transaction.
 * Load formats the quantity columns, applies CanEdit, and calls RefreshForm. RefreshForm binds
 * rows already adjusted in this appendix together with the contract's other equipment. Row colours
 * are set on binding and after each edit. On save, each row's edited TONG_MOI is compared with the
 * loaded TONG_MOICU to decide which table changes to make. ouPKHD and CanEdit are read during
 * Load, and isSaveND is read on save.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
 

namespace VELBEVIK
{
    public partial class frmGCPL_DCNhuCauTB : nForm
    {
        /// <summary>
        /// Its HD_ID and PK_ID are concatenated unquoted into every query, so they are used as
        /// numeric keys.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();

        /// <summary>
        /// When false, Load makes the grid read-only and disables the save button.
        /// </summary>
        public bool CanEdit = true;

        public frmGCPL_DCNhuCauTB()
        {
            InitializeComponent();
        }

        private void frmGCPL_DCNhuCauTB_Load(object sender, EventArgs e)
        {
            // "N" plus fLE_LUONG sets the number of decimals shown; for example, 2 gives "N2" and
            // shows 1234.5 as 1,234.50. A null cell is shown as "0".
            grdListData.Columns["TONG_CU"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            grdListData.Columns["TONG_CU"].DefaultCellStyle.NullValue = "0";
            grdListData.Columns["TONG_MOICU"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            grdListData.Columns["TONG_MOICU"].DefaultCellStyle.NullValue = "0";
            grdListData.Columns["TONG_MOI"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
            grdListData.Columns["TONG_MOI"].DefaultCellStyle.NullValue = "0";
            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        { 
            clsPrivate.ProgressMe(prgPrss, 50);

            grdListData.RefreshEdit();
            OleDbConnection oleConn = clsConn.getConnOLE();
            OleDbTransaction oleTrans = oleConn.BeginTransaction();
            try
            {
                // When isSaveND is false, a new content header is inserted inside the transaction,
                // so a later failure rolls it back along with the row changes.
                if (!isSaveND) clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'T01','TB','DC')", oleConn, oleTrans);

                // Stays true only if no row ends with a positive new total. In that case, all
                // adjustment content for this appendix is removed after the loop.
                bool isNoData = true;
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Single quotes are doubled because the code is spliced into SQL string
                    // literals.
                    string MA_TB = grdListData.Rows[i].Cells["MA_TB"].Value.ToString().Replace("'", "''");
                    decimal TONG_CU = Convert.ToDecimal(grdListData.Rows[i].Cells["TONG_CU"].Value);
                    decimal TONG_MOICU = Convert.ToDecimal(grdListData.Rows[i].Cells["TONG_MOICU"].Value);
                    decimal TONG_MOI = Convert.ToDecimal(grdListData.Rows[i].Cells["TONG_MOI"].Value);

                    // Rows whose new total still equals the loaded value cause no database change.
                    if (TONG_MOI != TONG_MOICU)
                    {
                        // A zero or negative new total drops this appendix's adjustment for the
                        // item and restores SL_DK to the old total.
                        if (TONG_MOI <= 0)
                        {
                            clsDalOLE.AffectData("UPDATE GC_DTHIETBI SET SL_DK='" + TONG_CU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + MA_TB + "'", oleConn, oleTrans);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB='" + MA_TB + "'", oleConn, oleTrans);
                        }
                        else
                        {
                            // A positive loaded total means an adjustment row exists, so only
                            // SL_SAUDC changes. Otherwise the row is deleted and reinserted so it
                            // cannot be duplicated. For example, a row with TONG_CU 5 edited to 8
                            // inserts SL_TRUOCDC 5 and SL_SAUDC 8, then sets SL_DK to 8.
                            if (TONG_MOICU > 0) clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_TBDC SET SL_SAUDC='" + TONG_MOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB='" + MA_TB + "'", oleConn, oleTrans);
                            else
                            {
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01' AND MA_TB='" + MA_TB + "'", oleConn, oleTrans);
                                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG_TBDC(HD_ID,PK_ID,MA_LPK,MA_TB,SL_TRUOCDC,SL_SAUDC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'T01','" + MA_TB + "','" + TONG_CU + "','" + TONG_MOI + "')", oleConn, oleTrans);
                            }
                            clsDalOLE.AffectData("UPDATE GC_DTHIETBI SET SL_DK='" + TONG_MOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + MA_TB + "'", oleConn, oleTrans);
                            isNoData = false;
                        }
                    }
                    else if (TONG_MOI > 0) isNoData = false;
                }
                
                if (isNoData) {
                    // This first delete is not limited to MA_LPK 'T01', so it clears every detail
                    // row of this appendix before the 'T01' header goes.
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID, oleConn, oleTrans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='T01'", oleConn, oleTrans);
                }
                oleTrans.Commit();
            }
            catch (Exception ex)
            {
                // The connection is closed before any message is shown. The exception text is
                // matched on substrings to choose the message.
                oleTrans.Rollback();
                oleConn.Close();
                if (ex.Message.Contains("conflicted")) clsAll.ShowGlobalConflict("một trong các mã thiết bị trong danh sách", ex, false);
                else if (ex.Message.Contains("Violation")) clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate")) clsAll.ShowGlobalDuplicate(ex);
                else MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                return;
            }
            oleConn.Close();
            // Yes tells the caller that the changes were committed.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Counts binding passes. Only the first two DataBindingComplete events recolour rows, and
        /// later ones keep the colours set by CellEndEdit.
        /// </summary>
        private int LockBinding = 0;

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (LockBinding < 2)
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Rows already adjusted ('X') are blue whatever their value. Other rows are
                    // grey while their new total is 0.
                    if (grdListData.Rows[i].Cells["CO_DC"].Value.ToString() == "X")
                    {
                        grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Blue;
                    }
                    else if (Convert.ToDecimal(grdListData.Rows[i].Cells["TONG_MOI"].Value) == 0)
                    {
                        grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.DarkGray;
                        grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                    }
                    else
                    {
                        grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Blue;
                    }
                }
                LockBinding++;
            }
        }

        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The edited cell's value is converted to decimal. Text that cannot convert
                // throws, and the catch marks the whole row red.
                if (Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value) == 0)
                {
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.DarkGray;
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.DarkGray;
                }
                else
                {
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Blue;
                    grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Blue;
                }
            }
            catch
            {
                grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
            }
        }
        
        public void RefreshForm()
        {
            // The first part lists equipment adjusted in this appendix, with both TONG_MOICU and
            // TONG_MOI starting at SL_SAUDC. The UNION adds the contract's other equipment with
            // TONG_CU from SL_DK and both new totals 0. It excludes items adjusted in this or any
            // later appendix (PK_ID >=) and items whose PK_IDBS is this appendix.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT A.MA_TB, B.TEN_TB, C.TEN_DVT, A.SL_TRUOCDC AS TONG_CU,A.SL_SAUDC AS TONG_MOICU,A.SL_SAUDC AS TONG_MOI,'X' AS CO_DC "
                + "FROM GC_DPHULUC_NOIDUNG_TBDC A INNER JOIN (GC_DTHIETBI B INNER JOIN SDVT C ON B.MA_DVT=C.MA_DVT)  ON (A.HD_ID=B.HD_ID) AND (A.MA_TB=B.MA_TB) "
                + "WHERE A.HD_ID=" + ouPKHD.HD_ID + " AND A.PK_ID=" + ouPKHD.PK_ID + " AND A.MA_LPK='T01' "
                + "UNION ALL "
                + "SELECT MA_TB,TEN_TB,TEN_DVT,SL_DK,0,0 AS TONG_MOI,'O' AS CO_DC FROM V1_GC_DTHIETBI WHERE HD_ID=" + ouPKHD.HD_ID + " "
                + "AND MA_TB NOT IN (SELECT MA_TB FROM GC_DPHULUC_NOIDUNG_TBDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>=" + ouPKHD.PK_ID + " "
                + "AND MA_LPK='T01') AND MA_TB NOT IN (SELECT MA_TB FROM GC_DTHIETBI WHERE HD_ID=" + ouPKHD.HD_ID + " "
                + "AND PK_IDBS=" + ouPKHD.PK_ID + ")");
        }

       
    }
}
