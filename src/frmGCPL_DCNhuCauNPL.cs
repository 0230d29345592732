/*
 * Lets the user adjust the total requirement of each material for one contract appendix and writes
 * the changes in a single OLE DB transaction. On load, RefreshForm binds a grid that combines
 * materials already adjusted in this appendix with materials not yet adjusted, and the binding and
 * edit handlers color each row by its new total. The save handler compares each row's edited
 * TONG_MOI with the TONG_MOICU loaded from the database. It then adds, changes or removes rows in
 * GC_DPHULUC_NOIDUNG_NLDC and writes the matching total into GC_SNPL.SL_DK. The caller must set
 * ouPKHD, isSaveND and CanEdit before the form loads, and reads DialogResult Yes as a successful
 * save.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Web.Services.Protocols;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using VELBEVIK;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    /// <summary>
    /// Dieu chinh tong nhu cau NPL
    /// </summary>

    public partial class frmGCPL_DCNhuCauNPL : nForm
    {
        /// <summary>
        /// Counts handled DataBindingComplete events so that rows are only colored on the first two
        /// bindings.
        /// </summary>
        int LockBinding = 0;
        /// <summary>
        /// Supplies the HD_ID and PK_ID that every query on this form filters by.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();
        /// <summary>
        /// When false, saving first inserts the appendix header row (MA_LPK 'N05') into
        /// GC_DPHULUC_NOIDUNG.
        /// </summary>
        public bool isSaveND = false;
        public bool CanEdit = true;
        public frmGCPL_DCNhuCauNPL()
        {
            InitializeComponent();
        }

        private void frmGCPL_DCNhuCauNPL_Load(object sender, EventArgs e)
        {

            // The totals show Settings.fLE_LUONG decimal places; a value of 3 gives format "N3",
            // so 1234.5 displays as 1,234.500.
            grdListData.Columns["TONG_CU"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["TONG_CU"].DefaultCellStyle.NullValue = "0";

            grdListData.Columns["TONG_MOICU"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["TONG_MOICU"].DefaultCellStyle.NullValue = "0";

            grdListData.Columns["TONG_MOI"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["TONG_MOI"].DefaultCellStyle.NullValue = "0";

            // Applied before the data is bound; when false, the grid is read-only and the save
            // button is disabled.
            grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;

            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            clsPrivate.ProgressMe(prgPrss,50);
            // Commits the value still being typed in a cell, so the loop below reads it.
            grdListData.RefreshEdit();
            System.Data.OleDb.OleDbConnection OlConn = clsConn.getConnOLE();
            System.Data.OleDb.OleDbTransaction OlTran = OlConn.BeginTransaction();
            try
            {
                if (!this.isSaveND)
                {
                    // This header insert is inside the transaction, so the cleanup at the end of
                    // the loop can remove it again before commit.
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + this.ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'N05','NL','DC')", OlConn, OlTran);
                }
                decimal SL_CU;
                decimal SL_MOI;
                decimal SL_MOICU;

                string MA_NPL;
                bool TruongHopBinhThuong = true;
                for (int i = 0; i < this.grdListData.RowCount; i++)
                {
                    MA_NPL = this.grdListData.Rows[i].Cells["MA_NPL"].Value.ToString().Replace("'", "''");
                    SL_CU = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_CU"].Value);
                    SL_MOICU = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_MOICU"].Value);
                    SL_MOI = Convert.ToDecimal(this.grdListData.Rows[i].Cells["TONG_MOI"].Value);
                    // Only rows whose new total differs from the saved adjustment are written;
                    // TONG_MOICU is 0 for materials that had no adjustment row.
                    if (SL_MOI != SL_MOICU)
                    {
                        // A new total of zero or less undoes the adjustment: SL_DK goes back to
                        // the old total and the detail row is removed.
                        if (SL_MOI <= 0)
                        {
                            clsDalOLE.AffectData("UPDATE GC_SNPL SET SL_DK='" + SL_CU + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + MA_NPL + "'", OlConn, OlTran);
                            clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL='" + MA_NPL + "'", OlConn, OlTran);
                            
                        }
                        else
                        {
                            // Example: old total 100, saved adjustment 0, user enters 150; the
                            // else branch deletes any stale row, inserts (100, 150), and SL_DK
                            // becomes 150.
                            if (SL_MOICU > 0)
                            {
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG_NLDC SET SL_SAUDC='" + SL_MOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL='" + MA_NPL + "'", OlConn, OlTran);
                            }
                            else
                            {
                                clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05' AND MA_NPL='" + MA_NPL + "'", OlConn, OlTran);
                                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG_NLDC(HD_ID,PK_ID,MA_LPK,MA_NPL,SL_TRUOCDC,SL_SAUDC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'N05','" + MA_NPL + "','" + SL_CU + "','" + SL_MOI + "')", OlConn, OlTran);
                            }
                            clsDalOLE.AffectData("UPDATE GC_SNPL SET SL_DK='" + SL_MOI + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + MA_NPL + "'", OlConn, OlTran);
                            // Any row left with a positive new total means the appendix still has
                            // content to keep.
                            TruongHopBinhThuong = false;
                        }
                    }
                    else
                    {
                        if (SL_MOI > 0) TruongHopBinhThuong = false;
                    }
                }
                // If no row ends with a positive new total, all detail rows and the header for
                // this appendix are deleted, so no empty appendix is stored.
                if (TruongHopBinhThuong)
                {
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID, OlConn, OlTran);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID + " AND MA_LPK='N05'", OlConn, OlTran);
                }
                OlTran.Commit();
            }
            catch (Exception ex)
            {
                // Undoes every statement of this save; the message shown depends on text found in
                // the exception message.
                OlTran.Rollback();
                if(ex.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã nguyên phụ liệu trong danh sách",ex, false);
                }
                else
                    if (ex.Message.Contains("Violation"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                        MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                OlConn.Close();
                // Leaves DialogResult unset, so the form stays open after a failed save.
                return;
            }
            OlConn.Close();
            // Setting DialogResult closes a modal form and tells the caller the save succeeded.
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows marked 'X' already have an adjustment and show blue; other rows show dark gray
            // when their new total is 0 and blue otherwise.
            if (LockBinding < 2)
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    if (grdListData.Rows[i].Cells["CO_DC"].Value.ToString() == "X")
                    {
                        grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Blue;
                        grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Blue;
                    }
                    else
                    {
                        if (Convert.ToDecimal(grdListData.Rows[i].Cells["TONG_MOI"].Value) == 0)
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
                }
                LockBinding++;
            }
        }

        /// <summary>
        /// Recolors the row after an edit. TONG_MOI is the only visible column that is not
        /// read-only, so the edited value is the new total.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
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
                // A value that cannot be converted to decimal turns the row red.
                grdListData.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.Red;
                grdListData.Rows[e.RowIndex].DefaultCellStyle.SelectionForeColor = Color.Red;
            }
        }

        /// <summary>
        /// The first SELECT returns the saved adjustments of this appendix with CO_DC 'X' and the
        /// saved new total in both TONG_MOICU and TONG_MOI. The UNION ALL part returns the
        /// contract's other materials with zero totals and CO_DC 'O'. It leaves out materials
        /// adjusted in this or a later appendix (PK_ID &gt;=) and those whose PK_IDBS is this
        /// appendix.
        /// </summary>
        public void RefreshForm()
        {
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT A.MA_NPL, B.TEN_NPL, C.TEN_DVT, A.SL_TRUOCDC AS TONG_CU,A.SL_SAUDC AS TONG_MOICU,A.SL_SAUDC AS TONG_MOI,'X' AS CO_DC " +
                           "FROM GC_DPHULUC_NOIDUNG_NLDC A INNER JOIN (GC_SNPL B INNER JOIN SDVT C ON B.MA_DVT=C.MA_DVT) ON (A.HD_ID=B.HD_ID) AND (A.MA_NPL=B.MA_NPL) " +
                           "WHERE A.HD_ID=" + ouPKHD.HD_ID + " AND A.PK_ID=" + ouPKHD.PK_ID + " AND A.MA_LPK='N05' " +
                           "UNION ALL SELECT MA_NPL,TEN_NPL,TEN_DVT,SL_DK,0,0 AS TONG_MOI,'O' AS CO_DC FROM V1_GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID +
                           " AND MA_NPL NOT IN (SELECT MA_NPL FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_ID>=" + ouPKHD.PK_ID + " AND MA_LPK='N05') AND MA_NPL NOT IN (SELECT MA_NPL FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + ")" +
                           " ORDER BY MA_NPL");
        }
    }

}
