/*
 * Danh mục nguyên phụ liệu nhập khẩu (SXXK > 1). The grid holds the SXXK_SNPL rows of the current
 * enterprise and customs office and is edited in place. MA_NPLCU keeps the code a row was read
 * with: Ghi inserts the rows whose MA_NPLCU is empty (typed in, or filled by frmSXNhapExcelNPL
 * through grdListData) and updates the others by that code, so a code can be changed. F8 deletes
 * the current row at once. "Quản Lý Khai Báo" opens the declaration packages (frmSXGoiKBNPL).
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmSXNPL : nForm
    {
        public frmSXNPL()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Errors while reading are shown rather than thrown, so the form still opens.
        /// </summary>
        private void frmSXNPL_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc danh mục nguyên phụ liệu. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // When btnGHI has StopError set, the click only clears the flag and saves nothing, so
            // the next click saves.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            // EndEdit commits the cell still being typed in; without it, the last edit would be
            // missing from the checks and the save below.
            grdListData.EndEdit();
            // Mã, tên và đơn vị tính phải có đủ trên mọi dòng; dòng để trống hết thì bỏ qua
            bool bNotRight = false;
            // Every row is checked before returning, so each incomplete row gets marked, not just
            // the first one.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (DongTrong(grdListData.Rows[i])) continue;
                // Convert.ToString turns null or DBNull into an empty string, and Trim makes a
                // value of only spaces count as empty. MA_HS is not required.
                if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_NPL"].Value).Trim()) ||
                    string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["TEN_NPL"].Value).Trim()) ||
                    string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_DVT"].Value).Trim()))
                {
                    bNotRight = true;
                    grdListData.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else
                {
                    // A row that now passes is reset to white, which clears a mark left by an
                    // earlier failed save.
                    grdListData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            if (bNotRight)
            {
                MessageBoxHelper.Show("Một số dòng chưa nhập đủ mã, tên hoặc đơn vị tính, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }

            // One transaction covers all rows, so a failure on any row rolls back the rows already
            // written and nothing is saved in part.
            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // One object is reused for every row; each per-row field is overwritten on each
                // pass, so no value carries over from the row before.
                clsObject.objNPLSX ouData = new clsObject.objNPLSX();
                ouData.MA_DV = Settings.fMADV;
                ouData.MA_HQ = Settings.fMAHQ;
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    if (DongTrong(grdListData.Rows[i])) continue;
                    ouData.MA_NPLCU = Convert.ToString(grdListData.Rows[i].Cells["MA_NPLCU"].Value);
                    ouData.MA_NPL = Convert.ToString(grdListData.Rows[i].Cells["MA_NPL"].Value);
                    ouData.TEN_NPL = Convert.ToString(grdListData.Rows[i].Cells["TEN_NPL"].Value);
                    ouData.MA_HS = Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value);
                    ouData.MA_DVT = Convert.ToString(grdListData.Rows[i].Cells["MA_DVT"].Value);
                    if (string.IsNullOrEmpty(ouData.MA_NPLCU))
                    {
                        // OLE DB binds ? markers by position, not by name, so the ThamSo arguments
                        // must follow the column order of the statement.
                        clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(?,?,?,?,?,?)", conn, trans,
                            ThamSo("@MA_DV", ouData.MA_DV), ThamSo("@MA_HQ", ouData.MA_HQ), ThamSo("@MA_NPL", ouData.MA_NPL),
                            ThamSo("@TEN_NPL", ouData.TEN_NPL), ThamSo("@MA_HS", ouData.MA_HS), ThamSo("@MA_DVT", ouData.MA_DVT));
                    }
                    else
                    {
                        // The SET values come first and the key comes last. A row read as A1 and
                        // retyped as A2 runs SET MA_NPL=A2 WHERE MA_NPL=A1.
                        clsDalOLE.AffectData("UPDATE SXXK_SNPL SET MA_NPL=?,TEN_NPL=?,MA_HS=?,MA_DVT=? WHERE MA_DV=? AND MA_HQ=? AND MA_NPL=?", conn, trans,
                            ThamSo("@MA_NPL", ouData.MA_NPL), ThamSo("@TEN_NPL", ouData.TEN_NPL), ThamSo("@MA_HS", ouData.MA_HS), ThamSo("@MA_DVT", ouData.MA_DVT),
                            ThamSo("@MA_DV", ouData.MA_DV), ThamSo("@MA_HQ", ouData.MA_HQ), ThamSo("@MA_NPLCU", ouData.MA_NPLCU));
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The return below skips the reload, so the user's edits stay in the grid to be
                // corrected.
                trans.Rollback();
                conn.Close();
                // The kind of failure is chosen by matching text in the error message.
                if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("cannot be deleted") || ex.Message.Contains("related"))
                    clsAll.ShowGlobalConflict("một trong các mã nguyên phụ liệu trong danh sách", ex, false);
                else
                    MessageBoxHelper.Show("Không ghi được danh mục nguyên phụ liệu. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                return;
            }
            // The reload gives newly inserted rows a MA_NPLCU; without it, a second save would try
            // to insert them again.
            conn.Close();
            RefreshForm();
            clsAll.ShowFlashMess("Ghi thông tin thành công!");
        }

        private void mXoaNPL_Click(object sender, EventArgs e)
        {
            // There is nothing to delete when no row is current or when the current row is the
            // new-row placeholder.
            if (grdListData.CurrentRow == null || grdListData.CurrentRow.IsNewRow) return;
            // Dòng chưa ghi (MA_NPLCU trống) chỉ bỏ khỏi lưới
            string xMA = Convert.ToString(grdListData.CurrentRow.Cells["MA_NPLCU"].Value);
            if (!string.IsNullOrEmpty(xMA))
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá nguyên phụ liệu có mã '" + xMA + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r != DialogResult.Yes) return;
            }
            try
            {
                if (!string.IsNullOrEmpty(xMA))
                {
                    // The row is keyed by MA_NPLCU, the code as stored, so a code edited but not
                    // yet saved still finds its row.
                    clsDalOLE.AffectData("DELETE * FROM SXXK_SNPL WHERE MA_DV=? AND MA_HQ=? AND MA_NPL=?", null, null,
                        ThamSo("@MA_DV", Settings.fMADV), ThamSo("@MA_HQ", Settings.fMAHQ), ThamSo("@MA_NPL", xMA));
                }
                // The row leaves the grid only after the delete succeeds; if the delete throws,
                // the row stays.
                grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                clsAll.ShowFlashMess("Đã xóa xong!");
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("cannot be deleted") || ex.Message.Contains("related"))
                    clsAll.ShowGlobalConflict("Nguyên phụ liệu", ex, true);
                else
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void mF7_Click(object sender, EventArgs e)
        {
            // The grid is not reloaded after the import closes, because a reload would replace the
            // unsaved rows the import added.
            frmSXNhapExcelNPL f = new frmSXNhapExcelNPL();
            f.myParentN = this;
            f.ShowDialog();
        }

        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            frmSXGoiKBNPL f = new frmSXGoiKBNPL();
            f.RefreshForm();
            f.ShowDialog();
            // Reloading after the packages form closes drops any unsaved edits made in this grid.
            RefreshForm();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // The form closes by being disposed.
            this.Dispose();
        }

        /// <summary>
        /// Called on load, after a save and after the packages form closes. It opens and closes its
        /// own connection.
        /// </summary>
        public void RefreshForm()
        {
            OleDbConnection conn = clsConn.getConnOLE();
            // The cell shows and keeps the unit's code: Mono's combo cell does not map a value to
            // its display text, so a list of names would store the name.
            MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT FROM SDVT ORDER BY MA_DVT", conn);
            MA_DVT.ValueMember = "MA_DVT";
            MA_DVT.DisplayMember = "MA_DVT";
            // The two ? markers are bound by position, MA_DV then MA_HQ.
            OleDbCommand cmd = new OleDbCommand("SELECT MA_NPL AS MA_NPLCU,MA_NPL,TEN_NPL,MA_HS,MA_DVT FROM SXXK_SNPL WHERE MA_DV=? AND MA_HQ=? ORDER BY MA_NPL", conn);
            cmd.Parameters.AddWithValue("@MA_DV", Settings.fMADV);
            cmd.Parameters.AddWithValue("@MA_HQ", Settings.fMAHQ);
            DataSet ds = new DataSet();
            new OleDbDataAdapter(cmd).Fill(ds);
            conn.Close();
            // Only the designer's columns are shown, each bound by its DataPropertyName, including
            // the hidden MA_NPLCU.
            grdListData.AutoGenerateColumns = false;
            // Each call binds a new BindingSource, which replaces the whole list and drops unsaved
            // rows and row colours.
            grdListData.DataSource = new BindingSource { DataSource = ds, DataMember = ds.Tables[0].TableName };
        }

        /// <summary>
        /// The grid's new-row placeholder, or a line left with nothing typed in it (Mono's grid adds
        /// one when the new row is entered).
        /// </summary>
        private static bool DongTrong(DataGridViewRow row)
        {
            // Both loops in btnGHI_Click skip the rows this returns. It does not trim, so a row
            // whose MA_NPL is a single space is not blank here, but it fails the trimmed check and
            // is marked.
            return row.IsNewRow ||
                (string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_NPL"].Value)) && string.IsNullOrEmpty(Convert.ToString(row.Cells["TEN_NPL"].Value)) &&
                 string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_HS"].Value)) && string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_DVT"].Value)));
        }

        private static OleDbParameter ThamSo(string name, string value)
        {
            // Every parameter, MA_HS included, is sent as a VarWChar string.
            return clsDalOLE.CreateParameter(name, OleDbType.VarWChar, value);
        }
    }
}
