/*
 * Edits the equipment rows that one supplementary appendix adds to a processing contract, kept in
 * GC_DTHIETBI and marked by PK_IDBS equal to the appendix ID and MA_LPKBS 'T07'. The caller sets
 * ouPKHD (and ouHDGC for printing) before showing the form, because Load runs RefreshForm, which
 * uses them to fill the grid. Save checks every entered row, then inserts or updates all rows in
 * one transaction, matching each row by the hidden MA_TBCU column, which keeps the code the row
 * was loaded with. F8 deletes from the database at once, outside that transaction; F7 opens a
 * child form; Print fills an Excel template.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public partial class frmGCPL_BoSungTB : VELBEVIK.nForm
	{
		/// <summary>
		/// Read only by the print routine, for the contract number, dates and parties in the sheet
		/// header.
		/// </summary>
		public clsObject.objHDGC ouHDGC;
		/// <summary>
		/// Supplies HD_ID and PK_ID to every query on this form, so it must be set before Load.
		/// </summary>
		public clsObject.objPKHD ouPKHD;
		/// <summary>
		/// Read once at Load; when false the form is a read-only view.
		/// </summary>
		public bool CanEdit = true;
		/// <summary>
		/// When false, saving first inserts one GC_DPHULUC_NOIDUNG row for this appendix; this
		/// method reads it and never changes it.
		/// </summary>
		public bool isSaveND;

		/// <summary>
		/// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. O'Neil
		/// becomes O''Neil; null is returned as null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void btnCHOSE_Click(System.Object sender, System.EventArgs e)
		{
			// Shared row index for the write loop.
			int ij;
			clsPrivate.ProgressMe(prgPrss, 50);
			// Tiến hành ghi
			grdListData.RefreshEdit();
			// Kiểm tra xem có dòng nào không có ĐVT và Số lượng ---------------------------
			bool isErr = false;
			// Stops at RowCount - 2 to skip the trailing new-row placeholder, e.g. RowCount 4
			// checks rows 0 to 2.
			for (int i = 0; i <= grdListData.RowCount - 2; i++) {
				// A row with a required cell empty or a quantity of 0 is marked MistyRose, and
				// checking goes on so every such row is marked; MA_HS, DON_GIA and TINH_TRANG may
				// be empty.
				if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["MA_TB"].Value.ToString()) || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_TB"].Value.ToString()) || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_NUOC"].Value.ToString()) || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_NT"].Value.ToString()) || string.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString()) || string.IsNullOrEmpty(grdListData.Rows[i].Cells["SL_DK"].Value.ToString()) || System.Convert.ToDecimal(grdListData.Rows[i].Cells["SL_DK"].Value) == 0) {
					isErr = true;
					grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
				} else if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DTHIETBI WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + SqlText(grdListData.Rows[i].Cells["MA_TB"].Value.ToString()) + "' AND PK_IDBS<>" + ouPKHD.PK_ID)) {
					grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
					MessageBoxHelper.Show("Mã Thiết bị '" + grdListData.Rows[i].Cells["MA_TB"].Value.ToString() + "' đã tồn tại trong danh mục, xin vui lòng đổi mã khác!", eAlertType.CanhBao);
					return;
				} else {
					// Clears a colour left from an earlier failed attempt.
					grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
				}
			}
			if (isErr) {
				MessageBoxHelper.Show("Một số dòng chưa nhập đủ thông tin hoặc lượng đăng ký bằng 0, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
				return;
			}
			// ----
			System.Data.OleDb.OleDbConnection connOLE = clsConn.getConnOLE();
			// All writes share this transaction, so one failing statement rolls back every row of
			// this save.
			System.Data.OleDb.OleDbTransaction transOLE = connOLE.BeginTransaction();
			try {
				// Nếu là thêm mới với nhiều dòng, ghi 1 dòng nội dung trước
				if (!this.isSaveND & grdListData.RowCount > 1) {
					// Uses non-short-circuit &, so both sides are evaluated; RowCount > 1 means at
					// least one row besides the placeholder.
					clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'T07','TB','BS')", connOLE, transOLE);
				}

				// One object is reused for every row; each field is assigned again on each pass.
				clsObject.objTB ouTB = new clsObject.objTB();
				// Thực thi lưu bổ sung
				for (ij = 0; ij <= grdListData.RowCount - 2; ij++) {
					// Empty for rows typed in this session, the loaded code for rows read from the
					// database.
					string MA_TBCU = SqlText(grdListData.Rows[ij].Cells["MA_TBCU"].Value.ToString());
					ouTB.HD_ID = ouPKHD.HD_ID;
					ouTB.MA_TB = clsAll.MakeMeSecure(grdListData.Rows[ij].Cells["MA_TB"].Value.ToString());
					ouTB.TEN_TB = clsAll.MakeMeSecure(grdListData.Rows[ij].Cells["TEN_TB"].Value.ToString());
					ouTB.MA_HS = clsAll.MakeMeSecure(grdListData.Rows[ij].Cells["MA_HS"].Value.ToString());
					// Combo cells hold the ValueMember codes bound in RefreshForm, so MA_NUOC,
					// MA_NT and MA_DVT receive codes, not display names.
					ouTB.MA_NUOC = clsAll.MakeMeSecure(grdListData.Rows[ij].Cells["TEN_NUOC"].Value.ToString());
					ouTB.MA_NT = clsAll.MakeMeSecure(grdListData.Rows[ij].Cells["TEN_NT"].Value.ToString());
					ouTB.MA_DVT = SqlText(grdListData.Rows[ij].Cells["TEN_DVT"].Value.ToString());
					ouTB.SL_DK = SqlText(grdListData.Rows[ij].Cells["SL_DK"].Value.ToString());
					ouTB.DON_GIA = clsAll.ChongLoiNull(grdListData.Rows[ij].Cells["DON_GIA"].Value.ToString());
					ouTB.TINH_TRANG = SqlText(grdListData.Rows[ij].Cells["TINH_TRANG"].Value.ToString());
					ouTB.PK_IDBS = ouPKHD.PK_ID;
					ouTB.MA_LPKBS = "T07";
					// Kiểm tra, nếu mà nó chưa được khai báo trước đây thì Insert, nếu khai báo rồi thì Update phần bổ sung
					if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DTHIETBI WHERE HD_ID=" + ouTB.HD_ID + " AND MA_TB='" + MA_TBCU + "' AND PK_IDBS=" + ouTB.PK_IDBS + " AND MA_LPKBS='T07'")) {
						clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_NUOC,MA_NT,MA_DVT,SL_DK,DON_GIA,TINH_TRANG,PK_IDBS,MA_LPKBS) VALUES (" + ouTB.HD_ID + ",'" + ouTB.MA_TB + "','" + ouTB.TEN_TB + "','" + ouTB.MA_HS + "','" + ouTB.MA_NUOC + "','" + ouTB.MA_NT + "','" + ouTB.MA_DVT + "','" + ouTB.SL_DK + "','" + ouTB.DON_GIA + "','" + ouTB.TINH_TRANG + "','" + ouTB.PK_IDBS + "','" + ouTB.MA_LPKBS + "')", connOLE, transOLE);
					} else {
						// Rewrites every field except PK_IDBS and MA_LPKBS, locating the row by
						// its old code within the contract.
						clsDalOLE.AffectData("UPDATE GC_DTHIETBI SET MA_TB='" + ouTB.MA_TB + "',TEN_TB='" + ouTB.TEN_TB + "',MA_HS='" + ouTB.MA_HS + "',MA_NUOC='" + ouTB.MA_NUOC + "',MA_NT='" + ouTB.MA_NT + "',MA_DVT='" + ouTB.MA_DVT + "',SL_DK='" + ouTB.SL_DK + "',DON_GIA='" + ouTB.DON_GIA + "',TINH_TRANG='" + ouTB.TINH_TRANG + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + MA_TBCU + "'", connOLE, transOLE);
					}
				}
				transOLE.Commit();
			} catch (Exception ex) {
				// Rolls back and closes the connection before any message. The error text then
				// picks the message: "conflicted" gives the conflict message, "Violation" or
				// "duplicate" the duplicate message, anything else a generic one.
				transOLE.Rollback();
				connOLE.Close();
				if (ex.Message.Contains("conflicted")) {
					clsAll.ShowGlobalConflict("một trong các mã thiết bị trong danh sách", ex, false);
				} else if (ex.Message.Contains("Violation")) {
					clsAll.ShowGlobalDuplicate(ex);
				} else if (ex.Message.Contains("duplicate")) {
					clsAll.ShowGlobalDuplicate(ex);
				} else {
					MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
				}
				// Returns without setting DialogResult, so the dialog stays open for correction.
				return;
			}

			connOLE.Close();
			// Setting DialogResult closes the modal form and tells the caller the save succeeded.
			this.DialogResult = DialogResult.Yes;
		}

		private void btnIN_Click(System.Object sender, System.EventArgs e)
		{
			// Drops the placeholder row. A read-only grid has none, so one is added back: three
			// data rows give RowCount 4 - 1 = 3 when editable, or 3 - 1 + 1 = 3 when read-only.
			int CountRow = grdListData.RowCount - 1;
			if (grdListData.ReadOnly)
				CountRow += 1;
			if (CountRow < 1)
				return;

			// Khởi động EXCEL
			Excel.Application xlApp = GetExcelApp();
			// Nothing is printed without an Excel instance.
			if (xlApp == null)
				return;
			try {
				// --- CODE ---
				xlApp.Visible = false;
				// Tạo thư mục tạm nếu chưa có
				try {
					// A failure here is ignored; if the folder is missing, the open below fails
					// and the catch reports it.
					System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
				} catch {
				}
				// Tạo tên file ngẫu nhiên
				string TempFile = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
				// Giải Nén vào file
				clsPrivate.ExtractXLS("GC_THIETBI.XLS", TempFile);
				// Mở template bằng EXCEL
				object missing = System.Reflection.Missing.Value;
				// Opens the extracted copy, so the embedded template is never changed.
				Excel.Workbook xlBook = xlApp.Workbooks.Open(TempFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				Excel.Worksheet xlSheet = (Excel.Worksheet)xlBook.Worksheets["GCTB"];
				// Ghi dữ liệu
				xlSheet.get_Range("B3", "B3").Value2 = "Hợp đồng gia công số: " + ouHDGC.SO_HD;
				xlSheet.get_Range("E3", "E3").Value2 = "Ngày: " + ouHDGC.NGAY_KY;
				xlSheet.get_Range("I3", "I3").Value2 = "Thời hạn: " + ouHDGC.NGAY_HH;
				xlSheet.get_Range("B5", "B5").Value2 = "Bên thuê gia công: " + ouHDGC.BEN_THUE;
				xlSheet.get_Range("E5", "E5").Value2 = "Địa chỉ: " + ouHDGC.DIA_CHI;
				xlSheet.get_Range("B6", "B6").Value2 = "Bên nhận gia công: " + Qk.Settings.fTENDV;
				xlSheet.get_Range("E6", "E6").Value2 = "Địa chỉ: " + Qk.Settings.fDIACHI;
				xlSheet.get_Range("B8", "B8").Value2 = "Đơn vị Hải quan làm thủ tục: " + Qk.Settings.fTENHQ;
				// ADD ROW
				int CurRow = 11;
				int i;
				for (i = 0; i <= CountRow - 1; i++) {
					CurRow += 1;
					// Parses the displayed, formatted text so the amount matches what the user
					// sees; TT = price × quantity is written as a number in column G.
					decimal DON_GIA = System.Convert.ToDecimal(grdListData.Rows[i].Cells["DON_GIA"].FormattedValue.ToString());
					decimal SL_DK = System.Convert.ToDecimal(grdListData.Rows[i].Cells["SL_DK"].FormattedValue.ToString());
					decimal TT = DON_GIA * SL_DK;
					xlSheet.get_Range("A" + CurRow, "A" + CurRow).Value2 = i + 1;
					xlSheet.get_Range("B" + CurRow, "B" + CurRow).Value2 = grdListData.Rows[i].Cells["TEN_TB"].Value.ToString();
					xlSheet.get_Range("C" + CurRow, "C" + CurRow).Value2 = grdListData.Rows[i].Cells["MA_TB"].Value.ToString();
					xlSheet.get_Range("D" + CurRow, "D" + CurRow).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString();
					xlSheet.get_Range("E" + CurRow, "E" + CurRow).Value2 = grdListData.Rows[i].Cells["SL_DK"].Value.ToString();
					xlSheet.get_Range("F" + CurRow, "F" + CurRow).Value2 = grdListData.Rows[i].Cells["DON_GIA"].Value.ToString();
					xlSheet.get_Range("G" + CurRow, "G" + CurRow).Value2 = TT;
					xlSheet.get_Range("H" + CurRow, "H" + CurRow).Value2 = grdListData.Rows[i].Cells["TEN_NT"].Value.ToString();
					xlSheet.get_Range("I" + CurRow, "I" + CurRow).Value2 = grdListData.Rows[i].Cells["TEN_NUOC"].Value.ToString();
					xlSheet.get_Range("J" + CurRow, "J" + CurRow).Value2 = grdListData.Rows[i].Cells["TINH_TRANG"].Value.ToString();
				}
				// Inner dashed lines need at least two rows, i.e. CurRow above 12.
				if (CurRow > 12) {
					xlSheet.get_Range("A12", "K" + CurRow).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDash;
				}
				// Thêm 2 cái khung xung quanh bảng
				xlSheet.get_Range("A12", "K" + CurRow).Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
				xlSheet.get_Range("A12", "K" + CurRow).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
				xlSheet.get_Range("A12", "K" + CurRow).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
				xlSheet.get_Range("A12", "K" + CurRow).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
				// Thêm ngày tháng năm và loại cột thống kê
				xlSheet.get_Range("G" + (CurRow + 3), "G" + (CurRow + 3)).Value2 = "Ngày " + System.DateTime.Today.Day + " tháng " + System.DateTime.Today.Month + " năm " + System.DateTime.Today.Year;
				xlSheet.get_Range("G" + (CurRow + 4), "G" + (CurRow + 4)).Value2 = "Giám đốc doanh nghiệp";
				xlSheet.get_Range("G" + (CurRow + 5), "G" + (CurRow + 5)).Value2 = "(Ký tên, đóng dấu)";
				xlSheet.get_Range("G" + (CurRow + 3), "J" + (CurRow + 3)).MergeCells = true;
				xlSheet.get_Range("G" + (CurRow + 4), "J" + (CurRow + 4)).MergeCells = true;
				xlSheet.get_Range("G" + (CurRow + 5), "J" + (CurRow + 5)).MergeCells = true;
				xlSheet.get_Range("G" + (CurRow + 3), "J" + (CurRow + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				xlSheet.get_Range("G" + (CurRow + 4), "J" + (CurRow + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				xlSheet.get_Range("G" + (CurRow + 5), "J" + (CurRow + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
				xlSheet.get_Range("G" + (CurRow + 4), "J" + (CurRow + 4)).Font.Bold = true;
				// --- END -------
				xlSheet.Select(missing);
				xlApp.Visible = true;
				xlApp.Save(TempFile + "x");
			} catch (Exception exp) {
				MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + exp.Message, this.Name, exp.StackTrace);
			} finally {
				// Excel is shown even after an error, so the user can see or close the workbook.
				xlApp.Visible = true;
			}
		}

		private void btnCLOSE_Click(System.Object sender, System.EventArgs e)
		{
			// No tells the caller that nothing was saved.
			this.DialogResult = DialogResult.No;
		}

		public frmGCPL_BoSungTB()
		{
			InitializeComponent();
		}

		private void frmGCPL_BoSungTB_Load(object sender, System.EventArgs e)
		{
			// Decimal places come from settings: with fLE_LUONG = 2 the format is "N2" and 1234.5
			// shows as 1,234.50 in a culture that uses those separators. NullValue "0" shows empty
			// cells as 0.
			grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
			grdListData.Columns["SL_DK"].DefaultCellStyle.NullValue = "0";
			grdListData.Columns["DON_GIA"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
			grdListData.Columns["DON_GIA"].DefaultCellStyle.NullValue = "0";
			// Chống lỗi khi xóa mất dòng cuối
			grdListData.ReadOnly = !CanEdit;
			btnCHOSE.Enabled = CanEdit;
			mF8.Enabled = CanEdit;
			grdListData.AllowUserToAddRows = CanEdit;
			RefreshForm();
		}

		/// <summary>
		/// Deletes straight from the database, outside any save transaction, then removes the grid
		/// row.
		/// </summary>
		void mF8_Click(System.Object sender, System.EventArgs e)
		{
			if (grdListData.Rows.Count > 0) {
				try {
					grdListData.RefreshEdit();
					// Only loaded rows, with a non-empty MA_TBCU, ask for confirmation, since
					// their deletion lasts even if the form is closed without saving.
					if (!string.IsNullOrEmpty(grdListData.CurrentRow.Cells["MA_TBCU"].Value.ToString())) {
						DialogResult r = MessageBoxHelper.Show("Chú ý: Chương trình sẽ xoá vĩnh viễn luôn thiết bị này khỏi cơ sở dữ liệu tức là nếu bạn xoá nó đi thì cho dù bạn thoát cửa sổ này (không ghi kết quả) sau đó mở lại cũng sẽ không còn thiết bị này trong nội dung phụ lục này nữa. Bạn có quyết định xoá không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
						if (!(r == DialogResult.Yes))
							return;
					}
					// Matches only rows of this appendix, by the code the row was loaded with.
					clsDalOLE.AffectData("DELETE * FROM GC_DTHIETBI WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_TB='" + SqlText(grdListData.CurrentRow.Cells["MA_TBCU"].Value.ToString()) + "' AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='T07'");
					grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
				} catch (Exception ex) {
					if (ex.Message.Contains("conflicted")) {
						clsAll.ShowGlobalConflict("Thiết bị", ex, true);
					} else {
						MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
					}
				}
			}
		}

		private void mF7_Click(System.Object sender, System.EventArgs e)
		{
			// The child form receives this form through myParentN and runs modally.
			frmGCPL_BoSungTB_Excel frmChild = new frmGCPL_BoSungTB_Excel();
			frmChild.myParentN = this;
			frmChild.ShowDialog();
		}

		/// <summary>
		/// Fills the three combo columns before the grid, so the codes in grid cells can be matched
		/// to their ValueMember. The connection is closed in finally even if a query throws.
		/// </summary>
		public void RefreshForm()
		{
			System.Data.OleDb.OleDbConnection connOLE = clsConn.getConnOLE();
			try {
			TEN_NUOC.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC ORDER BY TEN_NUOC", connOLE);
			TEN_NUOC.ValueMember = "MA_NUOC";
			TEN_NUOC.DisplayMember = "TEN_NUOC";
			TEN_NT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT FROM SNGTE ORDER BY MA_NT", connOLE);
			TEN_NT.ValueMember = "MA_NT";
			// The currency combo shows its code, not its name.
			TEN_NT.DisplayMember = "MA_NT";
			TEN_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", connOLE);
			TEN_DVT.ValueMember = "MA_DVT";
			TEN_DVT.DisplayMember = "TEN_DVT";
			// -----------
			grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_TB AS MA_TBCU,MA_TB,TEN_TB,MA_HS,MA_NUOC AS TEN_NUOC,MA_NT AS TEN_NT,MA_DVT AS TEN_DVT,SL_DK,DON_GIA,TINH_TRANG FROM GC_DTHIETBI WHERE" + " HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='T07'", connOLE);
			} finally {
			connOLE.Close();
			}
		}
	}
}
