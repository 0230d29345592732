/*
 * Keeps the SPTTT table of payment methods in step with one form. A text box both enters a code
 * and filters the grid, the grid lists codes with a HIEN_THI flag, and a context menu edits or
 * deletes rows. Every write is a SQL string passed to clsDalOLE.AffectData, followed by
 * RefreshForm, which reloads the grid from the table. Editing takes two steps: SuaDuLieu stores
 * the chosen code in EditID and sets btnAdd.ChếĐộUpdate, so the next Ghi click runs an UPDATE
 * keyed on EditID instead of an INSERT. FocusID carries the last saved code into RefreshForm so
 * that row becomes current again.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

using VELBEVIK.Qk;
using System.Data.OleDb;

namespace VELBEVIK
{
    public partial class frmSysPTTT : nForm
    {
        /// <summary>
        /// Code of the row being edited, captured before the user changes the text so the UPDATE
        /// can still find the old row; it is read only while btnAdd.ChếĐộUpdate is true.
        /// </summary>
        private string EditID;
        /// <summary>
        /// Unescaped text of the last saved code; RefreshForm searches for it to move the grid's
        /// current row onto it.
        /// </summary>
        private string FocusID;

        public frmSysPTTT()
        {
            InitializeComponent();
        }
         
        #region Procedure
        private void frmSysPTTT_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Passing true skips clearing the text box and repositioning, since nothing has
                // been saved yet on first load.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: "
                    + ex.Message, this.Name, ex.StackTrace);
            }
        }

        #endregion 

        #region btnAdd

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // When StopError is set, this click is used up and the flag reset, so no write happens
            // for it.
            if (btnAdd.StopError) { btnAdd.StopError = false; return; }
            KeyValueBag be = new KeyValueBag();
            // Single quotes are doubled so the text stays inside the quoted SQL literal; for
            // example O'Neil becomes O''Neil.
            be.Value[1] = txtMAPTTT.Text.Replace("'", "''");
            FocusID = txtMAPTTT.Text;
            if (!btnAdd.ChếĐộUpdate)
            {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SPTTT(MA_PTTT) VALUES ('" + be.Value[1] + "')");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // The handler is chosen by text in the exception message: a message containing
                    // duplicate goes to ShowGlobalDuplicate, and anything else goes to the generic
                    // box with the stack trace.
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: "
                        + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
            else
            {
                try
                {
                    // The WHERE clause uses the code captured in SuaDuLieu, not the new text, so
                    // renaming A to B updates the row still stored as A.
                    be.Value[2] = this.EditID.Replace("'", "''");
                    clsDalOLE.AffectData("UPDATE SPTTT SET MA_PTTT='" + be.Value[1] + "' WHERE MA_PTTT='" + be.Value[2] + "'");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("cannot be deleted"))
                    {
                        // Here the conflict handler receives false, while both delete paths pass
                        // true.
                        clsAll.ShowGlobalConflict("Phương thức thanh toán", ex, false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: "
                        + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }
        #endregion

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Reloads the grid and returns the form to insert mode, dropping any edit in progress.
            RefreshForm(false);
        }

        #region Publish Public procedure

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SuaDuLieu();
        }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(false);
        }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(true);
        }
        #endregion

        #region Local procedure
        private void RefreshForm(bool FistLoad)
        {
            // The grid is rebuilt from the table on every call, ordered by MA_PTTT, so the list
            // matches the stored data after each write.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_PTTT, "
                + "HIEN_THI FROM SPTTT ORDER BY MA_PTTT");

            if (!FistLoad)
            {
                // Setting the text also raises TextChanged, which reruns the filter with an empty
                // string.
                txtMAPTTT.Text = "";
                txtMAPTTT.Focus();
                btnAdd.ChếĐộUpdate = false;
                try
                {
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource) grdListData.DataSource;
                    // Find gives the index of the row whose MA_PTTT equals FocusID; any failure in
                    // this block, including the cast of DataSource, is ignored.
                    bs.Position = bs.Find("MA_PTTT", FocusID);
                }
                catch { }
            }
        }

        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // Trim keeps surrounding spaces in the cell value out of the text box and out of the
            // later WHERE key.
            this.EditID = grdListData.CurrentRow.Cells["MA_PTTT"].Value.ToString().Trim();
            this.txtMAPTTT.Text = this.EditID;
            btnAdd.ChếĐộUpdate = true;
            txtMAPTTT.Focus();
        }

        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                // Clearing the whole list requires a Yes answer; any other answer leaves the table
                // untouched.
                DialogResult nguyen = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (nguyen == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SPTTT");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Phương thức thanh toán", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: "
                        + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // The current row's code is read for the confirmation prompt and again for the
                // WHERE key.
                string ten1 = grdListData.CurrentRow.Cells["MA_PTTT"].Value.ToString().Trim();
                string ten2 = grdListData.CurrentRow.Cells["MA_PTTT"].Value.ToString().Trim();
                DialogResult nguyen = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '"
                    + ten1 + "'?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (nguyen == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SPTTT "
                            + " WHERE MA_PTTT='" + ten2.Replace("'", "''") + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        // A failure whose message contains cannot be deleted goes to the conflict
                        // handler with true; other failures show the generic box.
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Phương thức thanh toán", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: "
                        + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }
        #endregion

        #region Update information before Add, Search

        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            // Disposing the form closes it.
            this.Dispose();
        }

        #endregion

        #region Procedure search

        private void txtMAPTTT_TextChanged(object sender, System.EventArgs e)
        {
            // The entry box also drives filtering: each change passes the filter checkbox, the
            // grid, the column name and the current text to SysTextChange.
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_PTTT", txtMAPTTT.Text);
        }

        #endregion

        #region Kiếu DataGridView, chọn giá trị
        private void grdListData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for header clicks, which are skipped.
            if (e.RowIndex >= 0)
            {
                OleDbConnection conn = null;
                // Any failure in the toggle or the write is shown, and the grid is read again.
                try
                {
                    // Only clicks in the HIEN_THI column act. The grid is read-only, so the tick
                    // is flipped here in code and then stored.
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        conn = clsConn.getConnOLE();
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value =
                            !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                        // The stored flag is 1 or 0. A cell that was false becomes true, val
                        // becomes 1, and the statement reads UPDATE SPTTT SET HIEN_THI=1 WHERE
                        // MA_PTTT='code'.
                        int val = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                            val = 1;
                        KeyValueBag be = new KeyValueBag();
                        be.Value[1] = grdListData.CurrentRow.Cells["MA_PTTT"].Value.ToString().Replace("'", "''");
                        be.Value[2] = val.ToString();
                        clsDalOLE.AffectData("UPDATE SPTTT SET HIEN_THI=" + be.Value[2] + " WHERE MA_PTTT='"
                            + be.Value[1] + "'");
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    try
                    {
                        RefreshForm(true);
                    }
                    catch { }
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }
        }
        #endregion

        private void chkALL_CheckedChanged(object sender, System.EventArgs e)
        {
            // Passes the grid, the new checked state and a statement prefix ending at the HIEN_THI
            // value to UpdateCheckAll.
            clsAll.UpdateCheckAll(grdListData, this.chkALL.Checked,
                "UPDATE SPTTT SET HIEN_THI=");
        }
    }
}

#pragma warning restore 1591
