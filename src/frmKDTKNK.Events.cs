/*
 * Handles the form's button, menu, grid and small control events for one record held in ouTKMD,
 * whose TK_ID keys the SQL run here against DTOKHAIMD, DHANGMDDK and the DTKTG_PP1 tables through
 * clsDalOLE. Some handlers reuse the save button: they call btnGHI.PerformClick and then read
 * btnGHI.LastError to learn whether the save failed. The flag is cleared before and after each
 * such use. The hotkeys that change goods rows first check isHotKey and stop with a warning when
 * it is false. Editing a numeric grid cell recomputes that row's unit price, value, taxes and
 * total. The reload paths all go through LoadTKMD with a TK_ID.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using VELBEVIK.Qk;

namespace VELBEVIK {
    public partial class frmKDTKNK : nForm {
		#region ====== BUTTON EVENTS ======
        /// <summary>
        /// Deletion runs only when btnGHI.ChếĐộUpdate is true and the user answers Yes; otherwise
        /// the click does nothing.
        /// </summary>
        private void btnXOATK_Click(object sender, EventArgs e) {
            if (btnGHI.ChếĐộUpdate) {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Settings.lLuaChon,eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes) {
                    try {
                        // Only the DTOKHAIMD row is deleted here. On success btnTKMOI is clicked,
                        // which empties TK_ID, refreshes the form and reloads the goods grid, so
                        // the deleted record no longer shows.
                        clsDalOLE.AffectData("DELETE * FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
                        btnTKMOI.PerformClick();
                        clsAll.ShowGlobalSuccess("xoá tờ khai");
                    } catch(Exception ex) {
                        // An exception whose message contains "cannot be deleted" goes to
                        // ShowGlobalConflict; any other failure shows its message and stack trace.
                        if (ex.Message.Contains("cannot be deleted")) {
                            clsAll.ShowGlobalConflict("Tờ khai",ex, true);
                        } else {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Yes prints through InGiayTron15 or InGiayTron, chosen by Settings.fInTheoTT15, and No
        /// calls InAnChi; any other result, such as closing the dialog, prints nothing.
        /// </summary>
        private void btnIN_Click(object sender, EventArgs e) {
            DialogResult r = MessageBoxHelper.Show("Bạn muốn in lên giấy trơn hay in lên ấn chỉ?", "Chú ý!", eButtonType.CoKhong, "Giấy Trơn", "Ấn Chỉ", eAlertType.HoiDap);
            if (r == DialogResult.Yes) {
                if (Settings.fInTheoTT15) {
                    InGiayTron15();
                } else {
                    InGiayTron();
                }
            }
            if (r == DialogResult.No) {
                InAnChi();
            }
        }

        /// <summary>
        /// LastError is reset before the save click so a stale true from an earlier save can't stop
        /// this run. It is reset again after a failure so the next caller starts clean.
        /// </summary>
        private void btnKHAIBAO_Click(object sender, EventArgs e) {
			btnGHI.LastError = false;
			btnGHI.PerformClick();
			if(btnGHI.LastError) { btnGHI.LastError = false; return;	}
			// A record with zero DHANGMDDK rows for this TK_ID is refused, and the user is
			// switched to tab T2.
			if(Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID)) <= 0) {
				MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
                tabControl1.SelectTab("T2");
                return;
            }

			// A non-empty HQ_REFERENCE brings up the two-way prompt. Yes goes to the reply path;
			// No sends again only if KiemTraHopDong returns true. With no reference, only the
			// KiemTraHopDong then KHAIBAO path runs.
			string refer_data = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
			if(!string.IsNullOrEmpty(refer_data)) {
                DialogResult r = MessageBoxHelper.Show("Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                if(r == DialogResult.Yes) {
					// On the reply path, a filled txtSOTNDT chooses XACNHANKHAIBAO and an empty
					// one chooses LAYPHANHOI; btnPHANHOI_Click applies the same rule.
					if(!string.IsNullOrEmpty(txtSOTNDT.Text)) {
						XACNHANKHAIBAO();
					} else {
						LAYPHANHOI();
					}
                } else {
                    if(KiemTraHopDong()) { KHAIBAO(); }
                }
            } else {
                if(KiemTraHopDong()) { KHAIBAO(); }
            }
		}

        private void btnHUYKB_Click(object sender, EventArgs e) {
            // HQ_REFERENCE is read fresh from DTOKHAIMD rather than from ouTKMD, so the check
            // reflects what is stored, and HUYKHAIBAO runs only when that value is non-empty.
            string refer_data = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            if (!string.IsNullOrEmpty(refer_data)) {
                HUYKHAIBAO();
            } else {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
            }
        }

        /// <summary>
        /// Same branching as the reply path of btnKHAIBAO_Click, but no save runs first, so it
        /// works from what DTOKHAIMD already holds.
        /// </summary>
        private void btnPHANHOI_Click(object sender, EventArgs e) {
            string refer_data = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            if (!string.IsNullOrEmpty(refer_data)) {
				if(!string.IsNullOrEmpty(txtSOTNDT.Text)) {
					XACNHANKHAIBAO();
				} else {
					LAYPHANHOI();
				}
			} else {
				MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao); 
            }
		}

        private void btnTIMTK_Click(object sender, EventArgs e) {
			// The search dialog is preset with the current TK_ID and xTYPE "N", and its list is
			// filled before it is shown; only a Yes result loads the chosen record.
			VELBEVIK.frmKDChonTKMD f = new frmKDChonTKMD();
			f.TKID = ouTKMD.TK_ID;
			f.xTYPE = "N";
			f.xTYPE_VISIBLE = false;
			f.ListSearchData();
            DialogResult r = f.ShowDialog();
            if (r == DialogResult.Yes) {
				LoadTKMD(f.SelectedTKID);
                // If LastError is true after loading, it is cleared and IsMeValid is run over
                // btnGHI.PhạmViKiểmTra.
                if(btnGHI.LastError) {
                    btnGHI.LastError = false;
					clsAll.IsMeValid(btnGHI.PhạmViKiểmTra);
				}
            }
        }

        private void btnTKMOI_Click(object sender, EventArgs e) {
			// Clearing TK_ID first matters because btnAPDAT_Click, mF4_Click and mF11_Click treat
			// an empty TK_ID as no record loaded.
			ouTKMD.TK_ID = "";
			RefreshForm(false);
			tabControl1.SelectTab("T1");
			LoadHangTKMD("0");
		}

        private void btnAPDAT_Click(object sender, EventArgs e) {
            // The dialog gets six fields copied from ouTKMD; a Yes result reloads the record so
            // that any state it changed shows on the form.
            if (!string.IsNullOrEmpty(ouTKMD.TK_ID)) {
                DialogResult r = new frmKDTuDuyetTKKD() {
                    xTKID = ouTKMD.TK_ID,
                    xSOTK = ouTKMD.SOTK,
                    xNGAYDK = ouTKMD.NGAY_DK,
                    xMAHQ = ouTKMD.MA_HQ,
                    xMALH = ouTKMD.MA_LH,
                    xTRANGTHAI = ouTKMD.TRANG_THAI
                }.ShowDialog();
                if (r == DialogResult.Yes) {
                    LoadTKMD(ouTKMD.TK_ID);
                }
            } else {
                MessageBoxHelper.Show("Xin vui lòng tìm và chọn tờ khai trước khi tự duyệt khai báo!",eAlertType.CanhBao);
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e) {
            this.Dispose();
        }

        private void btnCOPY_Click(object sender, EventArgs e) {
            // Copies the current record to a new key in one transaction. Rows are staged through
            // the ZKD_*_COPY tables so their key and status columns can be rewritten before they
            // are inserted back into the live tables.
            bool isErr = false;
            string old_tk_id = ouTKMD.TK_ID;
            // The new key is the current maximum TK_ID plus one, read before the transaction
            // starts; for example, with a maximum of 41 the copy gets 42.
            string new_tk_id = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM DTOKHAIMD");

            OleDbConnection oconn = clsConn.getConnOLE();
            OleDbTransaction otrans = oconn.BeginTransaction();
            try {
                // The staging tables are emptied first because the UPDATEs below have no WHERE
                // clause, so they must see only the rows just staged from old_tk_id.
                clsDalOLE.AffectData("DELETE * FROM ZKD_TOKHAIMD_COPY", oconn, otrans);
                clsDalOLE.AffectData("DELETE * FROM ZKD_HANGMDDK_COPY", oconn, otrans);

                clsDalOLE.AffectData("INSERT INTO ZKD_TOKHAIMD_COPY SELECT * FROM DTOKHAIMD WHERE TK_ID=" + old_tk_id, oconn, otrans);
                clsDalOLE.AffectData("INSERT INTO ZKD_HANGMDDK_COPY SELECT * FROM DHANGMDDK WHERE TK_ID=" + old_tk_id, oconn, otrans);

                // The header copy keeps every other column but sets SOTK, NGAY_DK, NAMDK, NGAY_KB,
                // HQ_REFERENCE and the three TNDT columns to NULL, and TRANG_THAI to 0. With
                // HQ_REFERENCE empty, btnKHAIBAO_Click, btnHUYKB_Click and btnPHANHOI_Click all
                // treat the copy as never sent.
                clsDalOLE.AffectData("UPDATE ZKD_TOKHAIMD_COPY SET TK_ID='" + new_tk_id + "',SOTK=NULL,NGAY_DK=NULL,NAMDK=NULL, TRANG_THAI=0,NGAY_KB=NULL,HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL", oconn, otrans);
                clsDalOLE.AffectData("UPDATE ZKD_HANGMDDK_COPY SET TK_ID='" + new_tk_id + "'", oconn, otrans);

                // The header is always copied; the staged goods rows are inserted only when
                // chkCOPYLIST is checked.
                clsDalOLE.AffectData("INSERT INTO DTOKHAIMD SELECT * FROM ZKD_TOKHAIMD_COPY", oconn, otrans);

                if (chkCOPYLIST.Checked) {
                    clsDalOLE.AffectData("INSERT INTO DHANGMDDK SELECT * FROM ZKD_HANGMDDK_COPY", oconn, otrans);

                    //Copy thông tin thuế tạm giảm (nếu có)
                    try {
                        // If any statement in this block throws, the empty catch keeps the
                        // exception from reaching the outer handler, so the header and goods
                        // copies still commit.
                        clsDalOLE.AffectData("DELETE * FROM ZDTKTG_PP1_COPY", oconn, otrans);
                        clsDalOLE.AffectData("DELETE * FROM ZDHANGTKTG_PP1_COPY", oconn, otrans);

                        clsDalOLE.AffectData("INSERT INTO ZDTKTG_PP1_COPY SELECT * FROM DTKTG_PP1 WHERE TK_ID=" + old_tk_id, oconn, otrans);
                        clsDalOLE.AffectData("INSERT INTO ZDHANGTKTG_PP1_COPY SELECT * FROM DHANGTKTG_PP1 WHERE TK_ID=" + old_tk_id, oconn, otrans);

                        clsDalOLE.AffectData("UPDATE ZDTKTG_PP1_COPY SET TK_ID='" + new_tk_id + "'", oconn, otrans);
                        clsDalOLE.AffectData("UPDATE ZDHANGTKTG_PP1_COPY SET TK_ID='" + new_tk_id + "'", oconn, otrans);

                        clsDalOLE.AffectData("INSERT INTO DTKTG_PP1 SELECT * FROM ZDTKTG_PP1_COPY", oconn, otrans);
                        clsDalOLE.AffectData("INSERT INTO DHANGTKTG_PP1 SELECT * FROM ZDHANGTKTG_PP1_COPY", oconn, otrans);
                    } catch { }
                }
                // Commit is reached only if every statement outside the inner block succeeded. Any
                // exception there rolls back the whole copy, sets isErr and shows the error.
                otrans.Commit();
            } catch (Exception ex) {
                isErr = true;
                otrans.Rollback();
                MessageBoxHelper.Show("Nhân bản tờ khi bị lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
            // The connection is closed on both paths; only after success is the new record loaded
            // and tab T1 shown.
            oconn.Close();
            if (!isErr) {
                LoadTKMD(new_tk_id);
                clsAll.ShowFlashMess("Đã nhân bản thành công!", 1d);
                tabControl1.SelectTab("T1");
            }
        }

        private void btnTKTGPP1_Click(object sender, EventArgs e) {
            // isNeedToReload is cleared before the modal dialog opens, so a true value afterwards
            // comes from activity during the dialog, which holds this form as objTKNK. In that
            // case the record is reloaded, saved again through btnGHI, and tab T2 is shown.
            isNeedToReload = false;
            new frmKDTKTG() {
                objTKNK = this,
                xTKID = ouTKMD.TK_ID,
                xTYGIAVND = ouTKMD.TYGIA_VND,
                xLock=isLock
        }.ShowDialog();
            if (isNeedToReload) {
                LoadTKMD(ouTKMD.TK_ID);
                btnGHI.PerformClick();
                tabControl1.SelectTab("T2");
            }
        }
        #endregion

		#region ====== MENU EVENTS ======
		private void mF9_Click(object sender, EventArgs e) {
			// Like mF8, mF11, mF5, mF6 and mF7, this handler only shows the lock warning and
			// returns when isHotKey is false.
			if(!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!",eAlertType.CanhBao);
                return;
            }
			tabControl1.SelectTab("T2");
			new frmKDChonHH { xTYPE="N",myParentN=this }.ShowDialog();
        }

        private void mF8_Click(object sender, EventArgs e) {
			if(!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!",eAlertType.CanhBao);
                return;
            }
			// Acts only on a real current row, not the grid's uncommitted new row.
			if(grdListData.CurrentRow != null && !grdListData.CurrentRow.IsNewRow) {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Settings.lLuaChon,eButtonType.CoKhong, eAlertType.HoiDap);
				if(r == DialogResult.Yes) {
					try {
						// Rows whose HANG_ID is empty or 0, which is what mF6 and CellEndEdit give
						// new rows, skip the database delete. A non-zero id deletes the matching
						// DHANGMDDK row first, so if that delete throws, the grid row stays.
						if(!string.IsNullOrEmpty(grdListData.CurrentRow.Cells["HANG_ID"].Value.ToString())) {
							int hang_id = Convert.ToInt32((grdListData.CurrentRow.Cells["HANG_ID"].Value));
							if(hang_id != 0) {
								clsDalOLE.AffectData("DELETE * FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID + " AND HANG_ID=" + hang_id);
							}
						}
						grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
						clsAll.ShowFlashMess("Đã xóa xong!", 0.1);
					} catch(Exception ex) {
						MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
					}
				}
            }
        }

        private void mF11_Click(object sender, EventArgs e) {
			if(!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!",eAlertType.CanhBao);
                return;
            }
            if (grdListData.RowCount > 0) {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes) {
                    // Rows are removed from the last index down so each removal doesn't shift
                    // indexes still to visit; per-row failures, such as on the grid's new row, are
                    // ignored.
                    for (int i = grdListData.RowCount - 1; i >= 0; i--) {
                        try {
                            grdListData.Rows.RemoveAt(i);
                        } catch {}
                    }
                    // The database delete runs only when a record is loaded; with an empty TK_ID
                    // only the grid is cleared.
                    if(!string.IsNullOrEmpty(ouTKMD.TK_ID)) {
                        clsDalOLE.AffectData("DELETE * FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID);
                    }
                    clsAll.ShowFlashMess("Đã xóa toàn bộ hàng!", 1d);
                }
            }
        }

        private void mF4_Click(object sender, EventArgs e) {
			// F4 cycles tabs T1 to T2 to T3 to T1, except that from T2 it returns to T1 while
			// TK_ID is empty. Moving to T2 places the cursor in TEN_HANG of the first row and
			// starts editing.
			if(tabControl1.SelectedTab.Name =="T1") {
				tabControl1.SelectTab("T2"); grdListData.CurrentCell = grdListData.Rows[0].Cells["TEN_HANG"];
				grdListData.BeginEdit(true);
			} else if(tabControl1.SelectedTab.Name == "T2") {
                if (string.IsNullOrEmpty(ouTKMD.TK_ID)) {
                    tabControl1.SelectTab("T1");
                    return;
                }
                tabControl1.SelectTab("T3"); btnTKTGPP1.Focus();
            } else {
				tabControl1.SelectTab("T1");
			}
        }

		private void mF5_Click(object sender, EventArgs e) {
			if(!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!",eAlertType.CanhBao);
                return;
            }
            // Places the cursor in TEN_HANG of the last grid row and starts editing.
            grdListData.CurrentCell = grdListData.Rows[grdListData.Rows.Count-1].Cells["TEN_HANG"];
            grdListData.BeginEdit(true);
		}

		private void mF6_Click(object sender, EventArgs e) {
            if(!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!",eAlertType.CanhBao);
                return;
            }
            try {
                // Duplicates the current row. The source index is saved before AddNew because
                // adding and moving to the last item changes CurrentRow, which then refers to the
                // new row receiving the copied values.
                BindingSource bs = (BindingSource)grdListData.DataSource;
                int currentRow = grdListData.CurrentRow.Index;
                bs.AddNew();
                bs.MoveLast();
                for (int i = 0; i < grdListData.Columns.Count; i++) {
                    try {
                        string value = grdListData.Rows[currentRow].Cells[i].Value.ToString();
                        // Empty values in the listed numeric columns become "0". IndexOf on the
                        // joined list matches by substring, so a column name that appears inside
                        // it, such as LUONG, counts as numeric.
                        if(string.IsNullOrEmpty(value) && "LUONG,DGIA_KB,TRIGIA_KB,TRIGIA_TT,TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,TL_PHU_THU,THUE_VAT,PHU_THU,THUE_TONG".IndexOf(grdListData.Columns[i].Name)!=-1) {
							value = "0";
						}
						grdListData.CurrentRow.Cells[i].Value = value;
					}catch {}
                }
				// The copy gets HANG_ID "0", so removing it later through mF8 won't delete the
				// source row's DHANGMDDK record.
				grdListData.CurrentRow.Cells["HANG_ID"].Value = "0";
				grdListData.CurrentCell = grdListData.CurrentRow.Cells["TEN_HANG"];
				grdListData.BeginEdit(true);
			} catch {}
        }

		private void mF7_Click(object sender, EventArgs e) {
            if (!isHotKey) {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Bạn phải tự duyệt tờ khai về trạng thái chưa khai báo để chuyển sang chế độ sửa. Chú ý: Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này. Trường hợp hủy khai báo bị lỗi thì bạn có thể tự duyệt thành chưa khai báo và bấm nút khai báo để lấy số tiếp nhận khác. Tuy nhiên, việc này chỉ có thể thực hiện được trong trường hợp tờ khai chưa có số chính thức của Hải quan. Ngoài ra, bạn có thể thực hiện nhân bản tờ khai này để lập thành 1 tờ khai mới hoàn toàn và thực hiện khai báo!", eAlertType.CanhBao);
                return;
            }
            tabControl1.SelectTab("T2");
			new frmKDNhapExcel { xTYPE= "N",myParentN=this }.ShowDialog();
		}

		private void mCheDoSua_Click(object sender, EventArgs e) {
            DialogResult r = MessageBoxHelper.Show("Chú ý: Việc sủa lại dữ liệu nếu đã khai báo đến Hải quan có thể gây sai lệch dữ liệu giữa Doanh nghiệp và Hải quan và ảnh hưởng đến quá trình theo dõi số liệu." +
                "Vì vậy, chỉ nên sửa dữ liệu trong một số tình huống đặc biệt nào đó nhằm mục đích làm cho dữ liệu chính xác hơn. " +
                "Một khi chương trình không cho sửa nghĩa là nhằm bảo vệ dữ liệu tránh bị thay đổi ngoài ý muốn. Bạn có quyết định chuyển sang chế độ sửa không?"
                , Settings.lLuaChon,eButtonType.QuyetThoi, eAlertType.CanhBao);
			// After a Yes, KhoaTrangThai(1) is called and the reply and cancel buttons are enabled
			// again, even if they were disabled by the locked state.
			if(r == DialogResult.Yes) {
				KhoaTrangThai(1);
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
                clsAll.ShowFlashMess("Đã chuyển sang chế độ sửa!",1d);
            }
		}
		#endregion

		#region ====== GRD TÁNH VIÊN ======
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e) {
			// Does two jobs. An edit to NUOC_XX in the first row is copied to the other rows. An
			// edit in a column listed in CácCộtSốSửa, or in either exemption column, recomputes
			// that row's figures.
			try {
                if (e.RowIndex == 0 && e.ColumnIndex == grdListData.Columns[this.NUOC_XX.Name].Index) {
                    string NUOC_XX = grdListData.CurrentCell.Value.ToString();
                    // The loop stops before the last grid row, leaving it unchanged.
                    for (int i = 0; i < grdListData.Rows.Count - 1; i++) {
                        grdListData.Rows[i].Cells[this.NUOC_XX.Name].Value = NUOC_XX;
                    }
                }
                if(grdListData.CácCộtSốSửa.IndexOf(grdListData.Columns[e.ColumnIndex].Name) != -1 || e.ColumnIndex ==this.MIENTHUEXNK.Index || e.ColumnIndex == this.MIENTHUEVAT.Index) {
					// Blank inputs are set to "0", or to false for the two exemption flags, before
					// any Convert call, so the arithmetic below sees numbers.
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[HANG_ID.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["HANG_ID"].Value = "0";
					}
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[LUONG.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["LUONG"].Value = "0";
					}
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[DGIA_KB.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["DGIA_KB"].Value = "0";
					}
                    if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[TRIGIA_KB.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["TRIGIA_KB"].Value = "0";
                    }
                    if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[TS_XNK.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["TS_XNK"].Value = "0";
                    }
                    if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[TS_TTDB.Name].Value.ToString())) {
                        grdListData.Rows[e.RowIndex].Cells["TS_TTDB"].Value = "0";
                    }
                    if (string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[TS_VAT.Name].Value.ToString())) {
                        grdListData.Rows[e.RowIndex].Cells["TS_VAT"].Value = "0";
                    }
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[TL_PHU_THU.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["TL_PHU_THU"].Value = "0";
					}
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.MIENTHUEVAT.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value = false;
					}
					if(string.IsNullOrEmpty(grdListData.Rows[e.RowIndex].Cells[this.MIENTHUEXNK.Name].Value.ToString())) {
						grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value = false;
					}
					// The exchange rate must parse as a decimal. Otherwise the user is warned and
					// nothing in the row is recomputed, though the blanks filled above stay
					// filled.
					try {
						Convert.ToDecimal(txtTYGIA.Text);
					} catch {
						MessageBoxHelper.Show("Tỷ giá không hợp lệ, không thể tính lại trị giá và thuế!", eAlertType.CanhBao);
						return;
					}
					decimal luong, dgia, trigia;
					// The edited cell decides the direction: editing TRIGIA_KB derives unit price
					// as value divided by quantity (0 when quantity is 0), and any other edit
					// derives value as quantity times unit price. Both round to Settings.fLE_GIA
					// decimals; for example, quantity 4 and value 10 give unit price 2.5, and
					// quantity 3 and unit price 1.234 give 3.70 with two decimals.
					if(e.ColumnIndex == grdListData.Columns[TRIGIA_KB.Name].Index) {
						luong = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[LUONG.Name].Value);
						trigia = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[TRIGIA_KB.Name].Value);
						dgia = luong == 0 ? 0 : Math.Round(trigia/luong, Settings.fLE_GIA);
					} else {
						luong = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[LUONG.Name].Value);
						dgia = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[DGIA_KB.Name].Value);
						trigia = Math.Round(luong*dgia, Settings.fLE_GIA);
					}
					grdListData.Rows[e.RowIndex].Cells[DGIA_KB.Name].Value = dgia;
					grdListData.Rows[e.RowIndex].Cells[TRIGIA_KB.Name].Value = trigia;
					// TinhLaiTriGia runs after the new price and value are written into the row
					// and before CPHI1USD is used below.
					TinhLaiTriGia();
					bool MIENTHUEVAT = Convert.ToBoolean(grdListData.Rows[e.RowIndex].Cells[this.MIENTHUEVAT.Name].Value);
					bool MIENTHUEXNK = Convert.ToBoolean(grdListData.Rows[e.RowIndex].Cells[this.MIENTHUEXNK.Name].Value);
					// The taxable value adds CPHI1USD per unit of value, converts by the rate and
					// rounds to whole units: value 100, CPHI1USD 0.05 and rate 23000 give (100 +
					// 5) × 23000 = 2,415,000.
					decimal trigia_tt = Math.Round((trigia + trigia*CPHI1USD)*Convert.ToDecimal(txtTYGIA.Text), 0);
					decimal thue_xnk = Math.Round(trigia_tt*(Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[TS_XNK.Name].Value))/100, 0);
					// Each tax is a percentage rounded to whole units, and each builds on the
					// earlier ones. TTDB is charged on taxable value plus XNK tax. VAT is charged
					// on taxable value plus XNK, TTDB and PHU_THU. The XNK amount is left out of
					// both bases when MIENTHUEXNK is set. Example: taxable 1,000,000 with TS_XNK
					// 10, TS_TTDB 0, TS_VAT 10 and no surcharge gives XNK 100,000, VAT 110,000 and
					// total 210,000.
					decimal thue_ttdb = Math.Round((trigia_tt + (MIENTHUEXNK ? 0 : thue_xnk))*Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[TS_TTDB.Name].Value)/100, 0);
					decimal phu_thu = 0;
					// PHU_THU is derived from TL_PHU_THU unless PHU_THU itself was the edited
					// cell, in which case the typed amount is kept.
					if(e.ColumnIndex != this.PHU_THU.Index) {
						phu_thu = Math.Round(trigia_tt * Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[TL_PHU_THU.Name].Value)/100, 0);
					} else {
						phu_thu = Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[PHU_THU.Name].Value);
					}
					decimal thue_vat = Math.Round((trigia_tt + (MIENTHUEXNK ? 0 : thue_xnk) + thue_ttdb + phu_thu)*Convert.ToDecimal(grdListData.Rows[e.RowIndex].Cells[this.TS_VAT.Name].Value)/100,0);
					// The total drops the XNK tax when MIENTHUEXNK is set and the VAT when
					// MIENTHUEVAT is set. The THUE_XNK and THUE_VAT cells written below still get
					// their computed amounts.
					decimal thue_tong = (MIENTHUEXNK ? 0 : thue_xnk) + thue_ttdb + (MIENTHUEVAT ? 0 : thue_vat) + phu_thu;
					grdListData.Rows[e.RowIndex].Cells[this.TRIGIA_TT.Name].Value = trigia_tt;
					grdListData.Rows[e.RowIndex].Cells[this.THUE_XNK.Name].Value = thue_xnk;
					grdListData.Rows[e.RowIndex].Cells[this.THUE_TTDB.Name].Value = thue_ttdb;
					grdListData.Rows[e.RowIndex].Cells[this.PHU_THU.Name].Value = phu_thu;
					grdListData.Rows[e.RowIndex].Cells[this.THUE_VAT.Name].Value = thue_vat;
					grdListData.Rows[e.RowIndex].Cells[this.THUE_TONG.Name].Value = thue_tong;
				}
			} catch {
			}
        }

        private void timer1_Tick(object sender, EventArgs e) {
            // Advances the progress bar by one on each tick and wraps it to 0 at 100, so it cycles
            // for as long as the timer runs.
            prgPrssDG.Value += 1;
            if (prgPrssDG.Value >= 100) {
                prgPrssDG.Value = 0;
            }
        }
        #endregion

        private void cbxTENPTVT_KeyUp(object sender, KeyEventArgs e) {
            // When D is released while the box holds a single character, the text is cleared and
            // "đ" is sent in its place. DoEvents processes pending messages so the clearing takes
            // effect before SendKeys types.
            if (e.KeyCode == Keys.D && cbxTENPTVT.Text.Length == 1) {
                cbxTENPTVT.Text = "";
                Application.DoEvents();
                SendKeys.Send("đ");
            }
        }

        private void mF2_Click(object sender, EventArgs e) {
			// The dialog receives txtTENDT's text as xFind and this form as myParent1, and the
			// using block disposes it once the modal dialog closes.
			using (VELBEVIK.frmKDChonDoiTac frm = new VELBEVIK.frmKDChonDoiTac { xSTT = 1, xFind = this.txtTENDT.Text, myParent1 = this })
			{
				frm.ShowDialog();
			}
        }

        private void chkKD_Click(object sender, EventArgs e) {
            // Each of the three check boxes writes its own fixed code into txtMALH when clicked,
            // replacing whatever was there.
            txtMALH.Text = "NKD01";
        }

        private void chkDT_Click(object sender, EventArgs e) {
            txtMALH.Text = "NDT01";
        }

        private void chkTNX_Click(object sender, EventArgs e) {
            txtMALH.Text = "NTA01";
        }
	}
}
