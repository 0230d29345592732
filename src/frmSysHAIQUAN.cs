/*
 * Keeps the SHAIQUAN table of customs office codes and names in a grid, and lets the user add,
 * rename and delete rows and toggle each row's HIEN_THI flag. RefreshForm reloads the grid after
 * every change. Three pieces of form state tie the steps together: btnAdd.ChếĐộUpdate chooses
 * insert or update, EditID holds the key of the row being edited, and FocusID holds the code to
 * reselect after a reload. SuaDuLieu must run before a save for that save to become an update, and
 * RefreshForm(false) puts the form back into insert mode. Every statement is built as SQL text,
 * with single quotes doubled inside the literals.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using VELBEVIK.Qk;
using System.Data.OleDb;

namespace VELBEVIK
{
    public partial class frmSysHAIQUAN : VELBEVIK.nForm
    {
        /// <summary>
        /// Trimmed code of the row loaded by SuaDuLieu; the update uses it in the WHERE clause, so
        /// the code itself can be changed to a new value.
        /// </summary>
        private string EditID = "";
        /// <summary>
        /// Code as typed at the last save, untrimmed; RefreshForm(false) looks it up to move the
        /// grid position onto the saved row.
        /// </summary>
        private string FocusID = "";
        public frmSysHAIQUAN()
        {
            InitializeComponent();
        }

        #region Button events

        private void frmSysHAIQUAN_Load(object sender, EventArgs e)
        {
            try
            {
                // The first load only binds the grid; the input boxes and insert mode stay as the
                // designer set them.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, this click only clears the flag and
            // returns, so nothing is written and the next click goes ahead.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return;
            }
            #region Define string for insert/update

            KeyValueBag A = new KeyValueBag();

            // Doubling each single quote keeps the text inside its SQL literal; for example O'Neil
            // is sent as O''Neil and stored as O'Neil.
            A.Value[1] = txtMAHAIQUAN.Text.Replace("'", "''");
            A.Value[2] = txtTENHAIQUAN.Text.Replace("'", "''");
            FocusID = txtMAHAIQUAN.Text;
            #endregion Define string for insert/update

            // If a save throws, RefreshForm is skipped, so the typed values, the mode and EditID
            // all stay in place for another try.
            if (btnAdd.ChếĐộUpdate == false)
            {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SHAIQUAN(MA_HQ,TEN_HQ) VALUES ('" + A.Value[1] + "','" + A.Value[2] + "')");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // Errors are routed by the text of the provider's message: one containing
                    // "duplicate" goes to the duplicate notice, and anything else goes to the
                    // general error box.
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate( ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
            else
            {
                try
                {
                    A.Value[3] = EditID.Replace("'", "''");
                    // Keyed on the old code in EditID, so both columns can change at once; editing
                    // row A01 to A02 runs SET MA_HQ='A02' ... WHERE MA_HQ='A01'.
                    clsDalOLE.AffectData("UPDATE SHAIQUAN SET MA_HQ='" + A.Value[1] + "', TEN_HQ='" + A.Value[2] + "' WHERE MA_HQ='" + A.Value[3] + "'");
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
                        // A message containing "cannot be deleted" goes to ShowGlobalConflict with
                        // false here, while both delete paths pass true.
                        clsAll.ShowGlobalConflict("Đơn vị Hải quan",ex,false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RefreshForm(false);
        }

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
            // Dispose closes the form and releases it and its controls through the override at the
            // end of the class.
            Dispose();
        }

        #endregion Button events

        #region Control events

        private void txtTENHAIQUAN_TextChanged(object sender, EventArgs e)
        {
            // Every text change passes the column name, the current text and the chkLOC box to
            // clsPrivate.SysTextChange; this also fires when RefreshForm or SuaDuLieu set the
            // text.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_HQ", txtTENHAIQUAN.Text);
        }

        private void txtMAHAIQUAN_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_HQ", txtMAHAIQUAN.Text);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 is the header row, so clicks on the header change nothing.
            if (e.RowIndex >= 0)
            {
                OleDbConnection conn = null;
                try
                {
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        conn = clsConn.getConnOLE();

                        // The cell is flipped first and the new value is then written back, so the
                        // stored value follows the grid: an unchecked cell becomes true and the
                        // statement sets HIEN_THI=1.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);

                        int Hiển_thị = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                        { Hiển_thị = 1; }

                        KeyValueBag A = new KeyValueBag();

                        A.Value[1] = grdListData.CurrentRow.Cells["MA_HQ"].Value.ToString().Replace("'", "''");
                        A.Value[2] = Hiển_thị.ToString();
                        clsDalOLE.AffectData("UPDATE SHAIQUAN SET HIEN_THI=" + A.Value[2] + " WHERE MA_HQ='" + A.Value[1] + "'");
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
     
        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // The statement text stops at the equals sign; clsAll.UpdateCheckAll receives it
            // together with the grid and the checkbox state.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SHAIQUAN SET HIEN_THI=");
        }
        #endregion Control events

        #region User define function
        /// <summary>
        /// FistLoad true only rebinds the grid; false also clears both boxes, returns to insert
        /// mode and reselects FocusID.
        /// </summary>
        private void RefreshForm(bool FistLoad)
        {
            // MID(MA_HQ,2,2) orders rows by the second and third characters of the code, so X05
            // sorts before A10 because 05 precedes 10.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_HQ,TEN_HQ, HIEN_THI FROM SHAIQUAN ORDER BY MID(MA_HQ,2,2)");

            if (FistLoad == false)
            {
                txtMAHAIQUAN.Text = "";
                txtTENHAIQUAN.Text = "";
                txtMAHAIQUAN.Focus();

                btnAdd.ChếĐộUpdate = false;

                try
                {
                    BindingSource bsrc = new BindingSource();
                    bsrc = (BindingSource)grdListData.DataSource;
                    // Find gives the index of the row whose MA_HQ equals FocusID; any failure
                    // here, such as a data source that is not a BindingSource, is ignored and the
                    // position is left unchanged.
                    bsrc.Position = bsrc.Find("MA_HQ", FocusID);
                }
                catch
                {
                    ;
                }
            }
        }
        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // Reads the selected row, so a current row must exist; the values are trimmed before
            // they are shown, and the code is kept as the update key.
            EditID = grdListData.CurrentRow.Cells["MA_HQ"].Value.ToString().Trim();
            string TenDV = grdListData.CurrentRow.Cells["TEN_HQ"].Value.ToString().Trim();

            txtMAHAIQUAN.Text = EditID;
            txtTENHAIQUAN.Text = TenDV;

            // From here the Ghi button updates the row keyed by EditID instead of inserting a new
            // one.
            btnAdd.ChếĐộUpdate = true;
            txtTENHAIQUAN.Focus();
        }

        private void XoaDuLieu(bool ALL)
        {
            // With ALL set, every row in SHAIQUAN is removed after one Yes/No prompt; otherwise
            // only the row with the selected code is removed.
            if (ALL == true)
            {
                DialogResult dlr;

                dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);

                if (dlr == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SHAIQUAN");
                        RefreshForm(false);

                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Đơn vị Hải quan",ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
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
                // Code and name are read before the prompt so the prompt can name the row; the
                // code is trimmed before it is quote-doubled into the WHERE clause.
                string MaDV= grdListData.CurrentRow.Cells["MA_HQ"].Value.ToString().Trim();
                string TenDV = grdListData.CurrentRow.Cells["TEN_HQ"].Value.ToString().Trim();
                DialogResult dlr;

                dlr = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TenDV + "'?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);

                if (dlr == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SHAIQUAN  WHERE MA_HQ='" + MaDV.Replace("'", "''") + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Đơn vị Hải quan",ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }
        #endregion User define function

        protected override void Dispose(bool disposing)
        {
            // Errors while disposing the child components are ignored, so base.Dispose always
            // runs.
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch { ;}
            }
            base.Dispose(disposing);
        }
    }
}
