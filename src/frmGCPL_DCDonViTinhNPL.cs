/*
 * Shows the raw materials of one contract appendix, lets the user pick a new unit of measure for
 * each, and writes the picks back under appendix type 'N06'. Load applies CanEdit and calls
 * RefreshForm. RefreshForm fills the unit combo and binds the grid to two sets of rows: rows
 * already adjusted in this appendix (CO_DC '1') and rows not yet adjusted (CO_DC '0').
 * DataBindingComplete and CellEndEdit colour each row by whether it has a new unit. Saving runs
 * every statement on one OLE DB transaction and reports success through DialogResult. Every query
 * concatenates ouPKHD's ids, so the caller must set ouPKHD before the form loads.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Data.OleDb;
namespace VELBEVIK
{
    public partial class frmGCPL_DCDonViTinhNPL : nForm
    {
        public frmGCPL_DCDonViTinhNPL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Supplies HD_ID and PK_ID to every query in this form.
        /// </summary>
        public clsObject.objPKHD ouPKHD = default(clsObject.objPKHD);

        /// <summary>
        /// Read only in Load, so it must be set before the form is shown; when false the grid is
        /// read-only and the save button is disabled.
        /// </summary>
        public bool CanEdit = true;
        private void frmGCPL_DCDonViTinhNPL_Load(object sender, System.EventArgs e)
        {
            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            RefreshForm();
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; a null value makes Replace throw.
        /// </summary>
        private static string SqlText(string value)
        {
            return value.Replace("'", "''");
        }

        /// <summary>
        /// Ghi xuống
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCHOSE_Click(object sender, System.EventArgs e)
        {
            clsPrivate.ProgressMe(prgPrss, 50);
            grdListData.RefreshEdit();

            OleDbConnection myCN = clsConn.getConnOLE();
            OleDbTransaction myTrans = myCN.BeginTransaction();
            try
            {
                // When the caller says the appendix content header is not stored yet, it is
                // inserted first on the same transaction, so a later failure rolls it back too.
                if (!isSaveND)
                {
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'N06','NL','DC')", myCN, myTrans);
                }

                string MA_NPL, DVT_DC, DVT_TRUOC, DVT_SAU;
                bool isFinish = true;
                // DVT_TRUOC holds the new unit already stored for this appendix and is empty for
                // unadjusted rows; DVT_SAU holds the current combo pick. Example: a stored 'KG'
                // changed to 'M' updates the adjustment row; 'KG' cleared to empty restores the
                // master unit to DVT_DC and deletes the adjustment; empty changed to 'M' deletes
                // any stale row and inserts a new one.
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    MA_NPL = SqlText(grdListData.Rows[i].Cells["MA_NPL"].Value.ToString());
                    DVT_DC = SqlText(grdListData.Rows[i].Cells["MA_DVTCU"].Value.ToString());//được điều chỉnh
                    DVT_TRUOC = SqlText(grdListData.Rows[i].Cells["MA_DVTMOICU"].Value.ToString());//mã trước đó trong bảng NDung_NLDC
                    DVT_SAU = SqlText(grdListData.Rows[i].Cells["MA_DVTMOI"].Value.ToString());

                    // Equal values mean nothing to write, but a non-empty unchanged unit still
                    // counts as an active adjustment.
                    if (DVT_SAU != DVT_TRUOC)
                    {
                        if (string.IsNullOrEmpty(DVT_SAU))
                        {
                            clsDalOLE.AffectData("UPDATE GC_SNPL SET MA_DVT='" + DVT_DC + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + MA_NPL + "'", myCN, myTrans);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL='" + MA_NPL + "'", myCN, myTrans);
                        }
                        else
                        {
                            if (!string.IsNullOrEmpty(DVT_TRUOC))
                            {
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_NLDC SET MADVT_SAUDC='" + DVT_SAU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL='" + MA_NPL + "'", myCN, myTrans);
                            }
                            else
                            {
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06' AND MA_NPL='" + MA_NPL + "'", myCN, myTrans);
                                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG_NLDC(HD_ID,PK_ID,MA_LPK,MA_NPL,MADVT_TRUOCDC,MADVT_SAUDC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'N06','" + MA_NPL + "','" + DVT_DC + "','" + DVT_SAU + "')", myCN, myTrans);
                            }
                            // The master material table always takes the newly chosen unit
                            // whenever one is set.
                            clsDalOLE.AffectData("UPDATE GC_SNPL SET MA_DVT='" + DVT_SAU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + MA_NPL + "'", myCN, myTrans);
                            isFinish = false;
                        }
                    }
                    else if (!string.IsNullOrEmpty(DVT_SAU))
                    {
                        isFinish = false;
                    }
                }

                // isFinish stays true only when no row ends with a new unit; the appendix content
                // is then removed, including a header inserted earlier in this same call.
                if (isFinish)
                {
                    // This delete has no MA_LPK filter, so it removes every adjustment row of this
                    // appendix, not only the 'N06' ones.
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID, myCN, myTrans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N06'", myCN, myTrans);
                }

                myTrans.Commit();
            }
            catch (System.Exception es)
            {
                // Rolls back every row's changes together. The exception text picks the message
                // shown, and the method returns without setting DialogResult, so the form stays
                // open.
                myTrans.Rollback();
                myCN.Close();
                if (es.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã nguyên phụ liệu trong danh sách", es, false);
                }
                else if (es.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(es);
                }
                else if (es.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(es);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + es.Message, Name, es.StackTrace);
                }
                return;
            }
            myCN.Close();
            // Setting DialogResult closes a modal form, and Yes tells the caller the changes were
            // committed.
            DialogResult = DialogResult.Yes;
        }
        private void btnCLOSE_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Set by the caller to say whether the appendix content header already exists; it decides
        /// the header insert in the save handler.
        /// </summary>
        public bool isSaveND = false;
        /// <summary>
        /// Counts colouring passes, so only the first two DataBindingComplete events recolour rows;
        /// later ones leave the existing colours.
        /// </summary>
        int LockBinding = 0;
        /// <summary>
        /// Màu cho giá trị có thay đổi trong phụ lục trước đây
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Blue marks rows adjusted in stored data or holding a new unit, and dark grey marks
            // rows without one.
            if (LockBinding < 2)
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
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
                // Only the unit combo column is editable, so this colours the row by its new unit.
                // A null cell value makes ToString throw, and the catch marks the row red.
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

        /// <summary>
        /// Rebinds both the unit combo and the grid. It is called from Load and is public, so
        /// callers can reload after outside changes.
        /// </summary>
        public void RefreshForm()
        {
            OleDbConnection myCN = clsConn.getConnOLE();
            try
            {
            // Sorted by unit name; the grid's MA_DVTMOI codes are matched against MA_DVT.
            MA_DVTMOI.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", myCN);
            MA_DVTMOI.ValueMember = "MA_DVT";
            MA_DVTMOI.DisplayMember = "TEN_DVT";

            // First part: this appendix's adjustments. MA_DVTMOICU and MA_DVTMOI both start as the
            // stored unit, so an untouched row compares equal when saving, and TEN_DVTCU is the
            // unit name now in GC_SNPL. Second part: contract materials not adjusted in this or
            // any later appendix and not added by this appendix (PK_IDBS), with empty unit fields.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT A.MA_NPL, B.TEN_NPL, C.TEN_DVT AS TEN_DVTCU,A.MADVT_TRUOCDC AS MA_DVTCU, A.MADVT_SAUDC AS MA_DVTMOICU, A.MADVT_SAUDC AS MA_DVTMOI,'1' AS CO_DC FROM GC_DPHULUC_NOIDUNG_NLDC A INNER JOIN (SDVT AS C INNER JOIN GC_SNPL AS B ON C.MA_DVT = B.MA_DVT) ON (A.MA_NPL = B.MA_NPL) AND (A.HD_ID = B.HD_ID) WHERE A.HD_ID=" + ouPKHD.HD_ID + " AND A.PK_ID=" + ouPKHD.PK_ID + " AND A.MA_LPK='N06' UNION ALL SELECT MA_NPL,TEN_NPL,TEN_DVT,MA_DVT,'','','0' AS CO_DC FROM V1_GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL NOT IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>=" + ouPKHD.PK_ID + " AND MA_LPK='N06') AND MA_NPL NOT IN (SELECT MA_NPL FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + ")", myCN);

            }
            finally
            {
                // Closes the connection even when a query fails; the exception still reaches Load.
                myCN.Close();
            }
        }
    }
}
