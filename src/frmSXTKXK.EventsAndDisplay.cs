/*
 * Implements the event handlers and display logic of a customs export declaration form: loading or
 * resetting a declaration header, editing its item grid, and locking controls by declaration
 * status. RefreshForm prepares a blank declaration and LoadTKMD fills one from storage, then calls
 * LoadHangTKMD to bind the item rows and total their taxes. Both end by calling KhoaTrangThai,
 * which sets isHotKey and the button and grid enablement. The editing hotkeys (F5, F6, F8, F9,
 * F11) check isHotKey first and refuse with a warning when the declaration is locked. Cell edits
 * recompute each row's value and cascading taxes from the quantity, unit price, exchange rate and
 * tax rates.
 */
using System;
using System.ComponentModel;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using VELBEVIK;
using VELBEVIK.Qk;
using Microsoft.VisualBasic.CompilerServices;

namespace VELBEVIK
{
    public partial class frmSXTKXK : nForm
    {
        /// <summary>
        /// Opens a picker dialog that adds item rows to this form through myParentX. The dialog
        /// depends on the product/material radio: rSP picks products, otherwise materials with
        /// xTYPE "X". Refused with the locked-declaration warning when isHotKey is false.
        /// </summary>
        private void mF9_Click(object sender, EventArgs e)
        {
            // isHotKey is false only in lock states 2, 3, 4 and above, as set by KhoaTrangThai.
            if (!this.isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            // Switches to the item tab first so the rows the picker adds are in view when it
            // closes.
            this.tabControl1.SelectTab("T2");
            if (this.rSP.Checked)
            {
                new frmSXChonSP2TK
                {
                    myParentX = this
                }.ShowDialog();
            }
            else
            {
                new frmSXChonNPL2TK
                {
                    xTYPE = "X",
                    myParentX = this
                }.ShowDialog();
            }
            // Rechecked after the dialog because it may have added rows, which must disable the
            // product/material choice.
            this.SetRadio();
        }

        /// <summary>
        /// Deletes the current item row after a yes/no confirmation. A row that has a nonzero
        /// HANG_ID is removed from the database first, then from the grid. A blank or zero HANG_ID
        /// marks a row that was never stored, so only the grid row goes.
        /// </summary>
        private void mF8_Click(object sender, EventArgs e)
        {
            if (!this.isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            // The placeholder row for new entries is skipped because it holds no item to delete.
            if (this.grdListData.CurrentRow != null && !this.grdListData.CurrentRow.IsNewRow)
            {
                DialogResult dialogResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (dialogResult == DialogResult.Yes)
                {
                    try
                    {
                        // ToString on a null cell value throws, and the catch below reports it as
                        // a delete error with nothing removed.
                        if (!string.IsNullOrEmpty(this.grdListData.CurrentRow.Cells["HANG_ID"].Value.ToString()))
                        {
                            int hangId = Convert.ToInt32(this.grdListData.CurrentRow.Cells["HANG_ID"].Value);
                            if (hangId != 0)
                            {
                                // The database delete runs before the grid removal, so if it
                                // throws, the row stays visible and still matches storage.
                                clsDalOLE.AffectData("DELETE * FROM SXXK_DHANGMDDK WHERE TK_ID=" + this.ouTKMD.TK_ID + " AND HANG_ID=" + hangId);
                            }
                        }
                        this.grdListData.Rows.RemoveAt(this.grdListData.CurrentRow.Index);
                        clsAll.ShowFlashMess("Đã xóa xong!", 0.1);
                    }
                    catch (Exception ex)
                    {
                        string message = ex.Message;
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + message, base.Name, ex.StackTrace);
                    }
                }
            }
            this.SetRadio();
        }

        /// <summary>
        /// Clears every item row from the grid, then deletes all stored items of this declaration
        /// in one statement. Asks for confirmation first and is refused when the declaration is
        /// locked.
        /// </summary>
        private void mF11_Click(object sender, EventArgs e)
        {
            if (!this.isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            if (this.grdListData.RowCount > 0)
            {
                DialogResult dialogResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (dialogResult == DialogResult.Yes)
                {
                    // Rows are removed from the last index down so the indices not yet visited
                    // stay valid after each RemoveAt.
                    for (int i = this.grdListData.RowCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            // Any row whose removal throws, such as the uncommitted new-row
                            // placeholder, is skipped silently so the loop still finishes.
                            this.grdListData.Rows.RemoveAt(i);
                        }
                        catch
                        {
                        }
                    }
                    // An empty TK_ID means the declaration was never saved, so there are no stored
                    // items to delete.
                    if (!string.IsNullOrEmpty(this.ouTKMD.TK_ID))
                    {
                        clsDalOLE.AffectData("DELETE * FROM SXXK_DHANGMDDK WHERE TK_ID=" + this.ouTKMD.TK_ID);
                    }
                    clsAll.ShowFlashMess("Đã xóa toàn bộ hàng!", 2.0);
                }
            }
            this.SetRadio();
        }

        /// <summary>
        /// Cycles through the three tabs T1 → T2 → T3 → T1. From T2 it goes back to T1 instead of
        /// T3 when the declaration has no TK_ID yet, so the copy tab is reachable only for a saved
        /// declaration. On reaching T3 it focuses the copy button.
        /// </summary>
        private void mF4_Click(object sender, EventArgs e)
        {
            if (this.tabControl1.SelectedTab.Name == "T1")
            {
                this.tabControl1.SelectTab("T2");
                return;
            }
            if (this.tabControl1.SelectedTab.Name == "T2")
            {
                if (string.IsNullOrEmpty(this.ouTKMD.TK_ID))
                {
                    this.tabControl1.SelectTab("T1");
                    return;
                }
                this.tabControl1.SelectTab("T3");
                this.btnCOPY.Focus();
                return;
            }
            else
            {
                this.tabControl1.SelectTab("T1");
            }
        }

        /// <summary>
        /// Moves the cursor to the TEN_HANG cell of the last grid row and starts editing it, ready
        /// for a new item to be typed. With no rows the index is -1, the lookup throws, and the
        /// empty catch makes the key do nothing.
        /// </summary>
        private void mF5_Click(object sender, EventArgs e)
        {
            if (!this.isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            try
            {
                this.grdListData.CurrentCell = this.grdListData.Rows[this.grdListData.Rows.Count - 1].Cells["TEN_HANG"];
                this.grdListData.BeginEdit(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Duplicates the current item row as a new row and starts editing its TEN_HANG cell. The
        /// grid must be bound to a BindingSource, as LoadHangTKMD sets up, or the cast throws and
        /// the key does nothing.
        /// </summary>
        private void mF6_Click(object sender, EventArgs e)
        {
            if (!this.isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            try
            {
                BindingSource bindingSource = (BindingSource)this.grdListData.DataSource;
                // The source row index is saved before AddNew because adding a row changes which
                // row is current.
                int index = this.grdListData.CurrentRow.Index;
                bindingSource.AddNew();
                // MoveLast makes the newly added row the grid's CurrentRow, which the copy loop
                // below writes into.
                bindingSource.MoveLast();
                checked
                {
                    int lastColumn = this.grdListData.Columns.Count - 1;
                    for (int i = 0; i <= lastColumn; i++)
                    {
                        try
                        {
                            string text = this.grdListData.Rows[index].Cells[i].Value.ToString();
                            // A blank value in a numeric column is copied as "0" so later decimal
                            // conversions do not fail. Membership is tested by a substring search
                            // in the comma-separated name list.
                            if (string.IsNullOrEmpty(text) && "LUONG,DGIA_KB,TRIGIA_KB,TRIGIA_TT,TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG".IndexOf(this.grdListData.Columns[i].Name) != -1)
                            {
                                text = "0";
                            }
                            // Values are copied as strings, and a cell whose read or write throws
                            // (for example a null value) is left at its default.
                            this.grdListData.CurrentRow.Cells[i].Value = text;
                        }
                        catch
                        {
                        }
                    }
                    // HANG_ID "0" marks the copy as a new item, so deleting it with F8 touches
                    // only the grid and never the stored source row.
                    this.grdListData.CurrentRow.Cells["HANG_ID"].Value = "0";
                    this.grdListData.CurrentCell = this.grdListData.CurrentRow.Cells["TEN_HANG"];
                    this.grdListData.BeginEdit(true);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Recalculates an item row's derived values after a cell edit, but only when the grid's
        /// CellKeyPress flag is set. Any failure in the calculation is swallowed and leaves the row
        /// as it was.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (this.grdListData.CellKeyPress)
            {
                try
                {
                    // Editing NUOC_XX on the first row copies the new value to every row, so one
                    // entry sets the origin country for the whole declaration.
                    if (e.RowIndex == 0 && e.ColumnIndex == this.grdListData.Columns["NUOC_XX"].Index)
                    {
                        string text = this.grdListData.CurrentCell.Value.ToString();
                        checked
                        {
                            int lastRow = this.grdListData.Rows.Count - 1;
                            for (int i = 0; i <= lastRow; i++)
                            {
                                this.grdListData.Rows[i].Cells["NUOC_XX"].Value = text;
                            }
                        }
                    }
                    // Only edits in the numeric columns listed in the grid's CácCộtSốSửa trigger
                    // the value and tax recalculation.
                    if (this.grdListData.CácCộtSốSửa.IndexOf(this.grdListData.Columns[e.ColumnIndex].Name) != -1)
                    {
                        // Blank inputs are set to "0" first. Convert.ToDecimal on empty text
                        // throws, so without this step the outer catch would silently skip the
                        // whole recalculation.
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
                        decimal tyGia;
                        try
                        {
                            // An exchange rate that cannot be parsed becomes 0, which makes the
                            // local-currency value and all taxes 0 instead of aborting the
                            // recalculation.
                            tyGia = Convert.ToDecimal(this.txtTYGIA.Text);
                        }
                        catch
                        {
                            tyGia = default(decimal);
                        }
                        decimal luong;
                        decimal donGia;
                        decimal triGia;
                        // Which value is the input depends on the edited column. Editing TRIGIA_KB
                        // keeps the typed total and derives the unit price: LUONG 10 and TRIGIA_KB
                        // 255 give DGIA_KB 25.5, rounded to Settings.fLE_GIA decimals. A zero
                        // quantity gives price 0 instead of dividing by zero.
                        if (e.ColumnIndex == this.grdListData.Columns["TRIGIA_KB"].Index)
                        {
                            luong = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["LUONG"].Value);
                            decimal triGiaNhap = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value);
                            donGia = (luong == 0m) ? 0m : Math.Round(triGiaNhap / luong, Settings.fLE_GIA);
                            triGia = triGiaNhap;
                        }
                        else
                        {
                            // Any other numeric edit keeps quantity and unit price and derives the
                            // total: LUONG 4 × DGIA_KB 12.5 = 50, rounded to Settings.fLE_GIA
                            // decimals.
                            luong = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["LUONG"].Value);
                            donGia = Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value);
                            triGia = Math.Round(luong * donGia, Settings.fLE_GIA);
                        }
                        // Taxes cascade on whole local-currency units, each base including the
                        // previous taxes. Example: value 100 at rate 23000 gives 2,300,000. TS_XNK
                        // 10 gives 230,000. TS_TTDB 0 gives 0. TS_VAT 10 applies to 2,530,000 and
                        // gives 253,000, for a total tax of 483,000.
                        decimal trigianguyente = Math.Round(triGia * tyGia, 0);
                        decimal thueXNK = Math.Round(trigianguyente * Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_XNK"].Value) / 100m, 0);
                        decimal thueTTDB = Math.Round((trigianguyente + thueXNK) * Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_TTDB"].Value) / 100m, 0);
                        decimal thueVAT = Math.Round((trigianguyente + thueXNK + thueTTDB) * Convert.ToDecimal(this.grdListData.Rows[e.RowIndex].Cells["TS_VAT"].Value) / 100m, 0);
                        decimal thuetong = thueXNK + thueTTDB + thueVAT;
                        // All computed fields are written back together, including DGIA_KB and
                        // TRIGIA_KB, so the one not edited reflects the rounded result.
                        this.grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value = donGia;
                        this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value = triGia;
                        this.grdListData.Rows[e.RowIndex].Cells["TRIGIA_TT"].Value = trigianguyente;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_XNK"].Value = thueXNK;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_TTDB"].Value = thueTTDB;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_VAT"].Value = thueVAT;
                        this.grdListData.Rows[e.RowIndex].Cells["THUE_TONG"].Value = thuetong;
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Unlocks a declared declaration for editing after a warning with a yes/no choice.
        /// </summary>
        private void mCheDoSua_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBoxHelper.Show("Chú ý: Việc sủa lại dữ liệu nếu đã khai báo đến Hải quan có thể gây sai lệch dữ liệu giữa Doanh nghiệp và Hải quan và ảnh hưởng đến quá trình theo dõi số liệu.Vì vậy, chỉ nên sửa dữ liệu trong một số tình huống đặc biệt nào đó nhằm mục đích làm cho dữ liệu chính xác hơn. Một khi chương trình không cho sửa nghĩa là nhằm bảo vệ dữ liệu tránh bị thay đổi ngoài ý muốn. Bạn có quyết định chuyển sang chế độ sửa không?", Settings.lLuaChon, eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (dialogResult == DialogResult.Yes)
            {
                // State 1 makes the grid and save button editable. The response and
                // cancel-declaration buttons are enabled afterwards because KhoaTrangThai(1)
                // disables them, and setting them first would be undone.
                this.KhoaTrangThai(1);
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = true;
            }
        }

        /// <summary>
        /// Advances the status progress bar by one step on each tick and wraps it to 0 at 100, so
        /// it loops continuously while a long operation runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            checked
            {
                ProgressBar progressBar = this.prgPrssDG;
                progressBar.Value += 1;
                if (this.prgPrssDG.Value >= 100)
                {
                    this.prgPrssDG.Value = 0;
                }
            }
        }

        /// <summary>
        /// Resets the header fields to the defaults of a new, unsaved declaration and puts the form
        /// in lock state 0 with the save button in insert mode. With ReloadCBX true it first
        /// reloads the lookup lists behind the combo boxes from the database. Errors are shown
        /// through clsAll.ShowGlobalError.
        /// </summary>
        public void RefreshForm(bool ReloadCBX)
        {
            try
            {
                if (ReloadCBX)
                {
                    // One connection is opened and reused for all lookup queries, then closed
                    // after the last one.
                    OleDbConnection connOLE = clsConn.getConnOLE();
                    Application.DoEvents();
                    // Setting values are quoted with single quotes doubled inside the SQL literal,
                    // and a null setting becomes an empty string.
                    this.txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + (Settings.fMAHQ ?? "").Replace("'", "''") + "'", connOLE);
                    this.txtTENHQ.Text = Settings.fTENHQ;
                    this.txtMADV.Text = Settings.fMADV;
                    this.txtTENDV.Text = Settings.fTENDV + "\r\n" + clsDalOLE.GetFValue("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + (Settings.fMADV ?? "").Replace("'", "''") + "'", connOLE);
                    // Only declaration types whose code starts with X and contains neither KD nor
                    // GC are offered. Each lookup except the unit list also filters on HIEN_THI=1.
                    this.cbxTENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'X%' AND NOT MA_LH LIKE '%KD%' AND NOT MA_LH LIKE '%GC%'  AND HIEN_THI=1 ORDER BY TEN_LH", connOLE);
                    this.cbxTENLH.DisplayMember = "TEN_LH";
                    this.cbxTENLH.ValueMember = "MA_LH";
                    this.cbxTENPTTT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", connOLE);
                    this.cbxTENPTTT.DisplayMember = "MA_PTTT";
                    this.cbxTENPTTT.ValueMember = "MA_PTTT";
                    this.cbxTENNUOC.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", connOLE);
                    this.cbxTENNUOC.DisplayMember = "TEN_NUOC";
                    this.cbxTENNUOC.ValueMember = "MA_NUOC";
                    this.cbxTENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", connOLE);
                    this.cbxTENCK.DisplayMember = "TEN_CK";
                    this.cbxTENCK.ValueMember = "MA_CK";
                    this.cbxTENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", connOLE);
                    this.cbxTENNT.DisplayMember = "TEN_NT";
                    this.cbxTENNT.ValueMember = "MA_NT";
                    this.cbxDKGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", connOLE);
                    this.cbxDKGH.DisplayMember = "MA_GH";
                    this.cbxDKGH.ValueMember = "MA_GH";
                    // MA_DVT is bound like the other lookups, with unit codes as values and unit
                    // names as display text.
                    this.MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", connOLE);
                    this.MA_DVT.ValueMember = "MA_DVT";
                    this.MA_DVT.DisplayMember = "TEN_DVT";
                    connOLE.Close();
                }
                // Default partner and declaration type come from the fSXTKX_* settings, and gate,
                // delivery terms, currency and payment method from the fSXTKN_* settings.
                this.txtTENDT.Text = Settings.fSXTKX_DOITAC;
                this.txtMAUT.Text = "";
                this.txtTENUT.Text = "";
                this.txtMADL.Text = "";
                this.txtTENDL.Text = "";
                this.txtTENCH.Text = "";
                this.txtMALH.Text = Settings.fSXTKX_MALH;
                this.txtSOGP.Text = "";
                this.txtNGAYGP.Text = "";
                this.txtNGAYHHGP.Text = "";
                this.txtSOHD.Text = "";
                this.txtNGAYKYHD.Text = "";
                this.txtNGAYHHHD.Text = "";
                this.txtMANUOC.Text = "";
                this.cbxTENCK.SelectedValue = Settings.fSXTKN_CK;
                this.cbxDKGH.SelectedValue = Settings.fSXTKN_DKGH;
                this.txtMANT.Text = Settings.fSXTKN_NGTE;
                this.cbxTENPTTT.SelectedValue = Settings.fSXTKN_PTTT;
                this.txtTYGIA.Text = "0";
                this.txtCHUNGTU.Text = "";
                this.txtSOKIEN.Text = "0";
                this.txtTRLUONG.Text = "0";
                this.txtCONT20.Text = "0";
                this.txtCONT40.Text = "0";
                // The total-value labels show a zero amount, formatted with two decimals, followed
                // by the currency code or VND.
                this.txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + this.txtMANT.Text;
                this.txtTONGTGQD.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " VND";
                this.txtSOTK.Text = "";
                this.txtNGAYDK.Text = "";
                // A proposed ID is the unit's highest TK_ID plus one. When the unit has no
                // declarations the query returns nothing, so the ID falls back to "1".
                this.txtTKID.Text = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM SXXK_DTOKHAIMD WHERE MA_DV='" + (Settings.fMADV ?? "").Replace("'", "''") + "'");
                if (string.IsNullOrEmpty(this.txtTKID.Text))
                {
                    this.txtTKID.Text = "1";
                }
                this.txtSOPL.Text = "0";
                this.txtTRTHAI.Text = "chưa xác định";
                this.txtSOTNDT.Text = "";
                this.txtNGAYTNDT.Text = "";
                // State 0 enables only the save button, because delete, declare, print and copy
                // need a stored declaration.
                this.KhoaTrangThai(0);
                this.txtTENDT.Focus();
                // ChếĐộUpdate false puts the save button in insert mode. LoadTKMD sets it to true
                // for an existing declaration.
                this.btnGHI.ChếĐộUpdate = false;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(base.Name, ex);
            }
        }

        /// <summary>
        /// Loads the declaration TKID into ouTKMD, copies its header values into the controls,
        /// binds its item rows, and then locks the form according to its status. Errors are
        /// reported through clsAll.ShowGlobalError, leaving whatever was already filled in.
        /// </summary>
        public void LoadTKMD(string TKID)
        {
            try
            {
                Application.DoEvents();
                this.ouTKMD = clsObject.GETobjTKMDSXXK(TKID);
                this.txtTENDT.Text = this.ouTKMD.DV_DT;
                this.txtMAUT.Text = this.ouTKMD.MA_DVUT;
                this.txtTENUT.Text = this.ouTKMD.TEN_DVUT;
                this.txtMADL.Text = this.ouTKMD.MA_DLY;
                this.txtTENDL.Text = this.ouTKMD.TEN_DLY;
                this.txtTENCH.Text = this.ouTKMD.TENCH;
                this.txtMALH.Text = this.ouTKMD.MA_LH;
                this.txtSOGP.Text = this.ouTKMD.SO_GP;
                this.txtNGAYGP.Text = this.ouTKMD.NGAY_GP;
                this.txtNGAYHHGP.Text = this.ouTKMD.NGAY_HHGP;
                this.txtSOHD.Text = this.ouTKMD.SO_HD;
                this.txtNGAYKYHD.Text = this.ouTKMD.NGAY_HD;
                this.txtNGAYHHHD.Text = this.ouTKMD.NGAY_HHHD;
                this.txtMANUOC.Text = this.ouTKMD.NUOC_NK;
                this.cbxTENCK.SelectedValue = this.ouTKMD.MA_CK;
                this.cbxDKGH.SelectedValue = this.ouTKMD.MA_GH;
                this.txtMANT.Text = this.ouTKMD.MA_NT;
                this.cbxTENPTTT.SelectedValue = this.ouTKMD.MA_PTTT;
                this.txtTYGIA.Text = this.ouTKMD.TYGIA_VND;
                this.txtCHUNGTU.Text = this.ouTKMD.CHUNG_TU;
                this.txtSOKIEN.Text = this.ouTKMD.SO_KIEN;
                this.txtTRLUONG.Text = this.ouTKMD.TR_LUONG;
                this.txtCONT20.Text = this.ouTKMD.SO_CONTAINER;
                this.txtCONT40.Text = this.ouTKMD.SO_CONTAINER40;
                this.txtSOTK.Text = this.ouTKMD.SOTK;
                this.txtNGAYDK.Text = this.ouTKMD.NGAY_DK;
                this.txtTKID.Text = this.ouTKMD.TK_ID;
                this.txtSOPL.Text = this.ouTKMD.SO_PLTK;
                // The stored totals are converted to decimal for display. Non-numeric text throws,
                // and the catch below handles it.
                this.txtTONGTGNT.Text = Convert.ToDecimal(this.ouTKMD.TONG_TGKB).ToString("#,##0.00") + " " + this.txtMANT.Text;
                this.txtTONGTGQD.Text = Convert.ToDecimal(this.ouTKMD.TONG_TGTT).ToString("#,##0.00") + " VND";
                this.txtTENDT.Focus();
                this.btnGHI.ChếĐộUpdate = true;
                // The items are loaded after TK_ID is known and before the status lock is applied.
                this.LoadHangTKMD(this.ouTKMD.TK_ID);
                this.txtSOTNDT.Text = this.ouTKMD.SO_TNDT;
                this.txtNGAYTNDT.Text = this.ouTKMD.NGAY_TNDT;
                this.txtTRTHAI.Text = clsPrivate.GetTTKB(this.ouTKMD.TRANG_THAI);
                this.txtTRTHAI.ForeColor = clsPrivate.GetColor(this.ouTKMD.TRANG_THAI);
                // Status codes "0" to "4" map to lock states 1 to 5, and any other code to state
                // 0. Codes "0" and "4" both leave the declaration editable, since KhoaTrangThai
                // treats 1 and 5 alike.
                if (this.ouTKMD.TRANG_THAI == "0")
                {
                    this.KhoaTrangThai(1);
                }
                else if (this.ouTKMD.TRANG_THAI == "1")
                {
                    this.KhoaTrangThai(2);
                }
                else if (this.ouTKMD.TRANG_THAI == "2")
                {
                    this.KhoaTrangThai(3);
                }
                else if (this.ouTKMD.TRANG_THAI == "3")
                {
                    this.KhoaTrangThai(4);
                }
                else if (this.ouTKMD.TRANG_THAI == "4")
                {
                    this.KhoaTrangThai(5);
                }
                else
                {
                    this.KhoaTrangThai(0);
                }
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(base.Name, ex);
            }
        }

        /// <summary>
        /// Binds the stored item rows of declaration TK_ID to the grid through a new BindingSource,
        /// then refreshes the radio lock and the tax total. A load failure is shown as an error
        /// message, and the grid keeps its previous rows.
        /// </summary>
        private void LoadHangTKMD(string TK_ID)
        {
            try
            {
                BindingSource bindingSource = new BindingSource
                {
                    DataSource = clsObject.GetDS_HANGTK_SXXK(TK_ID).Tables[0]
                };
                // With AutoGenerateColumns off, only the designer's columns are shown, and the
                // names used elsewhere such as HANG_ID and THUE_TONG must exist among them.
                this.grdListData.AutoGenerateColumns = false;
                // A BindingSource is used because F6 casts the grid's DataSource to BindingSource
                // to add copied rows.
                this.grdListData.DataSource = bindingSource;
                this.SetRadio();
                this.TinhTongThue();
            }
            catch (Exception ex)
            {
                string message = ex.Message;
                MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + message, base.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Sums THUE_TONG over every grid row into the total-tax label, shown with digit grouping,
        /// no decimals and a VND suffix. A null cell counts as 0, and a value that does not convert
        /// throws to the caller.
        /// </summary>
        private void TinhTongThue()
        {
            decimal tongThue = default(decimal);
            checked
            {
                int lastRow = this.grdListData.Rows.Count - 1;
                for (int i = 0; i <= lastRow; i++)
                {
                    tongThue += Convert.ToDecimal(this.grdListData.Rows[i].Cells["THUE_TONG"].Value);
                }
                this.txtTONGTHUE.Text = tongThue.ToString("#,##0") + " VND";
            }
        }

        /// <summary>
        /// Recomputes TONGTGKB as the sum of TRIGIA_KB over all rows, and TONGTGTT as that sum
        /// times the exchange rate, with no rounding. Unlike the cell-edit recalculation, an
        /// unparsable rate in txtTYGIA throws here instead of becoming 0.
        /// </summary>
        private void TinhLaiTriGia()
        {
            this.TONGTGKB = 0m;
            checked
            {
                int lastRow = this.grdListData.Rows.Count - 1;
                for (int i = 0; i <= lastRow; i++)
                {
                    this.TONGTGKB += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                }
                this.TONGTGTT = this.TONGTGKB * Convert.ToDecimal(this.txtTYGIA.Text);
            }
        }

        /// <summary>
        /// Applies one of the lock states. It sets isHotKey, which gates the editing hotkeys, and
        /// the enabled flags of the action buttons and the grid. State 0 is a new declaration, 1
        /// and 5 a saved editable one, and 2, 3 and higher read-only states that differ only in
        /// which declaration actions are enabled.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0)
            {
                this.isHotKey = true;
                this.btnGHI.Enabled = true;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = false;
                this.btnCOPY.Enabled = false;
                this.chkCOPYLIST.Enabled = false;
                this.grdListData.ReadOnly = false;
                // The position, item code, unit, local value and tax columns stay read-only while
                // the grid is editable, because they are identity fields or are computed in the
                // cell-edit handler.
                this.grdListData.Columns["STT"].ReadOnly = true;
                this.grdListData.Columns["MA_HANG"].ReadOnly = true;
                this.grdListData.Columns["MA_DVT"].ReadOnly = true;
                this.grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                this.grdListData.Columns["THUE_XNK"].ReadOnly = true;
                this.grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                this.grdListData.Columns["THUE_VAT"].ReadOnly = true;
                this.grdListData.Columns["THUE_TONG"].ReadOnly = true;
            }
            else if (xTYPE == 1 || xTYPE == 5)
            {
                this.isHotKey = true;
                this.btnGHI.Enabled = true;
                this.btnXOATK.Enabled = true;
                this.btnKHAIBAO.Enabled = true;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = false;
                this.grdListData.Columns["STT"].ReadOnly = true;
                this.grdListData.Columns["MA_HANG"].ReadOnly = true;
                this.grdListData.Columns["MA_DVT"].ReadOnly = true;
                this.grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                this.grdListData.Columns["THUE_XNK"].ReadOnly = true;
                this.grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                this.grdListData.Columns["THUE_VAT"].ReadOnly = true;
                this.grdListData.Columns["THUE_TONG"].ReadOnly = true;
            }
            else if (xTYPE == 2)
            {
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = true;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
            else if (xTYPE == 3)
            {
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = true;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
            else
            {
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
        }

        /// <summary>
        /// Clears the status text and progress bar, and shows the status panel only when CanEdit is
        /// false, meaning an operation is running.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            this.lblSTATUSDG.Text = "";
            this.prgPrssDG.Value = 0;
            this.pSTATUS.Visible = !CanEdit;
        }

        /// <summary>
        /// Shows strMess in the status label, in red when Err is true and blue otherwise.
        /// </summary>
        private void ShowStatus(string strMess, bool Err)
        {
            if (Err)
            {
                this.lblSTATUSDG.ForeColor = Color.Red;
            }
            else
            {
                this.lblSTATUSDG.ForeColor = Color.Blue;
            }
            this.lblSTATUSDG.Text = strMess;
        }

        /// <summary>
        /// Disables the product/material choice while the grid has rows, so the rows added by the
        /// F9 picker cannot change kind, and enables it again once the grid is empty.
        /// </summary>
        private void SetRadio()
        {
            if (this.grdListData.RowCount > 0)
            {
                this.rSP.Enabled = false;
                this.rNPL.Enabled = false;
            }
            else
            {
                this.rSP.Enabled = true;
                this.rNPL.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the partner picker with the current partner text as its search value and this form
        /// as myParent4. The using block disposes the dialog after it closes.
        /// </summary>
        private void mF2_Click(object sender, EventArgs e)
        {
            using (frmKDChonDoiTac frm = new frmKDChonDoiTac
            {
                xSTT = 4,
                xFind = this.txtTENDT.Text,
                myParent4 = this
            })
            {
                frm.ShowDialog();
            }
        }
    }
}
