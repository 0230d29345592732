/*
 * Maintains the SPTVT table of transport vehicle codes and names through a grid and two entry
 * boxes. The grid is always reloaded from the database by RefreshForm. btnAdd.ChếĐộUpdate picks
 * between insert and update on save: SuaDuLieu sets it and loads the current row into the boxes,
 * and RefreshForm(false) clears it and empties the boxes. EditID keeps the code as it was loaded,
 * so an update can rename the code. FocusID keeps the last saved code so the grid can reselect
 * that row after reloading.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
    public partial class frmSysPTVT : VELBEVIK.nForm
    {
        /// <summary>
        /// EditID is the row's code at the moment SuaDuLieu ran and is used as the WHERE key when
        /// updating. FocusID is the code typed at the last save, which RefreshForm looks for in the
        /// reloaded list.
        /// </summary>
        private string EditID, FocusID;

        public frmSysPTVT()
        {
            InitializeComponent();
        }

        private void frmSysPTVT_Load(object sender, EventArgs e)
        {
            try
            {
                // Passing true keeps the boxes and the save mode untouched on first load; only
                // later refreshes reset them.
                RefreshForm(true);
            }
            catch (Exception err)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When StopError is set, the handler clears it and returns without writing, so the
            // flag blocks exactly one click.
            if (btnAdd.StopError) { btnAdd.StopError = false; return; }
            KeyValueBag be = new KeyValueBag();
            be.Value[1] = txtMAPTVT.Text;
            be.Value[2] = txtTENPTVT.Text;
            // FocusID is set before the write so that RefreshForm(false), called after a
            // successful insert or update, can reselect the saved row.
            FocusID = txtMAPTVT.Text;
            // False means insert. The flag turns true only through SuaDuLieu and goes back to
            // false whenever RefreshForm(false) runs.
            if (!btnAdd.ChếĐộUpdate)//insert    
           //---------------INSERT--------------
           {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SPTVT(MA_PTVT,TEN_PTVT) VALUES ('" + SqlText(be.Value[1]) + "','" + SqlText(be.Value[2]) + "')"); 
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception err)
                {
                    // Errors are sorted by their message text: a message containing "duplicate"
                    // gets the shared duplicate notice, and anything else is shown with its stack
                    // trace.
                    if (err.Message.Contains("duplicate")) { clsAll.ShowGlobalDuplicate(err); }
                    else { MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                }
            }
           else// UPDATE
           //--------------------------------UPDATE
           {
                try
                {
                    // MA_PTVT is set from the box while the WHERE uses the loaded code. For
                    // example, EditID "01" with box text "02" turns row 01 into row 02.
                    be.Value[3] = EditID;
                    clsDalOLE.AffectData("UPDATE SPTVT SET MA_PTVT='" + SqlText(be.Value[1]) + "', TEN_PTVT='" + SqlText(be.Value[2]) + "' WHERE MA_PTVT='" + SqlText(be.Value[3]) + "'"); 
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception err)
                {
                    // A message containing "cannot be deleted" is reported as a conflict for this
                    // list; the false argument differs from the delete paths, which pass true.
                    if (err.Message.Contains("duplicate")) { clsAll.ShowGlobalDuplicate(err); }
                    else if (err.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Phương tiện vận tải", err, false); }
                    else { MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RefreshForm(false);
        }

        #region Area: Sub functions

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuaDuLieu();
        }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(false);
        }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void txtTENPTVT_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke, handing the filter checkbox, the grid, the column and the
            // current text to SysTextChange.
            VELBEVIK.clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_PTVT", txtTENPTVT.Text);
        }

        private void txtMAPTVT_TextChanged(object sender, EventArgs e)
        {
            VELBEVIK.clsPrivate.SysTextChange(chkLOC, grdListData, "MA_PTVT", txtMAPTVT.Text);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is a header click, which must not toggle anything.
            if (e.RowIndex >= 0)
            {
                OleDbConnection DBtmp = null;
                try
                {
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        DBtmp = VELBEVIK.clsConn.getConnOLE();
                        // The grid is read-only, so the handler flips the cell itself and then
                        // writes the new state. For example, an unchecked cell becomes true,
                        // TrạngThái becomes 1, and HIEN_THI=1 is written for that code.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                        int TrạngThái = 0; if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value)) { TrạngThái = 1; }
                        KeyValueBag be = new KeyValueBag();
                        be.Value[1] = grdListData.CurrentRow.Cells["MA_PTVT"].Value.ToString();
                        be.Value[2] = TrạngThái.ToString();
                        clsDalOLE.AffectData("UPDATE SPTVT SET HIEN_THI=" + be.Value[2] + " WHERE MA_PTVT='" + SqlText(be.Value[1]) + "'");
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
                    if (DBtmp != null)
                    {
                        DBtmp.Close();
                    }
                }
            }
        }

        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the statement up to "HIEN_THI=" is passed; the value and the rows it applies to
            // are left to UpdateCheckAll.
            VELBEVIK.clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SPTVT SET HIEN_THI=");
        }

        #endregion

        #region Area: General functions

        /// <summary>
        /// Convert.ToString turns null into an empty string, and each apostrophe is doubled so the
        /// text fits inside a quoted Access literal. For example, O'Hara becomes O''Hara.
        /// </summary>
        private static string SqlText(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        private void RefreshForm(bool FistLoad)
        {
            // The whole table is reread on every refresh, ordered by code, replacing the grid's
            // data source.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_PTVT,TEN_PTVT, HIEN_THI FROM SPTVT ORDER BY MA_PTVT");
            if (!FistLoad)
            {
                txtMAPTVT.Text = ""; txtTENPTVT.Text = ""; txtMAPTVT.Focus(); btnAdd.ChếĐộUpdate = false;
                // Moves the current row to the one whose MA_PTVT equals FocusID. The cast expects
                // GetBindView to return a BindingSource; any failure leaves the selection where
                // the reload put it.
                try { BindingSource bsList = new BindingSource(); bsList = (BindingSource)grdListData.DataSource; bsList.Position = bsList.Find("MA_PTVT", FocusID); }
                catch { }
            }
        }

        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // Values are trimmed so that padding stored in the table does not end up in the boxes
            // or in EditID.
            EditID = grdListData.CurrentRow.Cells["MA_PTVT"].Value.ToString().Trim(); string sName = grdListData.CurrentRow.Cells["TEN_PTVT"].Value.ToString().Trim();
            txtMAPTVT.Text = EditID; txtTENPTVT.Text = sName;
            btnAdd.ChếĐộUpdate = true; txtTENPTVT.Focus();
        }

        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                // Deleting the whole list needs a Yes answer; any other answer does nothing.
                DialogResult dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (dlr == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // "DELETE * FROM" is Access syntax. The form is refreshed only after the
                        // delete succeeds.
                        clsDalOLE.AffectData("DELETE * FROM SPTVT"); RefreshForm(false); clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception err)
                    {
                        if (err.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Phương tiện vận tải", err, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // The code and name come from the grid's current row; the name is shown in the
                // prompt and the code selects the row to delete.
                string Ma = grdListData.CurrentRow.Cells["MA_PTVT"].Value.ToString().Trim(); string Ten = grdListData.CurrentRow.Cells["TEN_PTVT"].Value.ToString().Trim();
                DialogResult dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + Ten + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (dlr == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SPTVT WHERE MA_PTVT='" + SqlText(Ma) + "'"); RefreshForm(false); clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception err)
                    {
                        if (err.Message.Contains("cannot be deleted")) { clsAll.ShowGlobalConflict("Phương tiện vận tải", err, true); }
                        else { MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + err.Message, this.Name, err.StackTrace); }
                    }
                }
            }
        }

        #endregion
    }
}
