/*
 * Handles the export declaration form's buttons, hot keys, grid edits and loading. SQL text is
 * built by concatenation, with each value passed through SqlText or SqlNumber, and sent through
 * clsDalOLE. LoadTKMD reads a stored declaration into the header fields, binds its items with
 * LoadHangTKMD and picks the lock mode through KhoaTrangThai from the stored status. RefreshForm
 * resets the form to a new declaration in mode 0. Editing handlers first check isHotKey, which
 * only the unlocked modes set, and refuse with a warning otherwise. grdListData_CellEndEdit
 * recalculates a row's values and taxes after numeric edits, and TinhTongThue and TinhLaiTriGia
 * sum the grid.
 */
#region Using Directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using VELBEVIK.Qk;
using System.Data.OleDb;
#endregion
namespace VELBEVIK
{
	/// <summary>
	/// Description: Nhập bảng tờ khai mậu dịch (xuất khẩu)
	/// --------------
	/// Main Tables:  DTOKHAIMD
	/// </summary>
	public partial class frmKDTKXK : nForm
	{
        /// <summary>
        /// Returns "" for null and otherwise doubles every single quote so the value fits inside a
        /// quoted SQL literal: O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        /// <summary>
        /// Returns the value as parsed by long.TryParse, so " 7" gives "7"; null, empty,
        /// non-numeric or out-of-range text gives "0". The result is always a plain integer
        /// literal.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            return long.TryParse(value, out number) ? number.ToString() : "0";
        }
        /// <summary>
        /// Fetches the customs response, but only for a declaration that has an HQ_REFERENCE stored
        /// in DTOKHAIMD. With a receipt number in txtSOTNDT it calls XACNHANKHAIBAO; otherwise it
        /// calls LAYPHANHOI.
        /// </summary>
        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            string so = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + SqlNumber(ouTKMD.TK_ID));
            if (string.IsNullOrEmpty(so))
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
                return;
            }
            if (!string.IsNullOrEmpty(txtSOTNDT.Text))
            {
                XACNHANKHAIBAO();
            }
            else
            {
                LAYPHANHOI();
            }
        }
        /// <summary>
        /// Cancels the declaration through HUYKHAIBAO, but only when DTOKHAIMD holds an
        /// HQ_REFERENCE for this TK_ID; otherwise it warns and stops.
        /// </summary>
        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            string so = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + SqlNumber(ouTKMD.TK_ID));
            if (string.IsNullOrEmpty(so))
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
                return;
            }
            HUYKHAIBAO();
        }
        /// <summary>
        /// A Yes result prints on plain paper and a No result calls InAnChi. Any other result
        /// prints nothing.
        /// </summary>
        private void btnIN_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult lMsgResult = MessageBoxHelper.Show("Bạn muốn in lên giấy trơn hay in lên ấn chỉ?", "Chú ý!", eButtonType.CoKhong, "Giấy Trơn", "Ấn Chỉ", eAlertType.HoiDap);
            if (lMsgResult == System.Windows.Forms.DialogResult.Yes)
            {
                // Settings.fInTheoTT15 chooses between InGiayTron15 and the InGiayTron layout.
                if (VELBEVIK.Qk.Settings.fInTheoTT15)
                {
                    InGiayTron15();
                }
                else
                {
                    InGiayTron();
                }
            }
            if (lMsgResult == System.Windows.Forms.DialogResult.No)
            {
                InAnChi();
            }
        }
        /// <summary>
        /// Opens frmKDChonHH modally with xTYPE "X" and this form as myParentX, after switching to
        /// tab T2.
        /// </summary>
        private void mF9_Click(object sender, EventArgs e)
        {
            // The same isHotKey guard opens every handler that changes items; it is false while
            // KhoaTrangThai holds a locked mode.
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            tabControl1.SelectTab("T2");
            new frmKDChonHH() { xTYPE = "X", myParentX = this }.ShowDialog();
        }
        /// <summary>
        /// Deletes the current item row after confirmation. It does nothing when there is no
        /// current row or the current row is the grid's new-entry row.
        /// </summary>
        private void mF8_Click(object sender, EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            if (grdListData.CurrentRow != null && grdListData.CurrentRow.IsNewRow == false)
            {
               System.Windows.Forms.DialogResult lMsgResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (lMsgResult == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // Only rows with a non-zero HANG_ID are deleted from DHANGMDDK. Rows added
                        // through mF6 or given the "0" default in grdListData_CellEndEdit exist
                        // only in the grid.
                        if (!string.IsNullOrEmpty(grdListData.CurrentRow.Cells["HANG_ID"].Value.ToString()))
                        {
                            int hangID = Convert.ToInt32(grdListData.CurrentRow.Cells["HANG_ID"].Value);
                            if (hangID != 0)
                            {
                                clsDalOLE.AffectData("DELETE * FROM DHANGMDDK WHERE TK_ID=" + SqlNumber(ouTKMD.TK_ID) + " AND HANG_ID=" + hangID);
                            }
                        }
                        // The grid row is removed after the database delete, so if the delete
                        // throws, the catch reports it and the row stays.
                        grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                        clsAll.ShowFlashMess("Đã xóa xong!", 0.1);
                    }
                    catch (Exception ex)
                    {
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }
        /// <summary>
        /// Removes every item row from the grid and from DHANGMDDK after confirmation.
        /// </summary>
        private void mF11_Click(object sender, EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            if (grdListData.RowCount > 0)
            {
                System.Windows.Forms.DialogResult lMsgResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (lMsgResult == System.Windows.Forms.DialogResult.Yes)
                {
                    // Rows are removed from the end backwards so the remaining indices stay valid.
                    // A row that cannot be removed, such as an uncommitted new row, throws and is
                    // skipped.
                    for (int i = grdListData.RowCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            grdListData.Rows.RemoveAt(i);
                        }
                        catch
                        {
                        }
                    }
                    // The database delete is skipped when ouTKMD.TK_ID is empty, i.e. for a
                    // declaration that was never loaded.
                    if (!string.IsNullOrEmpty(ouTKMD.TK_ID))
                    {
                        clsDalOLE.AffectData("DELETE * FROM DHANGMDDK WHERE TK_ID=" + SqlNumber(ouTKMD.TK_ID));
                    }
                    clsAll.ShowFlashMess("Đã xóa toàn bộ hàng!", 2);
                }
            }
        }
        /// <summary>
        /// Cycles the tabs T1 → T2 → T3 → T1. Entering T2 puts the cursor in the first row's
        /// TEN_HANG cell in edit mode.
        /// </summary>
        private void mF4_Click(object sender, EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "T1")
            {
                tabControl1.SelectTab("T2");
                grdListData.CurrentCell = grdListData.Rows[0].Cells["TEN_HANG"];
                grdListData.BeginEdit(true);
            }
            else if (tabControl1.SelectedTab.Name == "T2")
            {
                // T3 is reached only for a declaration with a TK_ID; otherwise the cycle goes
                // straight back to T1.
                if (string.IsNullOrEmpty(ouTKMD.TK_ID))
                {
                    tabControl1.SelectTab("T1");
                    return;
                }
                tabControl1.SelectTab("T3");
                this.btnCOPY.Focus();
            }
            else
            {
                tabControl1.SelectTab("T1");
            }
        }
        /// <summary>
        /// Moves the cursor to TEN_HANG in the last grid row and starts editing there.
        /// </summary>
        private void mF5_Click(object sender, EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            grdListData.CurrentCell = grdListData.Rows[grdListData.Rows.Count - 1].Cells["TEN_HANG"];
            grdListData.BeginEdit(true);
        }
        /// <summary>
        /// Duplicates the current item row into a new row at the end. Any failure is silently
        /// ignored.
        /// </summary>
        private void mF6_Click(object sender, EventArgs e)
        {
            if (!isHotKey) {
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
			}
            try
            {
                // The cast works only because LoadHangTKMD binds the grid through a BindingSource.
                BindingSource bs = (BindingSource)grdListData.DataSource;
                int indexRowCurrent = grdListData.CurrentRow.Index;
                // The source row's index is taken before AddNew and MoveLast, because those make
                // the new last row current and CurrentRow then refers to it.
                bs.AddNew();
                bs.MoveLast();
                for (int i = 0; i < grdListData.Columns.Count; i++)
                {
                    try
                    {
                        string sValue = grdListData.Rows[indexRowCurrent].Cells[i].Value.ToString();
                        if (string.IsNullOrEmpty(sValue))
                        {
                            // Empty cells in numeric columns are copied as "0". The check is a
                            // substring search in the comma list, so any column name contained in
                            // it counts.
                            if ("LUONG,DGIA_KB,TRIGIA_KB,TRIGIA_TT,TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG".IndexOf(grdListData.Columns[i].Name) != -1)
                                sValue = "0";
                        }
                        grdListData.CurrentRow.Cells[i].Value = sValue;

                    }
                    catch
                    {
                    }
                }
                // The copy gets HANG_ID "0" so it does not share the source's stored item id, and
                // mF8 deletes it from the grid only.
                grdListData.CurrentRow.Cells["HANG_ID"].Value = "0";
                grdListData.CurrentCell = grdListData.CurrentRow.Cells["TEN_HANG"];
                grdListData.BeginEdit(true);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Opens frmKDNhapExcel modally with xTYPE "X" and this form as myParentX, after switching
        /// to tab T2.
        /// </summary>
        private void mF7_Click(object sender, EventArgs e)
        {
            if (!isHotKey) {
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
			}
			tabControl1.SelectTab("T2");
			new frmKDNhapExcel(){xTYPE = "X", myParentX = this}.ShowDialog();
        }
        /// <summary>
        /// Recalculates a row after an edit, but only when grdListData.CellKeyPress is true. Any
        /// exception is swallowed, so a row can end up partly updated.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdListData.CellKeyPress)
            {
                try
                {
                    // Editing NUOC_XX on the first row copies the value to every row except the
                    // last.
                    if ((e.RowIndex == 0) && (e.ColumnIndex == this.grdListData.Columns["NUOC_XX"].Index))
                    {
                        string Differ = this.grdListData.CurrentCell.Value.ToString();
                        for (int i = 0; i < (this.grdListData.Rows.Count - 1); i++)
                        {
                            this.grdListData.Rows[i].Cells["NUOC_XX"].Value = Differ;
                        }
                    }
                    // The recalculation runs only for columns named in grdListData.CácCộtSốSửa.
                    if (this.grdListData.CácCộtSốSửa.IndexOf(this.grdListData.Columns[e.ColumnIndex].Name) != -1)
                    {
                        // Blank cells get defaults before conversion: "0" for ids, amounts and
                        // rates, and "VN" for NUOC_XX.
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["HANG_ID"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["HANG_ID"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["LUONG"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["LUONG"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["TS_XNK"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["TS_XNK"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["TS_TTDB"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["TS_TTDB"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["TS_VAT"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["TS_VAT"].Value = "0";
                        }
                        if (string.IsNullOrEmpty(this.grdListData.Rows[e.RowIndex].Cells["NUOC_XX"].Value.ToString()))
                        {
                            this.grdListData.Rows[e.RowIndex].Cells["NUOC_XX"].Value = "VN";
                        }
                        // An exchange rate that does not convert becomes 0, which makes TRIGIA_TT
                        // and all taxes 0.
                        decimal TYGIA;
                        try
                        {
                            TYGIA = Convert.ToDecimal(this.txtTYGIA.Text);
                        }
                        catch
                        {
                            TYGIA = 0;
                        }
                        decimal LUONG = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["LUONG"].Value);
                        decimal DGIA_KB;
                        decimal TRIGIA_KB;
                        decimal TRIGIA_TT;
                        // Editing TRIGIA_KB derives the unit price from it. Editing any other
                        // listed column derives TRIGIA_KB from LUONG × DGIA_KB instead.
                        if (e.ColumnIndex == this.grdListData.Columns["TRIGIA_KB"].Index)
                        {
                            TRIGIA_KB = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value);
                            // A zero quantity gives a zero unit price instead of a division error.
                            // Otherwise it is rounded to Settings.fLE_GIA decimals, e.g. 25 / 3 at
                            // 2 decimals gives 8.33.
                            DGIA_KB = LUONG == 0 ? 0 : Math.Round(TRIGIA_KB / LUONG, Qk.Settings.fLE_GIA);
                            // Math.Round without a mode rounds halves to even, so 0.5 goes to 0
                            // and 1.5 to 2.
                            TRIGIA_TT = Math.Round(TRIGIA_KB * TYGIA, 0);
                        }
                        else
                        {
                            DGIA_KB = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value);
                            TRIGIA_KB = Math.Round(LUONG * DGIA_KB, Qk.Settings.fLE_GIA);
                            TRIGIA_TT = Math.Round(TRIGIA_KB * TYGIA, 0);
                        }
                        decimal XNK_RATE = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_XNK"].Value);
                        decimal TTDB_RATE = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_TTDB"].Value);
                        decimal GTGT_RATE = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_VAT"].Value);
                        // Each tax is based on the value plus the taxes before it. With TRIGIA_TT
                        // 575000, XNK 5%, TTDB 0% and VAT 10% the results are 28750, 0 and (575000
                        // + 28750) × 10 / 100 = 60375, for a total of 89125.
                        decimal THUE_XNK = Math.Round((TRIGIA_TT * XNK_RATE) / 100, 0);
                        decimal THUE_TTDB = Math.Round(((TRIGIA_TT + THUE_XNK) * TTDB_RATE) / 100, 0);
                        decimal THUE_GTGT = Math.Round(((TRIGIA_TT + THUE_XNK + THUE_TTDB) * GTGT_RATE) / 100, 0);
                        decimal THUE = THUE_XNK + THUE_TTDB + THUE_GTGT;
                        // Every derived cell is written back, including the ones the user just
                        // typed, so they show their rounded values.
                        this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value = DGIA_KB;
                        this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value = TRIGIA_KB;
                        this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_TT"].Value = TRIGIA_TT;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_XNK"].Value = THUE_XNK;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_TTDB"].Value = THUE_TTDB;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_VAT"].Value = THUE_GTGT;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_TONG"].Value = THUE;
                    }
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// After confirmation, unlocks a locked declaration by switching to mode 1.
        /// </summary>
        private void mCheDoSua_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult lMsgResult = MessageBoxHelper.Show("Chú ý: Việc sủa lại dữ liệu nếu đã khai báo đến Hải quan có thể gây sai lệch dữ liệu giữa Doanh nghiệp và Hải quan và ảnh hưởng đến quá trình theo dõi số liệu.Vì vậy, chỉ nên sửa dữ liệu trong một số tình huống đặc biệt nào đó nhằm mục đích làm cho dữ liệu chính xác hơn. Một khi chương trình không cho sửa nghĩa là nhằm bảo vệ dữ liệu tránh bị thay đổi ngoài ý muốn. Bạn có quyết định chuyển sang chế độ sửa không?", Settings.lLuaChon,
                eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (lMsgResult == System.Windows.Forms.DialogResult.Yes)
            {
                KhoaTrangThai(1);
                // These two are enabled after KhoaTrangThai(1), because mode 1 disables them and
                // would overwrite an earlier setting.
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
            }
        }
        /// <summary>
        /// Advances the progress bar by one per tick and wraps it to 0 on reaching 100, so it keeps
        /// cycling while pSTATUS is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.prgPrssDG.Value = this.prgPrssDG.Value + 1;
            if (this.prgPrssDG.Value >= 100)
            {
                this.prgPrssDG.Value = 0;
            }
        }
        /// <summary>
        /// Each of these checkbox handlers writes a fixed code into txtMALH.
        /// </summary>
        private void chkKD_Click(object sender, EventArgs e)
        {
            txtMALH.Text = "XKD01";
        }

        private void chkDT_Click(object sender, EventArgs e)
        {
            txtMALH.Text = "XDT01";
        }

        private void chkTNX_Click(object sender, EventArgs e)
        {
            txtMALH.Text = "XTA01";
        }
        /// <summary>
        /// Resets the form to an empty new declaration in mode 0. With ReloadCBX true it first
        /// reloads office names and every combobox source over one OLE connection. Errors go to
        /// clsAll.ShowGlobalError.
        /// </summary>
        public void RefreshForm(bool ReloadCBX)
        {
            try
            {
                if (ReloadCBX)
                {
                    // One connection is shared by all lookup queries and closed after the last
                    // one.
                    OleDbConnection conn = clsConn.getConnOLE();
                    Application.DoEvents();
					txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + SqlText(Settings.fMAHQ) + "'", conn);
                    txtTENHQ.Text = Settings.fTENHQ;
                    txtMADV.Text = Settings.fMADV;
					txtTENDV.Text = Settings.fTENDV + "\r\n" + clsDalOLE.GetFValue("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + SqlText(Settings.fMADV) + "'", conn);
                    // Load dataset for comboboxes
                    this.cbxTENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'X%' AND HIEN_THI=1 ORDER BY TEN_LH", conn);
                    this.cbxTENLH.DisplayMember = "TEN_LH";
                    this.cbxTENLH.ValueMember = "MA_LH";
                    this.cbxTENPTTT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", conn);
                    this.cbxTENPTTT.DisplayMember = "MA_PTTT";
                    this.cbxTENPTTT.ValueMember = "MA_PTTT";
                    this.cbxTENNUOC.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", conn);
                    this.cbxTENNUOC.DisplayMember = "TEN_NUOC";
                    this.cbxTENNUOC.ValueMember = "MA_NUOC";
                    this.cbxTENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", conn);
                    this.cbxTENCK.DisplayMember = "TEN_CK";
                    this.cbxTENCK.ValueMember = "MA_CK";
                    this.cbxTENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", conn);
                    this.cbxTENNT.DisplayMember = "TEN_NT";
                    this.cbxTENNT.ValueMember = "MA_NT";
                    this.cbxDKGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", conn);
                    this.cbxDKGH.DisplayMember = "MA_GH";
                    this.cbxDKGH.ValueMember = "MA_GH";
                    // NUOC_XX and MA_DVT are grid combobox columns. They store MA_NUOC and MA_DVT
                    // codes but show names, which is why the print code reads MA_DVT through
                    // FormattedValue.
                    this.NUOC_XX.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", conn);
                    this.NUOC_XX.ValueMember = "MA_NUOC";
                    this.NUOC_XX.DisplayMember = "TEN_NUOC";
                    this.MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", conn);
                    this.MA_DVT.ValueMember = "MA_DVT";
                    this.MA_DVT.DisplayMember = "TEN_DVT";
                    conn.Close();
                }
                // Header fields fall back to defaults held in Settings (partner, customs type,
                // border gate, delivery terms, currency, payment method); the rest are cleared or
                // set to "0".
                txtTENDT.Text = Settings.fTKX_DOITAC;
				txtMAUT.Text=""; txtTENUT.Text="";
				txtMADL.Text=""; txtTENDL.Text="";
				txtTENCH.Text=""; txtMALH.Text=Settings.fTKX_MALH;
				txtSOGP.Text=""; txtNGAYGP.Text=""; txtNGAYHHGP.Text="";
				txtSOHD.Text=""; txtNGAYKYHD.Text=""; txtNGAYHHHD.Text="";
				txtMANUOC.Text="";
				// These SelectedValue assignments select something only when the combobox sources
				// are bound, which the first ReloadCBX call does.
				cbxTENCK.SelectedValue=Settings.fTKX_CK;
				cbxDKGH.SelectedValue=Settings.fTKX_DKGH;
				txtMANT.Text=Settings.fTKX_NGTE;
				cbxTENPTTT.SelectedValue=Settings.fTKX_PTTT;
				txtTYGIA.Text="0";
				txtCHUNGTU.Text="";
				txtSOKIEN.Text="0"; txtTRLUONG.Text="0"; txtCONT20.Text="0"; txtCONT40.Text="0";
                // The totals show 0 formatted as "#,##0.00" followed by the currency code or VND,
                // e.g. "0.00 USD"; separators follow the current culture.
                txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + txtMANT.Text;
                txtTONGTGQD.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " VND";
				txtSOTK.Text="";  txtNGAYDK.Text="";
				// The next TK_ID is the highest one for this unit plus one, e.g. 41 gives 42. When
				// the unit has none the query returns an empty value and "1" is used.
				txtTKID.Text=clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM DTOKHAIMD WHERE MA_DV='"+SqlText(Settings.fMADV)+"'");
				if (string.IsNullOrEmpty(txtTKID.Text))
				{
					txtTKID.Text = "1";
				}
				txtSOPL.Text="0"; txtTRTHAI.Text="chưa xác định";
				txtSOTNDT.Text=""; txtNGAYTNDT.Text="";
                KhoaTrangThai(0);
				txtTENDT.Focus();
                // ChếĐộUpdate is false here, while LoadTKMD sets it to true for a stored
                // declaration.
                btnGHI.ChếĐộUpdate = false;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }
        /// <summary>
        /// Loads a stored declaration into the form. Errors go to clsAll.ShowGlobalError.
        /// </summary>
        public void LoadTKMD(string TKID)
        {
            try
            {
                Application.DoEvents();
                // ouTKMD is kept in a field, because the delete, response and cancel handlers
                // later read its TK_ID.
                ouTKMD = clsObject.GETobjTKMD(TKID);
                txtTENDT.Text = ouTKMD.DV_DT;
                txtMAUT.Text = ouTKMD.MA_DVUT;
                txtTENUT.Text = ouTKMD.TEN_DVUT;
                txtMADL.Text = ouTKMD.MA_DLY;
                txtTENDL.Text = ouTKMD.TEN_DLY;
                txtTENCH.Text = ouTKMD.TENCH;
                txtMALH.Text = ouTKMD.MA_LH;
                txtSOGP.Text = ouTKMD.SO_GP;
                txtNGAYGP.Text = ouTKMD.NGAY_GP;
                txtNGAYHHGP.Text = ouTKMD.NGAY_HHGP;
                txtSOHD.Text = ouTKMD.SO_HD;
                txtNGAYKYHD.Text = ouTKMD.NGAY_HD;
                txtNGAYHHHD.Text = ouTKMD.NGAY_HHHD;
                txtMANUOC.Text = ouTKMD.NUOC_NK;
                cbxTENCK.SelectedValue = ouTKMD.MA_CK;
                cbxDKGH.SelectedValue = ouTKMD.MA_GH;
                txtMANT.Text = ouTKMD.MA_NT;
                cbxTENPTTT.SelectedValue = ouTKMD.MA_PTTT;
                txtTYGIA.Text = ouTKMD.TYGIA_VND;
                txtCHUNGTU.Text = ouTKMD.CHUNG_TU;
                txtSOKIEN.Text = ouTKMD.SO_KIEN;
                txtTRLUONG.Text = ouTKMD.TR_LUONG;
                txtCONT20.Text = ouTKMD.SO_CONTAINER;
                txtCONT40.Text = ouTKMD.SO_CONTAINER40;
                txtSOTK.Text = ouTKMD.SOTK;
                txtNGAYDK.Text = ouTKMD.NGAY_DK;
                txtTKID.Text = ouTKMD.TK_ID;
                txtSOPL.Text = ouTKMD.SO_PLTK;
                // TONG_TGKB and TONG_TGTT go through Convert.ToDecimal, so a non-numeric stored
                // value throws into the catch and the remaining fields stay unfilled.
                txtTONGTGNT.Text = Convert.ToDecimal(ouTKMD.TONG_TGKB).ToString("#,##0.00") + " " + txtMANT.Text;
                txtTONGTGQD.Text = Convert.ToDecimal(ouTKMD.TONG_TGTT).ToString("#,##0.00") + " VND";
                // A declaration whose MA_HQ differs from Settings.fMAHQ shows that office's names
                // in red. Rows[0] requires V1_SHAIQUAN to hold a row for that code.
                if (!string.IsNullOrEmpty(ouTKMD.MA_HQ) && ouTKMD.MA_HQ != Settings.fMAHQ)
                {
                    //Tờ khai này do đv khác KB chuyển tới, thực hiện lấy thông tin đv KB
					DataSet ds = clsDalOLE.GetDataSet("SELECT TEN_HQ,TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + SqlText(ouTKMD.MA_HQ) + "'");
                    txtTENHQ.Text = ds.Tables[0].Rows[0]["TEN_HQ"].ToString();
                    txtTENCUC.Text = ds.Tables[0].Rows[0]["TEN_CUC"].ToString();
                    txtTENHQ.ForeColor = Color.Red;
                    ds.Dispose();
                }
                else
                {
					txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + SqlText(Settings.fMAHQ) + "'");
                    txtTENHQ.Text = Settings.fTENHQ;
                    txtTENHQ.ForeColor = Color.Black;
                }
                txtTENDT.Focus();
                btnGHI.ChếĐộUpdate = true;
                // Items are bound only after the header is filled; LoadHangTKMD also refreshes the
                // total tax.
                LoadHangTKMD(ouTKMD.TK_ID);
                txtSOTNDT.Text = ouTKMD.SO_TNDT;
                txtNGAYTNDT.Text = ouTKMD.NGAY_TNDT;
                // Trạng thái
                txtTRTHAI.Text = clsPrivate.GetTTKB(ouTKMD.TRANG_THAI);
                txtTRTHAI.ForeColor = clsPrivate.GetColor(ouTKMD.TRANG_THAI);
                // TRANG_THAI is compared as text, and any value other than "0" to "4" falls back
                // to mode 0, the same as a new declaration.
                if (ouTKMD.TRANG_THAI == "0")//Nhập liệu'
                {
                    KhoaTrangThai(1);//Mở cho sửa, ở đây sửa mặc định giá trị tag2 là 0
                }
                else if (ouTKMD.TRANG_THAI == "1")//Đã khai báo
                {
                    KhoaTrangThai(2);//Khóa lại
                }
                else if (ouTKMD.TRANG_THAI == "2")//Chấp nhận thông quan
                {
                    KhoaTrangThai(3);//Khóa lại
                }
                else if (ouTKMD.TRANG_THAI == "3")//Hải quan sửa, cần khai báo lại
                {
                    KhoaTrangThai(4);//Hải quan sửa, cần KB lại, mở cho sửa, mặc định giá trị tag2 là 1(Do HQ sửa)
                }
                else if (ouTKMD.TRANG_THAI == "4")//Hủy khai báo
                {
                    KhoaTrangThai(5);//Khóa lại
                }
                else
                {
                    KhoaTrangThai(0);//Khóa lại
                }
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }
        /// <summary>
        /// Binds the item grid to the items of TK_ID and refreshes the tax total. On failure it
        /// shows a message and leaves the grid unbound.
        /// </summary>
        private void LoadHangTKMD(string TK_ID)
        {
            try
            {
                // The DataSource is cleared before rebinding so the old source is released before
                // the new table is attached.
                grdListData.DataSource = null;
                // The table is wrapped in a BindingSource because mF6_Click casts the grid's
                // DataSource to BindingSource when duplicating a row.
                BindingSource bs = new BindingSource();
                bs.DataSource = (DataTable)clsObject.GetDS_HANGTK(TK_ID).Tables[0];
                // Turning off AutoGenerateColumns keeps only the designer's columns, which the
                // code addresses by name.
                grdListData.AutoGenerateColumns = false;
                grdListData.DataSource = bs;
                TinhTongThue();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        /// <summary>
        /// Adds THUE_TONG over every grid row and shows the sum with "#,##0", e.g. 1234567 shows as
        /// "1,234,567 VND"; separators follow the current culture.
        /// </summary>
        private void TinhTongThue()
        {
            decimal Thue = 0;
            for (int i = 0; i < grdListData.Rows.Count; i++)
            {
                Thue += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_TONG"].Value);
            }
            this.txtTONGTHUE.Text = Thue.ToString("#,##0") + " VND";
        }
        /// <summary>
        /// Adds TRIGIA_KB over every grid row into TONGTGKB and multiplies by the rate in txtTYGIA,
        /// e.g. (25 + 40) × 23000 = 1495000. Unlike grdListData_CellEndEdit, a non-numeric rate
        /// throws here instead of becoming 0.
        /// </summary>
        private void TinhLaiTriGia()
        {
            TONGTGKB = 0;
            for (int i = 0; i < grdListData.Rows.Count; i++)
            {
                TONGTGKB = TONGTGKB + Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
            }
            TONGTGTT = TONGTGKB * Convert.ToDecimal(txtTYGIA.Text);
        }
    }
}
