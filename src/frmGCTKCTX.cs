/*
 * Windows Forms screen for entering, saving and electronically declaring an outgoing transfer
 * declaration of a processing contract, with its goods lines held in a grid. A contract is chosen
 * first through ChonHopDong, which resets the header boxes, binds an empty line grid and lists the
 * contract's existing declarations; double-clicking one of them loads it through LoadTKCT. Saving
 * writes the header, the detail row and every grid line in one OLE DB transaction, and it deletes
 * and re-inserts all lines each time. The declare, cancel, confirm and response actions exchange
 * XML with the customs service, record the outcome in GC_DTOKHAI.TRANG_THAI and HQ_REFERENCE, and
 * then reload the form. KhoaTrangThai turns that status into which buttons and hot keys are
 * enabled.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    /// <summary>
    /// Chức năng: Người dùng khai tờ khai gia công chuyển tiếp xuất (giao nguyên liệu dư, sản phẩm gia công chuyển tiếp
    /// hoặc máy móc thiết bị cho hợp đồng khác) của hợp đồng gia công, ghi và khai báo tới Hải quan.
    /// </summary>
    public partial class frmGCTKCTX : nForm
    {
        /// <summary>
        /// Declaration currently open. An empty TK_ID means a new, unsaved one; its HD_ID and TK_ID
        /// key every header update that the customs actions make.
        /// </summary>
        public clsObject.objTKCT ouTKCT = new clsObject.objTKCT();
        /// <summary>
        /// Contract whose declarations are shown. SoHopDong reads its HD_ID, and ChonHopDong
        /// replaces it and copies it into Settings.GlobalHDGC.
        /// </summary>
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
        /// <summary>
        /// Direction code passed to GetMACT, GetLoaiHinh and GetDS_TKCT, so the type combo and the
        /// declaration list hold only the "X" side.
        /// </summary>
        private const string TYPE = "X";
        /// <summary>
        /// Set by KhoaTrangThai. When it is false, the F5, F8 and F11 grid actions show the
        /// locked-declaration warning and do nothing else.
        /// </summary>
        private bool isHotKey = true;
        /// <summary>
        /// Running sum of the TRIGIA_KB cells, which TinhLaiTriGia rebuilds from zero.
        /// </summary>
        private decimal TONGTGKB = 0;

        public frmGCTKCTX()
        {
            InitializeComponent();
        }

        private void frmGCTKCTX_Load(object sender, EventArgs e)
        {
            // Grid number formats take their decimal counts from Settings. For example, fLE_LUONG
            // 3 gives the format "N3", so 1234.5 shows as 1,234.500 in a culture that uses comma
            // groups.
            this.LUONG.DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            this.DGIA_KB.DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            this.TRIGIA_KB.DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            this.MA_HS.MaxInputLength = Settings.fLE_HS;

            // A contract is chosen only when the caller has not already set ouHDGC. The order is
            // the configured fHDID contract when fTUYETDOI is "X", then the contract held in
            // Settings.GlobalHDGC, then the chooser dialog.
            if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
            {
                if (!string.IsNullOrEmpty(Settings.fHDID) && Settings.fTUYETDOI == "X")
                {
                    this.ChonHopDong(clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, Settings.fHDID));
                    return;
                }
                if (!string.IsNullOrEmpty(Settings.GlobalHDGC.HD_ID))
                {
                    this.ChonHopDong(Settings.GlobalHDGC);
                    return;
                }
                // Clicking the button opens frmGCChonHD. If that dialog is left without a choice
                // and there is still no contract, the form ends up locked.
                this.btnCHONHD.PerformClick();
            }
        }

        #region ====== HỢP ĐỒNG ======
        private void btnCHONHD_Click(object sender, EventArgs e)
        {
            frmGCChonHD f = new frmGCChonHD();
            // Only a Yes result loads a contract. Any other result keeps the current contract, and
            // it locks the form when there is none (an HD_ID of "0" also counts as none).
            if (f.ShowDialog() == DialogResult.Yes)
            {
                this.ChonHopDong(clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, f.SelectedHDID));
                return;
            }
            if (string.IsNullOrEmpty(this.ouHDGC.HD_ID) || this.ouHDGC.HD_ID == "0")
            {
                this.KhoaTrangThai(-1);
            }
        }

        public void ChonHopDong(clsObject.objHDGC HDGC)
        {
            // Keeping the contract in Settings.GlobalHDGC lets the next load of this form pick it
            // up without asking.
            this.ouHDGC = HDGC;
            Settings.GlobalHDGC = this.ouHDGC;
            // Clearing TK_ID detaches any declaration of the previous contract. RefreshForm must
            // run before LoadHangTKCT, because it sets the type combo whose value LoadHangTKCT
            // passes on through LoaiHang.
            this.ouTKCT.TK_ID = "";
            this.RefreshForm(false);
            this.LoadHangTKCT("0");
            this.LoadDSTKCT();
        }

        private string SoHopDong()
        {
            // "0" stands for no contract. btnGHI_Click, btnCHONHD_Click and RefreshForm test for
            // it, and the list queries receive it as the contract id.
            if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
            {
                return "0";
            }
            return this.ouHDGC.HD_ID;
        }
        #endregion

        #region ====== LOẠI CHỨNG TỪ ======
        /// <summary>Loại hàng của chứng từ đang chọn: N nguyên liệu dư, P sản phẩm GCCT, S sản phẩm, T máy móc thiết bị.</summary>
        private string LoaiHang()
        {
            // Uses the selected type code, not the display text, and maps it through
            // clsPrivate.GetLOAIHANGCT.
            return clsPrivate.GetLOAIHANGCT(Convert.ToString(this.cbxMACT.SelectedValue));
        }

        private void cbxMACT_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // txtMALH follows the combo at once. ThamSoTK derives the saved MA_LH from the same
            // combo again.
            this.txtMALH.Text = clsPrivate.GetMALH(Convert.ToString(this.cbxMACT.SelectedValue));
            // The catalog is reloaded first, so the MA_HANG combo column matches the new goods
            // type before any rows are bound.
            this.NapDanhMucHang();
            // Saved lines are shown again only when a saved declaration is open and the chosen
            // type equals its stored LOAI_HANG. Otherwise the grid is bound to the empty "0" list,
            // because lines of another type would not match the newly loaded catalog.
            if (!this.btnGHI.ChếĐộUpdate || LoaiHang() != this.ouTKCT.LOAI_HANG)
            {
                this.LoadHangTKCT("0");
            }
            else
            {
                this.LoadHangTKCT(this.ouTKCT.TK_ID);
            }
        }

        /// <summary>Danh mục mã hàng của hợp đồng theo loại hàng: NPL (N, P), sản phẩm (S), thiết bị (T).</summary>
        private void NapDanhMucHang()
        {
            try
            {
                // Type "P" shares the materials list with "N", keyed by MA_NPL. Any type other
                // than S, N or P falls through to the equipment list, keyed by MA_TB.
                string loai = LoaiHang();
                if (loai == "S")
                {
                    this.MA_HANG.DataSource = clsObject.GetDS_SPGC(this.SoHopDong()).Tables[0];
                    // ValueMember also names the key column that grdListData_CellEndEdit matches
                    // against and rewrites to TEN_ to find the name column.
                    this.MA_HANG.ValueMember = "MA_SP";
                    this.MA_HANG.DisplayMember = "MA_SP";
                }
                else if (loai == "N" || loai == "P")
                {
                    this.MA_HANG.DataSource = clsObject.GetDS_NPLGC(this.SoHopDong()).Tables[0];
                    this.MA_HANG.ValueMember = "MA_NPL";
                    this.MA_HANG.DisplayMember = "MA_NPL";
                }
                else
                {
                    this.MA_HANG.DataSource = clsObject.GetDS_TB(this.SoHopDong()).Tables[0];
                    this.MA_HANG.ValueMember = "MA_TB";
                    this.MA_HANG.DisplayMember = "MA_TB";
                }
            }
            catch (Exception ex)
            {
                // If a catalog query fails, the error is reported and the previous MA_HANG source
                // stays in place.
                clsAll.ShowGlobalError(base.Name, ex);
            }
        }
        #endregion

        #region ====== GHI / XOÁ ======
        /// <summary>
        /// Validates the form, then writes the declaration in one transaction, reloads it and
        /// refreshes the list. btnKHAIBAO_Click runs this handler through PerformClick and reads
        /// LastError afterwards.
        /// </summary>
        private void btnGHI_Click(object sender, EventArgs e)
        {
            #region Kiểm tra Lỗi (Có mệnh lệnh Return)

            // A pending StopError vetoes this save and is reset to false, so only one save is
            // blocked. LastError lets btnKHAIBAO_Click stop as well.
            if (btnGHI.StopError)
            {
                tabControl1.SelectTab("T1");
                btnGHI.LastError = true;
                btnGHI.StopError = false;
                return;
            }

            // Every early return sets LastError, which is the flag btnKHAIBAO_Click reads after
            // PerformClick.
            if (SoHopDong() == "0")
            {
                btnGHI.LastError = true;
                MessageBoxHelper.Show("Bạn chưa chọn hợp đồng gia công của tờ khai, xin vui lòng chọn hợp đồng!", eAlertType.CanhBao);
                return;
            }

            // EndEdit commits the cell being typed in. Its value and the CellEndEdit recalculation
            // are then in place before the checks and the save read the grid.
            grdListData.EndEdit();
            // Rows are checked in order, and only the first missing field is reported, tested as
            // MA_HANG, then MA_HS, then NUOC_XX. The failing row's STT cell turns red, and the
            // rows before it have their colour reset.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                string loi = "";
                if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_HANG"].Value)))
                {
                    loi = "Một số dòng hàng chưa có mã hàng, xin vui lòng bổ sung!";
                }
                else if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value)))
                {
                    loi = "Một số dòng hàng chưa có mã HS, xin vui lòng bổ sung!";
                }
                else if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["NUOC_XX"].Value)))
                {
                    loi = "Một số dòng hàng chưa có nước xuất xứ, xin vui lòng bổ sung!";
                }
                if (loi != "")
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show(loi, eAlertType.CanhBao);
                    return;
                }
                // Clears a red mark left by an earlier failed check once the row passes.
                grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
                grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
            }

            #endregion Kiểm tra Lỗi

            #region Truyền dữ liệu dùng giao dịch, thuần kết nối

            // All writes below share this connection and transaction, so a failure at any step
            // rolls back the header, the detail row and every line together.
            OleDbConnection objConnDB = clsConn.getConnOLE();
            OleDbTransaction objTranDB = objConnDB.BeginTransaction();
            try
            {
                // Refreshes TONGTGKB and the total box before saving. The stored amounts
                // themselves are read from the grid cells.
                TinhLaiTriGia();

                string HD_ID = this.ouHDGC.HD_ID;
                string TK_ID;
                string loai = LoaiHang();
                // Outside update mode this is a new declaration, so a TK_ID is allocated and
                // header and detail rows are inserted. In update mode the open declaration's rows
                // are updated instead.
                if (!btnGHI.ChếĐộUpdate)
                {
                    // SWITCH yields 0 when the table is empty and MAX(TK_ID) otherwise. The new id
                    // is therefore 1 for an empty table, and 42 when the largest id is 41. Reading
                    // it through the transaction ties it to the inserts below.
                    TK_ID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM GC_DTOKHAI", objConnDB, objTranDB);
                    if (string.IsNullOrEmpty(TK_ID))
                    {
                        TK_ID = "1";
                    }
                    // Parameters bind by position to the ? marks, so ThamSoTK must follow this
                    // column list. TRANG_THAI is fixed at 0 between LOAI_HANG and HD_ID, and
                    // LoadTKCT maps 0 to the editable state with Khai báo enabled.
                    clsDalOLE.AffectData("INSERT INTO GC_DTOKHAI(MA_LH,MA_HQ,MA_DV,LOAI_HANG,TRANG_THAI,HD_ID,TK_ID) VALUES(?,?,?,?,0,?,?)", objConnDB, objTranDB, ThamSoTK(HD_ID, TK_ID));
                    // Removing "=?" from COT_TKCT turns the SET list into 15 column names. Adding
                    // HD_ID and TK_ID gives 17 columns, matching the 17 ? marks that ThamSoTKCT
                    // fills.
                    clsDalOLE.AffectData("INSERT INTO GC_DTOKHAICT(" + COT_TKCT.Replace("=?", "") + ",HD_ID,TK_ID) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", objConnDB, objTranDB, ThamSoTKCT(HD_ID, TK_ID));
                }
                else
                {
                    TK_ID = this.ouTKCT.TK_ID;
                    // The same six parameters serve here: the four SET values come first, then
                    // HD_ID and TK_ID for the WHERE clause. NGAY_NHAP is stamped with the database
                    // date.
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET MA_LH=?,MA_HQ=?,MA_DV=?,LOAI_HANG=?,NGAY_NHAP=date() WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoTK(HD_ID, TK_ID));
                    // COT_TKCT is used as the SET list unchanged and is followed by the key,
                    // matching ThamSoTKCT's 15 values plus HD_ID and TK_ID.
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAICT SET " + COT_TKCT + " WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoTKCT(HD_ID, TK_ID));
                }

                #region Hàng của tờ khai chuyển tiếp

                // Lines are replaced, never merged. Every existing line of the declaration is
                // deleted from all three type tables and from GC_DHANGMD, so a type change leaves
                // no lines under the old type, and each grid row is then inserted again.
                clsDalOLE.AffectData("DELETE * FROM GC_DHANGMD_NL WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoKhoa(HD_ID, TK_ID));
                clsDalOLE.AffectData("DELETE * FROM GC_DHANGMD_SP WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoKhoa(HD_ID, TK_ID));
                clsDalOLE.AffectData("DELETE * FROM GC_DHANGMD_TB WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoKhoa(HD_ID, TK_ID));
                clsDalOLE.AffectData("DELETE * FROM GC_DHANGMD WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoKhoa(HD_ID, TK_ID));
                // Type "S" writes to GC_DHANGMD_SP, "N" or "P" writes to GC_DHANGMD_NL, and any
                // other type writes to GC_DHANGMD_TB. This is the same split NapDanhMucHang uses.
                string bangLoai = loai == "S" ? "GC_DHANGMD_SP" : (loai == "N" || loai == "P" ? "GC_DHANGMD_NL" : "GC_DHANGMD_TB");
                // An empty rate box reads as 0 through SoVN, which makes every TGKB_VND 0.
                decimal tygia = Convert.ToDecimal(SoVN(txtTYGIA.Text));
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    string ma_hang = Convert.ToString(grdListData.Rows[i].Cells["MA_HANG"].Value);
                    decimal luong = Convert.ToDecimal(SoVN(Convert.ToString(grdListData.Rows[i].Cells["LUONG"].Value)));
                    decimal trigiakb = Convert.ToDecimal(SoVN(Convert.ToString(grdListData.Rows[i].Cells["TRIGIA_KB"].Value)));
                    // MA_PHU is the 1-based grid position, so the third row gets 3, and KHAIBAO
                    // sends the lines in MA_PHU order. TGKB_VND is TRIGIA_KB times the rate; for
                    // example, 1,500 at a rate of 23,000 gives 34,500,000.
                    clsDalOLE.AffectData("INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,MA_HS,NUOC_XX,LUONG,DGIA_KB,TRIGIA_KB,TGKB_VND) VALUES(?,?,?,?,?,?,?,?,?,?,?)", objConnDB, objTranDB,
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
                        clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)),
                        clsDalOLE.CreateParameter("@MA_HANG", OleDbType.VarWChar, ma_hang),
                        clsDalOLE.CreateParameter("@MA_PHU", OleDbType.Integer, i + 1),
                        clsDalOLE.CreateParameter("@LOAI_HANG", OleDbType.VarWChar, loai),
                        clsDalOLE.CreateParameter("@MA_HS", OleDbType.VarWChar, Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value)),
                        clsDalOLE.CreateParameter("@NUOC_XX", OleDbType.VarWChar, Convert.ToString(grdListData.Rows[i].Cells["NUOC_XX"].Value)),
                        clsDalOLE.CreateParameter("@LUONG", OleDbType.Double, luong),
                        clsDalOLE.CreateParameter("@DGIA_KB", OleDbType.Double, Convert.ToDecimal(SoVN(Convert.ToString(grdListData.Rows[i].Cells["DGIA_KB"].Value)))),
                        clsDalOLE.CreateParameter("@TRIGIA_KB", OleDbType.Double, trigiakb),
                        clsDalOLE.CreateParameter("@TGKB_VND", OleDbType.Double, trigiakb * tygia));
                    // Each line also gets a row in the type table, with the same HD_ID, TK_ID,
                    // MA_HANG and MA_PHU as its GC_DHANGMD row.
                    clsDalOLE.AffectData("INSERT INTO " + bangLoai + "(HD_ID,TK_ID,MA_HANG,MA_PHU) VALUES(?,?,?,?)", objConnDB, objTranDB,
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
                        clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)),
                        clsDalOLE.CreateParameter("@MA_HANG", OleDbType.VarWChar, ma_hang),
                        clsDalOLE.CreateParameter("@MA_PHU", OleDbType.Integer, i + 1));
                }

                #endregion Hàng của tờ khai chuyển tiếp

                // The connection is closed after the commit. LoadTKCT then re-reads the saved
                // declaration, which also turns update mode on, so the next save updates this
                // TK_ID instead of inserting.
                objTranDB.Commit();
                objConnDB.Close();
                LoadTKCT(HD_ID, TK_ID);
                LoadDSTKCT();
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Rollback undoes every insert, update and delete above, including the newly
                // allocated header row. The grid still holds the user's unsaved lines.
                objTranDB.Rollback();
                objConnDB.Close();
                btnGHI.LastError = true;
                // The error is classified by the text of the provider's message: a "cannot be
                // deleted" conflict, a "duplicate" key, or any other error, which is shown with
                // its stack trace.
                if (ex.Message.Contains("cannot be deleted"))
                {
                    clsAll.ShowGlobalConflict("Tờ khai chuyển tiếp", ex, false);
                }
                else if (ex.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }

            #endregion Truyền dữ liệu dùng giao dịch, thuần kết nối
        }

        /// <summary>
        /// One string serves both statements. Used as it stands, it is the UPDATE SET list; with
        /// "=?" removed, it is the INSERT column list. ThamSoTKCT must list its values in exactly
        /// this order.
        /// </summary>
        private const string COT_TKCT = "SO_HDKIA=?,NGAY_KYHDKIA=?,NGAY_HHHDKIA=?,MA_GIAO=?,TEN_GIAO=?,MA_NHAN=?,TEN_NHAN=?,TEN_DLY=?,DIA_DIEM=?,MA_HQKIA=?,NGUOI_CDGIAO=?,NGUOI_CDNHAN=?,NGAY_GIAONHAN=?,MA_NT=?,TYGIA_VND=?";

        /// <summary>Tham số theo thứ tự MA_LH, MA_HQ, MA_DV, LOAI_HANG, HD_ID, TK_ID.</summary>
        private OleDbParameter[] ThamSoTK(string HD_ID, string TK_ID)
        {
            // MA_LH is derived from the combo again rather than read from txtMALH.
            return new OleDbParameter[] {
                clsDalOLE.CreateParameter("@MA_LH", OleDbType.VarWChar, clsPrivate.GetMALH(Convert.ToString(cbxMACT.SelectedValue))),
                clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
                clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV),
                clsDalOLE.CreateParameter("@LOAI_HANG", OleDbType.VarWChar, LoaiHang()),
                clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
                clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
        }

        /// <summary>Tham số theo thứ tự các cột COT_TKCT, rồi HD_ID, TK_ID.</summary>
        private OleDbParameter[] ThamSoTKCT(string HD_ID, string TK_ID)
        {
            // Date boxes go through NgayVN, so an empty box is stored as NULL. The rate goes
            // through SoVN, so an empty box is stored as 0.
            return new OleDbParameter[] {
                clsDalOLE.CreateParameter("@SO_HDKIA", OleDbType.VarWChar, txtSOHDKIA.Text),
                clsDalOLE.CreateParameter("@NGAY_KYHDKIA", OleDbType.Date, NgayVN(txtNGAYKYHDKIA.Text)),
                clsDalOLE.CreateParameter("@NGAY_HHHDKIA", OleDbType.Date, NgayVN(txtNGAYHHHDKIA.Text)),
                clsDalOLE.CreateParameter("@MA_GIAO", OleDbType.VarWChar, txtMAGIAO.Text),
                clsDalOLE.CreateParameter("@TEN_GIAO", OleDbType.VarWChar, txtTENGIAO.Text),
                clsDalOLE.CreateParameter("@MA_NHAN", OleDbType.VarWChar, txtMANHAN.Text),
                clsDalOLE.CreateParameter("@TEN_NHAN", OleDbType.VarWChar, txtTENNHAN.Text),
                clsDalOLE.CreateParameter("@TEN_DLY", OleDbType.VarWChar, txtTENDLY.Text),
                clsDalOLE.CreateParameter("@DIA_DIEM", OleDbType.VarWChar, txtDIADIEM.Text),
                clsDalOLE.CreateParameter("@MA_HQKIA", OleDbType.VarWChar, txtMAHQKIA.Text),
                clsDalOLE.CreateParameter("@NGUOI_CDGIAO", OleDbType.VarWChar, txtNGUOIGIAO.Text),
                clsDalOLE.CreateParameter("@NGUOI_CDNHAN", OleDbType.VarWChar, txtNGUOINHAN.Text),
                clsDalOLE.CreateParameter("@NGAY_GIAONHAN", OleDbType.Date, NgayVN(txtNGAYGIAONHAN.Text)),
                clsDalOLE.CreateParameter("@MA_NT", OleDbType.VarWChar, Convert.ToString(cbxTENNT.SelectedValue)),
                clsDalOLE.CreateParameter("@TYGIA_VND", OleDbType.Double, SoVN(txtTYGIA.Text)),
                clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
                clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
        }

        private static OleDbParameter[] ThamSoKhoa(string HD_ID, string TK_ID)
        {
            // Builds the key pair for the "WHERE HD_ID=? AND TK_ID=?" clauses. Convert.ToInt32
            // throws a FormatException for an empty or non-numeric id.
            return new OleDbParameter[] {
                clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
                clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
        }

        /// <summary>Ngày dạng dd/MM/yyyy của ô nhập; ô trống là NULL.</summary>
        private static object NgayVN(string ngay)
        {
            // A null result from StringVNToDate becomes DBNull.Value, so the OLE DB parameter
            // sends a database NULL.
            DateTime? d = clsAll.StringVNToDate(ngay);
            if (d.HasValue)
            {
                return d.Value;
            }
            return DBNull.Value;
        }

        /// <summary>Số của ô nhập; ô trống là 0.</summary>
        private static object SoVN(string so)
        {
            // Whitespace-only input also counts as empty. Other text is parsed by
            // Convert.ToDecimal using the current culture and throws when it is not a number, for
            // example "abc".
            if (string.IsNullOrEmpty(so) || string.IsNullOrEmpty(so.Trim()))
            {
                return 0m;
            }
            return Convert.ToDecimal(so);
        }

        /// <summary>Bảng kết quả của câu lệnh SELECT có tham số.</summary>
        private static DataTable LayBang(string TSQL, params OleDbParameter[] myParams)
        {
            // Uses the connection from clsConn.getConnOLE and closes it in finally, even when the
            // query fails, so these reads never take part in the save transaction.
            OleDbConnection conn = clsConn.getConnOLE();
            try
            {
                OleDbCommand cmd = new OleDbCommand(TSQL, conn);
                foreach (OleDbParameter p in myParams)
                {
                    cmd.Parameters.Add(p);
                }
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                // The returned table still belongs to the DataSet filled here. KHAIBAO reaches
                // that DataSet through the table's DataSet property.
                return ds.Tables[0];
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>Giá trị ô đầu tiên của câu lệnh SELECT có tham số.</summary>
        private static string LayGiaTri(string TSQL, params OleDbParameter[] myParams)
        {
            DataTable tb = LayBang(TSQL, myParams);
            // "No row" and a NULL first cell both come back as an empty string, because DBNull's
            // ToString is empty. The HQ_REFERENCE checks rely on this to treat a cleared reference
            // as never declared.
            if (tb.Rows.Count == 0)
            {
                return string.Empty;
            }
            return tb.Rows[0][0].ToString();
        }

        private void btnXOATK_Click(object sender, EventArgs e)
        {
            // Only a saved declaration can be deleted; in new mode the button does nothing.
            if (btnGHI.ChếĐộUpdate)
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                {
                    try
                    {
                        // This statement deletes only the GC_DTOKHAI header row.
                        clsDalOLE.AffectData("DELETE * FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", null, null, ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
                        // After the delete, the form is reset to a blank new declaration and the
                        // list is refreshed.
                        btnTKMOI.PerformClick();
                        LoadDSTKCT();
                        clsAll.ShowGlobalSuccess("xoá tờ khai");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Tờ khai", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }
        #endregion

        #region ====== BUTTON EVENTS ======
        private void btnTKMOI_Click(object sender, EventArgs e)
        {
            // Clearing TK_ID and rebinding the "0" line list starts a blank declaration on the
            // same contract. RefreshForm also turns update mode off.
            ouTKCT.TK_ID = "";
            RefreshForm(false);
            tabControl1.SelectTab("T1");
            LoadHangTKCT("0");
        }

        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            // LastError is cleared first because the save handler only ever sets it.
            // Button.PerformClick does nothing while btnGHI is disabled, so in the locked states
            // the declaration is sent as it was last saved.
            btnGHI.LastError = false;
            btnGHI.PerformClick();
            if (btnGHI.LastError)
            {
                btnGHI.LastError = false;
                return;
            }
            // This check runs after the save, so it counts the grid rows that were just written.
            if (grdListData.RowCount <= 0)
            {
                MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
                tabControl1.SelectTab("T2");
                return;
            }

            // A stored HQ_REFERENCE means an earlier message reached the customs service. The
            // dialog then chooses between following up on that message (Yes) and sending a fresh
            // declaration (No).
            string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
            if (!string.IsNullOrEmpty(refer_data))
            {
                DialogResult r = MessageBoxHelper.Show("Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                {
                    // A receipt number means customs has already received the declaration, so the
                    // follow-up is a confirmation request. Without one, the pending declaration's
                    // response is fetched instead.
                    if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                    {
                        XACNHANKHAIBAO();
                    }
                    else
                    {
                        LAYPHANHOI();
                    }
                }
                else
                {
                    KHAIBAO();
                }
            }
            else
            {
                KHAIBAO();
            }
        }

        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            // Cancelling needs a stored reference here, and HUYKHAIBAO also needs the receipt
            // number and date from the form.
            string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
            if (!string.IsNullOrEmpty(refer_data))
            {
                HUYKHAIBAO();
            }
            else
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
            }
        }

        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            // Makes the same choice as the Yes branch of btnKHAIBAO_Click, but without saving
            // first.
            string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
            if (!string.IsNullOrEmpty(refer_data))
            {
                if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                {
                    XACNHANKHAIBAO();
                }
                else
                {
                    LAYPHANHOI();
                }
            }
            else
            {
                MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Dispose closes the form without any save or prompt, so unsaved grid edits are lost.
            this.Dispose();
        }
        #endregion

        #region ====== MENU EVENTS ======
        private void mF4_Click(object sender, EventArgs e)
        {
            // F4 cycles the tabs T1, T2, T3 and back to T1. Any other tab also leads to T1.
            if (tabControl1.SelectedTab.Name == "T1")
            {
                tabControl1.SelectTab("T2");
            }
            else if (tabControl1.SelectedTab.Name == "T2")
            {
                tabControl1.SelectTab("T3");
            }
            else
            {
                tabControl1.SelectTab("T1");
            }
        }

        private void mF5_Click(object sender, EventArgs e)
        {
            // All three grid hot keys share this guard. isHotKey is false in the no-contract state
            // and in the declared states that KhoaTrangThai sets.
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
                return;
            }
            try
            {
                tabControl1.SelectTab("T2");
                BindingSource bs = (BindingSource)grdListData.DataSource;
                // Dòng mới thêm thẳng vào bảng: AddNew/EndEdit của BindingSource làm lưới của Mono hiện thêm một dòng ma
                DataTable tb = (DataTable)bs.DataSource;
                // New rows start with zero quantity, price and value, so these numeric cells do
                // not begin empty. The origin country is copied from the first row, matching the
                // rule in grdListData_CellEndEdit that row 0's country applies to all rows.
                DataRow row = tb.NewRow();
                row["LUONG"] = 0;
                row["DGIA_KB"] = 0;
                row["TRIGIA_KB"] = 0;
                if (grdListData.RowCount > 0)
                {
                    row["NUOC_XX"] = grdListData.Rows[0].Cells["NUOC_XX"].Value ?? DBNull.Value;
                }
                tb.Rows.Add(row);
                // Moving to the last item and starting an edit on MA_HANG lets the user type the
                // goods code at once.
                bs.MoveLast();
                grdListData.CurrentCell = grdListData.Rows[grdListData.RowCount - 1].Cells["MA_HANG"];
                grdListData.BeginEdit(true);
            }
            catch
            {
            }
        }

        private void mF8_Click(object sender, EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
                return;
            }
            // Only the grid row is removed. The database keeps the line until the next save
            // replaces all lines.
            if (grdListData.CurrentRow != null)
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                {
                    grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                    TinhLaiTriGia();
                    clsAll.ShowFlashMess("Đã xóa xong! Bấm Ghi để lưu lại.", 0.1);
                }
            }
        }

        private void mF11_Click(object sender, EventArgs e)
        {
            if (!isHotKey)
            {
                MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
                return;
            }
            if (grdListData.RowCount > 0)
            {
                DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                {
                    // Removal runs from the last index down, so the indices not yet visited stay
                    // valid as rows shift.
                    for (int i = grdListData.RowCount - 1; i >= 0; i--)
                    {
                        grdListData.Rows.RemoveAt(i);
                    }
                    TinhLaiTriGia();
                    clsAll.ShowFlashMess("Đã xóa toàn bộ hàng! Bấm Ghi để lưu lại.", 1d);
                }
            }
        }
        #endregion

        #region ====== GRD ======
        private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                DataGridViewRow row = grdListData.Rows[e.RowIndex];
                // Choosing a goods code copies its name, HS code and unit from the catalog row.
                // The name column is the key column with "MA_" replaced by "TEN_", so MA_NPL gives
                // TEN_NPL. A code not found in the catalog leaves these cells unchanged.
                if (e.ColumnIndex == MA_HANG.Index)
                {
                    string ma_hang = Convert.ToString(row.Cells[MA_HANG.Name].Value);
                    string cotTen = MA_HANG.ValueMember.Replace("MA_", "TEN_");
                    foreach (DataRow hang in ((DataTable)MA_HANG.DataSource).Rows)
                    {
                        if (hang[MA_HANG.ValueMember].ToString() == ma_hang)
                        {
                            row.Cells[TEN_HANG.Name].Value = hang[cotTen];
                            row.Cells[MA_HS.Name].Value = hang["MA_HS"];
                            row.Cells[TEN_DVT.Name].Value = hang["TEN_DVT"];
                            break;
                        }
                    }
                }
                // Only an edit of the first row's country spreads to every other row; edits on
                // later rows stay local.
                if (e.RowIndex == 0 && e.ColumnIndex == NUOC_XX.Index)
                {
                    object nuoc_xx = row.Cells[NUOC_XX.Name].Value;
                    for (int i = 1; i < grdListData.RowCount; i++)
                    {
                        grdListData.Rows[i].Cells[NUOC_XX.Name].Value = nuoc_xx;
                    }
                }
                // Runs only for columns listed in CácCộtSốSửa. Empty quantity, price and value
                // cells are first set to 0, so the conversions below do not fail on blanks.
                if (grdListData.CácCộtSốSửa.IndexOf(grdListData.Columns[e.ColumnIndex].Name) != -1)
                {
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells[LUONG.Name].Value)))
                    {
                        row.Cells[LUONG.Name].Value = 0;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells[DGIA_KB.Name].Value)))
                    {
                        row.Cells[DGIA_KB.Name].Value = 0;
                    }
                    if (string.IsNullOrEmpty(Convert.ToString(row.Cells[TRIGIA_KB.Name].Value)))
                    {
                        row.Cells[TRIGIA_KB.Name].Value = 0;
                    }
                    decimal luong = Convert.ToDecimal(row.Cells[LUONG.Name].Value);
                    decimal dgia, trigia;
                    // Editing the value derives the unit price from it; editing any other listed
                    // column keeps the price and recomputes the value. With fLE_GIA 2, quantity 3
                    // and value 10 give a price of 3.33, and quantity 3 at price 3.33 gives a
                    // value of 9.99. A zero quantity gives a price of 0 instead of dividing.
                    if (e.ColumnIndex == TRIGIA_KB.Index)
                    {
                        trigia = Convert.ToDecimal(row.Cells[TRIGIA_KB.Name].Value);
                        dgia = luong == 0 ? 0 : Math.Round(trigia / luong, Settings.fLE_GIA);
                    }
                    else
                    {
                        dgia = Convert.ToDecimal(row.Cells[DGIA_KB.Name].Value);
                        trigia = Math.Round(luong * dgia, Settings.fLE_GIA);
                    }
                    row.Cells[DGIA_KB.Name].Value = dgia;
                    row.Cells[TRIGIA_KB.Name].Value = trigia;
                    // The total box is refreshed after every numeric edit.
                    TinhLaiTriGia();
                }
            }
            catch
            {
            }
        }

        private void grdListTK_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row, which is ignored.
            if (e.RowIndex >= 0)
            {
                // Loads the declaration by the current contract's HD_ID and the clicked row's
                // TK_ID, then shows the header tab.
                LoadTKCT(ouHDGC.HD_ID, grdListTK.Rows[e.RowIndex].Cells["TK_ID"].Value.ToString());
                tabControl1.SelectTab("T1");
            }
        }
        #endregion

        #region ====== NẠP DỮ LIỆU ======
        /// <summary>
        /// Resets the header boxes to a blank new declaration on the current contract. The lookup
        /// lists are rebuilt only when ReloadCBX is true.
        /// </summary>
        public void RefreshForm(bool ReloadCBX)
        {
            try
            {
                if (ReloadCBX)
                {
                    OleDbConnection oneDB = clsConn.getConnOLE();
                    Application.DoEvents();
                    DataTable tbCT = new DataTable();
                    tbCT.Columns.Add("MA_CT");
                    tbCT.Columns.Add("TEN_CT");
                    // The type combo gets one entry for each of the goods types S, N and T, with
                    // code and name produced for the "X" direction. "P" has no entry of its own.
                    foreach (string loai in new string[] { "S", "N", "T" })
                    {
                        tbCT.Rows.Add(clsPrivate.GetMACT(TYPE, loai), clsPrivate.GetLoaiHinh(TYPE, loai));
                    }
                    this.cbxMACT.DataSource = tbCT;
                    this.cbxMACT.DisplayMember = "TEN_CT";
                    this.cbxMACT.ValueMember = "MA_CT";
                    // Both lookup queries share one connection, which is closed once both lists
                    // are bound.
                    this.cbxTENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", oneDB);
                    this.cbxTENNT.DisplayMember = "MA_NT";
                    this.cbxTENNT.ValueMember = "MA_NT";
                    this.NUOC_XX.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", oneDB);
                    this.NUOC_XX.ValueMember = "MA_NUOC";
                    this.NUOC_XX.DisplayMember = "TEN_NUOC";
                    oneDB.Close();
                }
                this.txtTENHQ.Text = Settings.fTENHQ;
                this.txtSOHD.Text = this.ouHDGC.SO_HD;
                this.txtNGAYKYHD.Text = this.ouHDGC.NGAY_KY ?? "";
                this.txtNGAYHHHD.Text = this.ouHDGC.NGAY_HH ?? "";
                // Selecting the first entry makes LoaiHang return that type, which NapDanhMucHang
                // below and the caller's LoadHangTKCT then use.
                this.cbxMACT.SelectedIndex = 0;
                this.txtMALH.Text = clsPrivate.GetMALH(Convert.ToString(this.cbxMACT.SelectedValue));
                this.txtSOHDKIA.Text = "";
                this.txtNGAYKYHDKIA.Text = "";
                this.txtNGAYHHHDKIA.Text = "";
                this.txtMAHQKIA.Text = "";
                // Tờ khai xuất: doanh nghiệp là bên giao hàng
                this.txtMAGIAO.Text = Settings.fMADV;
                this.txtTENGIAO.Text = Settings.fTENDV;
                this.txtMANHAN.Text = "";
                this.txtTENNHAN.Text = "";
                this.txtNGUOIGIAO.Text = "";
                this.txtNGUOINHAN.Text = "";
                this.txtNGAYGIAONHAN.Text = "";
                this.txtDIADIEM.Text = "";
                this.txtTENDLY.Text = "";
                // The currency defaults to the value configured for this form, and the rate starts
                // at 0.
                this.cbxTENNT.SelectedValue = Settings.fGCTKX_NGTE;
                this.txtTYGIA.Text = "0";
                this.txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + Convert.ToString(this.cbxTENNT.SelectedValue);
                this.txtSOTK.Text = "";
                this.txtNGAYDK.Text = "";
                // Shows the id a new declaration would get at this moment. btnGHI_Click allocates
                // the real id again inside its transaction when it saves.
                this.txtTKID.Text = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM GC_DTOKHAI");
                this.txtTRTHAI.Text = "chưa xác định";
                this.txtTRTHAI.ForeColor = Color.Red;
                this.txtSOTNDT.Text = "";
                this.txtNGAYTNDT.Text = "";
                // Turning update mode off makes the next save insert a new declaration.
                this.btnGHI.ChếĐộUpdate = false;
                this.NapDanhMucHang();
                // With no contract, every action is locked; otherwise state 0 allows only saving.
                if (this.SoHopDong() == "0")
                {
                    this.KhoaTrangThai(-1);
                }
                else
                {
                    this.KhoaTrangThai(0);
                }
                this.txtTENNHAN.Focus();
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(base.Name, ex);
            }
        }

        /// <summary>
        /// Fills the form from the stored declaration and sets the lock state from its TRANG_THAI.
        /// </summary>
        public void LoadTKCT(string HD_ID, string TK_ID)
        {
            try
            {
                Application.DoEvents();
                // ouTKCT is replaced first, so the later steps and the customs actions key on the
                // declaration just loaded.
                this.ouTKCT = clsObject.GETobjTKCT(HD_ID, TK_ID);
                // The type combo is set from the stored LOAI_HANG before NapDanhMucHang and
                // LoadHangTKCT run, because both read it through LoaiHang.
                this.cbxMACT.SelectedValue = clsPrivate.GetMACT(TYPE, this.ouTKCT.LOAI_HANG);
                this.txtMALH.Text = this.ouTKCT.MA_LH;
                this.txtSOHD.Text = this.ouTKCT.SO_HD;
                this.txtNGAYKYHD.Text = this.ouTKCT.NGAY_KY;
                this.txtNGAYHHHD.Text = this.ouTKCT.NGAY_HH;
                this.txtSOHDKIA.Text = this.ouTKCT.SO_HDKIA;
                this.txtNGAYKYHDKIA.Text = this.ouTKCT.NGAY_KYHDKIA;
                this.txtNGAYHHHDKIA.Text = this.ouTKCT.NGAY_HHHDKIA;
                this.txtMAHQKIA.Text = this.ouTKCT.MA_HQKIA;
                this.txtMAGIAO.Text = this.ouTKCT.MA_GIAO;
                this.txtTENGIAO.Text = this.ouTKCT.TEN_GIAO;
                this.txtMANHAN.Text = this.ouTKCT.MA_NHAN;
                this.txtTENNHAN.Text = this.ouTKCT.TEN_NHAN;
                this.txtNGUOIGIAO.Text = this.ouTKCT.NGUOI_CDGIAO;
                this.txtNGUOINHAN.Text = this.ouTKCT.NGUOI_CDNHAN;
                this.txtNGAYGIAONHAN.Text = this.ouTKCT.NGAY_GIAONHAN;
                this.txtDIADIEM.Text = this.ouTKCT.DIA_DIEM;
                this.txtTENDLY.Text = this.ouTKCT.TEN_DLY;
                this.cbxTENNT.SelectedValue = this.ouTKCT.MA_NT;
                this.txtTYGIA.Text = this.ouTKCT.TYGIA_VND;
                this.txtSOTK.Text = this.ouTKCT.SOTK;
                this.txtNGAYDK.Text = this.ouTKCT.NGAY_DK;
                this.txtTKID.Text = this.ouTKCT.TK_ID;
                // A declaration registered at another customs office shows that office's name in
                // red, looked up by MA_HQ.
                if (!string.IsNullOrEmpty(this.ouTKCT.MA_HQ) && this.ouTKCT.MA_HQ != Settings.fMAHQ)
                {
                    this.txtTENHQ.Text = LayGiaTri("SELECT TEN_HQ FROM V1_SHAIQUAN WHERE MA_HQ=?", clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, this.ouTKCT.MA_HQ));
                    this.txtTENHQ.ForeColor = Color.Red;
                }
                else
                {
                    this.txtTENHQ.Text = Settings.fTENHQ;
                    this.txtTENHQ.ForeColor = Color.Black;
                }
                // Update mode makes the next save an UPDATE of this TK_ID.
                this.btnGHI.ChếĐộUpdate = true;
                this.NapDanhMucHang();
                this.LoadHangTKCT(this.ouTKCT.TK_ID);
                this.txtSOTNDT.Text = this.ouTKCT.SO_TNDT;
                this.txtNGAYTNDT.Text = this.ouTKCT.NGAY_TNDT;
                this.txtTRTHAI.Text = clsPrivate.GetTTKB(this.ouTKCT.TRANG_THAI);
                this.txtTRTHAI.ForeColor = clsPrivate.GetColor(this.ouTKCT.TRANG_THAI);
                // TRANG_THAI maps to a lock state as follows: 0 gives 1 (saved), 1 gives 2 (sent),
                // 2 gives 3 (received), 3 gives 4 (approved), and 4 gives 5 (rejected, editable
                // again). Any other value gives 0.
                if (this.ouTKCT.TRANG_THAI == "0")
                {
                    this.KhoaTrangThai(1);
                }
                else if (this.ouTKCT.TRANG_THAI == "1")
                {
                    this.KhoaTrangThai(2);
                }
                else if (this.ouTKCT.TRANG_THAI == "2")
                {
                    this.KhoaTrangThai(3);
                }
                else if (this.ouTKCT.TRANG_THAI == "3")
                {
                    this.KhoaTrangThai(4);
                }
                else if (this.ouTKCT.TRANG_THAI == "4")
                {
                    this.KhoaTrangThai(5);
                }
                else
                {
                    this.KhoaTrangThai(0);
                }
                this.txtTENNHAN.Focus();
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(base.Name, ex);
            }
        }

        private void LoadHangTKCT(string TK_ID)
        {
            try
            {
                // mF5_Click casts the grid's DataSource back to a BindingSource whose DataSource
                // is a DataTable, so the grid has to be bound this way.
                this.grdListData.DataSource = null;
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = clsObject.GetDS_HANGTKGC(this.SoHopDong(), TK_ID, LoaiHang()).Tables[0];
                // Columns come from the designer, not from the table.
                this.grdListData.AutoGenerateColumns = false;
                this.grdListData.DataSource = bindingSource;
                this.TinhLaiTriGia();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
            }
        }

        private void LoadDSTKCT()
        {
            try
            {
                this.grdListTK.AutoGenerateColumns = false;
                // Lists only this contract's declarations of the "X" direction.
                this.grdListTK.DataSource = clsObject.GetDS_TKCT(this.SoHopDong(), TYPE).Tables[0];
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được danh sách tờ khai chuyển tiếp của hợp đồng. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
            }
        }

        private void TinhLaiTriGia()
        {
            this.TONGTGKB = 0;
            // Each cell is added inside its own try, so a blank or non-numeric value counts as
            // nothing instead of stopping the sum. For example, cells of 1200.5, blank and 300
            // give "1,500.50" followed by the currency code.
            for (int i = 0; i < this.grdListData.Rows.Count; i++)
            {
                try
                {
                    this.TONGTGKB += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                }
                catch
                {
                }
            }
            this.txtTONGTGNT.Text = this.TONGTGKB.ToString("#,##0.00") + " " + Convert.ToString(this.cbxTENNT.SelectedValue);
        }

        private void KhoaTrangThai(int xTYPE)
        {
            // State -1 means no contract: every action button is disabled, including Tờ khai mới,
            // and the grid is read-only.
            if (xTYPE == -1)
            {
                this.isHotKey = false;
                this.btnTKMOI.Enabled = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.grdListData.ReadOnly = true;
                return;
            }
            this.btnTKMOI.Enabled = true;
            // States 0, 1 and 5 are editable. Ghi is always on, while Xóa and Khai báo need a
            // saved declaration (any state but 0). The grid is editable except for STT, TEN_HANG
            // and TEN_DVT, which the code fills.
            if (xTYPE == 0 || xTYPE == 1 || xTYPE == 5)
            {
                this.isHotKey = true;
                this.btnGHI.Enabled = true;
                this.btnXOATK.Enabled = xTYPE != 0;
                this.btnKHAIBAO.Enabled = xTYPE != 0;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.grdListData.ReadOnly = false;
                this.grdListData.Columns["STT"].ReadOnly = true;
                this.grdListData.Columns["TEN_HANG"].ReadOnly = true;
                this.grdListData.Columns["TEN_DVT"].ReadOnly = true;
            }
            else
            {
                // States 2 to 4 are locked, and Phản hồi is always on. Khai báo is on only in
                // state 2 (sent, awaiting a reply), and Hủy khai only in state 3 (received).
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = xTYPE == 2;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = xTYPE == 3;
                this.grdListData.ReadOnly = true;
            }
        }

        private void EnableControl(bool CanEdit)
        {
            // Passing false shows the status panel during a customs exchange, and passing true
            // hides it. Either way, the label and progress bar start empty.
            this.lblSTATUSDG.Text = "";
            this.prgPrssDG.Value = 0;
            this.pSTATUS.Visible = !CanEdit;
        }
        #endregion

        #region KetNoiKhaiBao
        private clsKB_GC_TKCTX TaoKB()
        {
            // Every message gets a fresh MessageID, a ReferenceID that is a new GUID in upper
            // case, and sender and receiver details taken from Settings.
            clsKB_GC_TKCTX myKB = new clsKB_GC_TKCTX();
            clsObject.objFROMTO oFT = new clsObject.objFROMTO();
            oFT.MA_HQ = Settings.fMAHQ;
            oFT.TEN_HQ = Settings.fTENHQ;
            oFT.MA_DV = Settings.fMADV;
            oFT.TEN_DV = Settings.fTENDV;
            myKB.FromTo = oFT;
            myKB.MessageID = Guid.NewGuid().ToString();
            myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            return myKB;
        }

        private void MoCaiDat(string Megs)
        {
            // Only a reply containing this wrong-password text opens frmDefault inside the main
            // MDI window and starts its timer; other replies change nothing here.
            if (Megs.IndexOf("Sai mật khẩu hoặc") != -1)
            {
                frmDefault frmLogin = new frmDefault();
                frmMDIMain frmMDIMain = Settings.myMDIMain;
                frmLogin.LoadValues();
                frmMDIMain.LoadForm(frmLogin, false);
                frmLogin.timer1.Start();
            }
        }

        /// <summary>
        /// Sends the saved declaration, then polls for the customs reply. TRANG_THAI moves from 0
        /// to 1 on sending, to 2 on acceptance, or back to 0 on rejection.
        /// </summary>
        private void KHAIBAO()
        {
            // Any answer other than Yes in the confirmation dialog cancels before any data is read
            // or sent.
            if (MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Settings.fTENDV + "'\r\n      2. Loại chứng từ:           '" + cbxMACT.Text + "'\r\nDữ liệu sẽ được gửi tới '" + Settings.fTENHQ + "'. Bạn có đồng ý không?", Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao) != DialogResult.Yes)
                return;

            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKCTX myKB = TaoKB();
            // Lines are read from the saved table of the declaration's type, not from the grid, in
            // MA_PHU order, so the message carries exactly what the save just wrote.
            DataSet dsHANG = LayBang("SELECT MA_HS,MA_HANG,TEN_HANG,NUOC_XX,MA_DVT,LUONG,DGIA_KB,TRIGIA_KB FROM " + clsPrivate.GetTableName(ouTKCT.LOAI_HANG) + " WHERE HD_ID=? AND TK_ID=? ORDER BY MA_PHU", ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID)).DataSet;
            myKB.myTKCT = clsObject.GETobjTKCT_KDT(ouTKCT.HD_ID, ouTKCT.TK_ID);
            myKB.ListHangTKCT = dsHANG;
            String strSend = myKB.KB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);
                // Each reply's Root element carries both status attributes. The variable TrangThai
                // holds the "Err" attribute and Err holds the "TrangThai" attribute, and every
                // check below uses them under these names.
                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                // If the send itself is rejected, nothing in the database changes; the reference
                // is stored only after this check passes.
                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    MoCaiDat(Megs);
                    return;
                }
                // Storing the ReferenceID with TRANG_THAI 1 before polling lets LAYPHANHOI, which
                // reads this reference, fetch a reply that arrives later.
                clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=?,NGAY_KB=date(),TRANG_THAI=1 WHERE HD_ID=? AND TK_ID=?", null, null,
                    ThamSo("@HQ_REFERENCE", myKB.ReferenceID));
                KhoaTrangThai(2);
                lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";

                // The poll reuses the same ReferenceID with a new MessageID. The request string is
                // built once and sent up to 16 times.
                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();
                bool bFlag = false;
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    strRecv = clsKDTService.Send(strSend);
                    xmlTemp.LoadXml(strRecv);
                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    // A rejection clears the reference and returns the form to lock state 1, so
                    // the declaration can be edited and sent again.
                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                        XoaThamChieu();
                        KhoaTrangThai(1);
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")// Phan hoi thong bao
                    {
                        bFlag = true;
                        GhiSoTiepNhan(xmlRoot.Attributes["SoTN"].Value, xmlRoot.Attributes["NgayTN"].Value);
                        Settings.LuongTK += 1;
                        clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK=? WHERE MA_DV=?", null, null,
                            clsDalOLE.CreateParameter("@LUONG_TK", OleDbType.Integer, Settings.LuongTK),
                            clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV));
                        Settings.myMDIMain.SendToKhaiToSerVer(ouTKCT.MA_LH);
                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        XoaThamChieu();
                        KhoaTrangThai(1);
                        break;
                    }
                }
                // If none of the three outcomes arrives within 16 polls, the reference and
                // TRANG_THAI 1 stay in place, so a later Phản hồi can pick up the reply.
                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                // An exception raised after the reference was stored leaves TRANG_THAI at 1.
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>Tham số một giá trị chữ rồi HD_ID, TK_ID của tờ khai đang mở.</summary>
        private OleDbParameter[] ThamSo(string ten, string giaTri)
        {
            // Fits statements of the form "SET X=? WHERE HD_ID=? AND TK_ID=?": the value comes
            // first, then the two key parameters.
            OleDbParameter[] khoa = ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID);
            return new OleDbParameter[] { clsDalOLE.CreateParameter(ten, OleDbType.VarWChar, giaTri), khoa[0], khoa[1] };
        }

        /// <summary>Hải quan tiếp nhận: ghi số, ngày tiếp nhận và trạng thái 'Đã khai báo thành công'.</summary>
        private void GhiSoTiepNhan(string strSoTNDK, string strNgayTNDK)
        {
            // Any earlier declaration number and registration date are cleared. Reloading
            // afterwards moves the form to lock state 3, where Hủy khai and Phản hồi are enabled.
            OleDbParameter[] khoa = ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID);
            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT=?,NGAY_TNDT=?,TRANG_THAI=2 WHERE HD_ID=? AND TK_ID=?", null, null,
                clsDalOLE.CreateParameter("@SO_TNDT", OleDbType.VarWChar, strSoTNDK),
                clsDalOLE.CreateParameter("@NGAY_TNDT", OleDbType.Date, NgayVN(strNgayTNDK)), khoa[0], khoa[1]);
            EnableControl(true);
            LoadTKCT(ouTKCT.HD_ID, ouTKCT.TK_ID);
            LoadDSTKCT();
            MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + strSoTNDK + "', ngày tiếp nhận '" + strNgayTNDK + "'!", eAlertType.ThongTin);
        }

        private void XoaThamChieu()
        {
            // Returns the declaration to TRANG_THAI 0, with no reference and no send date, which
            // LoadTKCT shows as editable. The receipt fields are left as they are.
            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=? AND TK_ID=?", null, null, ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
        }

        /// <summary>
        /// Cancels a received declaration: sends the cancel request, stores its reference, then
        /// polls up to 16 times for the outcome.
        /// </summary>
        private void HUYKHAIBAO()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKCTX myKB = TaoKB();
            try
            {
                // The cancel request identifies the declaration by its receipt number and the year
                // part of its receipt date.
                myKB.SoTNDT = txtSOTNDT.Text;
                myKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                String strSend = myKB.HUY_GET_SENDXML();

                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);
                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    MoCaiDat(Megs);
                    return;
                }
                // The cancel request's own ReferenceID replaces the stored reference, so a later
                // Phản hồi asks about the cancellation rather than the original declaration.
                clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=? WHERE HD_ID=? AND TK_ID=?", null, null, ThamSo("@HQ_REFERENCE", myKB.ReferenceID));
                lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";

                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();
                bool bFlag = false;
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    strRecv = clsKDTService.Send(strSend);
                    xmlTemp.LoadXml(strRecv);
                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    // A rejection or system error here changes nothing stored apart from the
                    // replaced reference.
                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")
                    {
                        bFlag = true;
                        // An accepted cancellation clears every customs field and sets TRANG_THAI
                        // 0, returning the declaration to the editable saved state.
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE HD_ID=? AND TK_ID=?", null, null, ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
                        EnableControl(true);
                        LoadTKCT(ouTKCT.HD_ID, ouTKCT.TK_ID);
                        LoadDSTKCT();
                        MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        break;
                    }
                }
                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Asks customs whether a received declaration was approved or rejected, polling up to 16
        /// times.
        /// </summary>
        private void XACNHANKHAIBAO()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKCTX myKB = TaoKB();
            try
            {
                // Identifies the declaration the same way as the cancel request, by receipt number
                // plus receipt year.
                myKB.SoTNDT = txtSOTNDT.Text;
                myKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                String strSend = myKB.XNKB_GET_SENDXML();

                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);
                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "XacNhanKB");
                    MoCaiDat(Megs);
                    return;
                }
                // Once the request is accepted for processing, the confirmation's ReferenceID
                // becomes the stored reference.
                clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=? WHERE HD_ID=? AND TK_ID=?", null, null, ThamSo("@HQ_REFERENCE", myKB.ReferenceID));
                lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";

                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();
                bool bFlag = false;
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    strRecv = clsKDTService.Send(strSend);
                    xmlTemp.LoadXml(strRecv);
                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "XacNhanKB");
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        // Status and Megs are child elements of Root, read separately from the
                        // Root text. A missing element counts as empty.
                        XmlNode xmlNode1 = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root/Status");
                        XmlNode xmlNode2 = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root/Megs");
                        String strStatus = xmlNode1 == null ? "" : xmlNode1.InnerText;
                        String strMegs = xmlNode2 == null ? "" : xmlNode2.InnerText;
                        String yKien = string.IsNullOrEmpty(strMegs) ? string.Empty : ("\r\nÝ kiến phản hồi của Hải quan:\r\n" + strMegs);
                        // Status "2" means approved. The declaration number, the registration date
                        // and its year are stored with TRANG_THAI 3, which locks the form except
                        // for Phản hồi.
                        if (strStatus == "2")
                        {
                            String strSoTK = xmlNode1.Attributes["SoTK"].Value;
                            String strNgayDK = xmlNode1.Attributes["NgayDK"].Value;
                            OleDbParameter[] khoa = ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID);
                            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK=?,NGAY_DK=?,NAMDK=?,TRANG_THAI=3 WHERE HD_ID=? AND TK_ID=?", null, null,
                                clsDalOLE.CreateParameter("@SOTK", OleDbType.VarWChar, strSoTK),
                                clsDalOLE.CreateParameter("@NGAY_DK", OleDbType.Date, NgayVN(strNgayDK)),
                                clsDalOLE.CreateParameter("@NAMDK", OleDbType.Integer, Convert.ToDateTime(clsAll.DateVN2US(strNgayDK)).Year),
                                khoa[0], khoa[1]);
                            LoadTKCT(ouTKCT.HD_ID, ouTKCT.TK_ID);
                            LoadDSTKCT();
                            MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt. Số tờ khai là [" + strSoTK + "], ngày đăng ký [" + strNgayDK + "]" + yKien, eAlertType.ThongTin);
                        }
                        else if (strStatus == "3")
                        {
                            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=4 WHERE HD_ID=? AND TK_ID=?", null, null, ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
                            LoadTKCT(ouTKCT.HD_ID, ouTKCT.TK_ID);
                            LoadDSTKCT();
                            MessageBoxHelper.Show("Tờ khai đã bị Hải quan từ chối." + yKien, eAlertType.BaoLoiMsg);
                        }
                        else
                        {
                            // Any other status changes nothing stored.
                            MessageBoxHelper.Show("Tờ khai chưa được duyệt!" + yKien, eAlertType.CanhBao);
                        }
                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        break;
                    }
                }
                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Fetches the reply to the stored reference once, with the same three outcomes as
        /// KHAIBAO's polling loop.
        /// </summary>
        private void LAYPHANHOI()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKCTX myKB = TaoKB();
            // Unlike the other actions, the stored reference replaces the fresh one, so the
            // request asks about the last message sent for this declaration.
            myKB.ReferenceID = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKCT.HD_ID, ouTKCT.TK_ID));
            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                String strSend = myKB.PH_GET_SENDXML();
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);
                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                // There is one request and no polling. A rejection clears the reference and
                // unlocks editing, unless it is the wrong-password reply, which opens the settings
                // screen and keeps the reference.
                if (TrangThai == "yes")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    if (Megs.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        MoCaiDat(Megs);
                    }
                    else
                    {
                        XoaThamChieu();
                        KhoaTrangThai(1);
                    }
                }
                else if (TrangThai == "no" && Err == "yes")// Phan hoi thong bao
                {
                    GhiSoTiepNhan(xmlRoot.Attributes["SoTN"].Value, xmlRoot.Attributes["NgayTN"].Value);
                }
                else if (TrangThai == "yes:system" && Err == "no")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                    XoaThamChieu();
                    KhoaTrangThai(1);
                }
                else
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        #endregion
    }
}
