/*
 * Handles the form's commands and keeps the current record, the item grid and the database in
 * step. The handlers search for and load a record, start a blank one, self-approve, duplicate a
 * record, add, copy and delete item rows, cycle the tabs, force edit mode, and recompute an item's
 * value and taxes after each cell edit. They share ouTKMD, the current record, and isHotKey, which
 * KhoaTrangThai sets. Every handler that changes items first checks isHotKey and refuses with a
 * warning on a locked record. RefreshForm resets the header to defaults for a blank record and can
 * reload every lookup list first.
 */
using System;
using System.Windows.Forms;
namespace VELBEVIK
{
    public partial class frmSXTKNK : nForm
    {
        /// <summary>
        /// Presets the selector with the current id and type "N", and fills its list before showing
        /// it. Only a Yes result loads the chosen record. If btnGHI still holds an earlier error
        /// flag, the flag is cleared and clsAll.IsMeValid is run again on btnGHI.PhạmViKiểmTra
        /// against the newly loaded values.
        /// </summary>
        private void btnTIMTK_Click(object sender, System.EventArgs e)
        {
            var dlg = new frmSXChonTKSX();
            dlg.TKID = ouTKMD.TK_ID;
            dlg.xTYPE = "N";
            dlg.xTYPE_VISIBLE = false;
            dlg.ListSearchData();
            DialogResult res = dlg.ShowDialog();
            if (res == DialogResult.Yes)
            {
                this.LoadTKMD(dlg.SelectedTKID);
                if (btnGHI.LastError)
                {
                    btnGHI.LastError = false;
                    clsAll.IsMeValid(btnGHI.PhạmViKiểmTra);
                }
            }
        }
        private void btnTKMOI_Click(object sender, System.EventArgs e)
        {
            // TK_ID is cleared first, so handlers such as btnAPDAT_Click and mF4_Click treat the
            // form as holding no saved record.
            ouTKMD.TK_ID = "";
            // false keeps the current lookup lists and resets only the field values, the id
            // preview and the lock level.
            this.RefreshForm(false);
            this.tabControl1.SelectTab("T1");
            // Rebinds the grid to the items stored under id "0", which replaces the previous
            // record's rows.
            this.LoadHangTKMD("0");
        }

        /// <summary>
        /// Requires a loaded record. It passes the record's keys and current status to the approval
        /// dialog. A Yes result reloads the record, so the new status and lock level take effect.
        /// </summary>
        private void btnAPDAT_Click(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(ouTKMD.TK_ID))
            {
                var frm = new frmSXTuDuyetTKSX
                              {
                                  xTKID = ouTKMD.TK_ID,
                                  xSOTK = ouTKMD.SOTK,
                                  xNGAYDK = ouTKMD.NGAY_DK,
                                  xMAHQ = ouTKMD.MA_HQ,
                                  xMALH = ouTKMD.MA_LH,
                                  xTRANGTHAI = ouTKMD.TRANG_THAI
                              };
                DialogResult didl = frm.ShowDialog();
                if (didl == DialogResult.Yes)
                {
                    LoadTKMD(ouTKMD.TK_ID);
                }
            }
            else
            {
                MessageBoxHelper.Show("Xin vui lòng tìm và chọn tờ khai trước khi tự duyệt khai báo!", eAlertType.CanhBao);
            }
        }
        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            this.Dispose();
        }
        /// <summary>
        /// Duplicates the current record under a new id inside a single OleDb transaction, using
        /// the two Z*_COPY tables as staging. Both staging tables are emptied and refilled from the
        /// old id. The header copy then has its registration fields cleared and its status reset to
        /// 0, and both copies take the new id. The header is always inserted. The items are
        /// inserted only when chkCOPYLIST is checked. Any failure rolls back every step and shows
        /// the error.
        /// </summary>
        private void btnCOPY_Click(object sender, System.EventArgs e)
        {
            bool isErr = false;
            string OldID = ouTKMD.TK_ID;
            // The new id is taken as the largest TK_ID in the whole table plus 1, before the
            // transaction starts. For example, a largest id of 57 gives 58.
            string NewID = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM SXXK_DTOKHAIMD");

            var myCon = clsConn.getConnOLE() as System.Data.OleDb.OleDbConnection;
            var myTran = myCon.BeginTransaction();
            try
            {
                clsDalOLE.AffectData("DELETE * FROM ZSXXK_DTOKHAIMD_COPY", myCon, myTran);
                clsDalOLE.AffectData("DELETE * FROM ZSXXK_DHANGMDDK_COPY", myCon, myTran);
                clsDalOLE.AffectData("INSERT INTO ZSXXK_DTOKHAIMD_COPY SELECT * FROM SXXK_DTOKHAIMD WHERE TK_ID=" + OldID, myCon, myTran);
                clsDalOLE.AffectData("INSERT INTO ZSXXK_DHANGMDDK_COPY SELECT * FROM SXXK_DHANGMDDK WHERE TK_ID=" + OldID, myCon, myTran);
                // Status 0 means that reloading the copy gives lock level 1, so the copy is
                // editable and can be declared again.
                clsDalOLE.AffectData("UPDATE ZSXXK_DTOKHAIMD_COPY SET TK_ID='" + NewID + "',SOTK=NULL,NGAY_DK=NULL,NAMDK=NULL, TRANG_THAI=0,NGAY_KB=NULL,HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL", myCon, myTran);
                clsDalOLE.AffectData("UPDATE ZSXXK_DHANGMDDK_COPY SET TK_ID='" + NewID + "'", myCon, myTran);

                clsDalOLE.AffectData("INSERT INTO SXXK_DTOKHAIMD SELECT * FROM ZSXXK_DTOKHAIMD_COPY", myCon, myTran);
                if (chkCOPYLIST.Checked == true)
                {
                    clsDalOLE.AffectData("INSERT INTO SXXK_DHANGMDDK SELECT * FROM ZSXXK_DHANGMDDK_COPY", myCon, myTran);
                }
                myTran.Commit();
            }
            catch (Exception ex)
            {
                isErr = true;
                myTran.Rollback();
                MessageBoxHelper.Show("Nhân bản tờ khi bị lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
            // The catch does not rethrow, so the connection is closed after both a commit and a
            // rollback.
            myCon.Close();

            if (!isErr)
            {
                // Loads the copy only when no error occurred, so after a failure the form still
                // shows the original record.
                this.LoadTKMD(NewID);
                clsAll.ShowFlashMess("Đã nhân bản thành công!", 1d);
                tabControl1.SelectTab("T1");
            }
        }
        private void mF9_Click(object sender, System.EventArgs e)
        {
            // isHotKey is false at lock levels 2, 3 and 4, so item changes are refused on declared
            // records.
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            tabControl1.SelectTab("T2");
            // Switches to the item tab and opens the item chooser modally with this form as
            // myParentN.
            new frmSXChonNPL2TK {xTYPE = "N", myParentN = this}.ShowDialog();
        }

        /// <summary>
        /// Deletes the current item row after a Yes confirmation. The grid's placeholder row for
        /// new entries is skipped.
        /// </summary>
        private void mF8_Click(object sender, System.EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            if (grdListData.CurrentRow != null && grdListData.CurrentRow.IsNewRow == false)
            {
                DialogResult lr = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (lr == DialogResult.Yes)
                {
                    try
                    {
                        // An empty HANG_ID or a HANG_ID of 0 marks a row that was never saved, so
                        // only the grid row is removed. A null HANG_ID makes ToString throw, and
                        // the catch reports it. If the database delete throws, the grid row stays.
                        if (!string.IsNullOrEmpty(grdListData.CurrentRow.Cells[HANG_ID.Name].Value.ToString()))
                        {
                            int id = Convert.ToInt32(grdListData.CurrentRow.Cells[HANG_ID.Name].Value);
                            if (id != 0)
                            {
                                clsDalOLE.AffectData("DELETE * FROM SXXK_DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID + " AND HANG_ID=" + id);
                            }
                        }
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
        /// Clears every item of the current record from both the grid and the database after a Yes
        /// confirmation.
        /// </summary>
        private void mF11_Click(object sender, System.EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            if (grdListData.RowCount > 0)
            {
                DialogResult lr = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (lr == DialogResult.Yes)
                {
                    // Removes rows from the last index down, so removing a row does not shift the
                    // indices still to be visited. A row that cannot be removed, such as the
                    // placeholder for new entries, raises an error that is ignored.
                    for (int i = grdListData.RowCount - 1; i >= 0; i--)
                    {
                        try
                        {
                            grdListData.Rows.RemoveAt(i);
                        }
                        catch { }
                    }
                    // A blank record has no stored items, so in that case only the grid is
                    // cleared.
                    if (!string.IsNullOrEmpty(ouTKMD.TK_ID))
                    {
                        clsDalOLE.AffectData("DELETE * FROM SXXK_DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID);
                    }
                    clsAll.ShowFlashMess("Đã xóa toàn bộ hàng!", 1d);
                }
            }
        }

        /// <summary>
        /// Cycles T1 to T2 to T3 and back to T1. From T2 it returns to T1 instead of moving to T3
        /// when no record id is set. Any other tab goes to T1.
        /// </summary>
        private void mF4_Click(object sender, System.EventArgs e)
        {
            if (tabControl1.SelectedTab.Name == "T1")
            {
                tabControl1.SelectTab("T2");
                return;
            }
            if (tabControl1.SelectedTab.Name == "T2")
            {
                if (string.IsNullOrEmpty(ouTKMD.TK_ID))
                {
                    tabControl1.SelectTab("T1");
                    return;
                }
                tabControl1.SelectTab("T3");
                return;
            }
            tabControl1.SelectTab("T1");
        }

        /// <summary>
        /// Puts the cursor in the NUOC_XX cell of the last grid row and starts editing. When the
        /// grid allows new rows, that last row is the entry row. On an empty grid the index is -1,
        /// and the exception is swallowed.
        /// </summary>
        private void mF5_Click(object sender, System.EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            try
            {
                grdListData.CurrentCell = grdListData.Rows[grdListData.Rows.Count - 1].Cells[NUOC_XX.Name];
                grdListData.BeginEdit(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Duplicates the current item row as a new unsaved row and starts editing its TEN_HANG
        /// cell. Any failure, such as having no current row, is swallowed.
        /// </summary>
        private void mF6_Click(object sender, System.EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            try
            {
                BindingSource bsLanh = (BindingSource)grdListData.DataSource;
                // The source index is saved before AddNew and MoveLast, because those calls move
                // CurrentRow to the appended row that the values are copied into.
                int ix = grdListData.CurrentRow.Index;
                bsLanh.AddNew();
                bsLanh.MoveLast();
                for (int i = 0; i < grdListData.Columns.Count; i++)
                {
                    try
                    {
                        string giatri = grdListData.Rows[ix].Cells[i].Value.ToString();
                        // Empty values in the listed numeric columns become "0". The check is a
                        // substring test against the comma-joined list, so a column counts when
                        // its name appears anywhere in it. A null source value or a cell that
                        // rejects the value is skipped by the inner catch.
                        if (string.IsNullOrEmpty(giatri) && "LUONG,DGIA_KB,TRIGIA_KB,TRIGIA_TT,TS_XNK,THUE_XNK,TS_TTDB,TL_PHU_THU,THUE_TTDB,TS_VAT,THUE_VAT,PHU_THU,THUE_TONG".IndexOf(grdListData.Columns[i].Name) != -1)
                        {
                            giatri = "0";
                        }
                        grdListData.CurrentRow.Cells[i].Value = giatri;
                    }
                    catch { }
                }
                // HANG_ID "0" marks the copy as not yet stored, the same convention mF8 uses to
                // skip the database delete.
                grdListData.CurrentRow.Cells[HANG_ID.Name].Value = "0";
                grdListData.CurrentCell = grdListData.CurrentRow.Cells[TEN_HANG.Name];
                grdListData.BeginEdit(true);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Only after a confirmed warning does this force lock level 1 on any record, and it then
        /// also enables the response and cancel buttons that level 1 disables. The stored status
        /// does not change, so the next LoadTKMD applies the lock again.
        /// </summary>
        private void mCheDoSua_Click(object sender, System.EventArgs e)
        {
            DialogResult ld = MessageBoxHelper.Show("Chú ý: Việc sủa lại dữ liệu nếu đã khai báo đến Hải quan có thể gây sai lệch dữ liệu giữa Doanh nghiệp và Hải quan và ảnh hưởng đến quá trình theo dõi số liệu.Vì vậy, chỉ nên sửa dữ liệu trong một số tình huống đặc biệt nào đó nhằm mục đích làm cho dữ liệu chính xác hơn. Một khi chương trình không cho sửa nghĩa là nhằm bảo vệ dữ liệu tránh bị thay đổi ngoài ý muốn. Bạn có quyết định chuyển sang chế độ sửa không?", Qk.Settings.lLuaChon, eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (ld == DialogResult.Yes)
            {
                this.KhoaTrangThai(1);
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
                clsAll.ShowFlashMess("Đã chuyển sang chế độ sửa!", 1d);
            }
        }
    
        /// <summary>
        /// Runs only when the grid's CellKeyPress flag is true. It recomputes the edited row's
        /// value and tax cells from its inputs and the exchange rate. Any conversion error is
        /// caught and shown as a message. Cell values assigned in code do not end an edit, so the
        /// writes below do not call this handler again.
        /// </summary>
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (grdListData.CellKeyPress)
            {
                try
                {
                    // Editing NUOC_XX in the first row copies that value to every row. Editing it
                    // in a later row changes only that row.
                    if (e.RowIndex == 0 && e.ColumnIndex == grdListData.Columns[this.NUOC_XX.Name].Index)
                    {
                        string hv = grdListData.CurrentCell.Value.ToString();
                        for (int i = 0; i < grdListData.Rows.Count; i++)
                        {
                            grdListData.Rows[i].Cells[this.NUOC_XX.Name].Value = hv;
                        }
                    }
                    if (grdListData.CácCộtSốSửa.IndexOf(grdListData.Columns[e.ColumnIndex].Name) != -1)
                    {
                        // Blank inputs are set to "0" before conversion, because Convert.ToDecimal
                        // of an empty string throws a FormatException.
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.HANG_ID.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.HANG_ID.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.LUONG.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.LUONG.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.DGIA_KB.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.DGIA_KB.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_KB.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_KB.Name].Value = "0";
                        }
                        
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.TS_XNK.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.TS_XNK.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.TS_TTDB.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.TS_TTDB.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.TS_VAT.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.TS_VAT.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[e.RowIndex].Cells[this.TL_PHU_THU.Name].Value = "0";
                        }
                        decimal tgt;
                        // Rate text that is not numeric counts as 0, which makes TRIGIA_TT and
                        // every tax 0.
                        try { tgt = Convert.ToDecimal(txtTYGIA.Text); }
                        catch { tgt = 0; }

                        decimal nSOLUONG;
                        decimal nDGIA_KB;
                        decimal nTRIGIA_KB;
                        decimal nTRIGIA_TT;
                        decimal nTHUE_XNK;
                        decimal nTHUE_TTDB;
                        decimal nTHUE_VAT;
                        decimal nPHU_THU;
                        decimal nTHUE_TONG;
                        if (e.ColumnIndex == grdListData.Columns[this.TRIGIA_KB.Name].Index)
                        {
                            //NGUOC: TRIGIA_KB->DGIA_KB,THUEVAT
                            nSOLUONG = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.LUONG.Name].Value);
                            // In the reverse direction, with quantity 4 and a typed value of 10,
                            // the unit price is 10 / 4 = 2.5, rounded to Qk.Settings.fLE_GIA
                            // decimals. A quantity of 0 gives a price of 0 instead of dividing.
                            nTRIGIA_KB = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_KB.Name].Value);
                            nDGIA_KB = nSOLUONG == 0 ? 0 : Math.Round(nTRIGIA_KB / nSOLUONG, Qk.Settings.fLE_GIA);
                            nTRIGIA_TT = Math.Round(nTRIGIA_KB * tgt, 0);
                        }
                        else
                        {
                            //XUOI: DGIA_KB->TRIGGIA_KB,THUEVAT
                            nSOLUONG = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.LUONG.Name].Value);
                            // In the forward direction, any other edited column keeps the unit
                            // price and recomputes the value. For example, quantity 10 and price 5
                            // give TRIGIA_KB 50. With a rate of 20000, TRIGIA_TT is 1,000,000,
                            // rounded to whole units.
                            nDGIA_KB = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.DGIA_KB.Name].Value);
                            nTRIGIA_KB = Math.Round(nSOLUONG * nDGIA_KB, Qk.Settings.fLE_GIA);
                            nTRIGIA_TT = Math.Round(nTRIGIA_KB * tgt, 0);
                        }
                        // Each tax builds on the ones before it. With XNK 10%, TTDB 0 and
                        // surcharge rate 0, the example gives XNK 100,000 and TTDB 0. Math.Round
                        // without a mode rounds halves to even, so 2.5 becomes 2.
                        nTHUE_XNK = Math.Round(nTRIGIA_TT * Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TS_XNK.Name].Value) / 100, 0);
                        nTHUE_TTDB = Math.Round((nTRIGIA_TT + nTHUE_XNK) * Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TS_TTDB.Name].Value) / 100, 0);
                        nPHU_THU = 0;
                        // When the surcharge amount itself was edited, the typed amount is kept.
                        // Otherwise it is recomputed from TL_PHU_THU.
                        if (e.ColumnIndex != this.PHU_THU.Index)
                        {
                            nPHU_THU = Math.Round(nTRIGIA_TT * Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TL_PHU_THU.Name].Value) / 100, 0);
                        }
                        else
                        {
                            nPHU_THU = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.PHU_THU.Name].Value);
                        }
                        // VAT is charged on value plus every earlier tax. In the example that is
                        // 1,100,000 * 10% = 110,000, which makes THUE_TONG 210,000.
                        nTHUE_VAT = Math.Round((nTRIGIA_TT + nTHUE_XNK + nTHUE_TTDB + nPHU_THU) * Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TS_VAT.Name].Value) / 100, 0);
                        nTHUE_TONG = nTHUE_XNK + nTHUE_TTDB + nTHUE_VAT + nPHU_THU;
                        grdListData.Rows[e.RowIndex].Cells[this.DGIA_KB.Name].Value = nDGIA_KB;
                        grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_KB.Name].Value = nTRIGIA_KB;
                        grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_TT.Name].Value = nTRIGIA_TT;

                        grdListData.Rows[e.RowIndex].Cells[this.THUE_XNK.Name].Value = nTHUE_XNK;
                        grdListData.Rows[e.RowIndex].Cells[this.THUE_TTDB.Name].Value = nTHUE_TTDB;
                        grdListData.Rows[e.RowIndex].Cells[this.PHU_THU.Name].Value = nPHU_THU;
                        grdListData.Rows[e.RowIndex].Cells[this.THUE_VAT.Name].Value = nTHUE_VAT;
                        grdListData.Rows[e.RowIndex].Cells[this.THUE_TONG.Name].Value = nTHUE_TONG;
                    }
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Tính toán dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Steps the progress bar by 1 and wraps to 0 once it reaches 100, so it keeps cycling
            // while the timer runs.
            prgPrssDG.Value += 1;
            if (prgPrssDG.Value >= 100)
            {
                prgPrssDG.Value = 0;
            }

        }

        private void cbxTENPTVT_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // When the D key is released while the combo holds just one character, the text is
            // cleared and "đ" is sent as typed input. DoEvents lets the clearing be processed
            // before the keystroke is queued.
            if (e.KeyCode == Keys.D && cbxTENPTVT.Text.Length == 1)
            {
                cbxTENPTVT.Text = "";
                Application.DoEvents();
                SendKeys.Send("đ");
            }
        }
        /// <summary>
        /// Resets the header to a blank record. ReloadCBX also refills every lookup list and grid
        /// column source over one connection, which is closed afterwards. Defaults come from
        /// Qk.Settings or are "0" or empty. Any exception goes to clsAll.ShowGlobalError.
        /// </summary>
        public void RefreshForm(bool ReloadCBX)
        {
            try
            {
                if (ReloadCBX)
                {
                    var conn = clsConn.getConnOLE();
                    Application.DoEvents();
                    // Single quotes in the setting are doubled, so the value stays inside the SQL
                    // string literal.
                    this.txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + Convert.ToString(Qk.Settings.fMAHQ).Replace("'", "''") + "'", conn);
                    this.txtTENHQ.Text = Qk.Settings.fTENHQ;
                    this.txtMADV.Text = Qk.Settings.fMADV;
                    this.txtTENDV.Text = Qk.Settings.fTENDV + "\r\n" + clsDalOLE.GetFValue("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + Convert.ToString(Qk.Settings.fMADV).Replace("'", "''") + "'", conn);
                    this.cbxTENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND NOT MA_LH LIKE '%KD%' AND NOT MA_LH LIKE '%GC%' AND HIEN_THI=1 ORDER BY TEN_LH", conn);
                    this.cbxTENLH.DisplayMember = "TEN_LH";
                    this.cbxTENLH.ValueMember = "MA_LH";
                    this.cbxTENPTTT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", conn);
                    this.cbxTENPTTT.DisplayMember = "MA_PTTT";
                    this.cbxTENPTTT.ValueMember = "MA_PTTT";
                    this.cbxTENPTVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTVT, TEN_PTVT FROM SPTVT WHERE HIEN_THI=1 ORDER BY MA_PTVT", conn);
                    this.cbxTENPTVT.DisplayMember = "TEN_PTVT";
                    this.cbxTENPTVT.ValueMember = "MA_PTVT";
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

                    // The NUOC_XX and MA_DVT grid combo columns need their own data sources,
                    // separate from the header combos.
                    this.NUOC_XX.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", conn);
                    this.NUOC_XX.ValueMember = "MA_NUOC";
                    this.NUOC_XX.DisplayMember = "TEN_NUOC";

                    this.MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", conn);
                    this.MA_DVT.ValueMember = "MA_DVT";
                    this.MA_DVT.DisplayMember = "TEN_DVT";

                    conn.Close();
                }
                this.txtTENDT.Text = Qk.Settings.fSXTKN_DOITAC;
                this.txtMAUT.Text = "";
                this.txtTENUT.Text = "";
                this.txtMADL.Text = "";
                this.txtTENDL.Text = "";

                this.txtTENCH.Text = "";
                this.txtMALH.Text = Qk.Settings.fSXTKN_MALH;
                this.txtSOGP.Text = "";
                this.txtNGAYGP.Text = "";
                this.txtNGAYHHGP.Text = "";
                this.txtSOHD.Text = "";
                this.txtNGAYKYHD.Text = "";
                this.txtNGAYHHHD.Text = "";
                this.txtSOHDTM.Text = "";
                this.txtNGAYHDTM.Text = "";
                this.cbxTENPTVT.Text = "";
                this.txtSOHIEUPTVT.Text = "";
                this.txtNGAYPTVT.Text = "";
                this.txtSOVTDON.Text = "";
                this.txtNGAYVTDON.Text = "";

                this.txtMANUOC.Text = "";
                this.txtCANGXEP.Text = "";
                this.cbxTENCK.SelectedValue = Qk.Settings.fSXTKN_CK;
                this.cbxDKGH.SelectedValue = Qk.Settings.fSXTKN_DKGH;
                this.txtMANT.Text = Qk.Settings.fSXTKN_NGTE;
                this.cbxTENPTTT.SelectedValue = Qk.Settings.fSXTKN_PTTT;
                this.txtTYGIA.Text = "0";
                this.txtCHUNGTU.Text = "";
                this.txtSOKIEN.Text = "0";
                this.txtTRLUONG.Text = "0";
                this.txtCONT20.Text = "0";
                this.txtCONT40.Text = "0";
                this.txtPHIVC.Text = "0";
                this.txtPHIBH.Text = "0";
                // txtMANT has just been set to the default currency, so the zero total carries
                // that code.
                this.txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + txtMANT.Text;
                this.txtTONGTGTT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " VND";

                this.txtSOTK.Text = "";
                this.txtNGAYDK.Text = "";
                // Shows the next id among this unit's records. SWITCH turns a null MAX, when the
                // unit has no records, into 0, so the first id is 1. A largest id of 57 gives 58.
                this.txtTKID.Text = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM SXXK_DTOKHAIMD WHERE MA_DV='" + Convert.ToString(Qk.Settings.fMADV).Replace("'", "''") + "'");
                this.txtSOPL.Text = "0";
                this.txtTRTHAI.Text = "chưa xác định";
                this.txtSOTNDT.Text = "";
                this.txtNGAYTNDT.Text = "";

                // Level 0 allows only saving, and the flag below tells btnGHI the record is new.
                this.KhoaTrangThai(0);
                this.txtTENDT.Focus();
                this.btnGHI.ChếĐộUpdate = false;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }
    }
}
