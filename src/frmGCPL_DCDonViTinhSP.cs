/*
 * Lists the products of a processing contract with their current unit of measure and lets the user
 * pick a new unit for each, saving the picks as appendix content of kind S06. Load applies CanEdit
 * and calls RefreshForm, which binds the unit list and the product grid. The save button walks
 * every grid row inside one OleDb transaction. For each row it compares the picked unit with the
 * unit saved earlier in this appendix, then updates GC_SSP and the adjustment rows to match.
 * ouPKHD must be set before Load, because every query splices in its HD_ID and PK_ID.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Drawing;

namespace VELBEVIK
{
    public partial class frmGCPL_DCDonViTinhSP : nForm
    {
        /// <summary>
        /// Supplies HD_ID and PK_ID, which are concatenated straight into every SQL statement on
        /// this form.
        /// </summary>
        public clsObject.objPKHD ouPKHD = default(clsObject.objPKHD);
        /// <summary>
        /// When isSaveND is false, saving first inserts the GC_DPHULUC_NOIDUNG header row for S06.
        /// CanEdit is read only at Load.
        /// </summary>
        public bool isSaveND, CanEdit = true;
        /// <summary>
        /// Counts the binding passes that have coloured the rows. From the third
        /// DataBindingComplete on, the handler does nothing, so colours set by CellEndEdit are left
        /// alone.
        /// </summary>
        int LockBinding;

        public frmGCPL_DCDonViTinhSP()
        {
            InitializeComponent();
        }



        private void frmGCPL_DCDonViTinhSP_Load(object sender, EventArgs e)
        {
            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;

            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            clsPrivate.ProgressMe(prgPrss, 50);
            grdListData.RefreshEdit();
            OleDbConnection connTMP = clsConn.getConnOLE();
            // All statements below share this transaction, so any failure rolls back the whole
            // save, header insert included.
            OleDbTransaction tnTMP = connTMP.BeginTransaction();
            try
            {
                if (!isSaveND) clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) " +
                    "VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'S06','SP','DC')", connTMP, tnTMP);

                string DVT_C, DVT_D, DVT_M, MS;
                bool isEmtpy = true;
                for (int iRow = 0; iRow < grdListData.RowCount; iRow++)
                {
                    // Each value becomes a string with single quotes doubled before it is spliced
                    // into SQL. DVT_D is the unit this appendix saved before, which is '' for
                    // products not yet adjusted. DVT_M is the unit picked in the combo column.
                    MS = grdListData.Rows[iRow].Cells["MA_SP"].Value.ToString().Replace("'", "''");
                    DVT_C = grdListData.Rows[iRow].Cells["MA_DVTCU"].Value.ToString().Replace("'", "''");
                    DVT_D = grdListData.Rows[iRow].Cells["MA_DVTMOICU"].Value.ToString().Replace("'", "''");
                    DVT_M = grdListData.Rows[iRow].Cells["MA_DVTMOI"].Value.ToString().Replace("'", "''");

                    //Neu giá trị cũ mới alf khac nhau ==> Update
                    if (DVT_M != DVT_D)
                    {
                        //Giá trị mới là rỗng -->Khôi phục trở về ban đầu
                        if (string.IsNullOrEmpty(DVT_M))
                        {
                            //Cập nhật mới DVT về giá trị cũ
                            clsDalOLE.AffectData("UPDATE GC_SSP SET MA_DVT='" + DVT_C + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + MS + "'", connTMP, tnTMP);
                            // Clearing the pick on a row that was adjusted puts GC_SSP back to the
                            // before-adjustment unit (MA_DVTCU) and drops that product's S06 row.
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP='" + MS + "'", connTMP, tnTMP);
                        }
                        else
                        {//Giá trị cũ khác giá trị mới
                            // Example: a saved row with DVT_D 'KG' changed to 'TAN' only updates
                            // MADVT_SAUDC. An unadjusted row (DVT_D '') given 'KG' goes to the
                            // else branch and gets a new row with before unit DVT_C and after unit
                            // 'KG'.
                            if (!string.IsNullOrEmpty(DVT_D))
                            {
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_SPDC SET MADVT_SAUDC='" + DVT_M + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP='" + MS + "'", connTMP, tnTMP);
                            }
                            else
                            {
                                // Deleting before the insert leaves at most one S06 row for this
                                // product in this appendix.
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06' AND MA_SP='" + MS + "'", connTMP, tnTMP);
                                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG_SPDC(HD_ID,PK_ID,MA_LPK,MA_SP,MADVT_TRUOCDC,MADVT_SAUDC) " +
                                                       "VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'S06','" + MS + "','" + DVT_C + "','" + DVT_M + "')", connTMP, tnTMP);
                            }
                            //Cập nhật mới DVT
                            clsDalOLE.AffectData("UPDATE GC_SSP SET MA_DVT='" + DVT_M + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP='" + MS + "'", connTMP, tnTMP);
                            // isEmtpy stays true only if no row ends the loop holding a picked
                            // unit.
                            isEmtpy = false;
                        }
                    }
                    else///Neu giá trị không đổi và mới vẫn có dữ liệu thì phụ lục không bị gạt bỏ
                    {
                        // A row whose saved pick is unchanged and not empty still keeps the
                        // appendix alive.
                        if (!string.IsNullOrEmpty(DVT_M)) isEmtpy = false;
                    }
                }

                if (isEmtpy)
                {
                    // When nothing is picked, all adjustment rows for this contract and appendix
                    // are removed, then the S06 header row.
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID, connTMP, tnTMP);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='S06'", connTMP, tnTMP);
                }

                tnTMP.Commit();
            }
            catch (Exception ErrMsg)
            {
                // After the rollback the error is classified only by substrings of its message
                // text.
                tnTMP.Rollback();
                if (ErrMsg.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã sản phẩm trong danh sách", ErrMsg, false);
                }
                else if (ErrMsg.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(ErrMsg);
                }
                else if (ErrMsg.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ErrMsg);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ErrMsg.Message, this.Name, ErrMsg.StackTrace);
                }
                // On failure the connection is closed and DialogResult stays unset, so the form
                // stays open for another try.
                connTMP.Close();
                return;
            }
            connTMP.Close();
            // Yes tells the caller the save was committed.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {

            if (LockBinding < 2)
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    // Rows already in this appendix (CO_DC '1') are blue. Other rows are dark grey
                    // while no new unit is picked, and blue once one is.
                    if (grdListData.Rows[i].Cells["CO_DC"].Value.ToString() == "1")
                    {
                        grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Blue;
                    }
                    else if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["MA_DVTMOI"].Value.ToString()))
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
                // Only MA_DVTMOI is editable, so this checks the new-unit cell: empty gives dark
                // grey, a value gives blue. If reading the value throws, for example on a null
                // Value, the row turns red.
                if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()))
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
            OleDbConnection connTMP = clsConn.getConnOLE();
            // The grid query is a UNION ALL. The first part gives this appendix's S06 rows: the
            // current unit name comes from GC_SSP joined to SDVT, and both hidden and combo
            // columns get MADVT_SAUDC. The second part adds contract products not adjusted by this
            // or any later S06 appendix (PK_ID >=) and not added by this appendix (PK_IDBS), with
            // empty picks and CO_DC '0'.
            try
            {
            //Bind Data ComboBox Cot DVT
            this.MA_DVTMOI.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", connTMP);
            // The combo cells store MA_DVT codes and show TEN_DVT names. The list is bound before
            // the grid, so bound codes can be found among the items.
            this.MA_DVTMOI.ValueMember = "MA_DVT";
            this.MA_DVTMOI.DisplayMember = "TEN_DVT";

            //Bind Data Grid
            grdListData.DataSource = clsDalOLE.GetBindView(
                        "SELECT" +
                           " A.MA_SP," +
                           " B.TEN_SP," +
                           " C.TEN_DVT AS TEN_DVTCU" +
                           ",A.MADVT_TRUOCDC AS MA_DVTCU," +
                           " A.MADVT_SAUDC AS MA_DVTMOICU," +
                           " A.MADVT_SAUDC AS MA_DVTMOI" +
                           ",'1' AS CO_DC" +
                        " FROM GC_DPHULUC_NOIDUNG_SPDC A INNER JOIN (SDVT AS C INNER JOIN GC_SSP AS B ON C.MA_DVT = B.MA_DVT) ON (A.MA_SP = B.MA_SP) AND (A.HD_ID = B.HD_ID)" +
                        " WHERE A.HD_ID=" + ouPKHD.HD_ID + " AND A.PK_ID=" + ouPKHD.PK_ID + " AND A.MA_LPK='S06'" +
                        " UNION ALL " +
                        "SELECT MA_SP,TEN_SP,TEN_DVT,MA_DVT,'','','0' AS CO_DC FROM V1_GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_SP NOT IN (SELECT MA_SP FROM GC_DPHULUC_NOIDUNG_SPDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>=" + ouPKHD.PK_ID + " AND MA_LPK='S06') AND MA_SP NOT IN (SELECT MA_SP FROM GC_SSP WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + ")"
                        , connTMP);
            }
            finally
            {
                // The connection is closed even when a query or the binding throws.
                connTMP.Close();
            }
        }
    }
}
