/*
 * Keeps the SDONVI table in step with the form: the text boxes in the top group hold one row, the
 * grid lists all rows, and a context menu or double-click picks a row to edit or delete.
 * btnAdd.ChếĐộUpdate decides what Ghi does. When false, btnAdd_Click inserts a row plus a
 * SUSERINFO account whose login is MA_DV. When true, it updates the row keyed by EditID, which
 * SuaDuLieu must have set first. RefreshForm reloads the grid, clears the boxes, returns to insert
 * mode and reselects FocusID. Writes go through ExecuteCommand with positional parameters.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELBEVIK.Qk;
using System.Xml.Serialization;

namespace VELBEVIK
{
    public partial class frmSysDONVI : nForm
    {
        public frmSysDONVI()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Trimmed MA_DV of the row copied into the boxes by SuaDuLieu; the update uses it as its
        /// WHERE key.
        /// </summary>
        private string EditID;
        /// <summary>
        /// Code last submitted through Ghi; RefreshForm moves the grid to this row after reloading.
        /// Null until the first Ghi.
        /// </summary>
        private string FocusID = null;

        /// <summary>
        /// OleDb parameters are positional, so values must be passed in the order of the "?" marks;
        /// a null value is sent as an empty string. The connection is closed only if this call
        /// opened it, so a caller that passes an already open connection keeps it open.
        /// </summary>
        private static void ExecuteCommand(OleDbConnection conn, string sql, params object[] values)
        {
            bool opened = false;
            if (conn.State != ConnectionState.Open) { conn.Open(); opened = true; }
            try
            {
                using (OleDbCommand cmd = new OleDbCommand(sql, conn))
                {
                    foreach (object v in values)
                        cmd.Parameters.AddWithValue("?", v ?? string.Empty);
                    cmd.ExecuteNonQuery();
                }
            }
            finally
            {
                if (opened) conn.Close();
            }
        }

        /// <summary>
        /// Gets its own connection from clsConn.getConnOLE for a single command and closes it in
        /// finally, even when the command throws.
        /// </summary>
        private static void ExecuteCommand(string sql, params object[] values)
        {
            OleDbConnection conn = clsConn.getConnOLE();
            try { ExecuteCommand(conn, sql, values); }
            finally { conn.Close(); }
        }
        private void frmSysDONVI_Load(object sender, EventArgs e)
        {
            try
            {
                // With true, RefreshForm only binds the grid and leaves the boxes and mode
                // untouched; an error is reported and the form stays open.
                RefreshForm(true);
            }
            catch (Exception Ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + Ex.Message, this.Name, Ex.StackTrace.ToString());
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When the StopError flag is set, it is cleared and this click does nothing, so the
            // next click runs normally.
            if (btnAdd.StopError) { btnAdd.StopError = false; return; }
            // Slots 1 to 4 carry code, name, address and phone in that order; slot 5 is used later
            // for EditID in update mode.
            KeyValueBag _BE = new KeyValueBag();
            _BE.Value[1] = txtMADV.Text;
            _BE.Value[2] = txtTENDV.Text;
            _BE.Value[3] = txtDIACHI.Text;
            _BE.Value[4] = txtSODT.Text;
            // Recorded before writing so the RefreshForm call after a successful write reselects
            // this code in the reloaded grid.
            FocusID = txtMADV.Text;
            if (!btnAdd.ChếĐộUpdate)// thêm mới
            {
                // Passed closed, so each ExecuteCommand call below opens and closes it on its own;
                // the Close after the catch runs on success and failure alike.
                OleDbConnection _conn = clsConn.getConnOLE();
                try
                {
                    // Read before the insert; null or empty marks the first insert on this machine
                    // and sends control into the block further down.
                    string sMADV = Settings.fMADV;
                    ExecuteCommand(_conn, "INSERT INTO SDONVI(MA_DV,TEN_DV,DIA_CHI,SO_DT) " +
                        "VALUES (?,?,?,?)",
                        _BE.Value[1], _BE.Value[2], _BE.Value[3], _BE.Value[4]);
                    //Tạo tài khoản mặc định
                    try
                    {
                        // The account uses the code as login, the name as first name, the MD5 of
                        // an empty string as password, the smallest GID in SGROUP and the current
                        // time. Any failure here is ignored and the SDONVI row already written
                        // stays.
                        string sGID = clsDalOLE.GetFValue("SELECT MIN(GID) FROM SGROUP", _conn);
                        ExecuteCommand(_conn, "INSERT INTO SUSERINFO(LOGIN_NAME,PASS_WORD,FIRST_NAME,GID,DATE_CREATED)" +
                            "VALUES(?" +
                            ",'" + clsSecurity.GetMD5(string.Empty) + "'" +
                            ",?" +
                            ",'" + sGID + "'" +
                            ",'" + clsAll.DateEN2SQL(DateTime.Now.ToString()) + "'" +
                       ")", _BE.Value[1], _BE.Value[2]);
                    }
                    catch { }
                    // Clears the boxes and returns to insert mode, but _BE still holds the
                    // submitted values used below.
                    RefreshForm(false);
                    if (string.IsNullOrEmpty(sMADV))// lần đầu thêm
                    {
                        Settings.fMADV = _BE.Value[1];
                        Settings.myUserName = _BE.Value[1];
                        // Update-or-insert keyed on the machine name, so SLASTLOGIN keeps one row
                        // per computer.
                        if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM SLASTLOGIN WHERE COMPUTER='" + Environment.MachineName + "'", _conn))
                        {
                            ExecuteCommand(_conn, "UPDATE SLASTLOGIN" +
                               " SET LOGIN_NAME=? WHERE COMPUTER=?", Settings.myUserName, Environment.MachineName);
                        }
                        else
                        {
                            ExecuteCommand(_conn, "INSERT INTO SLASTLOGIN(COMPUTER,LOGIN_NAME) VALUES(?,?)", Environment.MachineName, Settings.myUserName);
                        }
                        // If the form was shown with ShowDialog, setting DialogResult closes it
                        // and returns Yes to the caller.
                        this.DialogResult = DialogResult.Yes;
                    }
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // The error kind is found by matching text in the provider's message;
                    // "duplicate" means the MA_DV key already exists.
                    if(ex.Message.Contains("duplicate"))//lỗi trùng khóa
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace.ToString());
                    }
                }
                _conn.Close();                
            }
            else//update
            {
                try
                {
                    // The key comes from EditID, not from txtMADV, and txtMADV is read-only in
                    // this mode, so an update never changes MA_DV.
                    _BE.Value[5] = EditID;
                    ExecuteCommand("UPDATE SDONVI SET TEN_DV=?, DIA_CHI=?, SO_DT=? WHERE MA_DV=?",
                        _BE.Value[2], _BE.Value[3], _BE.Value[4], _BE.Value[5]);
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("duplicate"))//lỗi trùng khóa
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("cannot be deleted"))//ràng buộc ở bảng con
                    {
                        // Shown with false here, while both delete paths pass true.
                        clsAll.ShowGlobalConflict("Doanh nghiệp", ex, false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace.ToString());
                    }
                }
                
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Reloads the grid and returns to insert mode, dropping any unsaved text.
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
            this.Close();
        }

        private void txtTENDV_TextChanged(object sender, EventArgs e)
        {
            // Runs on every text change, including the ones made by RefreshForm and SuaDuLieu when
            // they set the boxes.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_DV", txtTENDV.Text);
        }

        private void txtMADV_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_DV", txtMADV.Text);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void RefreshForm(bool FistLoad)
        {
            // The grid is rebound on every call, sorted by MA_DV.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_DV,TEN_DV,DIA_CHI,SO_DT FROM SDONVI ORDER BY MA_DV");
            if (!FistLoad)
            {
                txtMADV.Text = "";
                txtTENDV.Text = "";
                txtSODT.Text = "";
                txtMADV.Focus();
                txtDIACHI.Text = "";
                txtMADV.ReadOnly = false;
                btnAdd.ChếĐộUpdate = false;
                try
                {
                    // Depends on the bound source being a BindingSource; a failed cast or search
                    // throws and is swallowed, and the grid keeps the position it got from
                    // binding.
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource)grdListData.DataSource;
                    bs.Position = bs.Find("MA_DV", FocusID);
                }
                catch { }
            }
        }

        private void SuaDuLieu()
        {
            // Without a current row nothing changes and the form stays in its current mode.
            if (grdListData.CurrentRow == null) return;
            // A DBNull cell gives an empty string through ToString, so empty columns load as blank
            // boxes.
            EditID = grdListData.CurrentRow.Cells["MA_DV"].Value.ToString().Trim();
            string _TEN_DV = grdListData.CurrentRow.Cells["TEN_DV"].Value.ToString().Trim();
            string _DIA_CHI = grdListData.CurrentRow.Cells["DIA_CHI"].Value.ToString().Trim();
            string _MST = grdListData.CurrentRow.Cells["SO_DT"].Value.ToString().Trim();
            txtMADV.Text = EditID;
            txtTENDV.Text = _TEN_DV;
            txtDIACHI.Text = _DIA_CHI;
            txtSODT.Text = _MST;
            btnAdd.ChếĐộUpdate = true;
            txtTENDV.Focus();
            // The code box is locked so the key written by the update matches EditID.
            txtMADV.ReadOnly = true;
        }

        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                DialogResult _YesNo = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (_YesNo == DialogResult.Yes)
                {
                    try
                    {
                        // Removes every SDONVI row but none of the SUSERINFO accounts that Ghi
                        // created.
                        clsDalOLE.AffectData("DELETE * FROM SDONVI");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        // "cannot be deleted" in the provider message means rows in another table
                        // still refer to this data.
                        if (ex.Message.Contains("cannot be deleted"))//ràng buộc ở bảng con
                        {
                            clsAll.ShowGlobalConflict("Doanh nghiệp", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace.ToString());
                        }
                    }
                }
            }
            else
            {
                if (grdListData.CurrentRow == null) return;
                string _MADV = grdListData.CurrentRow.Cells["MA_DV"].Value.ToString().Trim();
                string _TENDV = grdListData.CurrentRow.Cells["TEN_DV"].Value.ToString().Trim();
                DialogResult _YesNo = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + _TENDV + "'?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (_YesNo == DialogResult.Yes)
                {
                    try
                    {
                        // The row goes first; removing the matching account is attempted next, and
                        // a failure there is ignored while the SDONVI delete stands.
                        ExecuteCommand("DELETE * FROM SDONVI  WHERE MA_DV=?", _MADV);
                        //Xóa tài khoản tương ứng
                        try { ExecuteCommand("DELETE * FROM SUSERINFO WHERE LOGIN_NAME=?", _MADV); }
                        catch {/* Không tồn tại user có tên tương ứng */}
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))//ràng buộc ở bảng con
                        {
                            clsAll.ShowGlobalConflict("Doanh nghiệp", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace.ToString());
                        }
                    }
                }
            }
          

        }
    }
}
