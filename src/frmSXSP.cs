/*
 * Danh mục sản phẩm xuất khẩu (SXXK > 2). The grid holds the SXXK_SSP rows of the current
 * enterprise and customs office and is edited in place. MA_SPCU keeps the code a row was read
 * with: Ghi inserts the rows whose MA_SPCU is empty (typed in, or filled by frmSXNhapExcelSP
 * through grdListData) and updates the others by that code, so a code can be changed. F8 deletes
 * the current row at once. "Quản Lý Khai Báo" opens the declaration packages (frmSXGoiKBSP).
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmSXSP : nForm
    {
        public frmSXSP()
        {
            InitializeComponent();
        }

        private void frmSXSP_Load(object sender, EventArgs e)
        {
            try
            {
                // Loads both the unit list and the product rows; any failure is reported with its
                // stack trace and the form still opens.
                RefreshForm();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc danh mục sản phẩm. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // While the button's StopError flag is set, one click is consumed: the flag is cleared
            // and nothing is checked or saved, so the next click runs normally.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                return;
            }
            // Commits the cell being edited so that the checks and the save below read its typed
            // value.
            grdListData.EndEdit();
            // Mã, tên và đơn vị tính phải có đủ trên mọi dòng; dòng để trống hết thì bỏ qua
            bool bNotRight = false;
            // Every row is checked before returning, so all incomplete rows are shaded at once. A
            // row that passes is set back to white, clearing shading left by an earlier failed
            // attempt. MA_HS may stay empty. Values are trimmed only for this check, so a name
            // made only of spaces fails it.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (DongTrong(grdListData.Rows[i])) continue;
                if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_SP"].Value).Trim()) ||
                    string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["TEN_SP"].Value).Trim()) ||
                    string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_DVT"].Value).Trim()))
                {
                    bNotRight = true;
                    grdListData.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
                }
                else
                {
                    grdListData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                }
            }
            if (bNotRight)
            {
                MessageBoxHelper.Show("Một số dòng chưa nhập đủ mã, tên hoặc đơn vị tính, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }

            OleDbConnection conn = clsConn.getConnOLE();
            // All inserts and updates share one transaction: if any row fails, the rows written
            // before it are rolled back too.
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // One object is reused for every row; only its enterprise and office fields stay
                // fixed across the loop.
                clsObject.objSPSX ouData = new clsObject.objSPSX();
                ouData.MA_DV = Settings.fMADV;
                ouData.MA_HQ = Settings.fMAHQ;
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    if (DongTrong(grdListData.Rows[i])) continue;
                    ouData.MA_SPCU = Convert.ToString(grdListData.Rows[i].Cells["MA_SPCU"].Value);
                    ouData.MA_SP = Convert.ToString(grdListData.Rows[i].Cells["MA_SP"].Value);
                    ouData.TEN_SP = Convert.ToString(grdListData.Rows[i].Cells["TEN_SP"].Value);
                    ouData.MA_HS = Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value);
                    ouData.MA_DVT = Convert.ToString(grdListData.Rows[i].Cells["MA_DVT"].Value);
                    // OleDb binds ? placeholders by position, not by name, so the ThamSo arguments
                    // must follow each statement's column order. The update's WHERE uses the code
                    // read from the database: a row loaded with MA_SPCU 'A1' and edited to MA_SP
                    // 'A2' runs SET MA_SP='A2' ... WHERE MA_SP='A1'.
                    if (string.IsNullOrEmpty(ouData.MA_SPCU))
                    {
                        clsDalOLE.AffectData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES(?,?,?,?,?,?)", conn, trans,
                            ThamSo("@MA_DV", ouData.MA_DV), ThamSo("@MA_HQ", ouData.MA_HQ), ThamSo("@MA_SP", ouData.MA_SP),
                            ThamSo("@TEN_SP", ouData.TEN_SP), ThamSo("@MA_HS", ouData.MA_HS), ThamSo("@MA_DVT", ouData.MA_DVT));
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE SXXK_SSP SET MA_SP=?,TEN_SP=?,MA_HS=?,MA_DVT=? WHERE MA_DV=? AND MA_HQ=? AND MA_SP=?", conn, trans,
                            ThamSo("@MA_SP", ouData.MA_SP), ThamSo("@TEN_SP", ouData.TEN_SP), ThamSo("@MA_HS", ouData.MA_HS), ThamSo("@MA_DVT", ouData.MA_DVT),
                            ThamSo("@MA_DV", ouData.MA_DV), ThamSo("@MA_HQ", ouData.MA_HQ), ThamSo("@MA_SPCU", ouData.MA_SPCU));
                    }
                }
                trans.Commit();
            }
            catch (Exception ex)
            {
                // The grid is left as it was, edits included, so the user can correct it and save
                // again. The error is sorted by the text of its message into duplicates, records
                // still referenced elsewhere, or anything else.
                trans.Rollback();
                conn.Close();
                if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("cannot be deleted") || ex.Message.Contains("related"))
                    clsAll.ShowGlobalConflict("một trong các mã sản phẩm trong danh sách", ex, false);
                else
                    MessageBoxHelper.Show("Không ghi được danh mục sản phẩm. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                return;
            }
            conn.Close();
            // Reloading gives newly inserted rows a MA_SPCU equal to their code, so a second Ghi
            // updates them instead of inserting them again.
            RefreshForm();
            clsAll.ShowFlashMess("Ghi thông tin thành công!");
        }

        private void mXoaSP_Click(object sender, EventArgs e)
        {
            // There is nothing to delete when no cell is current or the current row is the new-row
            // placeholder.
            if (grdListData.CurrentRow == null || grdListData.CurrentRow.IsNewRow) return;
            // Dòng chưa ghi (MA_SPCU trống) chỉ bỏ khỏi lưới
            string xMA = Convert.ToString(grdListData.CurrentRow.Cells["MA_SPCU"].Value);
            // The code used is MA_SPCU, the one read from the database, so an edited MA_SP does
            // not change which record is deleted.
            if (!string.IsNullOrEmpty(xMA))
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá sản phẩm có mã '" + xMA + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r != DialogResult.Yes) return;
            }
            try
            {
                if (!string.IsNullOrEmpty(xMA))
                {
                    // No connection or transaction of this form is passed, so this delete is
                    // separate from any Ghi.
                    clsDalOLE.AffectData("DELETE * FROM SXXK_SSP WHERE MA_DV=? AND MA_HQ=? AND MA_SP=?", null, null,
                        ThamSo("@MA_DV", Settings.fMADV), ThamSo("@MA_HQ", Settings.fMAHQ), ThamSo("@MA_SP", xMA));
                }
                // The grid row is removed only after the delete call returns; if it throws, the
                // row stays in the grid.
                grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                clsAll.ShowFlashMess("Đã xóa xong!");
            }
            catch (Exception ex)
            {
                // A product still referenced by other records is reported through the conflict
                // helper rather than the generic error box.
                if (ex.Message.Contains("cannot be deleted") || ex.Message.Contains("related"))
                    clsAll.ShowGlobalConflict("Sản phẩm", ex, true);
                else
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void mF7_Click(object sender, EventArgs e)
        {
            frmSXNhapExcelSP f = new frmSXNhapExcelSP();
            // The import form gets this form through myParentN; rows it adds stay unsaved until
            // Ghi is pressed.
            f.myParentN = this;
            f.ShowDialog();
        }

        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            frmSXGoiKBSP f = new frmSXGoiKBSP();
            f.RefreshForm();
            f.ShowDialog();
            // After the package dialog closes, the grid is reloaded from the database, which also
            // replaces any edits not yet saved with Ghi.
            RefreshForm();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing closes the form directly; grid edits not saved with Ghi are dropped.
            this.Dispose();
        }

        public void RefreshForm()
        {
            // One connection serves both reads and is closed after the fill below.
            OleDbConnection conn = clsConn.getConnOLE();
            // The cell shows and keeps the unit's code: Mono's combo cell does not map a value to
            // its display text, so a list of names would store the name.
            MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT FROM SDVT ORDER BY MA_DVT", conn);
            MA_DVT.ValueMember = "MA_DVT";
            MA_DVT.DisplayMember = "MA_DVT";
            // MA_SP is read twice. The MA_SPCU copy keeps the stored code while the user edits
            // MA_SP, and it is empty on rows added in the grid.
            OleDbCommand cmd = new OleDbCommand("SELECT MA_SP AS MA_SPCU,MA_SP,TEN_SP,MA_HS,MA_DVT FROM SXXK_SSP WHERE MA_DV=? AND MA_HQ=? ORDER BY MA_SP", conn);
            cmd.Parameters.AddWithValue("@MA_DV", Settings.fMADV);
            cmd.Parameters.AddWithValue("@MA_HQ", Settings.fMAHQ);
            DataSet ds = new DataSet();
            new OleDbDataAdapter(cmd).Fill(ds);
            conn.Close();
            // The grid keeps only its designer columns, bound by DataPropertyName; the query
            // returns exactly those five columns.
            grdListData.AutoGenerateColumns = false;
            // Setting a new BindingSource over the first table replaces the previous data source,
            // so rows not yet saved are discarded.
            grdListData.DataSource = new BindingSource { DataSource = ds, DataMember = ds.Tables[0].TableName };
        }

        /// <summary>
        /// The grid's new-row placeholder, or a line left with nothing typed in it (Mono's grid adds
        /// one when the new row is entered).
        /// </summary>
        private static bool DongTrong(DataGridViewRow row)
        {
            // MA_SPCU is not examined and values are not trimmed, so a row with only spaces in
            // MA_SP is not blank and then fails the check in btnGHI_Click.
            return row.IsNewRow ||
                (string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_SP"].Value)) && string.IsNullOrEmpty(Convert.ToString(row.Cells["TEN_SP"].Value)) &&
                 string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_HS"].Value)) && string.IsNullOrEmpty(Convert.ToString(row.Cells["MA_DVT"].Value)));
        }

        private static OleDbParameter ThamSo(string name, string value)
        {
            // Every parameter is sent as VarWChar text, including MA_HS, which may be empty.
            return clsDalOLE.CreateParameter(name, OleDbType.VarWChar, value);
        }
    }
}
