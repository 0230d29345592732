/*
 * Manages the norm declaration packages of one processing contract held in ouHDGC: it lists the
 * packages, lets the user assign products with norms to the selected package, and sends, polls,
 * confirms or cancels that package through the customs web service. RefreshForm binds the package
 * grid, and its SelectionChanged handler calls LoadNoiDungKB, which fills the product grid and
 * sets xKBID and xNGAYNHAP. KhoaTrangThai then enables buttons from the package's raw TRANG_THAI
 * code. The button handlers share xKBID as the current package and xLASTID as the row to reselect,
 * and after changing data they reload through RefreshForm and LoadNoiDungKB. KHAIBAO, HUYKHAIBAO,
 * XACNHANKHAIBAO and LAYPHANHOI call the service on the UI thread, read the Err and TrangThai
 * attributes of the reply's Root node and write the outcome back to GC_DKHAIBAO.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace VELBEVIK
{
    public partial class frmGCGoiKBDM : VELBEVIK.nForm
    {
        /// <summary>
        /// Row index of grdListGoiKB whose contents LoadNoiDungKB last loaded; LoadNoiDungKB only
        /// reloads when the current row index differs from it. Handlers set it to 99999 after
        /// changing data so that the next LoadNoiDungKB reloads even when the same index is
        /// current. For example, a new package appears at index 0 after RefreshForm sorts by KB_ID
        /// descending, and the package that was at index 0 moves to index 1.
        /// </summary>
        private int CurRowIndex = 99999;
        /// <summary>
        /// KB_ID of the selected package as text, set by LoadNoiDungKB and btnXOA_Click and
        /// concatenated into the SQL of every action; it stays empty until a package row has
        /// loaded.
        /// </summary>
        private string xKBID = "";
        /// <summary>
        /// Entry date of the selected package, already formatted dd/MM/yyyy by RefreshForm's query;
        /// it is used in the group box caption and passed to the self-approval dialog.
        /// </summary>
        private string xNGAYNHAP = "";
        /// <summary>
        /// KB_ID that RefreshForm reselects after rebinding; when it is empty, RefreshForm moves to
        /// the first row, which has the highest KB_ID. Actions copy xKBID here before changing data
        /// so that the same package stays selected.
        /// </summary>
        private string xLASTID = "";
        /// <summary>
        /// Contract whose packages are shown; most queries here concatenate its HD_ID, so it has to
        /// be assigned before RefreshForm or any button handler runs.
        /// </summary>
        public clsObject.objHDGC ouHDGC;
        public frmGCGoiKBDM()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Loading does nothing; within this class only RefreshForm binds grdListGoiKB, so the
        /// package list stays empty until RefreshForm is called.
        /// </summary>
        private void frmGCGoiKBDM_Load(object sender, EventArgs e)
        {
            
        }
        // Tạo mới
        private void btnTAOMOI_Click(object sender, EventArgs e)
        {
            try
            {
                // The new KB_ID is the largest KB_ID in the whole GC_DKHAIBAO table plus one, with
                // SWITCH turning a NULL maximum into 0: an empty table gives 1, and a highest
                // KB_ID of 7 gives 8. The numbering is shared by every contract and kind of
                // package; the row gets this contract's HD_ID and LOAI_HANG 'D', which RefreshForm
                // filters on.
                clsDalOLE.AffectData("INSERT INTO GC_DKHAIBAO(KB_ID,HD_ID,LOAI_HANG) " +
                    "SELECT SWITCH(ISNULL(MAX(KB_ID))=TRUE,0,ISNULL(MAX(KB_ID))=FALSE,MAX(KB_ID))+1 AS KB_ID,'" +
                    ouHDGC.HD_ID + "','D' FROM GC_DKHAIBAO");
                RefreshForm();
                // RefreshForm can leave the same row index current while different data now sits
                // at that index, so CurRowIndex is reset to force LoadNoiDungKB to read the
                // package now under the cursor.
                CurRowIndex = 99999;
                LoadNoiDungKB();
                clsAll.ShowFlashMess("Đã tạo thành công!");
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }
        // Nhấn nút Xóa
        private void btnXOA_Click(object sender, EventArgs e)
        {
            // StopError is read from the nButton itself; when it is set, the click is abandoned
            // and the flag is cleared so that the next click is checked afresh. Most action
            // handlers below open with this same pattern.
            if (btnXOA.StopError)
            {
                btnXOA.StopError = false;
                return;
            }
            // The id is read from the grid's current row rather than trusted from the last
            // LoadNoiDungKB, and it is kept in xKBID for the queries that follow.
            xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
            System.Windows.Forms.DialogResult r;
            r = MessageBoxHelper.Show("Bạn có chắc chắn gói khai báo số '" + xKBID + "' không?",
                VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                OleDbConnection conn = clsConn.getConnOLE();
                // Releasing the products and deleting the package row share one connection and
                // transaction, so they commit or roll back together; conn is closed after either
                // outcome.
                OleDbTransaction trans = conn.BeginTransaction();
                try
                {
                    // Xóa nội dung khai báo (cập nhật null 'DMKB_ID' trong GC_SSP)
                    clsDalOLE.AffectData("UPDATE GC_SSP SET DMKB_ID=NULL WHERE DMKB_ID=" + xKBID, conn, trans);

                    // Xóa những khai báo chứng từ đã tạo
                    clsDalOLE.AffectData("DELETE * FROM GC_DKHAIBAO WHERE HD_ID=" + ouHDGC.HD_ID + " AND KB_ID=" + xKBID, conn, trans);

                    trans.Commit();

                    RefreshForm();
                    CurRowIndex = 99999;
                    LoadNoiDungKB();
                    clsAll.ShowFlashMess("Đã xóa xong gói khai báo!");
                }
                catch (Exception ex)
                {
                    // After Commit the transaction's Connection property becomes null, so an
                    // exception from the reload or the message after a successful commit skips
                    // Rollback instead of rolling back a finished transaction.
                    if (trans.Connection != null) trans.Rollback();
                    // Errors whose message contains 'conflicted' go to the shared conflict
                    // handler; all other errors are shown together with their stack trace.
                    if (ex.Message.Contains("conflicted"))
                    {
                        clsAll.ShowGlobalConflict("Gói khai báo", ex, true);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
                conn.Close();
            }
        }
        private void btnKHAIBAO_Click(object sender, EventArgs e)
        {
            if (btnKHAIBAO.StopError)
            {
                btnKHAIBAO.StopError = false;
                return;
            }

            // VALIDATE
            btnCHONHANG.PerformClick();
            // The PerformClick on the line before saves the checkbox choices first, and
            // btnCHONHANG_Click sets LastError when it is stopped or fails; the flag is cleared
            // here after use. Button.PerformClick raises Click only when the button can be
            // selected, so while KhoaTrangThai has disabled btnCHONHANG (status codes 1 to 3) no
            // save happens.
            if (btnCHONHANG.LastError)
            {
                btnCHONHANG.LastError = false;
                return;
            }
            // A package that no GC_SSP row points to has nothing to send, so the declaration stops
            // here.
            if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_SSP WHERE DMKB_ID=" + xKBID)) <= 0)
            {
                MessageBoxHelper.Show("Gói khai báo này không có nội dung, không thể khai báo!", eAlertType.CanhBao);
                return;
            }

            // Lists the products in this package whose own declaration status in V1_GC_SSP is 0 or
            // NULL; any such product blocks the declaration.
            DataSet xDSLoi = clsDalOLE.GetDataSet("SELECT MA_SP FROM V1_GC_SSP WHERE HD_ID=" + ouHDGC.HD_ID + " AND (TRANG_THAI=0 OR TRANG_THAI IS NULL) " +
                "AND MA_SP IN (SELECT MA_SP FROM V2_GC_SSPCODM WHERE KB_ID=" + xKBID + ")");
            if (xDSLoi.Tables[0].Rows.Count > 0)
            {
                string ma_sp = string.Empty;
                for (int zIndex = 0; zIndex < xDSLoi.Tables[0].Rows.Count; zIndex++)
                {
                    ma_sp = ma_sp + xDSLoi.Tables[0].Rows[zIndex]["MA_SP"].ToString() + ", ";
                }
                // Drops the trailing separator, so 'SP1, SP2, ' becomes 'SP1, SP2'. At least one
                // row exists at this point, so the string always has those two characters to
                // remove.
                ma_sp = ma_sp.Substring(0, ma_sp.Length - 2);
                MessageBoxHelper.Show("Gói khai báo Định Mức này khi khai chắc chắn sẽ bị lỗi vì các Mã Sản Phẩm sau đây chưa được khai báo tới Hải quan:\r\n" +
                    ma_sp + "\r\nVui lòng khai báo các Sản Phẩm Xuất Khẩu trước khi khai báo gói này!", eAlertType.CanhBao);
                return;
            }

            // Runs the same check for the raw materials used in the package's norms, read through
            // V2_GC_DDINHMUC and V1_GC_SNPL.
            DataSet xDSLoi2 = clsDalOLE.GetDataSet("SELECT MA_NPL FROM V1_GC_SNPL WHERE HD_ID=" + ouHDGC.HD_ID + " AND (TRANG_THAI=0 OR TRANG_THAI IS NULL) " +
                "AND MA_NPL IN (SELECT MA_NPL FROM V2_GC_DDINHMUC WHERE KB_ID=" + xKBID + ")");
            if (xDSLoi2.Tables[0].Rows.Count > 0)
            {
                string ma_npl = string.Empty;
                for (int zIndex = 0; zIndex < xDSLoi2.Tables[0].Rows.Count; zIndex++)
                {
                    ma_npl = ma_npl + xDSLoi2.Tables[0].Rows[zIndex]["MA_NPL"].ToString() + ", ";
                }
                ma_npl = ma_npl.Substring(0, ma_npl.Length - 2);
                MessageBoxHelper.Show("Gói khai báo Định Mức này khi khai chắc chắn sẽ bị lỗi vì trong các Định Mức của gói khai báo có một số Mã Nguyên Liệu sau đây chưa được khai báo tới Hải quan:\r\n" +
                    ma_npl + "\r\nVui lòng khai báo hết các Nguyên Phụ Liệu nhập khẩu nêu trên trước khi khai báo gói Định Mức này!", eAlertType.CanhBao);
                return;
            }

            // KHAI BÁO
            xLASTID = xKBID;
            // xLASTID was set just before, so the RefreshForm calls inside the service methods
            // reselect this package. A non-empty HQ_REFERENCE means a message for this package was
            // already accepted by the service.
            string xHQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DKHAIBAO WHERE KB_ID=" + xKBID);

            // Nếu đã khai báo rồi củng cố cho lấy phản hồi khi nhận được!
            if (!string.IsNullOrEmpty(xHQ_REF))
            {
                System.Windows.Forms.DialogResult r;
                r = MessageBoxHelper.Show("Gói này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại?", VELBEVIK.Qk.Settings.lLuaChon,
                            eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
                // Yes, the first custom button, fetches a response. With a receipt number already
                // on the row, the result is confirmed through XACNHANKHAIBAO; without one,
                // LAYPHANHOI asks for the receipt. No sends the whole package again through
                // KHAIBAO, which stores a fresh reference.
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    // A NULL SO_TNDT renders as an empty string, so a missing receipt number
                    // counts as empty here.
                    if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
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
        private void btnTUDUYET_Click(object sender, EventArgs e)
        {
            if (btnTUDUYET.StopError)
            {
                btnTUDUYET.StopError = false;
                return;
            }
            // Opens the self-approval dialog for the selected package, passing its id, entry date
            // and raw status code; only a Yes result reloads the grids.
            VELBEVIK.frmGCTuDuyetDM frm = new VELBEVIK.frmGCTuDuyetDM();
            frm.xKBID = xKBID;
            // Setting xLASTID lets RefreshForm keep this package selected after the dialog changes
            // it.
            xLASTID = xKBID;
            frm.xNGAYNHAP = xNGAYNHAP;
            frm.xTRANGTHAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
            System.Windows.Forms.DialogResult r;
            r = frm.ShowDialog();
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                RefreshForm();
                CurRowIndex = 99999;
                LoadNoiDungKB();
            }
        }
        private void btnPHANHOI_Click(object sender, EventArgs e)
        {
            if (btnPHANHOI.StopError)
            {
                btnPHANHOI.StopError = false;
                return;
            }
            xLASTID = xKBID;
            // Routes the same way as the Yes answer in btnKHAIBAO_Click but without asking.
            // Without a stored reference there is nothing to query, and the warning attributes
            // this to self-approval.
            string xHQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DKHAIBAO WHERE KB_ID=" + xKBID);
            if (!string.IsNullOrEmpty(xHQ_REF))
            {
                if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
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
                MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
            }
        }
        /// <summary>
        /// Huỷ gói khai báo Định mức
        /// </summary>
        private void btnHUYKB_Click(object sender, EventArgs e)
        {
            if (btnHUYKB.StopError)
            {
                btnHUYKB.StopError = false;
                return;
            }
            string xHQ_REF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DKHAIBAO WHERE KB_ID=" + xKBID);
            // A cancellation is sent only for packages that hold a service reference; HUYKHAIBAO
            // reads the receipt number from the current row.
            if (!string.IsNullOrEmpty(xHQ_REF))
            {
                HUYKHAIBAO();
            }
            else
            {
                MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
            }
        }
        // Nhấn nút Ghi nội dung
        private void btnCHONHANG_Click(object sender, EventArgs e)
        {
            if (btnCHONHANG.StopError)
            {
                btnCHONHANG.StopError = false; 
                // LastError is raised as well, so btnKHAIBAO_Click, which triggers this handler
                // with PerformClick, also stops.
                btnCHONHANG.LastError = true;
                return; 
            }
            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction trans = conn.BeginTransaction();
            try
            {
                // Rewrites the membership of every product shown. Checked rows get DMKB_ID set to
                // this package, and unchecked rows get NULL, each matched by contract and MA_SP
                // with single quotes doubled. A product unticked from this package is therefore
                // released, and for a sent package, whose list is all checked, the same values are
                // written back.
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    string ma_sp = grdListData.Rows[i].Cells["MA_SP"].Value.ToString().Replace("'", "''");
                    if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
                    {
                        // Cập nhật lại DMKB_ID thuộc gói khai báo này
                        clsDalOLE.AffectData("UPDATE GC_SSP SET DMKB_ID=" + xKBID +
                            " WHERE HD_ID=" + ouHDGC.HD_ID + " AND MA_SP='" + ma_sp + "'", conn, trans);
                    }
                    else
                    {
                        // Cập nhật lại DMKB_ID thành 'null'
                        clsDalOLE.AffectData("UPDATE GC_SSP SET DMKB_ID=NULL WHERE HD_ID=" + ouHDGC.HD_ID +
                            " AND MA_SP='" + ma_sp + "'", conn, trans);
                    }
                }
                trans.Commit();

                // Có thay đổi... Load lại là OK, tất nhiên SINGLE USER
                CurRowIndex = 99999;
                // Reloads the product list from the database, with CurRowIndex reset on the line
                // before, so the checkbox order and row colours reflect what was committed.
                LoadNoiDungKB();
                clsAll.ShowFlashMess("Ghi thành công!");
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // LastError tells btnKHAIBAO_Click not to go on after a failed save.
                btnCHONHANG.LastError = true;
                clsAll.ShowGlobalError(this.Name, ex);
            }
            // The connection is closed whether the save was committed or rolled back.
            conn.Close();
        }
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void grdListGoiKB_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // Only a change of row index triggers LoadNoiDungKB, so repeated SelectionChanged
                // events for the same row do not query again.
                if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
                {
                    LoadNoiDungKB();
                }
                // Maps the raw status code to a KhoaTrangThai mode one higher: empty or 0 gives 1,
                // then 1 gives 2, 2 gives 3, 3 gives 4 and 4 gives 5, and any other code gives 1.
                // Any exception, such as a missing current row on an empty grid, is swallowed and
                // the buttons keep their previous state.
                string xTRANGTHAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(xTRANGTHAI) || xTRANGTHAI == "0")
                {
                    KhoaTrangThai(1);
                    return;
                }
                if (xTRANGTHAI == "1")
                {
                    KhoaTrangThai(2);
                    return;
                }
                if (xTRANGTHAI == "2")
                {
                    KhoaTrangThai(3);
                    return;
                }
                if (xTRANGTHAI == "3")
                {
                    KhoaTrangThai(4);
                    return;
                }
                if (xTRANGTHAI == "4")
                {
                    KhoaTrangThai(5);
                    return;
                }
                KhoaTrangThai(1);
            }
            catch { }
        }
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            // Inverts every checkbox rather than setting them all, and only while the package
            // status is exactly '0'; a NULL status renders as an empty string and does not qualify
            // here. Row colours are not repainted by this loop.
            if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
            {
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    grdListData.Rows[i].Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value);
                }
            }
        }
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The xCheck column is read-only, so a click on it is toggled by hand, and the status
            // test keeps sent packages unchangeable. Checked rows are painted white with black
            // text and unchecked rows grey on the control colour, matching
            // grdListData_DataBindingComplete.
            if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0" && e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
            {
                grdListData.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value);
                if (Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value))
                {
                    grdListData.CurrentRow.DefaultCellStyle.BackColor = Color.White;
                    grdListData.CurrentRow.DefaultCellStyle.ForeColor = Color.Black;
                    grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
                    grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else
                {
                    grdListData.CurrentRow.DefaultCellStyle.BackColor = SystemColors.Control;
                    grdListData.CurrentRow.DefaultCellStyle.ForeColor = Color.Gray;
                    grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                    grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Gray;
                }
            }
        }
        // Fix vẽ màu
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Rows created by a rebind start without these per-row styles, so each row is coloured
            // again from its xCheck value.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
                {
                    grdListData.Rows[i].DefaultCellStyle.BackColor = Color.White;
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
                    grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
                }
                else
                {
                    grdListData.Rows[i].DefaultCellStyle.BackColor = SystemColors.Control;
                    grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
                    grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                    grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Gray;
                }
            }
        }
        private void grdListGoiKB_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Colours only the TRANG_THAI text: empty or 0 is green, 1 gray, 2 brown and 3 red;
            // status 4 and any other code keep the column's default colour.
            for (int i = 0; i < grdListGoiKB.RowCount; i++)
            {
                string xTRANGTHAI = grdListGoiKB.Rows[i].Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(xTRANGTHAI) || xTRANGTHAI == "0")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
                    continue;
                }
                if (xTRANGTHAI == "1")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
                    continue;
                }
                if (xTRANGTHAI == "2")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
                    continue;
                }
                if (xTRANGTHAI == "3")
                {
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
                    grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
                }
            }
        }
        /// <summary>
        /// Load danh sách các gói khai báo Định Mức
        /// </summary>
        public void RefreshForm()
        {
            // Each package row carries its status twice. TRANG_THAI is a display label chosen by
            // SWITCH, where NULL and 0 both mean 'not declared' and 4 means 'customs refused'.
            // MA_TT is the raw code the handlers test. Dates come back as dd/MM/yyyy text, and the
            // newest KB_ID is listed first.
            grdListGoiKB.DataSource = clsDalOLE.GetBindView("SELECT " +
                "KB_ID,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,"+
                "SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi'," +
                "TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI,TRANG_THAI AS MA_TT " +
                "FROM GC_DKHAIBAO WHERE HD_ID=" + ouHDGC.HD_ID + " AND LOAI_HANG='D' ORDER BY KB_ID DESC");
            try
            {
                // Repositions by the index found when scanning the rows for xLASTID; when no row
                // matches, the binding keeps the position the rebind gave it. The cast expects the
                // data source to be a BindingSource, and any failure here is swallowed. Moving the
                // position raises SelectionChanged, which loads the package's contents.
                BindingSource RecordNavigator = (BindingSource)grdListGoiKB.DataSource;
                if (!string.IsNullOrEmpty(xLASTID))
                {
                    for (int i = 0; i < grdListGoiKB.RowCount; i++)
                    {
                        if (grdListGoiKB.Rows[i].Cells["KB_ID"].Value.ToString() == xLASTID)
                        {
                            RecordNavigator.Position = i;
                            break;
                        }
                    }
                }
                else
                {
                    RecordNavigator.MoveFirst();
                }
            }
            catch { }
        }
        /// <summary>
        /// Load nội dung các gói khai báo Định mức
        /// </summary>
        private void LoadNoiDungKB()
        {
            try
            {
                // Returns without work when the current row is the one loaded last; a missing
                // current row throws and falls to the catch below.
                if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
                {
                    // xKBID and xNGAYNHAP are refreshed from the row before any query, so every
                    // later action works on this package.
                    xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
                    xNGAYNHAP = grdListGoiKB.CurrentRow.Cells["NGAY_NHAP"].Value.ToString();
                    if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
                    {
                        // For an unsent package, the list unions its own products (xCheck True)
                        // with the contract's products that have norms (CO_DM=1) and belong to no
                        // package yet (xCheck False). The Access SQL used here stores True as -1
                        // and False as 0, so ordering by xCheck ascending lists the package's own
                        // products first, each group sorted by MA_SP.
                        grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP " +
                            "FROM V2_GC_SSPCODM WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() +
                            " UNION ALL SELECT False AS xCheck, MA_SP,TEN_SP FROM V2_GC_SSPCODM WHERE CO_DM=1 AND HD_ID=" + ouHDGC.HD_ID +
                            " AND KB_ID IS NULL ORDER BY xCheck,MA_SP");
                    }
                    else
                    {
                        // For any other status, only the package's current products are shown, all
                        // checked; the toggling handlers refuse changes to these.
                        grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP " +
                            "FROM V2_GC_SSPCODM WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() +
                            " ORDER BY MA_SP");
                    }
                    // The caption stays plain when the id is empty or 99999; otherwise the id and
                    // entry date are appended to it.
                    if (string.IsNullOrEmpty(xKBID) || xKBID == "99999")
                    {
                        nGroupBox3.Text = "Nội dung của gói KB";
                    }
                    else
                    {
                        nGroupBox3.Text = "Nội dung của gói KB --> [" + xKBID + " ngày " + xNGAYNHAP + "]";
                    }
                    // Only for unsent packages: when CheckExist finds no linked product, Declare
                    // and Response are disabled, and otherwise Declare is enabled. When this runs
                    // from grdListGoiKB_SelectionChanged, KhoaTrangThai runs afterwards and sets
                    // these buttons again from the status.
                    if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
                    {
                        if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_SSP WHERE DMKB_ID=" + xKBID))
                        {
                            btnKHAIBAO.Enabled = false;
                            btnPHANHOI.Enabled = false;
                        }
                        else
                        {
                            btnKHAIBAO.Enabled = true;
                        }
                    }
                    grdListGoiKB.Focus();
                    // Recording the index last makes later calls for the same row return early.
                    CurRowIndex = grdListGoiKB.CurrentRow.Index;
                }
            }
            catch
            {
                try
                {
                    // If any step above fails, the product grid is rebound to the rows with
                    // DMKB_ID 99999, and a failure of that query is ignored too.
                    grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_SP, TEN_SP FROM GC_SSP WHERE DMKB_ID=99999");
                }catch { }
            }
        }
        /// <summary>
        /// Mở khóa trạng thái các nút chức năng
        /// </summary>
        /// <param name="xTYPE"></param>
        private void KhoaTrangThai(int xTYPE)
        {
            // Modes follow grdListGoiKB_SelectionChanged, which passes the status code plus one; 0
            // and modes above 5 change nothing. This method never changes btnTUDUYET.
            if (xTYPE == 0)
            {
                return;
            }
            if (xTYPE == 1 || xTYPE == 5)
            {
                // Chưa khai báo hoặc DN hủy khai báo thành công
                btnXOA.Enabled = true;
                // Mode 1 comes from status empty or 0 and mode 5 from status 4. In both the
                // package can be edited, deleted or declared, but has nothing to query or cancel.
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = false;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = true;
                return;
            }
            if (xTYPE == 2)
            {
                // Đã khai báo nhưng chưa nhận được phản hồi TNDT
                btnXOA.Enabled = false;
                // Mode 2 comes from status 1: the content is frozen, while Declare, which can
                // resend or fetch, and Response stay enabled.
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = false;
                return;
            }
            if (xTYPE == 3)
            {
                // Khai báo thành công và được nhận phản hồi số TNDT
                btnXOA.Enabled = false;
                // Mode 3 comes from status 2, when a receipt number is stored: only Response and
                // Cancel remain enabled.
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
                btnCHONHANG.Enabled = false;
                return;
            }
            if (xTYPE == 4)
            {
                // Hải quan đã duyệt
                btnXOA.Enabled = false;
                // Mode 4 comes from status 3: only Response remains enabled.
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnCHONHANG.Enabled = false;
                return;
            }
        }
        /// <summary>
        /// Shows the pSTATUS panel when CanEdit is false and hides it when true, clearing its label
        /// and progress bar either way; it does not disable any other control.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            lblSTATUSDG.Text = "";
            prgPrssDG.Value = 0;
            pSTATUS.Visible = !CanEdit;
        }
        // Gửi định mức tới Hải quan
        private void KHAIBAO()
        {
            System.Windows.Forms.DialogResult r;
            // The confirmation names the company and customs office taken from settings; only Yes
            // sends anything.
            r = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n" +
                "      1. Doanh nghiệp khai:   '" + VELBEVIK.Qk.Settings.fTENDV + "'\r\n" +
                "      2. Loại danh mục:          'Định mức của Sản phẩm gia công'\r\n" +
                "Dữ liệu sẽ được gửi tới '" + VELBEVIK.Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", VELBEVIK.Qk.Settings.lThongBao,
                eButtonType.DongYHuyBo, eAlertType.CanhBao);
            if (r == System.Windows.Forms.DialogResult.Yes)
            {
                EnableControl(false);
                // DoEvents lets the status panel paint before the synchronous service calls block
                // the UI thread.
                System.Windows.Forms.Application.DoEvents();

                clsKB_GC_DM KhaiBao = new clsKB_GC_DM();
                clsObject.objFROMTO myFromTo;
                myFromTo = new clsObject.objFROMTO();
                clsObject.objHDGC myHDGC;
                System.Data.DataSet ListDM;
                // The message is built from the contract read by GETobjHDGC_KDT and from the norms
                // of this contract and package returned by GetDS_DMGC_KDT.
                myHDGC = clsObject.GETobjHDGC_KDT(ouHDGC.MA_HQ, ouHDGC.MA_DV, ouHDGC.HD_ID);
                ListDM = clsObject.GetDS_DMGC_KDT(ouHDGC.HD_ID, xKBID);

                myFromTo.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
                myFromTo.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
                myFromTo.MA_DV = VELBEVIK.Qk.Settings.fMADV;
                myFromTo.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
                KhaiBao.FromTo = myFromTo;
                KhaiBao.myHDGC = myHDGC;
                KhaiBao.ListDM = ListDM;
                KhaiBao.MessageID = Guid.NewGuid().ToString();
                // Each send gets a new MessageID, while the uppercase ReferenceID identifies this
                // declaration. It is stored in HQ_REFERENCE once the service accepts the message,
                // so that later response requests can quote it.
                KhaiBao.ReferenceID = Guid.NewGuid().ToString().ToUpper();
                string sXMLAction = KhaiBao.KB_GET_SENDXML();
                try
                {
                    lblSTATUSDG.Text = "Đang gửi dữ liệu khai báo...";
                    clsPrivate.ProgressMe(prgPrssDG, 100, true);
                    string kq = clsKDTService.Send(sXMLAction);
                    XmlDocument docKQ = new XmlDocument();
                    docKQ.LoadXml(kq);
                    // Every reply is read from the Root element under Envelope/Body/Content. Its
                    // Err attribute ('no', 'yes' or 'yes:system') and its TrangThai attribute
                    // ('yes' or 'no') select the outcome, and its text is the message. A reply
                    // without this node or these attributes throws and is reported by the catch at
                    // the end.
                    XmlNode Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                    string xErr = Data.Attributes["Err"].Value;
                    string xtrangthai = Data.Attributes["TrangThai"].Value;
                    string xMessage = clsAll.T2U(Data.InnerText);
                    if (xErr == "yes" || xErr == "yes:system")
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "Khai Bao");
                        // A reply containing the wrong-password text opens the default form in the
                        // main MDI window, starts its timer and sets this form's DialogResult to
                        // No; HUYKHAIBAO, XACNHANKHAIBAO and LAYPHANHOI repeat this block.
                        if (xMessage.IndexOf("Sai mật khẩu hoặc") != -1)
                        {
                            VELBEVIK.frmDefault frm;
                            VELBEVIK.frmMDIMain frmM;
                            frm = new frmDefault();
                            frmM = VELBEVIK.Qk.Settings.myMDIMain;
                            frm.LoadValues();
                            frmM.LoadForm(frm, false);
                            frm.timer1.Start();
                            DialogResult = System.Windows.Forms.DialogResult.No;
                        }
                    }
                    else
                    {
                        // Acceptance moves the package to status 1 with today's date and the
                        // reference, so a later response request can find it even if the polling
                        // below gets no answer.
                        clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE='" + KhaiBao.ReferenceID +
                            "',NGAY_KB=date(),TRANG_THAI=1 WHERE KB_ID=" + xKBID);
                        RefreshForm();
                        lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                        // Gửi thành công, lấy thông tin phản hồi
                        KhaiBao.MessageID = Guid.NewGuid().ToString();
                        // Polling reuses KhaiBao with a new MessageID but the same ReferenceID,
                        // asking for the outcome of the declaration just sent.
                        sXMLAction = KhaiBao.PH_GET_SENDXML();
                        bool success = false;
                        // Sends up to 16 response requests, each preceded by ProgressMe. Err
                        // 'yes', or 'yes:system' with TrangThai 'no', undoes the declaration by
                        // clearing the reference and date and setting status 0. Err 'no' with
                        // TrangThai 'yes' stores the receipt number and its DateVN2US-converted
                        // date and sets status 2. Any other pair, such as 'no' with 'no', falls
                        // through to the next attempt.
                        for (int i = 1; i <= 16; i++)
                        {
                            clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                            kq = clsKDTService.Send(sXMLAction);
                            docKQ.LoadXml(kq);
                            Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                            xErr = Data.Attributes["Err"].Value;
                            xtrangthai = Data.Attributes["TrangThai"].Value;
                            // In this loop the reply text goes through T2U only in the Err 'yes'
                            // branch; the 'yes:system' message is shown as received.
                            xMessage = Data.InnerText;
                            if (xErr == "yes")
                            {
                                xMessage = clsAll.T2U(xMessage);
                                success = true;
                                EnableControl(true);
                                MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "Khai Bao");
                                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                                RefreshForm();
                                break;
                            }
                            if (xErr == "no" && xtrangthai == "yes")
                            {
                                success = true;
                                string xSoTNDT = Data.Attributes["SoTN"].Value;
                                string xNgayTNDT = Data.Attributes["NgayTN"].Value;
                                // Lưu thông tin khai báo vào CSDL
                                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET SO_TNDT='" + xSoTNDT.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(xNgayTNDT).Replace("'", "''") + "',TRANG_THAI=2 WHERE KB_ID=" + xKBID);
                                EnableControl(true);
                                RefreshForm();
                                MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSoTNDT + "', ngày tiếp nhận '" + xNgayTNDT + "'!", eAlertType.ThongTin);
                                break;
                            }
                            if (xErr == "yes:system" && xtrangthai == "no")
                            {
                                success = true;
                                EnableControl(true);
                                MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xMessage, this.Name, "Khai Bao");
                                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                                RefreshForm();
                                break;
                            }
                        }
                        // After 16 attempts without a decisive reply, the package stays at status
                        // 1 with its reference, which btnPHANHOI_Click and LAYPHANHOI use to ask
                        // again.
                        if (!success)
                        {
                            EnableControl(true);
                            MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                        }
                    }
                }
                catch (Exception ex)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Gửi yêu cầu hủy khai báo Định Mức
        /// </summary>
        private void HUYKHAIBAO()
        {
            // The cancellation sends the current row's receipt number under a fresh reference,
            // then polls the same way as KHAIBAO.
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();

            clsKB_GC_DM KhaiBao = new clsKB_GC_DM();
            clsObject.objFROMTO myFromTo;
            myFromTo = new clsObject.objFROMTO();
            myFromTo.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFromTo.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFromTo.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFromTo.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            KhaiBao.FromTo = myFromTo;
            // The receipt number comes from the grid row rather than the database, so it is the
            // value shown since the last RefreshForm.
            KhaiBao.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
            KhaiBao.MessageID = Guid.NewGuid().ToString();
            KhaiBao.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            string sXMLAction = KhaiBao.HUY_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string kq = clsKDTService.Send(sXMLAction);
                XmlDocument docKQ = new XmlDocument();
                docKQ.LoadXml(kq);
                XmlNode Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                string xErr = Data.Attributes["Err"].Value;
                string xtrangthai = Data.Attributes["TrangThai"].Value;
                string xMessage = clsAll.T2U(Data.InnerText);
                if (xErr == "yes" || xErr == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "Khai Bao");
                    if (xMessage.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        VELBEVIK.frmDefault frm;
                        VELBEVIK.frmMDIMain frmM;
                        frm = new frmDefault();
                        frmM = VELBEVIK.Qk.Settings.myMDIMain;
                        frm.LoadValues();
                        frmM.LoadForm(frm, false);
                        frm.timer1.Start();
                        DialogResult = System.Windows.Forms.DialogResult.No;
                    }
                }
                else
                {
                    // The accepted cancel request replaces HQ_REFERENCE with its own reference and
                    // leaves the status unchanged until the outcome is known; if the cancellation
                    // is then refused, the package keeps this new reference.
                    clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE='" + KhaiBao.ReferenceID + "' WHERE KB_ID=" + xKBID);
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                    KhaiBao.MessageID = Guid.NewGuid().ToString();
                    sXMLAction = KhaiBao.PH_GET_SENDXML();
                    bool success = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        kq = clsKDTService.Send(sXMLAction);
                        docKQ.LoadXml(kq);
                        Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                        xErr = Data.Attributes["Err"].Value;
                        xtrangthai = Data.Attributes["TrangThai"].Value;
                        xMessage = clsAll.T2U(Data.InnerText);
                        // A refusal leaves the database untouched, whereas success, handled below,
                        // clears every declaration field, NAM_TNDT included, and returns the
                        // package to status 0.
                        if (xErr == "yes")
                        {
                            success = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "Khai Bao");
                            break;
                        }
                        if (xErr == "no" && xtrangthai == "yes")
                        {
                            success = true;
                            clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                            EnableControl(true);
                            RefreshForm();
                            // CurRowIndex is not reset before this call, so LoadNoiDungKB reloads
                            // only if RefreshForm left a different row index current.
                            LoadNoiDungKB();
                            MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                            break;
                        }
                        if (xErr == "yes:system" && xtrangthai == "no")
                        {
                            success = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xMessage, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (!success)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        // Gửi yêu cầu xác nhận kêt quả khai báo
        private void XACNHANKHAIBAO()
        {
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();

            clsKB_GC_DM KhaiBao = new clsKB_GC_DM();
            clsObject.objFROMTO myFromTo;
            myFromTo = new clsObject.objFROMTO();
            myFromTo.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFromTo.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFromTo.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFromTo.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            KhaiBao.FromTo = myFromTo;
            // Confirmation, like cancellation, quotes the row's receipt number under a fresh
            // reference, and the accepted request's reference replaces HQ_REFERENCE.
            KhaiBao.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
            KhaiBao.MessageID = Guid.NewGuid().ToString();
            KhaiBao.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            string sXMLAction = KhaiBao.XNKB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);
                string kq = clsKDTService.Send(sXMLAction);
                XmlDocument docKQ = new XmlDocument();
                docKQ.LoadXml(kq);
                XmlNode Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                string xErr = Data.Attributes["Err"].Value;
                string xtrangthai = Data.Attributes["TrangThai"].Value;
                string xMessage = clsAll.T2U(Data.InnerText);
                if (xErr == "yes" || xErr == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "XacNhanKB");
                    if (xMessage.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        VELBEVIK.frmDefault frm;
                        VELBEVIK.frmMDIMain frmM;
                        frm = new frmDefault();
                        frmM = VELBEVIK.Qk.Settings.myMDIMain;
                        frm.LoadValues();
                        frmM.LoadForm(frm, false);
                        frm.timer1.Start();
                        DialogResult = System.Windows.Forms.DialogResult.No;
                    }
                }
                else
                {
                    clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE='" + KhaiBao.ReferenceID + "' WHERE KB_ID=" + xKBID);
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                    KhaiBao.MessageID = Guid.NewGuid().ToString();
                    sXMLAction = KhaiBao.PH_GET_SENDXML();
                    bool success = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        kq = clsKDTService.Send(sXMLAction);
                        docKQ.LoadXml(kq);
                        Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                        xErr = Data.Attributes["Err"].Value;
                        xtrangthai = Data.Attributes["TrangThai"].Value;
                        string KQ = string.Empty;
                        // TRANGTHAI in capitals is a different attribute from TrangThai, since XML
                        // names are case-sensitive; when it is absent the exception is swallowed
                        // and KQ stays empty.
                        try { KQ = Data.Attributes["TRANGTHAI"].Value; }
                        catch { }
                        xMessage = clsAll.T2U(Data.InnerText);
                        // A message containing 'không tồn tại' ('does not exist') turns an error
                        // reply into a result: such a reply skips this failure branch and enters
                        // the next one.
                        if (xErr == "yes" && !xMessage.Contains("không tồn tại"))
                        {
                            success = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "XacNhanKB");
                            break;
                        }
                        // && binds tighter than ||, so this condition reads as (Err 'no' and
                        // TrangThai 'yes') or a message saying the receipt does not exist.
                        if (xErr == "no" && xtrangthai == "yes" || xMessage.Contains("không tồn tại"))
                        {
                            success = true;
                            EnableControl(true);
                            string xStatus = string.Empty;
                            string xMegs = string.Empty;
                            XmlNode xSTATUS = docKQ.SelectSingleNode("Envelope/Body/Content/Root/Status");
                            XmlNode xMEGS = docKQ.SelectSingleNode("Envelope/Body/Content/Root/Megs");
                            // Without a Status element, a missing-receipt reply is given the
                            // rejection code '3'; any other reply without Status leaves xStatus
                            // empty and ends in the 'not yet approved' branch.
                            if (xSTATUS == null)
                            {
                                if (xMessage.Contains("không tồn tại"))
                                {
                                    xStatus = "3"; // Số TN không tồn tại xử lý như Hải quan từ chội
                                }
                            }
                            else
                            {
                                xStatus = xSTATUS.InnerText;
                            }

                            if (xMEGS != null)
                            {
                                xMegs = xMEGS.InnerText;
                            }

                            // Service status '2' with KQ other than '3' marks the package approved
                            // (database status 3), while KQ or service status '3' marks it refused
                            // (status 4). For example, Status '2' without a TRANGTHAI attribute
                            // leaves KQ empty and means approval, whereas Status '2' with
                            // TRANGTHAI '3' means refusal. Every branch breaks, so a pending
                            // answer ends the polling after showing 'not yet approved'.
                            if (xStatus == "2" && (KQ != "3"))
                            {
                                // Cập nhật TRANG_THAI=3
                                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
                                RefreshForm();
                                MessageBoxHelper.Show("Định mức đã được duyệt." +
                                    (string.IsNullOrEmpty(xMegs) ? string.Empty : "\r\nÝ kiến phản hồi của Hải quan:\r\n" + xMegs), eAlertType.ThongTin);
                                break;
                            }
                            else if ((KQ == "3") || (xStatus == "3"))
                            {
                                // With HQ_REFERENCE cleared, btnPHANHOI_Click and btnHUYKB_Click
                                // treat the refused package as never declared.
                                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL, TRANG_THAI=4 WHERE KB_ID=" + xKBID);
                                RefreshForm();
                                MessageBoxHelper.Show("Định mức đã bị Hải quan từ chối." +
                                    (string.IsNullOrEmpty(xMegs) ? string.Empty : "\r\nÝ kiến phản hồi của Hải quan:\r\n" + xMegs), eAlertType.BaoLoiMsg);
                                break;
                            }
                            else
                            {
                                MessageBoxHelper.Show("Định mức chưa được duyệt!" + 
                                    (string.IsNullOrEmpty(xMegs) ? string.Empty : "\r\nÝ kiến phản hồi của Hải quan:\r\n" + xMegs), eAlertType.CanhBao);
                                break;
                            }
                        }
                        if (xErr == "yes:system" && xtrangthai == "no")
                        {
                            success = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xMessage, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (!success)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
        // Gửi yêu cầu lấy phản hồi từ Hải quan
        private void LAYPHANHOI()
        {
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();

            clsKB_GC_DM KhaiBao = new clsKB_GC_DM();
            clsObject.objFROMTO myFromTo;
            myFromTo = new clsObject.objFROMTO();
            myFromTo.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFromTo.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFromTo.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFromTo.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            KhaiBao.FromTo = myFromTo;
            KhaiBao.MessageID = Guid.NewGuid().ToString();
            // Unlike the other service methods, this one reads the reference back from GC_DKHAIBAO
            // instead of generating it, so the request asks about the message sent earlier; it
            // makes a single request with no polling.
            KhaiBao.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DKHAIBAO WHERE KB_ID=" + xKBID);
            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string sXMLAction = KhaiBao.PH_GET_SENDXML();
                string kq = clsKDTService.Send(sXMLAction);
                XmlDocument docKQ = new XmlDocument();
                docKQ.LoadXml(kq);
                XmlNode Data = docKQ.SelectSingleNode("Envelope/Body/Content/Root");
                string xErr = Data.Attributes["Err"].Value;
                string xtrangthai = Data.Attributes["TrangThai"].Value;
                string xMessage = Data.InnerText;
                // An Err 'yes' reply other than the wrong-password case undoes the declaration:
                // the reference and date are cleared and the status returns to 0.
                if (xErr == "yes")
                {
                    xMessage = clsAll.T2U(xMessage);
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xMessage + "'", this.Name, "Khai Bao");
                    if (xMessage.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        VELBEVIK.frmDefault frm;
                        VELBEVIK.frmMDIMain frmM;
                        frm = new frmDefault();
                        frmM = VELBEVIK.Qk.Settings.myMDIMain;
                        frm.LoadValues();
                        frmM.LoadForm(frm, false);
                        frm.timer1.Start();
                        DialogResult = System.Windows.Forms.DialogResult.No;
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                        RefreshForm();
                    }
                }
                else if (xErr == "no" && xtrangthai == "yes")
                {
                    // The receipt is handled the same way as in KHAIBAO's polling loop: the
                    // receipt number and converted date are stored, and the status becomes 2.
                    string xSoTNDT = Data.Attributes["SoTN"].Value;
                    string xNgayTNDT = Data.Attributes["NgayTN"].Value;
                    // Lưu thông tin khai báo vào CSDL
                    clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET SO_TNDT='" + xSoTNDT.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(xNgayTNDT).Replace("'", "''") + "',TRANG_THAI=2 WHERE KB_ID=" + xKBID);
                    EnableControl(true);
                    RefreshForm();
                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSoTNDT + "', ngày tiếp nhận '" + xNgayTNDT + "'!", eAlertType.ThongTin);
                }
                else if (xErr == "yes:system" && xtrangthai == "no")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xMessage, this.Name, "Khai Bao");
                    clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
                    RefreshForm();
                }
                else
                {
                    // Any other reply, such as Err 'no' with TrangThai 'no', leaves the record
                    // untouched so the user can ask again.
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
    }
}
