/*
 * Keeps one processing contract row in GC_DHDGC up to date, together with its product-group rows
 * in GC_DLOAISPGC and its material rows in GC_SNPL, lists the contract's products and norms, and
 * exchanges declaration messages with the customs service. The loaded contract lives in ouHDGC.
 * LoadHDGC fills it from the database, copies it into Settings.GlobalHDGC and the fields, reloads
 * the grids and calls KhoaTrangThai for the stored TRANG_THAI; RefreshForm resets everything to an
 * unsaved contract. KHAIBAO, HUYKHAIBAO, XACNHANKHAIBAO and LAYPHANHOI build a message with TaoKB,
 * send it through clsKDTService.Send, read the Err and TrangThai attributes of the reply root, and
 * write HQ_REFERENCE, receipt fields and TRANG_THAI back. Child forms get the contract through a
 * field or through Settings.GlobalHDGC, and the Activated handler reloads when that shared object
 * or the GlobalEditLS/GlobalEditNL flags changed meanwhile.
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
    /// Chức năng: Người dùng đăng ký hợp đồng gia công (GC_DHDGC) cùng các mặt hàng gia công (GC_DLOAISPGC) và
    /// nguyên phụ liệu (GC_SNPL) của hợp đồng; từ đây mở danh mục sản phẩm, thiết bị, định mức và khai báo hợp đồng.
    /// </summary>
    public partial class frmGCHDGC : nForm
    {
        /// <summary>
        /// Contract currently shown; an empty HD_ID means nothing is saved yet, and SoHopDong then
        /// turns it into "0" so every grid query and HD_ID parameter still gets a valid integer.
        /// </summary>
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
        /// <summary>
        /// MA_LOAISP of the product-group row being edited. Empty means btnGHILSP_Click inserts;
        /// otherwise it updates the row that still has this old code, which lets the code itself be
        /// changed.
        /// </summary>
        private string EditLSP = "";
        /// <summary>
        /// MA_NPL of the material row being edited, with the same insert-or-update rule as EditLSP;
        /// the old code goes into the WHERE clause of the update.
        /// </summary>
        private string EditNPL = "";
        /// <summary>
        /// MA_SP that LoadSPDM should select again after rebinding grdSPDM; set by LoadSPDM itself
        /// or by the norm-copy dialog, and cleared at the end of every LoadSPDM.
        /// </summary>
        private string FocusSP = "";

        public frmGCHDGC()
        {
            InitializeComponent();
        }

        private void frmGCHDGC_Load(object sender, EventArgs e)
        {
            // Decimal places come from Settings, e.g. an fLE_LUONG of 3 gives format "N3", so
            // 1234.5 shows as 1,234.500 with the current culture's separators.
            grdLOAISP.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdLOAISP.Columns["GIA_GC"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            grdNPL.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdNPL.Columns["DON_GIA"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            grdDM.Columns["DM_SD"].DefaultCellStyle.Format = "N" + Settings.fLE_DM;
            grdDM.Columns["TL_HH"].DefaultCellStyle.Format = "N" + Settings.fLE_KHAC;
            grdDM.Columns["DM_CHUNG"].DefaultCellStyle.Format = "N" + Settings.fLE_DM;

            // Only this call passes true, so the four lookup combos are bound once; later resets
            // keep the bound lists. If fHDID is set and fTUYETDOI is "X", that contract is opened;
            // otherwise the shared GlobalHDGC is, and failing both the form stays blank.
            RefreshForm(true);
            if (!string.IsNullOrEmpty(Settings.fHDID) && Settings.fTUYETDOI == "X")
            {
                // Tài khoản hải quan yêu cầu tuyệt đối đồng bộ Hải quan
                LoadHDGC(Settings.fHDID);
            }
            else if (!string.IsNullOrEmpty(Settings.GlobalHDGC.HD_ID))
            {
                LoadHDGC(Settings.GlobalHDGC.HD_ID);
            }
        }

        private void frmGCHDGC_Activated(object sender, EventArgs e)
        {
            // With no saved contract there is nothing to compare with the shared object or to
            // reload.
            if (string.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                return;
            }
            // Another form switched the shared contract or changed its status; a full LoadHDGC
            // already reloads every grid, so the flag checks below are skipped.
            if (!string.IsNullOrEmpty(Settings.GlobalHDGC.HD_ID) && (ouHDGC.HD_ID != Settings.GlobalHDGC.HD_ID || ouHDGC.TRANG_THAI != Settings.GlobalHDGC.TRANG_THAI))
            {
                LoadHDGC(Settings.GlobalHDGC.HD_ID);
                return;
            }
            // The flags are set by other forms after editing this contract's lists and are cleared
            // here so the next activation does not reload again.
            if (Settings.GlobalEditLS)
            {
                LoadLSP();
                Settings.GlobalEditLS = false;
            }
            if (Settings.GlobalEditNL)
            {
                LoadNPL();
                Settings.GlobalEditNL = false;
            }
            // The product/norm list is reloaded on every activation whatever the flags say,
            // keeping the selected product through FocusSP.
            LoadSPDM();
        }

        #region ====== HỢP ĐỒNG ======
        private void btnCHONHD_Click(object sender, EventArgs e)
        {
            frmGCChonHD f = new frmGCChonHD();
            // Only a Yes result switches contracts; the reset first clears fields that the loaded
            // contract might leave unset.
            if (f.ShowDialog() == DialogResult.Yes)
            {
                RefreshForm(false);
                LoadHDGC(f.SelectedHDID);
            }
        }

        private void btnTAOMOI_Click(object sender, EventArgs e)
        {
            // Goes back to an unsaved contract in state 0 while keeping the combo lists.
            RefreshForm(false);
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            // A pending StopError swallows this click once: the flag is cleared and LastError is
            // set so btnKHAIBAO_Click stops instead of declaring.
            if (btnGHI.StopError)
            {
                btnGHI.StopError = false;
                btnGHI.LastError = true;
                return;
            }
            // Sign and expiry dates are required; the permit date is optional and a null value
            // becomes DBNull in ThamSoHD.
            DateTime? ngayKy = clsAll.StringVNToDate(txtNGAYKY.Text);
            DateTime? ngayHH = clsAll.StringVNToDate(txtNGAYHH.Text);
            if (ngayKy == null || ngayHH == null)
            {
                // LastError tells btnKHAIBAO_Click, which triggers this handler through
                // PerformClick, that the save failed.
                btnGHI.LastError = true;
                MessageBoxHelper.Show("Ngày ký hoặc ngày hết hạn của hợp đồng không hợp lệ, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }
            DateTime? ngayGP = clsAll.StringVNToDate(txtNGAYGP.Text);

            // This connection serves the id lookup and the insert or update; LayGiaTri below opens
            // and closes its own.
            OleDbConnection conn = clsConn.getConnOLE();
            try
            {
                // In insert mode "0" is the excluded id, so the duplicate check covers every
                // contract of this MA_HQ/MA_DV; in update mode the contract's own row is excluded,
                // so saving it unchanged does not clash with itself.
                string HD_ID = btnGHI.ChếĐộUpdate ? ouHDGC.HD_ID : "0";
                // LayGiaTri returns the COUNT as text; any value other than "0" means another
                // contract with the same SO_HD exists for this customs office and unit, and
                // nothing is written.
                if (LayGiaTri("SELECT COUNT(*) FROM GC_DHDGC WHERE SO_HD=? AND MA_HQ=? AND MA_DV=? AND HD_ID<>?",
                    clsDalOLE.CreateParameter("@SO_HD", OleDbType.VarWChar, txtSOHD.Text),
                    clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
                    clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV),
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID))) != "0")
                {
                    conn.Close();
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Số hợp đồng này đã tồn tại, 1 Doanh nghiệp không được có 2 hợp đồng trùng số!", eAlertType.CanhBao);
                    return;
                }
                if (!btnGHI.ChếĐộUpdate)
                {
                    // New HD_ID is the current maximum plus one; SWITCH turns the null maximum of
                    // an empty table into 0, so the first contract gets 1, and a maximum of 41
                    // gives 42. Reading the id and inserting run on the same connection without a
                    // transaction.
                    HD_ID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(HD_ID))=TRUE,0,ISNULL(MAX(HD_ID))=FALSE,MAX(HD_ID))+1 AS HD_ID FROM GC_DHDGC", conn);
                    // TRANG_THAI is fixed to 0 in the SQL, so a new contract starts as not
                    // declared; HD_ID is the last parameter, matching ThamSoHD's order.
                    clsDalOLE.AffectData("INSERT INTO GC_DHDGC(SO_HD,MA_NUOC,MA_NT,NGAY_KY,NGAY_HH,SO_GP,NGAY_GP,BEN_THUE,DIA_CHI,MA_HQ,MA_DV,TRANG_THAI,HD_ID) VALUES(?,?,?,?,?,?,?,?,?,?,?,0,?)", conn, null,
                        ThamSoHD(ngayKy.Value, ngayHH.Value, ngayGP, HD_ID));
                }
                else
                {
                    // The same parameter array serves this statement: the first nine values fill
                    // the SET list and the last three (MA_HQ, MA_DV, HD_ID) fill the WHERE clause,
                    // so ThamSoHD's order must match both statements.
                    clsDalOLE.AffectData("UPDATE GC_DHDGC SET SO_HD=?,MA_NUOC=?,MA_NT=?,NGAY_KY=?,NGAY_HH=?,SO_GP=?,NGAY_GP=?,BEN_THUE=?,DIA_CHI=? WHERE MA_HQ=? AND MA_DV=? AND HD_ID=?", conn, null,
                        ThamSoHD(ngayKy.Value, ngayHH.Value, ngayGP, HD_ID));
                }
                conn.Close();
                // Reloading from the database switches the form to update mode, publishes the
                // contract to Settings.GlobalHDGC and sets the button state from the stored
                // status.
                LoadHDGC(HD_ID);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                conn.Close();
                btnGHI.LastError = true;
                // Errors are told apart only by substrings of the provider message: "conflicted"
                // goes to the conflict notice, "Violation" or "duplicate" to the duplicate notice,
                // and anything else to the generic error box with the stack trace.
                if (ex.Message.Contains("conflicted"))
                    clsAll.ShowGlobalConflict("Hợp đồng", ex, false);
                else if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    MessageBoxHelper.Show("Không ghi được hợp đồng gia công. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>Tham số theo thứ tự SO_HD, MA_NUOC, MA_NT, NGAY_KY, NGAY_HH, SO_GP, NGAY_GP, BEN_THUE, DIA_CHI, MA_HQ, MA_DV, HD_ID.</summary>
        private OleDbParameter[] ThamSoHD(DateTime ngayKy, DateTime ngayHH, DateTime? ngayGP, string HD_ID)
        {
            // OleDb parameters bind by position to the "?" marks, so the names are ignored and
            // only this order counts.
            return new OleDbParameter[] {
                clsDalOLE.CreateParameter("@SO_HD", OleDbType.VarWChar, txtSOHD.Text),
                clsDalOLE.CreateParameter("@MA_NUOC", OleDbType.VarWChar, Convert.ToString(cbxNUOC.SelectedValue)),
                clsDalOLE.CreateParameter("@MA_NT", OleDbType.VarWChar, Convert.ToString(cbxNGTE.SelectedValue)),
                clsDalOLE.CreateParameter("@NGAY_KY", OleDbType.Date, ngayKy),
                clsDalOLE.CreateParameter("@NGAY_HH", OleDbType.Date, ngayHH),
                clsDalOLE.CreateParameter("@SO_GP", OleDbType.VarWChar, txtSOGP.Text),
                clsDalOLE.CreateParameter("@NGAY_GP", OleDbType.Date, ngayGP.HasValue ? (object)ngayGP.Value : DBNull.Value),
                clsDalOLE.CreateParameter("@BEN_THUE", OleDbType.VarWChar, txtBENTHUE.Text),
                clsDalOLE.CreateParameter("@DIA_CHI", OleDbType.VarWChar, txtDIACHI.Text),
                clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
                clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV),
                clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)) };
        }

        private void btnXOA_Click(object sender, EventArgs e)
        {
            // Only a saved contract, in update mode, can be deleted.
            if (!btnGHI.ChếĐộUpdate)
            {
                return;
            }
            if (MessageBoxHelper.Show("Bạn có chắc chắn xoá hợp đồng số '" + ouHDGC.SO_HD + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
            {
                return;
            }
            OleDbConnection conn = clsConn.getConnOLE();
            // Both deletes share one transaction, so either the product-group rows and the
            // contract row go together or the rollback keeps both.
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // Mặt hàng gia công là một phần của hợp đồng, xoá cùng hợp đồng
                clsDalOLE.AffectData("DELETE * FROM GC_DLOAISPGC WHERE HD_ID=?", conn, trans, ThamSoHDID());
                // Material rows in GC_SNPL are not removed here; if the database refuses the
                // delete because related rows exist, the catch shows the warning to delete
                // dependent data first.
                clsDalOLE.AffectData("DELETE * FROM GC_DHDGC WHERE HD_ID=?", conn, trans, ThamSoHDID());
                trans.Commit();
                conn.Close();
                RefreshForm(false);
                clsAll.ShowGlobalSuccess("xoá hợp đồng");
            }
            catch (Exception ex)
            {
                // Rolling back restores any product-group rows already deleted in this
                // transaction.
                trans.Rollback();
                conn.Close();
                if (ex.Message.Contains("conflicted") || ex.Message.Contains("related") || ex.Message.Contains("cannot be deleted"))
                    MessageBoxHelper.Show("Không thể xoá Hợp đồng này do hợp đồng đã có dữ liệu (sản phẩm, nguyên phụ liệu, phụ lục, tờ khai...). Muốn xoá hợp đồng thì phải xoá hết các dữ liệu thuộc hợp đồng trước!", eAlertType.CanhBao);
                else
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void btnTUDUYET_Click(object sender, EventArgs e)
        {
            // A pending StopError swallows the click once, like the save button.
            if (btnTUDUYET.StopError)
            {
                btnTUDUYET.StopError = false;
                return;
            }
            // The self-approval dialog receives the contract object itself; on Yes the contract is
            // reloaded to pick up its new status.
            frmGCTuDuyetHD f = new frmGCTuDuyetHD { contractInfo = ouHDGC };
            if (f.ShowDialog() == DialogResult.Yes)
            {
                LoadHDGC(ouHDGC.HD_ID);
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing closes the form; unsaved edits in the fields are dropped without asking.
            this.Dispose();
        }
        #endregion

        #region ====== DANH MỤC CỦA HỢP ĐỒNG ======
        private void btnSP_Click(object sender, EventArgs e)
        {
            // Danh mục sản phẩm đọc hợp đồng đang làm việc từ Settings.GlobalHDGC
            Settings.GlobalHDGC = ouHDGC;
            // Opened non-modally inside the MDI window, so the changes it makes are picked up
            // later by frmGCHDGC_Activated.
            Settings.myMDIMain.LoadForm(new frmGCSP(), false);
        }

        private void btnTB_Click(object sender, EventArgs e)
        {
            // The device list reads the working contract from Settings.GlobalHDGC like the product
            // list.
            Settings.GlobalHDGC = ouHDGC;
            Settings.myMDIMain.LoadForm(new frmGCTB(), false);
        }

        // Mặt hàng gia công
        private void btnGHILSP_Click(object sender, EventArgs e)
        {
            // A pending StopError swallows this click once.
            if (btnGHILSP.StopError)
            {
                btnGHILSP.StopError = false;
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(EditLSP))
                {
                    // Insert mode: the row is tied to the loaded HD_ID and the current MA_HQ;
                    // blank quantity or price boxes become 0 through So.
                    clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(?,?,?,?,?)", null, null,
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouHDGC.HD_ID)),
                        clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
                        clsDalOLE.CreateParameter("@MA_LOAISP", OleDbType.VarWChar, Convert.ToString(cbxLOAISP.SelectedValue)),
                        clsDalOLE.CreateParameter("@SL_DK", OleDbType.Double, So(txtSLDK.Text)),
                        clsDalOLE.CreateParameter("@GIA_GC", OleDbType.Double, So(txtGIAGC.Text)));
                }
                else
                {
                    // The WHERE clause uses EditLSP, the code before editing, so a changed product
                    // group replaces the old code in the same row; MA_HQ is not updated.
                    clsDalOLE.AffectData("UPDATE GC_DLOAISPGC SET MA_LOAISP=?,SL_DK=?,GIA_GC=? WHERE HD_ID=? AND MA_LOAISP=?", null, null,
                        clsDalOLE.CreateParameter("@MA_LOAISP", OleDbType.VarWChar, Convert.ToString(cbxLOAISP.SelectedValue)),
                        clsDalOLE.CreateParameter("@SL_DK", OleDbType.Double, So(txtSLDK.Text)),
                        clsDalOLE.CreateParameter("@GIA_GC", OleDbType.Double, So(txtGIAGC.Text)),
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouHDGC.HD_ID)),
                        clsDalOLE.CreateParameter("@MA_LOAISPCU", OleDbType.VarWChar, EditLSP));
                }
                // Clearing the editor also empties EditLSP, so the next save inserts again.
                btnHUYLSP_Click(null, null);
                LoadLSP();
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("conflicted"))
                    clsAll.ShowGlobalConflict("Mặt hàng gia công", ex, false);
                else if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    MessageBoxHelper.Show("Không ghi được mặt hàng gia công. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Resets the product-group editor to insert mode with zero quantity and price.
        /// </summary>
        private void btnHUYLSP_Click(object sender, EventArgs e)
        {
            EditLSP = "";
            cbxLOAISP.SelectedIndex = -1;
            txtSLDK.Text = "0";
            txtGIAGC.Text = "0";
        }

        private void mSuaLSP_Click(object sender, EventArgs e)
        {
            if (grdLOAISP.CurrentRow == null)
            {
                return;
            }
            // The row is read again from the database by HD_ID and MA_LOAISP rather than copied
            // from grid cells, so the editor shows stored values.
            clsObject.objLOAISP o = clsObject.GETobjLSP(ouHDGC.HD_ID, grdLOAISP.CurrentRow.Cells["MA_LOAISP"].Value.ToString());
            cbxLOAISP.SelectedValue = o.MA_LOAISP;
            txtSLDK.Text = clsAll.CatSo0(o.SL_DK);
            txtGIAGC.Text = clsAll.CatSo0(o.GIA_GC);
            // EditLSP keeps the original code so the update can find the row even after the combo
            // is changed.
            EditLSP = o.MA_LOAISP;
            cbxLOAISP.Focus();
        }

        private void mXoaLSP_Click(object sender, EventArgs e)
        {
            if (grdLOAISP.CurrentRow == null)
            {
                return;
            }
            // The code is read before the confirmation so the delete targets the row that was
            // current when the menu was used.
            string ma = grdLOAISP.CurrentRow.Cells["MA_LOAISP"].Value.ToString();
            if (MessageBoxHelper.Show("Bạn có chắc chắn xoá mặt hàng '" + grdLOAISP.CurrentRow.Cells["TEN_LOAISP"].Value + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Deletes only this contract's row with that code.
                clsDalOLE.AffectData("DELETE * FROM GC_DLOAISPGC WHERE HD_ID=? AND MA_LOAISP=?", null, null,
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouHDGC.HD_ID)),
                    clsDalOLE.CreateParameter("@MA_LOAISP", OleDbType.VarWChar, ma));
                // The editor is cleared too, even when it held a different row, so EditLSP never
                // points at a deleted code.
                btnHUYLSP_Click(null, null);
                LoadLSP();
                clsAll.ShowFlashMess("Xoá mặt hàng thành công!");
            }
            catch (Exception ex)
            {
                // A refusal caused by related rows means products still belong to this product
                // group.
                if (ex.Message.Contains("related") || ex.Message.Contains("cannot be deleted"))
                    MessageBoxHelper.Show("Không thể xoá Mặt hàng gia công này do đã có sản phẩm thuộc mặt hàng. Muốn xoá thì phải gỡ hết các Sản phẩm ra khỏi mặt hàng gia công trước!", eAlertType.CanhBao);
                else
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void grdLOAISP_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header; double-click edits only while mSuaLSP is enabled,
            // i.e. while KhoaTrangThai allows editing the lists.
            if (e.RowIndex >= 0 && mSuaLSP.Enabled)
            {
                mSuaLSP_Click(sender, e);
            }
        }

        // Nguyên phụ liệu
        private void btnGHINPL_Click(object sender, EventArgs e)
        {
            // A pending StopError swallows this click once.
            if (btnGHINPL.StopError)
            {
                btnGHINPL.StopError = false;
                return;
            }
            try
            {
                if (string.IsNullOrEmpty(EditNPL))
                {
                    // Insert mode: ThamSoNPL supplies the seven values in column order, ending
                    // with HD_ID.
                    clsDalOLE.AffectData("INSERT INTO GC_SNPL(MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA,HD_ID) VALUES(?,?,?,?,?,?,?)", null, null, ThamSoNPL(ouHDGC.HD_ID));
                }
                else
                {
                    // The first six values fill the SET list and the seventh, HD_ID, fills the
                    // WHERE clause before the old code; e.g. renaming material "A1" to "A2" runs
                    // SET MA_NPL='A2' ... WHERE HD_ID=n AND MA_NPL='A1'.
                    OleDbParameter[] p = ThamSoNPL(ouHDGC.HD_ID);
                    clsDalOLE.AffectData("UPDATE GC_SNPL SET MA_NPL=?,TEN_NPL=?,MA_HS=?,MA_DVT=?,SL_DK=?,DON_GIA=? WHERE HD_ID=? AND MA_NPL=?", null, null,
                        p[0], p[1], p[2], p[3], p[4], p[5], p[6], clsDalOLE.CreateParameter("@MA_NPLCU", OleDbType.VarWChar, EditNPL));
                }
                // Clearing the editor empties EditNPL so the next save inserts.
                btnHUYNPL_Click(null, null);
                LoadNPL();
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Here a "cannot be deleted" message is shown with the conflict notice as well,
                // next to the usual "conflicted" case.
                if (ex.Message.Contains("conflicted") || ex.Message.Contains("cannot be deleted"))
                    clsAll.ShowGlobalConflict("Mã nguyên phụ liệu", ex, false);
                else if (ex.Message.Contains("Violation"))
                    clsAll.ShowGlobalDuplicate(ex);
                else if (ex.Message.Contains("duplicate"))
                    clsAll.ShowGlobalDuplicate(ex);
                else
                    MessageBoxHelper.Show("Không ghi được nguyên phụ liệu. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>Tham số theo thứ tự MA_NPL, TEN_NPL, MA_HS, MA_DVT, SL_DK, DON_GIA, HD_ID.</summary>
        private OleDbParameter[] ThamSoNPL(string HD_ID)
        {
            // Positional parameters: this order must match both the INSERT column list and the SET
            // list plus HD_ID of the UPDATE.
            return new OleDbParameter[] {
                clsDalOLE.CreateParameter("@MA_NPL", OleDbType.VarWChar, txtMANPL.Text),
                clsDalOLE.CreateParameter("@TEN_NPL", OleDbType.VarWChar, txtTENNPL.Text),
                clsDalOLE.CreateParameter("@MA_HS", OleDbType.VarWChar, txtHSNPL.Text),
                clsDalOLE.CreateParameter("@MA_DVT", OleDbType.VarWChar, Convert.ToString(cbxDVTNPL.SelectedValue)),
                clsDalOLE.CreateParameter("@SL_DK", OleDbType.Double, So(txtLUONGNPL.Text)),
                clsDalOLE.CreateParameter("@DON_GIA", OleDbType.Double, So(txtDONGIANPL.Text)),
                clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)) };
        }

        /// <summary>
        /// Resets the material editor to insert mode with empty texts and zero amounts.
        /// </summary>
        private void btnHUYNPL_Click(object sender, EventArgs e)
        {
            EditNPL = "";
            txtMANPL.Text = "";
            txtTENNPL.Text = "";
            txtHSNPL.Text = "";
            cbxDVTNPL.SelectedIndex = -1;
            txtLUONGNPL.Text = "0";
            txtDONGIANPL.Text = "0";
            // Makes the code box editable again for the next new material.
            txtMANPL.ReadOnly = false;
        }

        private void btnEXCELNPL_Click(object sender, EventArgs e)
        {
            frmGCNhapExcelNPL f = new frmGCNhapExcelNPL();
            // The Excel import works on the same contract object; the material grid is reloaded
            // only on a Yes result.
            f.ouHDGC = ouHDGC;
            if (f.ShowDialog() == DialogResult.Yes)
            {
                LoadNPL();
            }
        }

        private void mSuaNPL_Click(object sender, EventArgs e)
        {
            if (grdNPL.CurrentRow == null)
            {
                return;
            }
            // The material is read again from the database by HD_ID and MA_NPL, so the editor
            // shows stored values.
            clsObject.objNPLGC o = clsObject.GETobjNPLGC(ouHDGC.HD_ID, grdNPL.CurrentRow.Cells["MA_NPL"].Value.ToString());
            txtMANPL.Text = o.MA_NPL;
            txtTENNPL.Text = o.TEN_NPL;
            txtHSNPL.Text = o.MA_HS;
            cbxDVTNPL.SelectedValue = o.MA_DVT;
            txtLUONGNPL.Text = clsAll.CatSo0(o.SL_DK);
            txtDONGIANPL.Text = clsAll.CatSo0(o.DON_GIA);
            // EditNPL keeps the original code used in the WHERE clause of the next save.
            EditNPL = o.MA_NPL;
            txtTENNPL.Focus();
        }

        private void mXoaNPL_Click(object sender, EventArgs e)
        {
            if (grdNPL.CurrentRow == null)
            {
                return;
            }
            // The code is captured before the confirmation and used for the delete.
            string ma = grdNPL.CurrentRow.Cells["MA_NPL"].Value.ToString();
            if (MessageBoxHelper.Show("Bạn có chắc chắn xoá nguyên phụ liệu có mã '" + ma + "' không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes)
            {
                return;
            }
            try
            {
                // Deletes only this contract's material with that code.
                clsDalOLE.AffectData("DELETE * FROM GC_SNPL WHERE HD_ID=? AND MA_NPL=?", null, null,
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouHDGC.HD_ID)),
                    clsDalOLE.CreateParameter("@MA_NPL", OleDbType.VarWChar, ma));
                // The editor is cleared so EditNPL never refers to a deleted code.
                btnHUYNPL_Click(null, null);
                LoadNPL();
                clsAll.ShowFlashMess("Xoá nguyên phụ liệu thành công!");
            }
            catch (Exception ex)
            {
                // A refusal because of related rows means the material is still used in norms or
                // declarations.
                if (ex.Message.Contains("related") || ex.Message.Contains("cannot be deleted"))
                    MessageBoxHelper.Show("Không thể xoá Nguyên phụ liệu này do nó đã được dùng trong định mức hoặc tờ khai. Muốn xoá thì phải xoá nó trong định mức, tờ khai trước!", eAlertType.CanhBao);
                else
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void grdNPL_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks and a disabled edit menu are ignored.
            if (e.RowIndex >= 0 && mSuaNPL.Enabled)
            {
                mSuaNPL_Click(sender, e);
            }
        }

        // Định mức
        private void grdSPDM_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // With no current product an empty MA_SP is passed, and any exception while
                // loading leaves grdDM as it was.
                string ma_sp = grdSPDM.CurrentRow == null ? "" : grdSPDM.CurrentRow.Cells["MA_SP"].Value.ToString();
                grdDM.AutoGenerateColumns = false;
                // Norms are fetched for the loaded contract, "0" when none is loaded, and the
                // selected product.
                grdDM.DataSource = clsObject.GetDS_DMGC(SoHopDong(), ma_sp).Tables[0];
            }
            catch
            {
            }
        }

        private void btnDMEXCEL_Click(object sender, EventArgs e)
        {
            frmGCDinhMucExcel f = new frmGCDinhMucExcel();
            f.ouHDGC = ouHDGC;
            if (f.ShowDialog() == DialogResult.Yes)
            {
                LoadSPDM();
            }
        }

        private void btnDMCOPY_Click(object sender, EventArgs e)
        {
            // Copying needs a current product with a non-empty code.
            if (grdSPDM.CurrentRow == null || Convert.ToString(grdSPDM.CurrentRow.Cells["MA_SP"].Value) == "")
            {
                return;
            }
            // grdDM holds the norms of the selected product; with no rows there is nothing to
            // copy.
            if (grdDM.RowCount <= 0)
            {
                MessageBoxHelper.Show("Sản phẩm đang chọn chưa có định mức để sao chép, xin vui lòng chọn sản phẩm đã có định mức!", eAlertType.CanhBao);
                return;
            }
            frmGCDinhMucCopy f = new frmGCDinhMucCopy();
            // The copy dialog gets the source product read from the database and is prepared with
            // LoadData before it is shown.
            f.ouSP = clsObject.GETobjSPGC(ouHDGC.HD_ID, grdSPDM.CurrentRow.Cells["MA_SP"].Value.ToString());
            f.LoadData();
            if (f.ShowDialog() == DialogResult.Yes)
            {
                // xMASP from the dialog becomes FocusSP, so LoadSPDM selects the product the norms
                // were copied to.
                FocusSP = f.xMASP;
                LoadSPDM();
            }
        }

        private void btnDMKHAIBAO_Click(object sender, EventArgs e)
        {
            // The norm declaration dialog is prepared with RefreshForm before it is shown, and the
            // product list is reloaded whatever it returns.
            frmGCGoiKBDM f = new frmGCGoiKBDM();
            f.ouHDGC = ouHDGC;
            f.RefreshForm();
            f.ShowDialog();
            LoadSPDM();
        }
        #endregion

        #region ====== KHAI BÁO ======
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            // The contract is saved first: LastError is cleared, PerformClick runs btnGHI_Click,
            // which sets LastError on any failure. When btnGHI is disabled, as in state 2,
            // PerformClick raises no click, LastError stays false and the declaration goes on
            // without saving.
            btnGHI.LastError = false;
            btnGHI.PerformClick();
            if (btnGHI.LastError)
            {
                btnGHI.LastError = false;
                return;
            }
            // At least one product group is required before declaring.
            if (LayGiaTri("SELECT COUNT(*) FROM GC_DLOAISPGC WHERE HD_ID=?", ThamSoHDID()) == "0")
            {
                MessageBoxHelper.Show("Hợp đồng này chưa có mặt hàng gia công, không thể khai báo!", eAlertType.CanhBao);
                tabControl1.SelectTab("T1");
                return;
            }
            // A non-empty HQ_REFERENCE means the contract was already sent; LayGiaTri turns a NULL
            // value into an empty string.
            string refer = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DHDGC WHERE HD_ID=?", ThamSoHDID());
            if (!string.IsNullOrEmpty(refer))
            {
                // Yes asks customs for a reply, any other answer sends a new declaration; a
                // receipt number already shown means the next step is the approval check,
                // otherwise the receipt itself is still awaited.
                DialogResult r = MessageBoxHelper.Show("Hợp đồng này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                if (r == DialogResult.Yes)
                {
                    if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                    {
                        XACNHANKHAIBAO();
                        return;
                    }
                    LAYPHANHOI();
                    return;
                }
                KHAIBAO();
            }
            else
            {
                KHAIBAO();
            }
        }

        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            // Same routing as the Yes answer in btnKHAIBAO_Click: with a receipt number the
            // approval is checked, otherwise the receipt is requested.
            string refer = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DHDGC WHERE HD_ID=?", ThamSoHDID());
            if (!string.IsNullOrEmpty(refer))
            {
                if (!string.IsNullOrEmpty(txtSOTNDT.Text))
                {
                    XACNHANKHAIBAO();
                    return;
                }
                LAYPHANHOI();
            }
            else
            {
                MessageBoxHelper.Show("Hợp đồng này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
            }
        }

        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            // Cancelling needs a stored reference; a self-approved contract never got one.
            string refer = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DHDGC WHERE HD_ID=?", ThamSoHDID());
            if (!string.IsNullOrEmpty(refer))
            {
                HUYKHAIBAO();
                return;
            }
            MessageBoxHelper.Show("Hợp đồng này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
        }

        /// <summary>
        /// Builds the message wrapper: sender and receiver from Settings, the contract read again
        /// through GETobjHDGC_KDT, a new MessageID and a new upper-case ReferenceID on every call.
        /// LAYPHANHOI overwrites that ReferenceID with the stored one to continue an exchange.
        /// </summary>
        private clsKB_GC_HD TaoKB()
        {
            clsKB_GC_HD myKB = new clsKB_GC_HD();
            clsObject.objFROMTO myFROMTO = new clsObject.objFROMTO();
            myFROMTO.MA_HQ = Settings.fMAHQ;
            myFROMTO.TEN_HQ = Settings.fTENHQ;
            myFROMTO.MA_DV = Settings.fMADV;
            myFROMTO.TEN_DV = Settings.fTENDV;
            myKB.FromTo = myFROMTO;
            myKB.myHDGC = clsObject.GETobjHDGC_KDT(ouHDGC.MA_HQ, ouHDGC.MA_DV, ouHDGC.HD_ID);
            myKB.MessageID = Guid.NewGuid().ToString();
            myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            return myKB;
        }

        /// <summary>
        /// Only a message containing "Sai mật khẩu hoặc" opens the settings form frmDefault inside
        /// the MDI window and starts its timer1; any other message does nothing.
        /// </summary>
        private void MoCaiDat(string MSG)
        {
            if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
            {
                frmDefault myfrm = new frmDefault();
                frmMDIMain myMDIMain = Settings.myMDIMain;
                myfrm.LoadValues();
                myMDIMain.LoadForm(myfrm, false);
                myfrm.timer1.Start();
            }
        }

        private void KHAIBAO()
        {
            // Anything but Yes aborts before the status panel is shown or anything is sent.
            DialogResult nQuyen = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Settings.fTENDV + "'\r\n      2. Loại dữ liệu:               'Hợp đồng gia công'" +
                "\r\nDữ liệu sẽ được gửi tới '" + Settings.fTENHQ + "'. Bạn có đồng ý không?", Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
            if (nQuyen != DialogResult.Yes)
            {
                return;
            }
            // The status panel is shown, and DoEvents lets it paint before the sends below block
            // the UI thread.
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_HD myKB = TaoKB();
            // The payload carries the contract's product groups, products, materials and devices.
            myKB.ListLOAISPGC = clsObject.GetDS_LSP_KDT(ouHDGC.HD_ID);
            myKB.ListSPGC = clsObject.GetDS_SPGC_KDT(ouHDGC.HD_ID);
            myKB.ListNPLGC = clsObject.GetDS_NPLGC_KDT(ouHDGC.HD_ID);
            myKB.ListTBGC = clsObject.GetDS_TB_KDT(ouHDGC.HD_ID);
            // The XML is built before the try block, so a failure here is not handled by the catch
            // below.
            string xSEND = myKB.KB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi dữ liệu Hợp đồng...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string xND = clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                // Every reply is read at Envelope/Body/Content/Root; a missing node or missing
                // Err/TrangThai attribute throws and ends in the catch.
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                // Err "yes" or "yes:system" on the first send means customs did not take the
                // package: nothing is written, and a wrong-password message opens the settings.
                if (xERR == "yes" || xERR == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                    MoCaiDat(MSG);
                    return;
                }
                // Package accepted: its ReferenceID is stored as HQ_REFERENCE, NGAY_KB becomes the
                // database's date() and TRANG_THAI 1; KhoaTrangThai(2) locks the form as sent
                // without reply.
                clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=?,NGAY_KB=date(),TRANG_THAI=1 WHERE HD_ID=?", null, null,
                    clsDalOLE.CreateParameter("@HQ_REFERENCE", OleDbType.VarWChar, myKB.ReferenceID), ThamSoHDID()[0]);
                KhoaTrangThai(2);
                lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                // Polling uses a new MessageID but the same ReferenceID as the package.
                myKB.MessageID = Guid.NewGuid().ToString();
                xSEND = myKB.PH_GET_SENDXML();
                bool IsSucced = false;
                // Up to 16 polls, each preceded by a ProgressMe call. IsSucced means a definite
                // answer arrived, whether acceptance or rejection, and each such branch ends the
                // loop.
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    xND = clsKDTService.Send(xSEND);
                    myXmlDoc.LoadXml(xND);
                    myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                    xERR = myNode.Attributes["Err"].Value;
                    xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                    MSG = clsAll.T2U(myNode.InnerText);
                    // Rejected: XoaThamChieu sets the contract back to TRANG_THAI 0 without a
                    // reference, and the reload unlocks editing.
                    if (xERR == "yes")
                    {
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                        XoaThamChieu();
                        LoadHDGC(ouHDGC.HD_ID);
                        break;
                    }
                    else if (xERR == "no" && xTRANGTHAI == "yes")
                    {
                        // Received: SoTN and NgayTN from the reply are written by GhiSoTiepNhan,
                        // which also unlocks and reloads the form.
                        IsSucced = true;
                        GhiSoTiepNhan(myNode.Attributes["SoTN"].Value, myNode.Attributes["NgayTN"].Value);
                        break;
                    }
                    else if (xERR == "yes:system" && xTRANGTHAI == "no")
                    {
                        // A customs system error also sets the contract back to not declared.
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                        XoaThamChieu();
                        LoadHDGC(ouHDGC.HD_ID);
                        break;
                    }
                }
                // No definite answer after 16 polls: TRANG_THAI stays 1 with HQ_REFERENCE kept, so
                // btnPHANHOI can ask again later.
                if (IsSucced == false)
                {
                    EnableControl(true);
                    LoadHDGC(ouHDGC.HD_ID);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a malformed reply, hides the status panel; database
                // changes made before it stay.
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>Hải quan tiếp nhận: ghi số, ngày tiếp nhận và trạng thái 'Đã khai báo thành công'.</summary>
        private void GhiSoTiepNhan(string xSTN, string xSND)
        {
            // The receipt date is parsed with StringVNToDate; if that fails, NAM_TNDT and
            // NGAY_TNDT are stored as NULL while the receipt number is still written.
            DateTime? ngayTN = clsAll.StringVNToDate(xSND);
            // TRANG_THAI 2 makes LoadHDGC select KhoaTrangThai(3), which enables only the reply
            // and cancel buttons of the declaration group.
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET SO_TNDT=?,NAM_TNDT=?,NGAY_TNDT=?,TRANG_THAI=2 WHERE HD_ID=?", null, null,
                clsDalOLE.CreateParameter("@SO_TNDT", OleDbType.VarWChar, xSTN),
                clsDalOLE.CreateParameter("@NAM_TNDT", OleDbType.Integer, ngayTN.HasValue ? (object)ngayTN.Value.Year : DBNull.Value),
                clsDalOLE.CreateParameter("@NGAY_TNDT", OleDbType.Date, ngayTN.HasValue ? (object)ngayTN.Value : DBNull.Value),
                ThamSoHDID()[0]);
            // Unlocking, reloading and the message happen here, so callers only need to leave
            // their loop afterwards.
            EnableControl(true);
            LoadHDGC(ouHDGC.HD_ID);
            MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSTN + "', ngày tiếp nhận '" + xSND + "'!", eAlertType.ThongTin);
        }

        private void XoaThamChieu()
        {
            // Sets the contract back to not declared: HQ_REFERENCE and NGAY_KB become NULL and
            // TRANG_THAI 0; the receipt fields are left untouched.
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=?", null, null, ThamSoHDID());
        }

        private void HUYKHAIBAO()
        {
            // Cancelling is offered only in state 3; it sends a cancel request under a new
            // ReferenceID from TaoKB.
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_HD myKB = TaoKB();
            string xSEND = myKB.HUY_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string xND = clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                // A first-send error leaves the database unchanged; a wrong-password message opens
                // the settings.
                if (xERR == "yes" || xERR == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                    MoCaiDat(MSG);
                    return;
                }
                // HQ_REFERENCE is replaced with the cancel request's reference while TRANG_THAI
                // stays as it was, so later polls and LAYPHANHOI follow the cancel exchange.
                clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=? WHERE HD_ID=?", null, null,
                    clsDalOLE.CreateParameter("@HQ_REFERENCE", OleDbType.VarWChar, myKB.ReferenceID), ThamSoHDID()[0]);
                lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                myKB.MessageID = Guid.NewGuid().ToString();
                xSEND = myKB.PH_GET_SENDXML();
                bool IsSucced = false;
                // Up to 16 polls with the same loop rules as KHAIBAO.
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    xND = clsKDTService.Send(xSEND);
                    myXmlDoc.LoadXml(xND);
                    myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                    xERR = myNode.Attributes["Err"].Value;
                    xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                    MSG = clsAll.T2U(myNode.InnerText);
                    if (xERR == "yes")
                    {
                        // Cancel refused: nothing else is written, the contract keeps its receipt
                        // and status.
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                        break;
                    }
                    else if (xERR == "no" && xTRANGTHAI == "yes")
                    {
                        IsSucced = true;
                        // Cancel accepted: every declaration field is cleared and TRANG_THAI
                        // returns to 0, so the contract can be edited and declared again.
                        clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE HD_ID=?", null, null, ThamSoHDID());
                        EnableControl(true);
                        LoadHDGC(ouHDGC.HD_ID);
                        MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                        break;
                    }
                    else if (xERR == "yes:system" && xTRANGTHAI == "no")
                    {
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                        break;
                    }
                }
                // Without a definite answer the contract keeps its status and the new reference.
                if (IsSucced == false)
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

        private void XACNHANKHAIBAO()
        {
            // Sent when a receipt number exists, to learn whether customs approved or rejected the
            // contract.
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_HD myKB = TaoKB();
            string xSEND = myKB.XNKB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);
                string xND = clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                // A first-send error leaves the database unchanged; a wrong-password message opens
                // the settings.
                if (xERR == "yes" || xERR == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "XacNhanKB");
                    MoCaiDat(MSG);
                    return;
                }
                // As in HUYKHAIBAO, the new reference replaces HQ_REFERENCE before polling.
                clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=? WHERE HD_ID=?", null, null,
                    clsDalOLE.CreateParameter("@HQ_REFERENCE", OleDbType.VarWChar, myKB.ReferenceID), ThamSoHDID()[0]);
                lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                myKB.MessageID = Guid.NewGuid().ToString();
                xSEND = myKB.PH_GET_SENDXML();
                bool IsSucced = false;
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                    xND = clsKDTService.Send(xSEND);
                    myXmlDoc.LoadXml(xND);
                    myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                    xERR = myNode.Attributes["Err"].Value;
                    xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                    MSG = clsAll.T2U(myNode.InnerText);
                    // A message containing "không tồn tại" is not treated as a failure here; it
                    // falls through to the decision branch below.
                    if (xERR == "yes" && !MSG.Contains("không tồn tại"))
                    {
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "XacNhanKB");
                        break;
                    }
                    else if (xERR == "no" && xTRANGTHAI == "yes" || MSG.Contains("không tồn tại"))
                    {
                        IsSucced = true;
                        EnableControl(true);
                        string trangThai = string.Empty;
                        string phanHoi = string.Empty;
                        // Status and Megs are optional child nodes; without Status, the "không tồn
                        // tại" message alone counts as status "3".
                        XmlNode nodeTrangthai = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root/Status");
                        XmlNode nodePhanhoi = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root/Megs");
                        if (nodeTrangthai == null)
                        {
                            if (MSG.Contains("không tồn tại"))
                            {
                                trangThai = "3";
                            }
                        }
                        else
                        {
                            trangThai = nodeTrangthai.InnerText;
                        }
                        if (nodePhanhoi != null)
                        {
                            phanHoi = nodePhanhoi.InnerText;
                        }
                        string yKien = string.IsNullOrEmpty(phanHoi) ? string.Empty : ("\r\nÝ kiến phản hồi của Hải quan:\r\n" + phanHoi);
                        // Status "2" sets TRANG_THAI 3, which LoadHDGC maps to KhoaTrangThai(4):
                        // save, delete and declare are disabled, reply stays available.
                        if (trangThai == "2") //Thành công
                        {
                            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=3 WHERE HD_ID=?", null, null, ThamSoHDID());
                            LoadHDGC(ouHDGC.HD_ID);
                            MessageBoxHelper.Show("Hợp đồng đã được duyệt." + yKien, eAlertType.ThongTin);
                        }
                        else if (trangThai == "3") //Lỗi, hủy khai báo
                        {
                            // Status "3" clears the reference and receipt fields and sets
                            // TRANG_THAI 4, which maps to KhoaTrangThai(5) where saving, deleting
                            // and declaring are allowed again.
                            clsDalOLE.AffectData("UPDATE GC_DHDGC SET HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=4 WHERE HD_ID=?", null, null, ThamSoHDID());
                            LoadHDGC(ouHDGC.HD_ID);
                            MessageBoxHelper.Show("Hợp đồng đã bị Hải quan từ chối." + yKien, eAlertType.BaoLoiMsg);
                        }
                        else //Chưa duyệt
                        {
                            // Any other status writes nothing, yet the loop still ends after this
                            // answer.
                            MessageBoxHelper.Show("Hợp đồng chưa được duyệt!" + yKien, eAlertType.CanhBao);
                        }
                        break;
                    }
                    else if (xERR == "yes:system" && xTRANGTHAI == "no")
                    {
                        IsSucced = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                        break;
                    }
                }
                // Without a definite answer the contract stays as it was.
                if (IsSucced == false)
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

        private void LAYPHANHOI()
        {
            // A single request without polling; TaoKB's new ReferenceID is replaced by the stored
            // HQ_REFERENCE so customs is asked about the earlier package.
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_HD myKB = TaoKB();
            myKB.ReferenceID = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DHDGC WHERE HD_ID=?", ThamSoHDID());
            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string xSEND = myKB.PH_GET_SENDXML();
                string xND = clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                // A rejection sets the contract back to not declared, except for a wrong-password
                // message, which only opens the settings and keeps the reference.
                if (xERR == "yes")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                    if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        MoCaiDat(MSG);
                    }
                    else
                    {
                        XoaThamChieu();
                        LoadHDGC(ouHDGC.HD_ID);
                    }
                }
                else if (xERR == "no" && xTRANGTHAI == "yes")
                {
                    // Received: the receipt number and date are recorded and the form reloaded.
                    GhiSoTiepNhan(myNode.Attributes["SoTN"].Value, myNode.Attributes["NgayTN"].Value);
                }
                else if (xERR == "yes:system" && xTRANGTHAI == "no")
                {
                    // A customs system error also clears the reference and status.
                    EnableControl(true);
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                    XoaThamChieu();
                    LoadHDGC(ouHDGC.HD_ID);
                }
                else
                {
                    // Any other Err/TrangThai pair means customs has not answered yet; nothing is
                    // written.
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

        #region ====== NẠP DỮ LIỆU ======
        /// <summary>
        /// ReloadCBX is true only from the Load handler; it binds the country, currency,
        /// product-group and unit combos to rows with HIEN_THI=1, product groups also filtered by
        /// the current MA_HQ.
        /// </summary>
        public void RefreshForm(bool ReloadCBX)
        {
            try
            {
                if (ReloadCBX)
                {
                    cbxNUOC.DataSource = LayBind("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC");
                    cbxNUOC.DisplayMember = "TEN_NUOC";
                    cbxNUOC.ValueMember = "MA_NUOC";
                    cbxNGTE.DataSource = LayBind("SELECT MA_NT,TEN_NT FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT");
                    cbxNGTE.DisplayMember = "MA_NT";
                    cbxNGTE.ValueMember = "MA_NT";
                    cbxLOAISP.DataSource = LayBind("SELECT MA_LOAISP,TEN_LOAISP FROM SDANHMUCGC WHERE MA_HQ=? AND HIEN_THI=1 ORDER BY TEN_LOAISP",
                        clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ));
                    cbxLOAISP.DisplayMember = "TEN_LOAISP";
                    cbxLOAISP.ValueMember = "MA_LOAISP";
                    cbxDVTNPL.DataSource = LayBind("SELECT MA_DVT,TEN_DVT FROM SDVT WHERE HIEN_THI=1 ORDER BY TEN_DVT");
                    cbxDVTNPL.DisplayMember = "TEN_DVT";
                    cbxDVTNPL.ValueMember = "MA_DVT";
                }
                // A fresh empty contract makes SoHopDong return "0", so the grids below are
                // reloaded for HD_ID 0.
                ouHDGC = new clsObject.objHDGC();
                txtSOHD.Text = "";
                // The sign date defaults to today in the form's VN date format; the expiry date is
                // left empty and must be typed before saving.
                txtNGAYKY.Text = clsAll.DateUS2VN(DateTime.Today);
                txtNGAYHH.Text = "";
                txtNGAYGH.Text = "";
                txtBENTHUE.Text = "";
                txtDIACHI.Text = "";
                cbxNUOC.SelectedIndex = -1;
                cbxNGTE.SelectedIndex = -1;
                txtSOGP.Text = "";
                txtNGAYGP.Text = "";
                txtSOTNDT.Text = "";
                txtNGAYTN.Text = "";
                txtTRTHAI.Text = "Chưa Xác Định";
                txtTRTHAI.ForeColor = Color.Red;
                // Save inserts from now on.
                btnGHI.ChếĐộUpdate = false;
                // Both list editors are reset so no edit marker from the previous contract
                // survives.
                btnHUYLSP_Click(null, null);
                btnHUYNPL_Click(null, null);
                LoadLSP();
                LoadNPL();
                LoadSPDM();
                // State 0 allows only saving; catalogue, declaration and norm buttons stay
                // disabled until a contract exists.
                KhoaTrangThai(0);
                tabControl1.SelectTab("T1");
                txtSOHD.Focus();
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }

        public void LoadHDGC(string HD_ID)
        {
            try
            {
                // The contract is looked up for the current MA_HQ and MA_DV; an empty HD_ID in the
                // result means it was not found there.
                ouHDGC = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, HD_ID);
                if (string.IsNullOrEmpty(ouHDGC.HD_ID))
                {
                    RefreshForm(false);
                    return;
                }
                // Published for child forms and for the comparison in frmGCHDGC_Activated.
                Settings.GlobalHDGC = ouHDGC;
                txtSOHD.Text = ouHDGC.SO_HD;
                txtNGAYKY.Text = ouHDGC.NGAY_KY;
                txtNGAYHH.Text = ouHDGC.NGAY_HH;
                txtNGAYGH.Text = ouHDGC.NGAY_GH;
                txtBENTHUE.Text = ouHDGC.BEN_THUE;
                txtDIACHI.Text = ouHDGC.DIA_CHI;
                cbxNUOC.SelectedValue = ouHDGC.MA_NUOC;
                cbxNGTE.SelectedValue = ouHDGC.MA_NT;
                txtSOGP.Text = ouHDGC.SO_GP;
                txtNGAYGP.Text = ouHDGC.NGAY_GP;
                txtSOTNDT.Text = ouHDGC.SO_TNDT;
                txtNGAYTN.Text = ouHDGC.NGAY_TNDT;
                txtTRTHAI.Text = clsPrivate.GetTTKB(ouHDGC.TRANG_THAI);
                txtTRTHAI.ForeColor = clsPrivate.GetColor(ouHDGC.TRANG_THAI);
                // Save updates this contract from now on.
                btnGHI.ChếĐộUpdate = true;
                // Edit markers are reset so a save after switching contracts inserts rather than
                // updating a row of the previous contract; the input boxes keep their text.
                EditLSP = "";
                EditNPL = "";
                LoadLSP();
                LoadNPL();
                LoadSPDM();
                // Stored status maps to lock state: TRANG_THAI "1" gives 2, "2" gives 3, "3" gives
                // 4, "4" gives 5, and any other value, such as "0" or empty, gives 1.
                if (ouHDGC.TRANG_THAI == "1")
                    KhoaTrangThai(2);
                else if (ouHDGC.TRANG_THAI == "2")
                    KhoaTrangThai(3);
                else if (ouHDGC.TRANG_THAI == "3")
                    KhoaTrangThai(4);
                else if (ouHDGC.TRANG_THAI == "4")
                    KhoaTrangThai(5);
                else
                    KhoaTrangThai(1);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin hợp đồng gia công. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void LoadLSP()
        {
            // Only columns defined in the designer are shown, bound by their DataPropertyName.
            grdLOAISP.AutoGenerateColumns = false;
            grdLOAISP.DataSource = clsObject.GetDS_LSP(SoHopDong()).Tables[0];
        }

        private void LoadNPL()
        {
            grdNPL.AutoGenerateColumns = false;
            grdNPL.DataSource = clsObject.GetDS_NPLGC(SoHopDong()).Tables[0];
        }

        private void LoadSPDM()
        {
            try
            {
                // The current product is remembered unless FocusSP was already set, e.g. by the
                // norm-copy dialog, so the selection survives rebinding.
                if (grdSPDM.CurrentRow != null && string.IsNullOrEmpty(FocusSP))
                {
                    FocusSP = Convert.ToString(grdSPDM.CurrentRow.Cells["MA_SP"].Value);
                }
                // SWITCH turns CO_DM and TRANG_THAI into display text; a product with no KB_ID
                // shows an empty status, and one with a KB_ID but no status shows the not-declared
                // text.
                BindingSource bs = LayBind("SELECT MA_SP,TEN_SP,SWITCH(CO_DM=1,'Đã có',CO_DM<>1,'Chưa có') AS CO_DM,SWITCH(KB_ID IS NULL,'',TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI FROM V2_GC_SSPCODM WHERE HD_ID=? ORDER BY MA_SP",
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(SoHopDong())));
                grdSPDM.AutoGenerateColumns = false;
                grdSPDM.DataSource = bs;
                // Find returns -1 when the product is gone, so the position is moved only when the
                // remembered code is still listed.
                if (!string.IsNullOrEmpty(FocusSP) && bs.Find("MA_SP", FocusSP) >= 0)
                {
                    bs.Position = bs.Find("MA_SP", FocusSP);
                }
                FocusSP = "";
                // Called directly so grdDM follows the product selected above.
                grdSPDM_SelectionChanged(null, null);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được danh sách sản phẩm của hợp đồng. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// "0" when nothing is loaded, because Convert.ToInt32 would throw on an empty HD_ID.
        /// </summary>
        private string SoHopDong()
        {
            if (string.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                return "0";
            }
            return ouHDGC.HD_ID;
        }

        /// <summary>
        /// A new array on every call, since an OleDbParameter can belong to only one parameter
        /// collection; callers take element [0] to combine it with other parameters.
        /// </summary>
        private OleDbParameter[] ThamSoHDID()
        {
            return new OleDbParameter[] { clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(SoHopDong())) };
        }

        /// <summary>
        /// A blank or whitespace-only box becomes 0.0; other text is parsed with the current
        /// culture, and non-numeric text throws a FormatException that the save handlers report as
        /// a generic error.
        /// </summary>
        private static object So(string so)
        {
            if (string.IsNullOrEmpty(so.Trim()))
            {
                return 0d;
            }
            return Convert.ToDouble(so);
        }

        private static DataTable LayBang(string TSQL, params OleDbParameter[] myParams)
        {
            // Every query gets its own connection, closed in the finally block even when the query
            // fails.
            OleDbConnection conn = clsConn.getConnOLE();
            try
            {
                OleDbCommand cmd = new OleDbCommand(TSQL, conn);
                // Parameters are added in the order given, matching the "?" marks by position.
                foreach (OleDbParameter p in myParams)
                {
                    cmd.Parameters.Add(p);
                }
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                // The first result table is returned; a query with no matches gives an empty table
                // rather than null.
                return ds.Tables[0];
            }
            finally
            {
                conn.Close();
            }
        }

        private static BindingSource LayBind(string TSQL, params OleDbParameter[] myParams)
        {
            BindingSource bs = new BindingSource();
            // Wrapping the table in a BindingSource lets LoadSPDM use Find and Position.
            bs.DataSource = LayBang(TSQL, myParams);
            return bs;
        }

        private static string LayGiaTri(string TSQL, params OleDbParameter[] myParams)
        {
            // Returns the first column of the first row as text, or an empty string when there are
            // no rows; a DBNull value also becomes an empty string through ToString.
            DataTable tb = LayBang(TSQL, myParams);
            if (tb.Rows.Count == 0)
            {
                return string.Empty;
            }
            return tb.Rows[0][0].ToString();
        }

        private void KhoaTrangThai(int xTYPE)
        {
            // 0: hợp đồng mới chưa ghi; 1: chưa khai báo; 2: khai chưa có phản hồi; 3: đã có số tiếp nhận;
            // 4: Hải quan đã duyệt; 5: Hải quan từ chối
            bool coHD = xTYPE != 0;
            // Product groups and materials can be edited only before declaring, while the first
            // reply is awaited, or after a rejection (states 1, 2 and 5).
            bool suaDanhMuc = xTYPE == 1 || xTYPE == 2 || xTYPE == 5;
            // Example: in state 4, approved, save, delete and declare are off, reply is on, cancel
            // is off, and the catalogue and norm buttons stay on.
            btnGHI.Enabled = xTYPE == 0 || xTYPE == 1 || xTYPE == 5;
            btnXOA.Enabled = xTYPE == 1 || xTYPE == 5;
            btnKHAIBAO.Enabled = xTYPE == 1 || xTYPE == 2 || xTYPE == 5;
            btnPHANHOI.Enabled = xTYPE == 2 || xTYPE == 3 || xTYPE == 4;
            btnHUYKB.Enabled = xTYPE == 3;
            // Every state except 0 has a saved contract, so these buttons need only that.
            btnTUDUYET.Enabled = coHD;
            btnSP.Enabled = coHD;
            btnTB.Enabled = coHD;
            nGroupBox2.Enabled = suaDanhMuc;
            mSuaLSP.Enabled = suaDanhMuc;
            mXoaLSP.Enabled = suaDanhMuc;
            nGroupBox5.Enabled = suaDanhMuc;
            mSuaNPL.Enabled = suaDanhMuc;
            mXoaNPL.Enabled = suaDanhMuc;
            mExcelNPL.Enabled = suaDanhMuc;
            // Định mức khai theo gói riêng, kể cả sau khi hợp đồng được duyệt
            btnDMEXCEL.Enabled = coHD;
            btnDMCOPY.Enabled = coHD;
            btnDMKHAIBAO.Enabled = coHD;
        }

        private void EnableControl(bool CanEdit)
        {
            // Only the status panel, its label and its progress bar change here; false shows the
            // panel while a message exchange runs and true hides it.
            lblSTATUSDG.Text = "";
            prgPrssDG.Value = 0;
            pSTATUS.Visible = !CanEdit;
        }
        #endregion
    }
}
