/*
 * Maintains the GC_DTHIETBI rows that belong to one ouHDGC record: it lists them in grdListData,
 * adds or edits one row through the input group, deletes one or all rows, shortens long MA_HS
 * values, and fills an Excel template for printing. The current record is shared with other
 * screens through Settings.GlobalHDGC; Load and Activated compare the local copy with it and
 * reload when the HD_ID or TRANG_THAI differs. RefreshForm is the central reset, and almost every
 * action ends with it: it rebinds the lookup combos it is asked for, clears the inputs, reloads
 * the grid and applies the TRANG_THAI lock through KhoaTrangThai. Editing is a two-step mode:
 * SuaDuLieu loads a row, stores EditID and sets btnSave.ChếĐộUpdate so that btnSave_Click runs an
 * UPDATE instead of an INSERT, and RefreshForm turns that flag off again.
 */
#region

using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace VELBEVIK
{
    /// <summary>
    /// Derives from nForm and uses the designer-built controls below, with all data access going
    /// through clsDalOLE, clsObject and KTXBEDBContext.
    /// </summary>
    public class frmGCTB : nForm
    {
        /// <summary>
        /// Every query and delete in this form filters by this object's HD_ID, and its TRANG_THAI
        /// decides which editing controls are enabled; it is replaced on load, after choosing a
        /// record, or when Activated sees a different global record.
        /// </summary>
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
        public clsObject.objTB ouTB = new clsObject.objTB();
        /// <summary>
        /// Holds the MA_TB of the row loaded by SuaDuLieu and is used in the WHERE clause of the
        /// UPDATE; it is only meaningful while btnSave.ChếĐộUpdate is true.
        /// </summary>
        private string EditID = "";
        /// <summary>
        /// Set by btnSave_Click to the MA_TB just written and consumed by RefreshForm, which moves
        /// the grid to that row, marks its STT cell red and then clears this value.
        /// </summary>
        private string FocusID = "";

        public frmGCTB()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs every time the form regains focus, so changes made in other windows are picked up
        /// here.
        /// </summary>
        private void frmGCTB_Activated(object sender, EventArgs e)
        {
            // Reloads everything when another screen selected a different record, or kept the same
            // one but changed its TRANG_THAI; for example, a status change from "1" to "3" leads
            // RefreshForm to call KhoaTrangThai(4), which disables editing.
            if (ouHDGC.HD_ID != Settings.GlobalHDGC.HD_ID ||
                ouHDGC.HD_ID == Settings.GlobalHDGC.HD_ID && ouHDGC.TRANG_THAI != Settings.GlobalHDGC.TRANG_THAI)
            {
                ouHDGC = Settings.GlobalHDGC;
                RefreshForm(true, true, true);
            }
            // The global flag means the row list changed elsewhere; only the grid is reloaded, and
            // the flag is reset so the reload happens once.
            if (Settings.GlobalEditTB)
            {
                RefreshForm(false, true, false);
                Settings.GlobalEditTB = false;
            }
        }

        /// <summary>
        /// Sets the number format of the three numeric columns from Settings; for example, a value
        /// of 2 in fLE_GIA gives "N2", so a price of 1234.5 shows with group separators and two
        /// decimals.
        /// </summary>
        private void frmGCTB_Load(object sender, EventArgs e)
        {
            grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["DON_GIA"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            grdListData.Columns["TRI_GIA"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            // Runs only when no record was assigned before the form opened; if the caller set
            // ouHDGC first, Load applies only the formats.
            if (String.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                // A set fHDID together with fTUYETDOI equal to "X" loads that record straight away
                // and publishes it as the global record.
                if (!String.IsNullOrEmpty(Settings.fHDID) && Settings.fTUYETDOI == "X")
                {
                    ouHDGC = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, Settings.fHDID);
                    Settings.GlobalHDGC = ouHDGC;
                    RefreshForm(true, true, true);
                }
                else
                {
                    // Adopts the global record when it differs from the empty local one; when the
                    // two match, no record is chosen yet, so the combos are loaded and the chooser
                    // dialog is opened.
                    if (ouHDGC.HD_ID != Settings.GlobalHDGC.HD_ID)
                    {
                        ouHDGC = Settings.GlobalHDGC;
                        RefreshForm(true, true, true);
                    }
                    else
                    {
                        // Loads only the unit combo here; the country and currency lists are
                        // loaded by btnCHONHD_Click once a record is chosen.
                        RefreshForm(true, false, false);
                        btnCHONHD.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Also reached through mF1 (F1); a Yes result from frmGCChonHD means a record was
        /// selected.
        /// </summary>
        private void btnCHONHD_Click(object sender, EventArgs e)
        {
            //Thuc hien
            clsPrivate.ProgressMe(prgPrss, 50);
            var frm = new frmGCChonHD();
            var Kq = frm.ShowDialog();
            if (Kq == DialogResult.Yes) //Co du lieu tra ve
            {
                // Reloads the record from the database by SelectedHDID and publishes it globally,
                // so the Activated check in other open screens sees the change; the unit combo is
                // not rebound here.
                ouHDGC = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, frm.SelectedHDID);
                Settings.GlobalHDGC = ouHDGC;
                RefreshForm(false, true, true);
            }
            else if (String.IsNullOrEmpty(ouHDGC.HD_ID))
            {
                nGroupBox2.Enabled = false;
            }
        }

        /// <summary>
        /// When the button's StopError flag is set, this click is swallowed once and the flag is
        /// reset.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (btnSave.StopError)
            {
                btnSave.StopError = false;
                return;
            }
            // Both the INSERT and the UPDATE run on this connection inside one transaction that is
            // committed or rolled back below.
            var myConn = clsConn.getConnOLE();
            var myTran = myConn.BeginTransaction();
            try
            {
                // Builds the row from the inputs; a combo with no selection makes
                // SelectedValue.ToString() throw here, and that error reaches the generic message
                // in the catch.
                var obj = new clsObject.objTB();
                obj.HD_ID = ouHDGC.HD_ID;
                obj.MA_TB = txtMATB.Text;
                obj.TEN_TB = txtTENTB.Text;
                obj.MA_HS = txtHS.Text;
                obj.MA_DVT = cbxDVT.SelectedValue.ToString();
                obj.MA_NUOC = cbxNUOC.SelectedValue.ToString();
                obj.MA_NT = cbxNGTE.SelectedValue.ToString();
                obj.SL_DK = txtLUONGDK.Text;
                obj.DON_GIA = txtDONGIA.Text;
                obj.TINH_TRANG = txtTINHTRANG.Text;
                // Set before the write so the refresh after commit can highlight the row; if the
                // write fails, the value stays set until the next grid reload uses it.
                FocusID = obj.MA_TB;
                //Kiem tra: neu la chế độ thêm mới
                if (!btnSave.ChếĐộUpdate)
                {
                    // HD_ID is placed unquoted, while every text field, including SL_DK and
                    // DON_GIA, passes through SqlText into a quoted literal; for example, a code
                    // O'B becomes 'O''B'.
                    clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_DVT,MA_NUOC,MA_NT,SL_DK,DON_GIA,TINH_TRANG) VALUES(" + obj.HD_ID + ",'" + SqlText(obj.MA_TB) + "','" +
                                         SqlText(obj.TEN_TB) + "','" + SqlText(obj.MA_HS) + "','" + SqlText(obj.MA_DVT) + "','" + SqlText(obj.MA_NUOC) + "','" + SqlText(obj.MA_NT) + "','" + SqlText(obj.SL_DK) + "','" + SqlText(obj.DON_GIA) + "','" + SqlText(obj.TINH_TRANG) + "')", myConn, myTran);
                }
                else
                {
                    // Only the non-key columns are updated, matching on HD_ID and the original
                    // MA_TB kept in EditID, because txtMATB is read-only in edit mode.
                    clsDalOLE.AffectData("UPDATE GC_DTHIETBI SET TEN_TB='" + SqlText(obj.TEN_TB) + "',MA_HS='" + SqlText(obj.MA_HS) + "',MA_DVT='" + SqlText(obj.MA_DVT) + "',MA_NUOC='" + SqlText(obj.MA_NUOC) +
                                         "',MA_NT='" + SqlText(obj.MA_NT) + "',SL_DK='" + SqlText(obj.SL_DK) + "',DON_GIA='" + SqlText(obj.DON_GIA) + "',TINH_TRANG='" + SqlText(obj.TINH_TRANG) +"' WHERE HD_ID=" + obj.HD_ID + " AND MA_TB='" + SqlText(EditID) + "'",
                        myConn, myTran);
                }
                // After commit, only the grid is reloaded since the lookup lists did not change;
                // RefreshForm also clears the inputs and leaves update mode.
                myTran.Commit();
                RefreshForm(false, true, false);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (Exception ex)
            {
                // Rolls back only while the transaction still has a connection.
                if (myTran.Connection != null) myTran.Rollback();
                // Errors are classified by the text of their message, and the matches are
                // case-sensitive: "conflicted" gives the conflict notice, "Violation" or
                // "duplicate" gives the duplicate notice, and anything else shows the message with
                // its stack trace.
                if (ex.Message.Contains("conflicted")) //Thông báo xung đột dữ liệu, yêu cầu F5
                {
                    clsAll.ShowGlobalConflict("Mã thiết bị", ex, false);
                }
                else if (ex.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else if (ex.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được thiết bị. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                }
            }
            // Reached on both the success path and the handled-error path.
            myConn.Close();
        }

        /// <summary>
        /// Clears the inputs and leaves update mode without reloading any data.
        /// </summary>
        private void btnHUY_Click(object sender, EventArgs e)
        {
            RefreshForm(false, false, false);
        }

        /// <summary>
        /// Copies the GC_THIETBI.XLS template to a temp file, fills the header from ouHDGC and
        /// Settings, writes one sheet row per grid row, then shows the workbook in Excel; nothing
        /// happens when GetExcelApp returns null.
        /// </summary>
        private void btnIN_Click(object sender, EventArgs e)
        {
            var oEx = GetExcelApp();
            if (oEx == null)
                return;
            try
            {
                //Thiết lập thuộc tính cho Excel
                oEx.Visible = false;

                //Tạo thư mục tạm
                try
                {
                    // Errors from creating the folder are ignored, and an existing folder is left
                    // as it is.
                    Directory.CreateDirectory(Settings.TEMP_DIR);
                }
                catch
                {
                }
                // The file name joins "Print-", the MakeID() result and ".xls", so each print
                // works on its own copy of the template.
                string Duongdan = Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("GC_THIETBI.XLS", Duongdan);
                Missing missValue = Missing.Value;
                Excel.Workbook oBook;
                Excel.Worksheet oSheet;
                // Missing.Value is passed for every optional parameter of Workbooks.Open.
                oBook = oEx.Workbooks.Open(Duongdan, missValue, missValue, missValue, missValue, missValue, missValue, missValue, missValue, missValue, missValue, missValue, missValue);
                // The template must contain a sheet named "GCTB"; otherwise the as-cast yields
                // null, the next line throws, and the catch reports the error.
                oSheet = oBook.Worksheets["GCTB"] as Excel.Worksheet;

                //Phan thong tin tieu de
                oSheet.get_Range("B3", "B3").Value2 = "Hợp đồng gia công số: " + ouHDGC.SO_HD;
                oSheet.get_Range("E3", "E3").Value2 = "Ngày: " + ouHDGC.NGAY_KY;
                oSheet.get_Range("I3", "I3").Value2 = "Thời hạn: " + ouHDGC.NGAY_HH;
                oSheet.get_Range("B5", "B5").Value2 = "Bên thuê gia công: " + ouHDGC.BEN_THUE;
                oSheet.get_Range("E5", "E5").Value2 = "Địa chỉ: " + ouHDGC.DIA_CHI;
                oSheet.get_Range("B6", "B6").Value2 = "Bên nhận gia công: " + Settings.fTENDV;
                oSheet.get_Range("E6", "E6").Value2 = "Địa chỉ: " + Settings.fDIACHI;
                oSheet.get_Range("B8", "B8").Value2 = "Đơn vị Hải quan làm thủ tục: " + Settings.fTENHQ;

                //Phan thong tin chi tiet thiet bi
                int i = 11;
                // i starts at 11 and is incremented before each write, so the first grid row lands
                // on sheet row 12; with three grid rows, i ends at 14.
                for (int j = 0; j < grdListData.Rows.Count; j++)
                {
                    i++;
                    oSheet.get_Range("A" + (i), "A" + (i)).Value2 = grdListData.Rows[j].Cells["STT"].Value.ToString();
                    oSheet.get_Range("B" + (i), "B" + (i)).Value2 = grdListData.Rows[j].Cells["TEN_TB"].Value.ToString();
                    oSheet.get_Range("C" + (i), "C" + (i)).Value2 = grdListData.Rows[j].Cells["MA_TB"].Value.ToString();
                    oSheet.get_Range("D" + (i), "D" + (i)).Value2 = grdListData.Rows[j].Cells["TEN_DVT"].Value.ToString();
                    oSheet.get_Range("E" + (i), "E" + (i)).Value2 = grdListData.Rows[j].Cells["SL_DK"].Value.ToString();
                    oSheet.get_Range("F" + (i), "F" + (i)).Value2 = grdListData.Rows[j].Cells["DON_GIA"].Value.ToString();
                    oSheet.get_Range("G" + (i), "G" + (i)).Value2 = grdListData.Rows[j].Cells["TRI_GIA"].Value.ToString();
                    oSheet.get_Range("H" + (i), "H" + (i)).Value2 = grdListData.Rows[j].Cells["MA_NT"].Value.ToString();
                    oSheet.get_Range("I" + (i), "I" + (i)).Value2 = grdListData.Rows[j].Cells["TEN_NUOC"].Value.ToString();
                    oSheet.get_Range("J" + (i), "J" + (i)).Value2 = grdListData.Rows[j].Cells["TINH_TRANG"].Value.ToString();
                }
                //Ve bieu
                if (i > 12) oSheet.get_Range("A12", "K" + i).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDash;
                oSheet.get_Range("A12", "K" + i).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "K" + i).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "K" + i).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "K" + i).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;

                //Phan thong tin chu ky
                oSheet.get_Range("G" + (i + 3), "G" + (i + 3)).Value2 = "Ngày " + DateTime.Today.Day + " tháng " + DateTime.Today.Month + " năm " + DateTime.Today.Year;
                oSheet.get_Range("G" + (i + 4), "G" + (i + 4)).Value2 = "Giám đốc doanh nghiệp";
                oSheet.get_Range("G" + (i + 5), "G" + (i + 5)).Value2 = "(Ký tên, đóng dấu)";

                oSheet.get_Range("G" + (i + 3), "J" + (i + 3)).MergeCells = true;
                oSheet.get_Range("G" + (i + 4), "J" + (i + 4)).MergeCells = true;
                oSheet.get_Range("G" + (i + 5), "J" + (i + 5)).MergeCells = true;

                oSheet.get_Range("G" + (i + 3), "J" + (i + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("G" + (i + 4), "J" + (i + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("G" + (i + 5), "J" + (i + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                oSheet.get_Range("G" + (i + 4), "J" + (i + 4)).Font.Bold = true;

                //Đặt con trỏ về vị trí hiện hành
                oSheet.Select(missValue);
                oEx.Visible = true;
                // The save name is the temp path with "x" appended, so Print-….xls becomes
                // Print-….xlsx.
                oEx.Save(Duongdan + "x");
            }
            catch (Exception ex)
            {
                // The finally block still makes Excel visible, so the user sees any partly filled
                // workbook; oEx cannot be null there because of the early return above.
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, Name, ex.StackTrace);
            }
            finally
            {
                oEx.Visible = true;
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// The mSuaDuLieu and mF9 (F9) menu items are also wired to this handler, so all three
        /// follow the same StopError check.
        /// </summary>
        private void btnSUAHANG_Click(object sender, EventArgs e)
        {
            if (btnSUAHANG.StopError)
            {
                btnSUAHANG.StopError = false;
                return;
            }
            SuaDuLieu();
        }

        /// <summary>
        /// The mXoaDuLieu and mF8 (F8) menu items are also wired to this handler.
        /// </summary>
        private void btnXOAHANG_Click(object sender, EventArgs e)
        {
            if (btnXOAHANG.StopError)
            {
                btnXOAHANG.StopError = false;
                return;
            }
            XoaDuLieu(false);
        }

        private void mSuaDuLieu_Click(object sender, EventArgs e)
        {
            btnSUAHANG.PerformClick();
        }

        private void mXoaDuLieu_Click(object sender, EventArgs e)
        {
            btnXOAHANG.PerformClick();
        }

        /// <summary>
        /// Also reached through mF11 (F11); it has no StopError check and goes straight to deleting
        /// every row after a confirmation.
        /// </summary>
        private void mXoaHet_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }

        /// <summary>
        /// Guards against a click when no row is current, because SuaDuLieu reads the MA_TB of
        /// CurrentRow.
        /// </summary>
        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (grdListData.CurrentRow == null) return;
            SuaDuLieu();
        }

        private void txtMATB_TextChanged(object sender, EventArgs e)
        {
            // On every change, including the clearing done by RefreshForm, passes chkLOC, the
            // grid, the column name and the text to clsPrivate.SysTextChange.
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_TB", txtMATB.Text);
        }

        private void txtTENTB_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_TB", txtTENTB.Text);
        }

        /// <summary>
        /// On first use, records nGroupBox3's starting Top in VịTríGốc, where 0 means not yet
        /// recorded.
        /// </summary>
        private void ptxEX_Click(object sender, EventArgs e)
        {
            if (ptxEX.VịTríGốc == 0)
                ptxEX.VịTríGốc = nGroupBox3.Top;
            // Collapsing hides the input group and stretches the list up to its top; for example,
            // with Tops of 31 and 129 and a height of 288, the list becomes Top 31 with height
            // 386, and restoring sets Top 129 and height 386 − 98 = 288.
            if (!ptxEX.HướngLên)
            {
                nGroupBox2.Visible = false;
                nGroupBox3.Height += nGroupBox3.Top - nGroupBox2.Top;
                nGroupBox3.Top = nGroupBox2.Top;
            }
            else
            {
                nGroupBox2.Visible = true;
                nGroupBox3.Top = ptxEX.VịTríGốc;
                nGroupBox3.Height -= nGroupBox3.Top - nGroupBox2.Top;
            }
        }

        /// <summary>
        /// Runs after every rebind, so colours are reapplied on each RefreshForm; the TRANG_THAI
        /// text is coloured from the hidden MA_TT column: empty or "0" is green, "1" gray, "2"
        /// brown, "3" red, and any other value keeps the default colour.
        /// </summary>
        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            for (var i = 0; i < grdListData.RowCount; i++)
            {
                string xvalue = grdListData.Rows[i].Cells["MA_TT"].Value.ToString();
                if (string.IsNullOrEmpty(xvalue) || xvalue == "0")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
                }
                else if (xvalue == "1")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
                }
                else if (xvalue == "2")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
                }
                else if (xvalue == "3")
                {
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
                    grdListData.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Bound to mF7 (F7); opens frmGCTBNhapExcel for the current record and reloads the grid
        /// only when it returns Yes.
        /// </summary>
        private void mF7_Click(object sender, EventArgs e)
        {
            var frm = new frmGCTBNhapExcel();
            frm.ouHDGC = ouHDGC;
            DialogResult Kq = frm.ShowDialog();
            if (Kq == DialogResult.Yes)
            {
                RefreshForm(false, true, false);
            }
        }

        //---------------------CÁC HÀM, THỦ TỤC CHUNG------------------------
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value can sit inside a single-quoted SQL literal,
            // for example a'b becomes a''b; null is returned as null, which string concatenation
            // treats as empty.
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// ReloadCBX rebinds the unit combo, ReloadGRD reloads the grid, and ReloadXXNT rebinds the
        /// country and currency combos; the remaining steps run on every call.
        /// </summary>
        public void RefreshForm(bool ReloadCBX, bool ReloadGRD, bool ReloadXXNT)
        {
            //Doi tuong ket noi du lieu
            var myConn = clsConn.getConnOLE();
            //Nguon du lieu ban dau
            nGroupBox2.Enabled = true;
            if (ReloadCBX)
            {
                //Don vi tinh
                cbxDVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", myConn);
                cbxDVT.DisplayMember = "TEN_DVT";
                cbxDVT.ValueMember = "MA_DVT";
            }
            //Số, ngày hợp đồng gia công
            txtSOHD.Text = ouHDGC.SO_HD;
            txtNGAYKY.Text = ouHDGC.NGAY_KY;
            if (ReloadXXNT)
            {
                //Đọc danh sách nước
                cbxNUOC.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC ORDER BY TEN_NUOC", myConn);
                cbxNUOC.DisplayMember = "TEN_NUOC";
                cbxNUOC.ValueMember = "MA_NUOC";
                //Đọc danh sách nguyên tệ
                cbxNGTE.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,MA_NT+'['+ TEN_NT +']' AS TEN_NT FROM SNGTE ORDER BY MA_NT", myConn);
                cbxNGTE.DisplayMember = "TEN_NT";
                cbxNGTE.ValueMember = "MA_NT";
            }
            // Closed once the combo queries are done; the grid load below does not use this
            // connection.
            myConn.Close();
            txtMATB.Text = "";
            txtTENTB.Text = "";
            txtHS.Text = "";
            txtLUONGDK.Text = "0";
            txtDONGIA.Text = "0";
            txtMATB.Focus();
            txtMATB.ReadOnly = false;
            if (ReloadGRD)
            {
                // A new BindingSource is used on each reload; because AutoGenerateColumns is off,
                // only the designer columns appear, matched by their DataPropertyName.
                var dt = new BindingSource();
                dt.DataSource = clsObject.GetDS_TB(ouHDGC.HD_ID).Tables[0];
                grdListData.AutoGenerateColumns = false;
                grdListData.DataSource = dt;
                try
                {
                    // Any error while positioning or painting, such as having no current row, is
                    // swallowed by the empty catch, and FocusID is then not cleared.
                    if (!String.IsNullOrEmpty(FocusID))
                    {
                        dt.Position = dt.Find("MA_TB", FocusID);
                        grdListData.CurrentRow.Cells["STT"].Style.BackColor = Color.Red;
                        grdListData.CurrentRow.Cells["STT"].Style.SelectionBackColor = Color.Red;
                        FocusID = null;
                    }
                }
                catch
                {
                }
            }
            // TRANG_THAI "0" to "3" maps to lock types 1 to 4, and any other value, including
            // null, maps to 0; since KhoaTrangThai enables editing only for 0 and 1, editing stays
            // open only for "0" or an unknown status.
            if (ouHDGC.TRANG_THAI == "0")
            {
                KhoaTrangThai(1);
            }
            else if (ouHDGC.TRANG_THAI == "1")
            {
                KhoaTrangThai(2);
            }
            else if (ouHDGC.TRANG_THAI == "2")
            {
                KhoaTrangThai(3);
            }
            else if (ouHDGC.TRANG_THAI == "3")
            {
                KhoaTrangThai(4);
            }
            else
            {
                KhoaTrangThai(0);
            }
            // Always returns to insert mode, so a refresh in the middle of an edit discards that
            // edit.
            btnSave.ChếĐộUpdate = false;
        }

        /// <summary>
        /// Reads the row again from the database by HD_ID and the MA_TB of the current row, not
        /// from the grid cells, so it requires a current row.
        /// </summary>
        private void SuaDuLieu()
        {
            var obj = new clsObject.objTB();
            obj = clsObject.GETobjTB(ouHDGC.HD_ID, grdListData.CurrentRow.Cells["MA_TB"].Value.ToString());
            //Load thong tin
            cbxNUOC.SelectedValue = obj.MA_NUOC;
            cbxNGTE.SelectedValue = obj.MA_NT;
            txtMATB.Text = obj.MA_TB;
            txtTENTB.Text = obj.TEN_TB;
            cbxDVT.SelectedValue = obj.MA_DVT;
            txtHS.Text = obj.MA_HS;
            txtLUONGDK.Text = clsAll.CatSo0(obj.SL_DK);
            txtDONGIA.Text = clsAll.CatSo0(obj.DON_GIA);
            txtTINHTRANG.Text = obj.TINH_TRANG;
            //Đặt lại cờ 
            txtMATB.Focus();
            // Locks the key so it cannot change while editing; the original key stays in EditID
            // for the UPDATE.
            txtMATB.ReadOnly = true;
            EditID = obj.MA_TB;
            btnSave.ChếĐộUpdate = true;
        }

        /// <summary>
        /// Does nothing when the grid is empty; XoaHet deletes every row of this HD_ID, and
        /// otherwise only the current row's MA_TB is deleted, in both cases after a yes/no prompt.
        /// </summary>
        private void XoaDuLieu(bool XoaHet)
        {
            if ((grdListData.RowCount > 0))
            {
                if (XoaHet)
                {
                    DialogResult Kq = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                    if (Kq == DialogResult.Yes)
                    {
                        try
                        {
                            // Runs without the connection and transaction arguments, unlike the
                            // writes in btnSave_Click.
                            clsDalOLE.AffectData("DELETE * FROM GC_DTHIETBI WHERE HD_ID=" + ouHDGC.HD_ID);
                            RefreshForm(false, true, false);
                            clsAll.ShowFlashMess("Xoá thiết bị thành công!");
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("conflicted")) //Thông báo xung đột dữ liệu
                            {
                                clsAll.ShowGlobalConflict("Thiết bị", ex, true);
                            }
                            else if (ex.Message.Contains("related"))
                            {
                                MessageBoxHelper.Show("Không thể Thiết bị này do nó đã được dùng trong tờ khai nhập khẩu hoặc xuất khẩu. Muốn xoá sản phẩm này thì cần phải xoá bỏ trong tờ khai trước!",
                                    eAlertType.CanhBao);
                            }
                            else
                            {
                                MessageBoxHelper.Show(@"Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                            }
                        }
                    }
                }
                else
                {
                    // The MA_TB shown in the prompt is the same value that the delete below uses.
                    DialogResult Kq = MessageBoxHelper.Show(@"Bạn có chắc chắn xoá thiết bị có mã '" + grdListData.CurrentRow.Cells["MA_TB"].Value.ToString() + @"' không?", Settings.lLuaChon, eButtonType.CoKhong,
                        eAlertType.HoiDap);
                    if (Kq == DialogResult.Yes)
                    {
                        try
                        {
                            clsDalOLE.AffectData("DELETE * FROM GC_DTHIETBI WHERE HD_ID=" + ouHDGC.HD_ID + " AND MA_TB='" + SqlText(grdListData.CurrentRow.Cells["MA_TB"].Value.ToString()) + "'");
                            RefreshForm(false, true, false);
                            clsAll.ShowFlashMess("Xoá thiết bị thành công!");
                        }
                        catch (Exception ex)
                        {
                            if (ex.Message.Contains("conflicted")) //Thông báo xung đột dữ liệu
                            {
                                clsAll.ShowGlobalConflict("Thiết bị", ex, true);
                            }
                            else if (ex.Message.Contains("related"))
                            {
                                MessageBoxHelper.Show("Không thể Thiết bị này do nó đã được dùng trong tờ khai nhập khẩu hoặc xuất khẩu. Muốn xoá sản phẩm này thì cần phải xoá bỏ trong tờ khai trước!",
                                    eAlertType.CanhBao);
                            }
                            else
                            {
                                MessageBoxHelper.Show(@"Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Types 0 and 1 enable the same set of controls, and every other type disables them;
        /// btnIN, btnCHONHD, btnTHOAT and mF1 are not touched, so printing and switching records
        /// stay available.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0) //Hop dong moi chua sinh so TK --> Cho phep xoa vĩnh viễn 
            {
                mF7.Enabled = true;
                ContextXuLy_mCapNhatMaHS.Enabled = true;
                btnSave.Enabled = true;
                btnHUY.Enabled = true;
                btnSUAHANG.Enabled = true;
                btnXOAHANG.Enabled = true;
                mF8.Enabled = true;
                mF9.Enabled = true;
                mF11.Enabled = true;
                mSuaDuLieu.Enabled = true;
                mXoaDuLieu.Enabled = true;
                mXoaHet.Enabled = true;
            }
            else if (xTYPE == 1) //Hop dong trong thai binh thuong --> Cho phep sua tat ca
            {
                mF7.Enabled = true;
                ContextXuLy_mCapNhatMaHS.Enabled = true;
                btnSave.Enabled = true;
                btnHUY.Enabled = true;
                btnSUAHANG.Enabled = true;
                btnXOAHANG.Enabled = true;
                mF8.Enabled = true;
                mF9.Enabled = true;
                mF11.Enabled = true;
                mSuaDuLieu.Enabled = true;
                mXoaDuLieu.Enabled = true;
                mXoaHet.Enabled = true;
            }
            else //Hop dong gia cong xoa bo --> Chi doc, nghiem cam moi tac dong
            {
                mF7.Enabled = false;
                ContextXuLy_mCapNhatMaHS.Enabled = false;
                btnSave.Enabled = false;
                btnHUY.Enabled = false;
                btnSUAHANG.Enabled = false;
                btnXOAHANG.Enabled = false;
                mF8.Enabled = false;
                mF9.Enabled = false;
                mF11.Enabled = false;
                mSuaDuLieu.Enabled = false;
                mXoaDuLieu.Enabled = false;
                mXoaHet.Enabled = false;
            }
        }

        /// <summary>
        /// Shortens MA_HS to its first eight characters only for rows of this HD_ID whose code is
        /// longer; for example, 1234567890 becomes 12345678, while shorter codes are left as they
        /// are.
        /// </summary>
        private void ContextXuLy_mCapNhatMaHS_Click(object sender, EventArgs e)
        {
            var myList = MessageBoxHelper.Show("Chú ý: Chức năng này từ động chuyển mã HS về 8 ký tự. Bạn có quyết định chuyển không?", Settings.lLuaChon, eButtonType.QuyetThoi, eAlertType.CanhBao);
            if (myList == DialogResult.Yes)
            {
                try
                {
                    using (var context = new KTXBEDBContext())
                    {
                        // The first argument is the SET expression and the second the filter;
                        // SubmitAllChange applies them when called.
                        context.GC_DTHIETBIs.UpdateOnSubmit("MA_HS=Mid(MA_HS,1,8)", string.Format("LEN(MA_HS)>8 AND HD_ID={0}", ouHDGC.HD_ID));
                        context.SubmitAllChange();
                    }
                    // Reloads the grid only after a successful submit; failures are shown with
                    // their stack trace.
                    RefreshForm(false, true, false);
                    clsAll.ShowFlashMess("Cập nhật thành công!", 1d);
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Có lỗi trong quá trình thực hiện. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                }
            }
        }

        #region

        /// <summary>
        /// Designer-created components are registered with this container and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox3;
        private nGroupBox nGroupBox2;
        private nMaskTextBox txtNGAYKY;
        private nLabel nLabel5;
        private nTextBox txtSOHD;
        private nLabel nLabel4;
        private nButton btnCHONHD;
        private nDataGridView grdListData;
        private nLabel nLabel8;
        private nLabel nLabel7;
        private nLabel nLabel6;
        private nLabel nLabel2;
        private nComboBox cbxDVT;
        private nTextBox txtTENTB;
        private nTextBox txtDONGIA;
        private nTextBox txtLUONGDK;
        private nTextBox txtHS;
        private nTextBox txtMATB;
        private nLabel nLabel9;
        private nLabel nLabel3;
        private nLabel nLabel10;
        private nButton btnSave;
        private nButton btnHUY;
        private nCheckBox chkLOC;
        private ContextMenuStrip contextXuLy;
        private ToolStripMenuItem mSuaDuLieu;
        private ToolStripMenuItem mXoaDuLieu;
        private ContextMenuStrip contextGlobal;
        private ToolStripMenuItem mF1;
        private ToolStripMenuItem mF9;
        private ToolStripMenuItem mF8;
        private nPTExpand ptxEX;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mXoaHet;
        private nComboBox cbxNUOC;
        private nLabel nLabel1;
        private nComboBox cbxNGTE;
        private nLabel nLabel11;
        private nTextBox txtTINHTRANG;
        private nLabel nLabel12;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_TB;
        private DataGridViewTextBoxColumn TEN_TB;
        private DataGridViewTextBoxColumn MA_HS;
        private DataGridViewTextBoxColumn MA_DVT;
        private DataGridViewTextBoxColumn TEN_DVT;
        private DataGridViewTextBoxColumn MA_NUOC;
        private DataGridViewTextBoxColumn TEN_NUOC;
        private DataGridViewTextBoxColumn MA_NT;
        private DataGridViewTextBoxColumn TEN_NT;
        private DataGridViewTextBoxColumn SL_DK;
        private DataGridViewTextBoxColumn DON_GIA;
        private DataGridViewTextBoxColumn TRI_GIA;
        private DataGridViewTextBoxColumn TINH_TRANG;
        private DataGridViewTextBoxColumn PK_IDBS;
        private DataGridViewTextBoxColumn TRANG_THAI;
        private DataGridViewTextBoxColumn MA_TT;
        private nButton btnIN;
        private nButton btnTHOAT;
        private nButton btnXOAHANG;
        private nButton btnSUAHANG;
        private ToolStripMenuItem mF11;
        private ToolStripMenuItem mF7;
        private ToolStripMenuItem ContextXuLy_mCapNhatMaHS;

        /// <summary>
        /// Errors raised while disposing components are swallowed so that base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out every control and wires the events; AcceptButton makes Enter trigger
        /// btnSave, and the mF1, mF8, mF9 and mF11 menu items carry the F-key shortcuts, routed to
        /// the same handlers as the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var dataGridViewCellStyle1 = new DataGridViewCellStyle();
            var dataGridViewCellStyle2 = new DataGridViewCellStyle();
            var dataGridViewCellStyle3 = new DataGridViewCellStyle();
            var dataGridViewCellStyle4 = new DataGridViewCellStyle();
            var dataGridViewCellStyle5 = new DataGridViewCellStyle();
            var dataGridViewCellStyle6 = new DataGridViewCellStyle();
            var dataGridViewCellStyle7 = new DataGridViewCellStyle();
            var dataGridViewCellStyle8 = new DataGridViewCellStyle();
            var dataGridViewCellStyle9 = new DataGridViewCellStyle();
            var dataGridViewCellStyle10 = new DataGridViewCellStyle();
            var dataGridViewCellStyle11 = new DataGridViewCellStyle();
            var dataGridViewCellStyle12 = new DataGridViewCellStyle();
            var dataGridViewCellStyle13 = new DataGridViewCellStyle();
            var dataGridViewCellStyle14 = new DataGridViewCellStyle();
            var dataGridViewCellStyle21 = new DataGridViewCellStyle();
            var dataGridViewCellStyle22 = new DataGridViewCellStyle();
            btnCHONHD = new nButton(components);
            txtNGAYKY = new nMaskTextBox(components);
            nLabel5 = new nLabel(components);
            txtSOHD = new nTextBox(components);
            nLabel4 = new nLabel(components);
            nGroupBox3 = new nGroupBox(components);
            prgPrss = new ctrSmProgress();
            ptxEX = new nPTExpand(components);
            chkLOC = new nCheckBox(components);
            grdListData = new nDataGridView(components);
            STT = new DataGridViewTextBoxColumn();
            MA_TB = new DataGridViewTextBoxColumn();
            TEN_TB = new DataGridViewTextBoxColumn();
            MA_HS = new DataGridViewTextBoxColumn();
            MA_DVT = new DataGridViewTextBoxColumn();
            TEN_DVT = new DataGridViewTextBoxColumn();
            MA_NUOC = new DataGridViewTextBoxColumn();
            TEN_NUOC = new DataGridViewTextBoxColumn();
            MA_NT = new DataGridViewTextBoxColumn();
            TEN_NT = new DataGridViewTextBoxColumn();
            SL_DK = new DataGridViewTextBoxColumn();
            DON_GIA = new DataGridViewTextBoxColumn();
            TRI_GIA = new DataGridViewTextBoxColumn();
            TINH_TRANG = new DataGridViewTextBoxColumn();
            PK_IDBS = new DataGridViewTextBoxColumn();
            TRANG_THAI = new DataGridViewTextBoxColumn();
            MA_TT = new DataGridViewTextBoxColumn();
            contextXuLy = new ContextMenuStrip(components);
            mSuaDuLieu = new ToolStripMenuItem();
            mXoaDuLieu = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            mXoaHet = new ToolStripMenuItem();
            nGroupBox2 = new nGroupBox(components);
            txtTENTB = new nTextBox(components);
            btnHUY = new nButton(components);
            btnSave = new nButton(components);
            cbxNGTE = new nComboBox(components);
            cbxNUOC = new nComboBox(components);
            cbxDVT = new nComboBox(components);
            txtTINHTRANG = new nTextBox(components);
            txtDONGIA = new nTextBox(components);
            txtLUONGDK = new nTextBox(components);
            txtHS = new nTextBox(components);
            txtMATB = new nTextBox(components);
            nLabel12 = new nLabel(components);
            nLabel11 = new nLabel(components);
            nLabel9 = new nLabel(components);
            nLabel1 = new nLabel(components);
            nLabel8 = new nLabel(components);
            nLabel7 = new nLabel(components);
            nLabel6 = new nLabel(components);
            nLabel3 = new nLabel(components);
            nLabel10 = new nLabel(components);
            nLabel2 = new nLabel(components);
            contextGlobal = new ContextMenuStrip(components);
            mF1 = new ToolStripMenuItem();
            mF9 = new ToolStripMenuItem();
            mF7 = new ToolStripMenuItem();
            mF8 = new ToolStripMenuItem();
            mF11 = new ToolStripMenuItem();
            nLabelTitle1 = new nLabelTitle(components);
            btnIN = new nButton(components);
            btnTHOAT = new nButton(components);
            btnXOAHANG = new nButton(components);
            btnSUAHANG = new nButton(components);
            ContextXuLy_mCapNhatMaHS = new ToolStripMenuItem();
            nGroupBox3.SuspendLayout();
            ((ISupportInitialize) ptxEX).BeginInit();
            ((ISupportInitialize) grdListData).BeginInit();
            contextXuLy.SuspendLayout();
            nGroupBox2.SuspendLayout();
            contextGlobal.SuspendLayout();
            SuspendLayout();
            // 
            // btnCHONHD
            // 
            btnCHONHD.BackColor = Color.PaleGoldenrod;
            btnCHONHD.CâuThôngBáoLỗi = "";
            btnCHONHD.ĐộCao = true;
            btnCHONHD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCHONHD.ForeColor = SystemColors.ControlText;
            btnCHONHD.Image = global::VELBEVIK.Properties.Resources.chon;
            btnCHONHD.Location = new Point(60, 3);
            btnCHONHD.Name = "btnCHONHD";
            btnCHONHD.PhạmViKiểmTra = null;
            btnCHONHD.Size = new Size(81, 25);
            btnCHONHD.TabIndex = 7;
            btnCHONHD.Text = "&Chọn HĐ";
            btnCHONHD.TextAlign = ContentAlignment.MiddleRight;
            btnCHONHD.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCHONHD.UseVisualStyleBackColor = false;
            btnCHONHD.Click += new EventHandler(btnCHONHD_Click);
            // 
            // txtNGAYKY
            // 
            txtNGAYKY.BackColor = Color.FromArgb(224, 224, 224);
            txtNGAYKY.ĐộCao = true;
            txtNGAYKY.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNGAYKY.ForeColor = SystemColors.WindowText;
            txtNGAYKY.Location = new Point(175, 29);
            txtNGAYKY.Mask = "00/00/0000";
            txtNGAYKY.MàuChữ = true;
            txtNGAYKY.Name = "txtNGAYKY";
            txtNGAYKY.ReadOnly = true;
            txtNGAYKY.Size = new Size(70, 20);
            txtNGAYKY.TabIndex = 7;
            txtNGAYKY.TabStop = false;
            // 
            // nLabel5
            // 
            nLabel5.AutoSize = true;
            nLabel5.BackColor = Color.Transparent;
            nLabel5.ForeColor = SystemColors.ControlText;
            nLabel5.Location = new Point(172, 14);
            nLabel5.MàuChữ = true;
            nLabel5.MàuNền = true;
            nLabel5.Name = "nLabel5";
            nLabel5.Size = new Size(50, 13);
            nLabel5.TabIndex = 6;
            nLabel5.Text = "Ngày Ký:";
            // 
            // txtSOHD
            // 
            txtSOHD.BackColor = Color.FromArgb(224, 224, 224);
            txtSOHD.CặpĐôiComboBox = null;
            txtSOHD.ChốngLỗi = true;
            txtSOHD.DanhSáchKýTựLạ = "'";
            txtSOHD.ĐộCao = true;
            txtSOHD.ĐộDàiTốiThiểu = 0;
            txtSOHD.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtSOHD.ForeColor = Color.Red;
            txtSOHD.KhóaDấuNháy = true;
            txtSOHD.Location = new Point(6, 29);
            txtSOHD.MaxLength = 50;
            txtSOHD.Name = "txtSOHD";
            txtSOHD.ReadOnly = true;
            txtSOHD.Size = new Size(163, 20);
            txtSOHD.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtSOHD.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtSOHD.TabIndex = 5;
            txtSOHD.TabStop = false;
            // 
            // nLabel4
            // 
            nLabel4.AutoSize = true;
            nLabel4.BackColor = Color.Transparent;
            nLabel4.ForeColor = SystemColors.ControlText;
            nLabel4.Location = new Point(3, 15);
            nLabel4.MàuChữ = true;
            nLabel4.MàuNền = true;
            nLabel4.Name = "nLabel4";
            nLabel4.Size = new Size(42, 13);
            nLabel4.TabIndex = 8;
            nLabel4.Text = "Số HĐ:";
            // 
            // nGroupBox3
            // 
            nGroupBox3.Anchor = (AnchorStyles) ((((AnchorStyles.Top | AnchorStyles.Bottom)
                                                  | AnchorStyles.Left)
                                                 | AnchorStyles.Right));
            nGroupBox3.Controls.Add(prgPrss);
            nGroupBox3.Controls.Add(ptxEX);
            nGroupBox3.Controls.Add(chkLOC);
            nGroupBox3.Controls.Add(grdListData);
            nGroupBox3.Location = new Point(6, 129);
            nGroupBox3.Name = "nGroupBox3";
            nGroupBox3.Size = new Size(776, 288);
            nGroupBox3.TabIndex = 1;
            nGroupBox3.TabStop = false;
            nGroupBox3.Text = "Danh sách TB  (F7: Excel F8: Xoá TB   F9: Sửa TB   F11: Xoá hết)";
            // 
            // prgPrss
            // 
            prgPrss.Location = new Point(335, 1);
            prgPrss.Maximum = 20;
            prgPrss.Minimum = 0;
            prgPrss.Name = "prgPrss";
            prgPrss.ProgressBarColor = Color.Blue;
            prgPrss.Size = new Size(287, 10);
            prgPrss.TabIndex = 3;
            prgPrss.Value = 0;
            prgPrss.Visible = false;
            // 
            // ptxEX
            // 
            ptxEX.Cursor = Cursors.Hand;
            ptxEX.HướngLên = true;
            ptxEX.Image = global::VELBEVIK.Properties.Resources.LEN;
            ptxEX.Location = new Point(12, 20);
            ptxEX.Name = "ptxEX";
            ptxEX.Size = new Size(16, 16);
            ptxEX.SizeMode = PictureBoxSizeMode.AutoSize;
            ptxEX.TabIndex = 4;
            ptxEX.TabStop = false;
            ptxEX.VịTríGốc = 0;
            ptxEX.Click += new EventHandler(ptxEX_Click);
            // 
            // chkLOC
            // 
            chkLOC.AutoSize = true;
            chkLOC.BackColor = Color.Transparent;
            chkLOC.ForeColor = Color.Red;
            chkLOC.Location = new Point(635, -1);
            chkLOC.MàuNền = true;
            chkLOC.Name = "chkLOC";
            chkLOC.Size = new Size(130, 17);
            chkLOC.TabIndex = 3;
            chkLOC.Text = "Bật chế độ lọc dữ liệu";
            chkLOC.UseVisualStyleBackColor = false;
            // 
            // grdListData
            // 
            grdListData.AllowUserToAddRows = false;
            grdListData.AllowUserToDeleteRows = false;
            grdListData.AllowUserToResizeRows = false;
            grdListData.BorderStyle = BorderStyle.Fixed3D;
            grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grdListData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdListData.Columns.AddRange(new DataGridViewColumn[] {
            STT,
            MA_TB,
            TEN_TB,
            MA_HS,
            MA_DVT,
            TEN_DVT,
            MA_NUOC,
            TEN_NUOC,
            MA_NT,
            TEN_NT,
            SL_DK,
            DON_GIA,
            TRI_GIA,
            TINH_TRANG,
            PK_IDBS,
            TRANG_THAI,
            MA_TT});
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = SystemColors.Window;
            dataGridViewCellStyle22.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle22.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle22.SelectionBackColor = Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle22.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.False;
            grdListData.DefaultCellStyle = dataGridViewCellStyle22;
            grdListData.Dock = DockStyle.Fill;
            grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            grdListData.EnableHeadersVisualStyles = false;
            grdListData.KiểuChọn = true;
            grdListData.KiểuÔ = true;
            grdListData.LấyMặcĐịnh = true;
            grdListData.Location = new Point(3, 16);
            grdListData.MàuChữ = true;
            grdListData.MàuNền = true;
            grdListData.MultiSelect = false;
            grdListData.myRowIndex = 0;
            grdListData.Name = "grdListData";
            grdListData.ReadOnly = true;
            grdListData.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            grdListData.RowHeadersVisible = false;
            grdListData.RowHeadersWidth = 25;
            grdListData.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdListData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdListData.Size = new Size(770, 269);
            grdListData.StandardTab = true;
            grdListData.SuDungConText = contextXuLy;
            grdListData.TabIndex = 0;
            grdListData.TênCộtSTT = "STT";
            grdListData.TítPhẳng = true;
            grdListData.CellDoubleClick += new DataGridViewCellEventHandler(grdListData_CellDoubleClick);
            grdListData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(grdListData_DataBindingComplete);
            // 
            // STT
            // 
            STT.DataPropertyName = "STT";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            STT.DefaultCellStyle = dataGridViewCellStyle2;
            STT.Frozen = true;
            STT.HeaderText = "";
            STT.Name = "STT";
            STT.ReadOnly = true;
            STT.Width = 30;
            // 
            // MA_TB
            // 
            MA_TB.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            MA_TB.DataPropertyName = "MA_TB";
            dataGridViewCellStyle3.BackColor = Color.WhiteSmoke;
            MA_TB.DefaultCellStyle = dataGridViewCellStyle3;
            MA_TB.Frozen = true;
            MA_TB.HeaderText = "Mã TB";
            MA_TB.Name = "MA_TB";
            MA_TB.ReadOnly = true;
            MA_TB.Width = 64;
            // 
            // TEN_TB
            // 
            TEN_TB.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_TB.DataPropertyName = "TEN_TB";
            dataGridViewCellStyle4.Padding = new Padding(0, 0, 15, 0);
            TEN_TB.DefaultCellStyle = dataGridViewCellStyle4;
            TEN_TB.HeaderText = "Tên Máy Móc Thiết Bị";
            TEN_TB.Name = "TEN_TB";
            TEN_TB.ReadOnly = true;
            TEN_TB.Width = 137;
            // 
            // MA_HS
            // 
            MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            MA_HS.DefaultCellStyle = dataGridViewCellStyle5;
            MA_HS.HeaderText = "Mã HS";
            MA_HS.Name = "MA_HS";
            MA_HS.ReadOnly = true;
            MA_HS.SortMode = DataGridViewColumnSortMode.NotSortable;
            MA_HS.Width = 80;
            // 
            // MA_DVT
            // 
            MA_DVT.DataPropertyName = "MA_DVT";
            MA_DVT.HeaderText = "Column1";
            MA_DVT.Name = "MA_DVT";
            MA_DVT.ReadOnly = true;
            MA_DVT.Visible = false;
            // 
            // TEN_DVT
            // 
            TEN_DVT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_DVT.DataPropertyName = "TEN_DVT";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TEN_DVT.DefaultCellStyle = dataGridViewCellStyle6;
            TEN_DVT.HeaderText = "ĐVT";
            TEN_DVT.Name = "TEN_DVT";
            TEN_DVT.ReadOnly = true;
            TEN_DVT.SortMode = DataGridViewColumnSortMode.NotSortable;
            TEN_DVT.Width = 35;
            // 
            // MA_NUOC
            // 
            MA_NUOC.DataPropertyName = "MA_NUOC";
            MA_NUOC.HeaderText = "Column1";
            MA_NUOC.Name = "MA_NUOC";
            MA_NUOC.ReadOnly = true;
            MA_NUOC.Visible = false;
            // 
            // TEN_NUOC
            // 
            TEN_NUOC.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_NUOC.DataPropertyName = "TEN_NUOC";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TEN_NUOC.DefaultCellStyle = dataGridViewCellStyle7;
            TEN_NUOC.HeaderText = "Nước Xuất Xứ";
            TEN_NUOC.Name = "TEN_NUOC";
            TEN_NUOC.ReadOnly = true;
            TEN_NUOC.SortMode = DataGridViewColumnSortMode.NotSortable;
            TEN_NUOC.Width = 80;
            // 
            // MA_NT
            // 
            MA_NT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            MA_NT.DataPropertyName = "MA_NT";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            MA_NT.DefaultCellStyle = dataGridViewCellStyle8;
            MA_NT.HeaderText = "Ng.Tệ";
            MA_NT.Name = "MA_NT";
            MA_NT.ReadOnly = true;
            MA_NT.SortMode = DataGridViewColumnSortMode.NotSortable;
            MA_NT.Width = 43;
            // 
            // TEN_NT
            // 
            TEN_NT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TEN_NT.DataPropertyName = "TEN_NT";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            TEN_NT.DefaultCellStyle = dataGridViewCellStyle9;
            TEN_NT.HeaderText = "Nguyên Tệ";
            TEN_NT.Name = "TEN_NT";
            TEN_NT.ReadOnly = true;
            TEN_NT.SortMode = DataGridViewColumnSortMode.NotSortable;
            TEN_NT.Visible = false;
            // 
            // SL_DK
            // 
            SL_DK.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Padding = new Padding(10, 0, 0, 0);
            SL_DK.DefaultCellStyle = dataGridViewCellStyle10;
            SL_DK.HeaderText = "Số Lượng";
            SL_DK.Name = "SL_DK";
            SL_DK.ReadOnly = true;
            SL_DK.Width = 78;
            // 
            // DON_GIA
            // 
            DON_GIA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            DON_GIA.DataPropertyName = "DON_GIA";
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Padding = new Padding(10, 0, 0, 0);
            DON_GIA.DefaultCellStyle = dataGridViewCellStyle11;
            DON_GIA.HeaderText = "Đơn Giá";
            DON_GIA.Name = "DON_GIA";
            DON_GIA.ReadOnly = true;
            DON_GIA.Width = 71;
            // 
            // TRI_GIA
            // 
            TRI_GIA.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TRI_GIA.DataPropertyName = "TRI_GIA";
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Padding = new Padding(10, 0, 0, 0);
            TRI_GIA.DefaultCellStyle = dataGridViewCellStyle12;
            TRI_GIA.HeaderText = "Trị Giá";
            TRI_GIA.Name = "TRI_GIA";
            TRI_GIA.ReadOnly = true;
            TRI_GIA.Width = 63;
            // 
            // TINH_TRANG
            // 
            TINH_TRANG.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            TINH_TRANG.DataPropertyName = "TINH_TRANG";
            dataGridViewCellStyle13.Padding = new Padding(0, 0, 15, 0);
            TINH_TRANG.DefaultCellStyle = dataGridViewCellStyle13;
            TINH_TRANG.HeaderText = "Tình Trạng Thiết Bị";
            TINH_TRANG.Name = "TINH_TRANG";
            TINH_TRANG.ReadOnly = true;
            TINH_TRANG.Width = 123;
            // 
            // PK_IDBS
            // 
            PK_IDBS.DataPropertyName = "PK_IDBS";
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle14.SelectionBackColor = Color.FromArgb(255, 255, 192);
            PK_IDBS.DefaultCellStyle = dataGridViewCellStyle14;
            PK_IDBS.HeaderText = "Số PL";
            PK_IDBS.Name = "PK_IDBS";
            PK_IDBS.ReadOnly = true;
            PK_IDBS.Width = 50;
            // 
            // TRANG_THAI
            // 
            TRANG_THAI.DataPropertyName = "TRANG_THAI";
            dataGridViewCellStyle21.BackColor = Color.FromArgb(255, 255, 192);
            dataGridViewCellStyle21.SelectionBackColor = Color.FromArgb(255, 255, 192);
            TRANG_THAI.DefaultCellStyle = dataGridViewCellStyle21;
            TRANG_THAI.HeaderText = "Trạng Thái";
            TRANG_THAI.Name = "TRANG_THAI";
            TRANG_THAI.ReadOnly = true;
            TRANG_THAI.Width = 150;
            // 
            // MA_TT
            // 
            MA_TT.DataPropertyName = "MA_TT";
            MA_TT.HeaderText = "Column1";
            MA_TT.Name = "MA_TT";
            MA_TT.ReadOnly = true;
            MA_TT.Visible = false;
            // 
            // contextXuLy
            // 
            contextXuLy.Items.AddRange(new ToolStripItem[] {
            mSuaDuLieu,
            mXoaDuLieu,
            toolStripSeparator1,
            mXoaHet,
            ContextXuLy_mCapNhatMaHS});
            contextXuLy.Name = "contextXuLy";
            contextXuLy.Size = new Size(246, 120);
            // 
            // mSuaDuLieu
            // 
            mSuaDuLieu.Image = global::VELBEVIK.Properties.Resources.edit;
            mSuaDuLieu.Name = "mSuaDuLieu";
            mSuaDuLieu.Size = new Size(245, 22);
            mSuaDuLieu.Text = "&1- Sửa lại thiết bị";
            mSuaDuLieu.Click += new EventHandler(btnSUAHANG_Click);
            // 
            // mXoaDuLieu
            // 
            mXoaDuLieu.Image = global::VELBEVIK.Properties.Resources.cancel;
            mXoaDuLieu.Name = "mXoaDuLieu";
            mXoaDuLieu.Size = new Size(245, 22);
            mXoaDuLieu.Text = "&2- Xoá bỏ thiết bị";
            mXoaDuLieu.Click += new EventHandler(btnXOAHANG_Click);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(242, 6);
            // 
            // mXoaHet
            // 
            mXoaHet.ForeColor = Color.FromArgb(192, 0, 0);
            mXoaHet.Image = global::VELBEVIK.Properties.Resources.erase;
            mXoaHet.Name = "mXoaHet";
            mXoaHet.Size = new Size(245, 22);
            mXoaHet.Text = "&3- Xoá bỏ toàn bộ thiết bị";
            mXoaHet.Click += new EventHandler(mXoaHet_Click);
            // 
            // nGroupBox2
            // 
            nGroupBox2.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                 | AnchorStyles.Right));
            nGroupBox2.Controls.Add(txtTENTB);
            nGroupBox2.Controls.Add(btnHUY);
            nGroupBox2.Controls.Add(nLabel5);
            nGroupBox2.Controls.Add(txtNGAYKY);
            nGroupBox2.Controls.Add(nLabel4);
            nGroupBox2.Controls.Add(btnSave);
            nGroupBox2.Controls.Add(cbxNGTE);
            nGroupBox2.Controls.Add(cbxNUOC);
            nGroupBox2.Controls.Add(txtSOHD);
            nGroupBox2.Controls.Add(cbxDVT);
            nGroupBox2.Controls.Add(txtTINHTRANG);
            nGroupBox2.Controls.Add(txtDONGIA);
            nGroupBox2.Controls.Add(txtLUONGDK);
            nGroupBox2.Controls.Add(txtHS);
            nGroupBox2.Controls.Add(txtMATB);
            nGroupBox2.Controls.Add(nLabel12);
            nGroupBox2.Controls.Add(nLabel11);
            nGroupBox2.Controls.Add(nLabel9);
            nGroupBox2.Controls.Add(nLabel1);
            nGroupBox2.Controls.Add(nLabel8);
            nGroupBox2.Controls.Add(nLabel7);
            nGroupBox2.Controls.Add(nLabel6);
            nGroupBox2.Controls.Add(nLabel3);
            nGroupBox2.Controls.Add(nLabel10);
            nGroupBox2.Controls.Add(nLabel2);
            nGroupBox2.Location = new Point(6, 31);
            nGroupBox2.Name = "nGroupBox2";
            nGroupBox2.Size = new Size(776, 92);
            nGroupBox2.TabIndex = 0;
            nGroupBox2.TabStop = false;
            nGroupBox2.Text = "Hợp đồng:  (F1: Chọn HĐ)";
            // 
            // txtTENTB
            // 
            txtTENTB.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                               | AnchorStyles.Right));
            txtTENTB.BackColor = SystemColors.Window;
            txtTENTB.BẫyLỗiĐểTrống = true;
            txtTENTB.CặpĐôiComboBox = null;
            txtTENTB.ChốngLỗi = true;
            txtTENTB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtTENTB.ĐộCao = true;
            txtTENTB.ĐộDàiTốiThiểu = 0;
            txtTENTB.ĐổiMàu = true;
            txtTENTB.ForeColor = SystemColors.WindowText;
            txtTENTB.KhóaDấuNháy = true;
            txtTENTB.Location = new Point(357, 29);
            txtTENTB.MàuChữ = true;
            txtTENTB.MàuNền = true;
            txtTENTB.MaxLength = 80;
            txtTENTB.MởRộng = true;
            txtTENTB.Name = "txtTENTB";
            txtTENTB.Size = new Size(316, 20);
            txtTENTB.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtTENTB.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTENTB.TabIndex = 1;
            txtTENTB.TextChanged += new EventHandler(txtTENTB_TextChanged);
            // 
            // btnHUY
            // 
            btnHUY.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right));
            btnHUY.BackColor = Color.Transparent;
            btnHUY.CâuThôngBáoLỗi = "";
            btnHUY.ĐộCao = true;
            btnHUY.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnHUY.ForeColor = SystemColors.ControlText;
            btnHUY.Image = global::VELBEVIK.Properties.Resources.xuathu;
            btnHUY.Location = new Point(687, 59);
            btnHUY.MàuChữ = true;
            btnHUY.MàuNền = true;
            btnHUY.Name = "btnHUY";
            btnHUY.PhạmViKiểmTra = null;
            btnHUY.Size = new Size(83, 28);
            btnHUY.TabIndex = 10;
            btnHUY.Text = "&Hủy";
            btnHUY.TextAlign = ContentAlignment.MiddleRight;
            btnHUY.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnHUY.UseVisualStyleBackColor = false;
            btnHUY.Click += new EventHandler(btnHUY_Click);
            // 
            // btnSave
            // 
            btnSave.Anchor = (AnchorStyles) ((AnchorStyles.Top | AnchorStyles.Right));
            btnSave.BackColor = Color.Transparent;
            btnSave.CâuThôngBáoLỗi = "Còn một số tiêu chí nhập chưa đầy đủ hoặc chưa đúng, xin kiểm tra lại các ô có dấu sao (*) màu đỏ!";
            btnSave.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSave.ForeColor = SystemColors.ControlText;
            btnSave.Image = global::VELBEVIK.Properties.Resources.luu;
            btnSave.KiểmTraĐiềuKiện = true;
            btnSave.Location = new Point(687, 28);
            btnSave.MàuChữ = true;
            btnSave.MàuNền = true;
            btnSave.Name = "btnSave";
            btnSave.PhạmViKiểmTra = nGroupBox2;
            btnSave.Size = new Size(83, 28);
            btnSave.TabIndex = 9;
            btnSave.Text = "&Ghi";
            btnSave.TextAlign = ContentAlignment.MiddleRight;
            btnSave.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSave.UseVisualStyleBackColor = false;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // cbxNGTE
            // 
            cbxNGTE.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxNGTE.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxNGTE.BackColor = SystemColors.Window;
            cbxNGTE.BẫyLỗiĐểTrống = true;
            cbxNGTE.CặpĐôiTextBox = null;
            cbxNGTE.ĐộCao = true;
            cbxNGTE.ĐổiMàu = true;
            cbxNGTE.DropDownStyle = ComboBoxStyle.Simple;
            cbxNGTE.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbxNGTE.ForeColor = SystemColors.WindowText;
            cbxNGTE.FormattingEnabled = true;
            cbxNGTE.LoạiĐọcTừCSDL = true;
            cbxNGTE.Location = new Point(90, 66);
            cbxNGTE.MàuChữ = true;
            cbxNGTE.MàuNền = true;
            cbxNGTE.MaxDropDownItems = 15;
            cbxNGTE.Name = "cbxNGTE";
            cbxNGTE.Size = new Size(79, 21);
            cbxNGTE.TabIndex = 3;
            // 
            // cbxNUOC
            // 
            cbxNUOC.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxNUOC.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxNUOC.BackColor = SystemColors.Window;
            cbxNUOC.BẫyLỗiĐểTrống = true;
            cbxNUOC.CặpĐôiTextBox = null;
            cbxNUOC.ĐộCao = true;
            cbxNUOC.ĐổiMàu = true;
            cbxNUOC.DropDownStyle = ComboBoxStyle.Simple;
            cbxNUOC.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cbxNUOC.ForeColor = SystemColors.WindowText;
            cbxNUOC.FormattingEnabled = true;
            cbxNUOC.LoạiĐọcTừCSDL = true;
            cbxNUOC.Location = new Point(6, 66);
            cbxNUOC.MàuChữ = true;
            cbxNUOC.MàuNền = true;
            cbxNUOC.MaxDropDownItems = 15;
            cbxNUOC.Name = "cbxNUOC";
            cbxNUOC.Size = new Size(78, 21);
            cbxNUOC.TabIndex = 2;
            // 
            // cbxDVT
            // 
            cbxDVT.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            cbxDVT.AutoCompleteSource = AutoCompleteSource.ListItems;
            cbxDVT.BackColor = SystemColors.Window;
            cbxDVT.BẫyLỗiĐểTrống = true;
            cbxDVT.CặpĐôiTextBox = null;
            cbxDVT.ĐộCao = true;
            cbxDVT.ĐổiMàu = true;
            cbxDVT.DropDownStyle = ComboBoxStyle.Simple;
            cbxDVT.ForeColor = SystemColors.WindowText;
            cbxDVT.FormattingEnabled = true;
            cbxDVT.LoạiĐọcTừCSDL = true;
            cbxDVT.Location = new Point(175, 66);
            cbxDVT.MàuChữ = true;
            cbxDVT.MàuNền = true;
            cbxDVT.MaxDropDownItems = 15;
            cbxDVT.Name = "cbxDVT";
            cbxDVT.Size = new Size(70, 21);
            cbxDVT.TabIndex = 4;
            // 
            // txtTINHTRANG
            // 
            txtTINHTRANG.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                   | AnchorStyles.Right));
            txtTINHTRANG.BackColor = SystemColors.Window;
            txtTINHTRANG.CặpĐôiComboBox = null;
            txtTINHTRANG.ChốngLỗi = true;
            txtTINHTRANG.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtTINHTRANG.ĐộCao = true;
            txtTINHTRANG.ĐộDàiTốiThiểu = 0;
            txtTINHTRANG.ĐổiMàu = true;
            txtTINHTRANG.ForeColor = SystemColors.WindowText;
            txtTINHTRANG.KhóaDấuNháy = true;
            txtTINHTRANG.Location = new Point(510, 67);
            txtTINHTRANG.MàuChữ = true;
            txtTINHTRANG.MàuNền = true;
            txtTINHTRANG.MaxLength = 20;
            txtTINHTRANG.Name = "txtTINHTRANG";
            txtTINHTRANG.Size = new Size(163, 20);
            txtTINHTRANG.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtTINHTRANG.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtTINHTRANG.TabIndex = 8;
            // 
            // txtDONGIA
            // 
            txtDONGIA.BackColor = SystemColors.Window;
            txtDONGIA.BẫyLỗiKiểuSố = true;
            txtDONGIA.CặpĐôiComboBox = null;
            txtDONGIA.CắtBỏSố0 = true;
            txtDONGIA.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtDONGIA.ĐộCao = true;
            txtDONGIA.ĐộDàiTốiThiểu = 0;
            txtDONGIA.ĐổiMàu = true;
            txtDONGIA.ForeColor = SystemColors.WindowText;
            txtDONGIA.KhóaDấuNháy = true;
            txtDONGIA.KhoáGõPhímSố = true;
            txtDONGIA.Location = new Point(422, 67);
            txtDONGIA.MàuChữ = true;
            txtDONGIA.MàuNền = true;
            txtDONGIA.MaxLength = 20;
            txtDONGIA.Name = "txtDONGIA";
            txtDONGIA.Size = new Size(82, 20);
            txtDONGIA.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtDONGIA.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtDONGIA.TabIndex = 7;
            txtDONGIA.Text = "0";
            txtDONGIA.TextAlign = HorizontalAlignment.Right;
            // 
            // txtLUONGDK
            // 
            txtLUONGDK.BackColor = SystemColors.Window;
            txtLUONGDK.BẫyLỗiKiểuSố = true;
            txtLUONGDK.CặpĐôiComboBox = null;
            txtLUONGDK.CắtBỏSố0 = true;
            txtLUONGDK.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtLUONGDK.ĐộCao = true;
            txtLUONGDK.ĐộDàiTốiThiểu = 0;
            txtLUONGDK.ĐổiMàu = true;
            txtLUONGDK.ForeColor = SystemColors.WindowText;
            txtLUONGDK.KhóaDấuNháy = true;
            txtLUONGDK.KhoáGõPhímSố = true;
            txtLUONGDK.Location = new Point(357, 67);
            txtLUONGDK.MàuChữ = true;
            txtLUONGDK.MàuNền = true;
            txtLUONGDK.MaxLength = 20;
            txtLUONGDK.Name = "txtLUONGDK";
            txtLUONGDK.Size = new Size(59, 20);
            txtLUONGDK.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtLUONGDK.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtLUONGDK.TabIndex = 6;
            txtLUONGDK.Text = "0";
            txtLUONGDK.TextAlign = HorizontalAlignment.Right;
            // 
            // txtHS
            // 
            txtHS.BackColor = SystemColors.Window;
            txtHS.BẫyLỗiKýTựLạ = true;
            txtHS.BẫyLỗiViếtCách = true;
            txtHS.CặpĐôiComboBox = null;
            txtHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtHS.ĐộCao = true;
            txtHS.ĐộDàiTốiThiểu = 0;
            txtHS.ĐổiMàu = true;
            txtHS.ForeColor = SystemColors.WindowText;
            txtHS.KhóaDấuNháy = true;
            txtHS.Location = new Point(254, 67);
            txtHS.MàuChữ = true;
            txtHS.MàuNền = true;
            txtHS.MaxLength = 10;
            txtHS.Name = "txtHS";
            txtHS.Size = new Size(97, 20);
            txtHS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtHS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtHS.TabIndex = 5;
            // 
            // txtMATB
            // 
            txtMATB.BackColor = SystemColors.Window;
            txtMATB.BẫyLỗiĐểTrống = true;
            txtMATB.CặpĐôiComboBox = null;
            txtMATB.ChốngLỗi = true;
            txtMATB.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            txtMATB.ĐộCao = true;
            txtMATB.ĐộDàiTốiThiểu = 0;
            txtMATB.ĐổiMàu = true;
            txtMATB.ForeColor = SystemColors.WindowText;
            txtMATB.KhóaDấuNháy = true;
            txtMATB.Location = new Point(254, 29);
            txtMATB.MàuChữ = true;
            txtMATB.MàuNền = true;
            txtMATB.MaxLength = 30;
            txtMATB.Name = "txtMATB";
            txtMATB.Size = new Size(97, 20);
            txtMATB.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            txtMATB.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            txtMATB.TabIndex = 0;
            txtMATB.TextChanged += new EventHandler(txtMATB_TextChanged);
            // 
            // nLabel12
            // 
            nLabel12.AutoSize = true;
            nLabel12.Location = new Point(507, 53);
            nLabel12.Name = "nLabel12";
            nLabel12.Size = new Size(89, 13);
            nLabel12.TabIndex = 0;
            nLabel12.Text = "Tình trạng thiết bị";
            // 
            // nLabel11
            // 
            nLabel11.AutoSize = true;
            nLabel11.Location = new Point(87, 52);
            nLabel11.Name = "nLabel11";
            nLabel11.Size = new Size(56, 13);
            nLabel11.TabIndex = 0;
            nLabel11.Text = "Nguyên tệ";
            // 
            // nLabel9
            // 
            nLabel9.AutoSize = true;
            nLabel9.Location = new Point(419, 53);
            nLabel9.Name = "nLabel9";
            nLabel9.Size = new Size(47, 13);
            nLabel9.TabIndex = 0;
            nLabel9.Text = "Đơn giá:";
            // 
            // nLabel1
            // 
            nLabel1.AutoSize = true;
            nLabel1.Location = new Point(3, 52);
            nLabel1.Name = "nLabel1";
            nLabel1.Size = new Size(70, 13);
            nLabel1.TabIndex = 0;
            nLabel1.Text = "Nước xuất xứ";
            // 
            // nLabel8
            // 
            nLabel8.AutoSize = true;
            nLabel8.Location = new Point(354, 53);
            nLabel8.Name = "nLabel8";
            nLabel8.Size = new Size(62, 13);
            nLabel8.TabIndex = 0;
            nLabel8.Text = "SL đăng ký";
            // 
            // nLabel7
            // 
            nLabel7.AutoSize = true;
            nLabel7.Location = new Point(172, 53);
            nLabel7.Name = "nLabel7";
            nLabel7.Size = new Size(60, 13);
            nLabel7.TabIndex = 0;
            nLabel7.Text = "Đơn vị tính";
            // 
            // nLabel6
            // 
            nLabel6.AutoSize = true;
            nLabel6.Location = new Point(251, 53);
            nLabel6.Name = "nLabel6";
            nLabel6.Size = new Size(43, 13);
            nLabel6.TabIndex = 0;
            nLabel6.Text = "Mã HS:";
            // 
            // nLabel3
            // 
            nLabel3.AutoSize = true;
            nLabel3.Location = new Point(398, 33);
            nLabel3.Name = "nLabel3";
            nLabel3.Size = new Size(46, 13);
            nLabel3.TabIndex = 0;
            nLabel3.Text = "Tên TB:";
            // 
            // nLabel10
            // 
            nLabel10.AutoSize = true;
            nLabel10.Location = new Point(354, 15);
            nLabel10.Name = "nLabel10";
            nLabel10.Size = new Size(105, 13);
            nLabel10.TabIndex = 0;
            nLabel10.Text = "Tên máy móc thiết bị";
            // 
            // nLabel2
            // 
            nLabel2.AutoSize = true;
            nLabel2.Location = new Point(251, 15);
            nLabel2.Name = "nLabel2";
            nLabel2.Size = new Size(56, 13);
            nLabel2.TabIndex = 0;
            nLabel2.Text = "Mã thiết bị";
            // 
            // contextGlobal
            // 
            contextGlobal.Items.AddRange(new ToolStripItem[] {
            mF1,
            mF9,
            mF7,
            mF8,
            mF11});
            contextGlobal.Name = "contextXuLy";
            contextGlobal.Size = new Size(180, 136);
            // 
            // mF1
            // 
            mF1.Name = "mF1";
            mF1.ShortcutKeys = Keys.F1;
            mF1.Size = new Size(179, 22);
            mF1.Text = "1- Chọn hợp đồng";
            mF1.Visible = false;
            mF1.Click += new EventHandler(btnCHONHD_Click);
            // 
            // mF9
            // 
            mF9.Name = "mF9";
            mF9.ShortcutKeys = Keys.F9;
            mF9.Size = new Size(179, 22);
            mF9.Text = "2- Sua";
            mF9.Visible = false;
            mF9.Click += new EventHandler(btnSUAHANG_Click);
            // 
            // mF7
            // 
            mF7.Name = "mF7";
            mF7.ShortcutKeys = Keys.F7;
            mF7.Size = new Size(179, 22);
            mF7.Text = "Excel";
            mF7.Click += new EventHandler(mF7_Click);
            // 
            // mF8
            // 
            mF8.Name = "mF8";
            mF8.ShortcutKeys = Keys.F8;
            mF8.Size = new Size(179, 22);
            mF8.Text = "3- Xoá TB";
            mF8.Visible = false;
            mF8.Click += new EventHandler(btnXOAHANG_Click);
            // 
            // mF11
            // 
            mF11.Name = "mF11";
            mF11.ShortcutKeys = Keys.F11;
            mF11.Size = new Size(179, 22);
            mF11.Text = "Xoa het";
            mF11.Visible = false;
            mF11.Click += new EventHandler(mXoaHet_Click);
            // 
            // nLabelTitle1
            // 
            nLabelTitle1.Anchor = (AnchorStyles) (((AnchorStyles.Top | AnchorStyles.Left)
                                                   | AnchorStyles.Right));
            nLabelTitle1.BackColor = Color.FromArgb(64, 64, 64);
            nLabelTitle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold);
            nLabelTitle1.ForeColor = Color.White;
            nLabelTitle1.Location = new Point(-2, 0);
            nLabelTitle1.MàuChữ = true;
            nLabelTitle1.MàuNền = true;
            nLabelTitle1.Name = "nLabelTitle1";
            nLabelTitle1.Size = new Size(791, 28);
            nLabelTitle1.TabIndex = 12;
            nLabelTitle1.Text = "DANH MỤC MÁY MÓC THIẾT BỊ TẠM NHẬP";
            nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btnIN
            // 
            btnIN.BackColor = Color.Transparent;
            btnIN.CâuThôngBáoLỗi = "";
            btnIN.ĐộCao = true;
            btnIN.ĐộRộng = true;
            btnIN.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnIN.ForeColor = SystemColors.ControlText;
            btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            btnIN.Location = new Point(624, 420);
            btnIN.MàuChữ = true;
            btnIN.MàuNền = true;
            btnIN.Name = "btnIN";
            btnIN.PhạmViKiểmTra = null;
            btnIN.Size = new Size(76, 27);
            btnIN.TabIndex = 4;
            btnIN.TabStop = false;
            btnIN.Text = "In";
            btnIN.TextAlign = ContentAlignment.MiddleRight;
            btnIN.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnIN.UseVisualStyleBackColor = false;
            btnIN.Click += new EventHandler(btnIN_Click);
            // 
            // btnTHOAT
            // 
            btnTHOAT.BackColor = Color.Transparent;
            btnTHOAT.CâuThôngBáoLỗi = "";
            btnTHOAT.ĐộCao = true;
            btnTHOAT.ĐộRộng = true;
            btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnTHOAT.ForeColor = SystemColors.ControlText;
            btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            btnTHOAT.Location = new Point(706, 420);
            btnTHOAT.MàuChữ = true;
            btnTHOAT.MàuNền = true;
            btnTHOAT.Name = "btnTHOAT";
            btnTHOAT.PhạmViKiểmTra = null;
            btnTHOAT.Size = new Size(76, 27);
            btnTHOAT.TabIndex = 5;
            btnTHOAT.TabStop = false;
            btnTHOAT.Text = "Thoát";
            btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnTHOAT.UseVisualStyleBackColor = false;
            btnTHOAT.Click += new EventHandler(btnTHOAT_Click);
            // 
            // btnXOAHANG
            // 
            btnXOAHANG.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            btnXOAHANG.BackColor = SystemColors.Control;
            btnXOAHANG.CâuThôngBáoLỗi = "";
            btnXOAHANG.ĐộCao = true;
            btnXOAHANG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnXOAHANG.ForeColor = SystemColors.ControlText;
            btnXOAHANG.Image = global::VELBEVIK.Properties.Resources.cancel;
            btnXOAHANG.KiểmTraĐiềuKiện = true;
            btnXOAHANG.Location = new Point(106, 420);
            btnXOAHANG.MàuChữ = true;
            btnXOAHANG.Name = "btnXOAHANG";
            btnXOAHANG.PhạmViKiểmTra = grdListData;
            btnXOAHANG.Size = new Size(97, 27);
            btnXOAHANG.TabIndex = 3;
            btnXOAHANG.Text = "Xóa Hàng";
            btnXOAHANG.TextAlign = ContentAlignment.MiddleRight;
            btnXOAHANG.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnXOAHANG.UseVisualStyleBackColor = false;
            btnXOAHANG.Click += new EventHandler(btnXOAHANG_Click);
            // 
            // btnSUAHANG
            // 
            btnSUAHANG.Anchor = (AnchorStyles) ((AnchorStyles.Bottom | AnchorStyles.Left));
            btnSUAHANG.BackColor = SystemColors.Control;
            btnSUAHANG.CâuThôngBáoLỗi = "";
            btnSUAHANG.ĐộCao = true;
            btnSUAHANG.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnSUAHANG.ForeColor = SystemColors.ControlText;
            btnSUAHANG.Image = global::VELBEVIK.Properties.Resources.edit;
            btnSUAHANG.KiểmTraĐiềuKiện = true;
            btnSUAHANG.Location = new Point(6, 420);
            btnSUAHANG.MàuChữ = true;
            btnSUAHANG.Name = "btnSUAHANG";
            btnSUAHANG.PhạmViKiểmTra = grdListData;
            btnSUAHANG.Size = new Size(94, 27);
            btnSUAHANG.TabIndex = 2;
            btnSUAHANG.Text = "Sửa Hàng";
            btnSUAHANG.TextAlign = ContentAlignment.MiddleRight;
            btnSUAHANG.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnSUAHANG.UseVisualStyleBackColor = false;
            btnSUAHANG.Click += new EventHandler(btnSUAHANG_Click);
            // 
            // ContextXuLy_mCapNhatMaHS
            // 
            ContextXuLy_mCapNhatMaHS.Image = global::VELBEVIK.Properties.Resources.ghichu;
            ContextXuLy_mCapNhatMaHS.Name = "ContextXuLy_mCapNhatMaHS";
            ContextXuLy_mCapNhatMaHS.Size = new Size(245, 22);
            ContextXuLy_mCapNhatMaHS.Text = "&4- Tự động cập nhật mã HS về 8 số";
            ContextXuLy_mCapNhatMaHS.Click += new EventHandler(ContextXuLy_mCapNhatMaHS_Click);
            // 
            // frmGCTB
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(788, 450);
            ContextMenuStrip = contextGlobal;
            Controls.Add(btnXOAHANG);
            Controls.Add(btnSUAHANG);
            Controls.Add(btnIN);
            Controls.Add(btnTHOAT);
            Controls.Add(nLabelTitle1);
            Controls.Add(nGroupBox3);
            Controls.Add(nGroupBox2);
            Controls.Add(btnCHONHD);
            ForeColor = SystemColors.ControlText;
            HìnhNền = true;
            KiểmTraMA_HQ = true;
            MàuChữ = true;
            MàuNền = true;
            Name = "frmGCTB";
            TênĐạiDiện = "GC. Danh mục TB";
            Text = " GIACONG";
            Viền = true;
            Activated += new EventHandler(frmGCTB_Activated);
            Load += new EventHandler(frmGCTB_Load);
            Controls.SetChildIndex(btnESCAPE, 0);
            Controls.SetChildIndex(btnCHONHD, 0);
            Controls.SetChildIndex(nGroupBox2, 0);
            Controls.SetChildIndex(nGroupBox3, 0);
            Controls.SetChildIndex(nLabelTitle1, 0);
            Controls.SetChildIndex(btnTHOAT, 0);
            Controls.SetChildIndex(btnIN, 0);
            Controls.SetChildIndex(btnSUAHANG, 0);
            Controls.SetChildIndex(btnXOAHANG, 0);
            nGroupBox3.ResumeLayout(false);
            nGroupBox3.PerformLayout();
            ((ISupportInitialize) ptxEX).EndInit();
            ((ISupportInitialize) grdListData).EndInit();
            contextXuLy.ResumeLayout(false);
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            contextGlobal.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion
    }
}
