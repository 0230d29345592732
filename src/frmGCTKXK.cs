/*
 * Fills Excel templates with the export declaration shown on the form, and submits that
 * declaration through clsKDTService. The two print methods follow the same path. Each extracts an
 * embedded workbook to the temp folder and opens it in a hidden Excel instance. It writes header
 * values from form controls and Qk.Settings, then writes the goods rows of grdListData onto the
 * main sheet, or onto copies of the PLMAU sheet when there are too many rows. Finally it deletes
 * PLMAU and saves. KHAIBAO asks for confirmation, sends the declaration XML, records the outcome
 * in GC_DTOKHAI, then polls for a reply up to 16 times.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Linq;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public partial class frmGCTKXK : nForm
	{
		/// <summary>
		/// Writes to named cells through clsExelHelper.SetValue rather than to fixed addresses. Up
		/// to 3 goods rows go on sheet TKDN itself. More rows go onto appendix sheets PL1, PL2, …
		/// of 7 rows each, and TKDN then carries only a pointer text and the grand total.
		/// </summary>
		private void InGiayTron15()
		{
			// When no Excel instance is returned, the method does nothing.
			Excel.Application app = GetExcelApp();
			if (app == null)
				return;
			try
			{
				// Excel stays hidden while cells are filled; the finally block shows it again even
				// after an error.
				app.Visible = false;

				try
				{
					// A failure to create the folder is ignored here; if the folder is really
					// missing, a later step throws and the outer catch reports it.
					Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
				}
				catch
				{
				}

				string tempFile = Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");

				// The template is copied to a new temp file, so edits and the later save never
				// touch the embedded template.
				clsPrivate.ExtractXLS("TOKHAIXK15.XLS", tempFile);

				object missing = Type.Missing;
				Excel.Workbook theBook = app.Workbooks.Open(tempFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				// TKDN is the declaration page; PLMAU is only a pattern that is copied once per
				// appendix and deleted before saving.
				Excel.Worksheet theWorksheet = theBook.Worksheets["TKDN"] as Excel.Worksheet;
				Excel.Worksheet theWorksheetPL = theBook.Worksheets["PLMAU"] as Excel.Worksheet;

				DateTime today = DateTime.Today;
				//khoa page
				clsExelHelper.SetValue(theWorksheet, "TEN_CUC_HQ", txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", ""));
				clsExelHelper.SetValue(theWorksheet, "TK_MAHQ", Qk.Settings.fMAHQ);
				clsExelHelper.SetValue(theWorksheet, "TEN_HQ", txtTENHQ.Text);
				clsExelHelper.SetValue(theWorksheet, "GOI_REFERENCE", txtSOTNDT.Text);
				clsExelHelper.SetValue(theWorksheet, "GOI_NGAYKB", txtNGAYTNDT.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_SOTK", txtSOTK.Text);
				// When the date box holds only separators ("/  /" after trimming), a dotted blank
				// is printed in place of a date.
				if (!"/  /".Equals(txtNGAYDK.Text.Trim()))
					clsExelHelper.SetValue(theWorksheet, "TK_NGAYDK", txtNGAYDK.Text);
				else
					clsExelHelper.SetValue(theWorksheet, "TK_NGAYDK", "……/……/…………");
				clsExelHelper.SetValue(theWorksheet, "TK_SOPL", txtSOPL.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_MALH", txtMALH.Text);
				clsExelHelper.SetValue(theWorksheet, "TEN_LH", cbxTENLH.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_MADV", clsAll.AddSpace(Qk.Settings.fMADV));
				// Company name and address share one cell, separated by a line break.
				clsExelHelper.SetValue(theWorksheet, "TEN_DV", Qk.Settings.fTENDV + "\n" + Qk.Settings.fDIACHI);
				clsExelHelper.SetValue(theWorksheet, "DT_TEN", txtTENDT.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_MADVUT", clsAll.AddSpace(txtMAUT.Text));
				clsExelHelper.SetValue(theWorksheet, "TK_TENDVUT", txtTENUT.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_MADLY", clsAll.AddSpace(txtMADL.Text));
				clsExelHelper.SetValue(theWorksheet, "TK_TENDLY", txtTENDL.Text);
				clsExelHelper.SetValue(theWorksheet, "GP_SO", txtSOGP.Text);
				clsExelHelper.SetValue(theWorksheet, "GP_NGAYCAP", txtNGAYGP.Text);
				clsExelHelper.SetValue(theWorksheet, "GP_NGAYHH", txtNGAYHHGP.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_SO", txtSOHD.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_NGAY_KY", txtNGAYKYHD.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_NGAYHH", txtNGAYHHHD.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_NUOCXK", txtMANUOC.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_NUOCXK_TEN", cbxTENNUOC.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_CANGXEP_TEN", cbxTENCK.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_CANGXEP_MA", txtMACK.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_MANT", txtMANT.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_MAGH", cbxDKGH.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_TYGIAVND", txtTYGIA.Text);
				clsExelHelper.SetValue(theWorksheet, "HD_PTTT_TEN", cbxTENPTTT.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_TONG_SOKIEN", txtSOKIEN.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_TONG_TRLUONG", txtTRLUONG.Text);
				clsExelHelper.SetValue(theWorksheet, "TK_CHUNGTU", txtCHUNGTU.Text);

				//danh sach hang
				Excel.Worksheet currentPS = null;
				// PLsoSO counts appendix sheets made so far, PLsoDong is the most goods rows that
				// stay on TKDN, and PLsoDongTo is the number of rows per appendix sheet.
				int PLsoSO = 0;
				int PLsoDong = 3;
				int PLsoDongTo = 7;
				bool bOnly1Sheet = true;

				// With 4 or more rows the first appendix is created up front. The copy lands right
				// after TKDN, so index PLsoSO + 1 (= 2) picks it only while TKDN is the first
				// sheet.
				if (grdListData.Rows.Count > PLsoDong)
				{
					clsExelHelper.SetValue(theWorksheet, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
					PLsoSO++;
					theWorksheetPL.Copy(missing, theWorksheet);
					currentPS = (Excel.Worksheet)theBook.Worksheets[PLsoSO + 1];
					currentPS.Name = "PL1";
					bOnly1Sheet = false;
				}
				else
				{
					// With 3 rows or fewer, the rows fill HAG_STT1..HAG_STT3 and the other row
					// cells on TKDN directly.
					currentPS = theWorksheet;
				}

				//add hàng vao phu luc - neu co
				int nDong = 0;
				// total accumulates over all rows for TKDN; PLtotal is the running total of the
				// current sheet only and is reset each time a sheet closes.
				double total = 0;
				double PLtotal = 0;
				int i;

				// nDong is the slot number on the current sheet (1..7) and is appended to each
				// cell name, e.g. HAG_TEN3. Any conversion error in a row ends the whole print
				// through the outer catch.
				for (i = 0; i < grdListData.Rows.Count; i++)
				{
					nDong++;
					total += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
					PLtotal += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);

					//hang
					clsExelHelper.SetValue(currentPS, string.Format("HAG_STT{0}", nDong), grdListData.Rows[i].Cells[STT.Name].Value);
					clsExelHelper.SetValue(currentPS, string.Format("HAG_TEN{0}", nDong), grdListData.Rows[i].Cells[TEN_HANG.Name].Value);
					clsExelHelper.SetValue(currentPS, string.Format("HAG_HS{0}", nDong), grdListData.Rows[i].Cells[MA_HS.Name].Value);
					clsExelHelper.SetValue(currentPS, string.Format("HAG_NUOCXX{0}", nDong), grdListData.Rows[i].Cells[NUOC_XX.Name].Value);

					clsExelHelper.SetValue(currentPS, string.Format("HAG_LUONG{0}", nDong), grdListData.Rows[i].Cells[LUONG.Name].Value);
					// FormattedValue gives the unit text as displayed in the grid cell, not its
					// stored value.
					clsExelHelper.SetValue(currentPS, string.Format("MA_DVT{0}", nDong), grdListData.Rows[i].Cells[TEN_DVT.Name].FormattedValue);
					clsExelHelper.SetValue(currentPS, string.Format("HAG_DGIAKB{0}", nDong), grdListData.Rows[i].Cells[DGIA_KB.Name].Value);
					clsExelHelper.SetValue(currentPS, string.Format("HAG_TGIAKB{0}", nDong), grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
					//sang sheet khac
					if ((nDong == PLsoDongTo) || (i == grdListData.Rows.Count - 1))
					{
						nDong = 0;
						clsExelHelper.SetValue(currentPS, "HANG_TONG_TRIGIAKB", PLtotal);
						PLtotal = 0;

						// Header values are repeated only on appendix sheets, and TK_SOPHULUC
						// gives each sheet its own number.
						if (!bOnly1Sheet)
						{
							clsExelHelper.SetValue(currentPS, "TK_MAHQ", Qk.Settings.fMAHQ);
							clsExelHelper.SetValue(currentPS, "TEN_HQ", txtTENHQ.Text);
							clsExelHelper.SetValue(currentPS, "TK_SOTK", txtSOTK.Text);
							if (!"/  /".Equals(txtNGAYDK.Text.Trim()))
								clsExelHelper.SetValue(currentPS, "TK_NGAYDK", txtNGAYDK.Text);
							else
								clsExelHelper.SetValue(currentPS, "TK_NGAYDK", "……/……/…………");
							clsExelHelper.SetValue(currentPS, "TK_MALH", txtMALH.Text);
							clsExelHelper.SetValue(currentPS, "TEN_LH", cbxTENLH.Text);
							clsExelHelper.SetValue(currentPS, "TK_SOPHULUC", PLsoSO);
							clsExelHelper.SetValue(currentPS, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));

							// A new appendix is copied only when rows remain, so no empty sheet
							// trails the last one. Each copy goes right after the current sheet,
							// so its index is PLsoSO + 1.
							if (i < grdListData.Rows.Count - 1)
							{
								PLsoSO++;
								theWorksheetPL.Copy(missing, currentPS);
								currentPS = (Excel.Worksheet)theBook.Worksheets[PLsoSO + 1];
								currentPS.Name = string.Format("PL{0}", PLsoSO);
							}
						}
					}
				}
				// In appendix mode TKDN has no itemised values, so the grand total is written both
				// in the first row's value cell and in the total cell.
				if (!bOnly1Sheet)
				{
					clsExelHelper.SetValue(theWorksheet, "HAG_TGIAKB1", total);
					clsExelHelper.SetValue(theWorksheet, "HANG_TONG_TRIGIAKB", total);
				}

				// This replaces the text from txtSOPL written earlier with the appendix count,
				// which is 0 when everything fits on TKDN.
				clsExelHelper.SetValue(theWorksheet, "TK_SOPL", PLsoSO);

				// Example: CONT20 "3" and CONT40 "0" give "Tổng cộng: 3 Cont20,  0 Cont40". The
				// second Replace then leaves "Tổng cộng: 3 Cont20".
				string sCont = "Tổng cộng: " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40";
				sCont = sCont.Replace(" 0 Cont20", "");
				sCont = sCont.Replace(",  0 Cont40", "");

				clsExelHelper.SetValue(theWorksheet, "TK_GHICHU", sCont);
				try
				{
					// If writing this cell throws, the error is ignored and the print continues.
					clsExelHelper.SetValue(theWorksheet, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
				}
				catch
				{
				}

				//Xoa worksheet tam
				try
				{
					// Alerts are off so that deleting PLMAU does not stop for a confirmation
					// dialog. The empty catch means any failure in this block is skipped and the
					// save still runs.
					app.DisplayAlerts = false;
					theWorksheetPL.Delete();
					app.DisplayAlerts = true;

					// Selecting TKDN makes the declaration page the active sheet when Excel is
					// shown.
					theWorksheet.Select(missing);
				}
				catch
				{
				}
				app.Save(tempFile + "x");
			}
			catch (Exception ex)
			{
				// Any error in filling or saving is reported with the ctrmsg15 prefix and the
				// stack trace; Excel is still made visible by the finally block.
				MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
			finally
			{
				app.Visible = true;
			}
		}

		/// <summary>
		/// Fills TKMDXK.XLS by fixed cell addresses on sheet TOKHAI. Up to 9 goods rows go into
		/// rows 24–32. More rows go onto appendix sheets of 18 rows each, starting at row 7, with a
		/// subtotal in row 25 of each appendix.
		/// </summary>
		private void InAnChi()
		{
			Excel.Application app = GetExcelApp();
			if (app == null)
				return;
			try
			{
				app.Visible = false;
				//mo duong dan tam
				try
				{
					Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
				}
				catch
				{
				}

				string tempFile = Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");

				clsPrivate.ExtractXLS("TKMDXK.XLS", tempFile);

				object missing = Type.Missing;
				Excel.Workbook theBook = app.Workbooks.Open(tempFile, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				Excel.Worksheet theWorksheet = theBook.Worksheets["TOKHAI"] as Excel.Worksheet;
				Excel.Worksheet theWorksheetPL = theBook.Worksheets["PLMAU"] as Excel.Worksheet;

				//form a4 - to khai xusat
				try
				{
					// The width of column A and the height of row 1 act as print offsets taken
					// from settings; errors here are ignored.
					theWorksheet.get_Range("A1", "A1").ColumnWidth = Qk.Settings.fLE_LEFT;
					theWorksheet.get_Range("A1", "A1").RowHeight = Qk.Settings.fLE_TOP;
				}
				catch
				{
				}
				theWorksheet.get_Range("C3", "C3").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "");

				//khoa page
				theWorksheet.get_Range("C4", "C4").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
				theWorksheet.get_Range("T4", "T4").Value2 = txtSOPL.Text;
				int i;
				string sMA = "  ";
				// Spreads a code into printed boxes: two leading spaces, then each character
				// followed by four spaces, e.g. "AB" becomes "  A    B    ".
				for (i = 0; i < Qk.Settings.fMADV.Length; i++)
					sMA += Qk.Settings.fMADV.Substring(i, 1) + "    ";
				theWorksheet.get_Range("G6", "G6").Value2 = sMA;
				theWorksheet.get_Range("B7", "B7").Value2 = Qk.Settings.fTENDV;

				theWorksheet.get_Range("B8", "B8").Value2 = Qk.Settings.fDIACHI;

				theWorksheet.get_Range("B11", "B11").Value2 = txtTENDT.Text;
				sMA = "  ";
				for (i = 0; i < txtMAUT.Text.Length; i++)
					sMA += txtMAUT.Text.Substring(i, 1) + "    ";
				theWorksheet.get_Range("G14", "G14").Value2 = sMA;

				theWorksheet.get_Range("B15", "B15").Value2 = txtTENUT.Text;
				sMA = "  ";
				for (i = 0; i < txtMADL.Text.Length; i++)
					sMA += txtMADL.Text.Substring(i, 1) + "    ";
				theWorksheet.get_Range("G18", "G18").Value2 = sMA;
				theWorksheet.get_Range("B19", "B19").Value2 = txtTENDL.Text;

				theWorksheet.get_Range("AE6", "AE6").Value2 = txtSOGP.Text;
				theWorksheet.get_Range("AE8", "AE8").Value2 = txtNGAYGP.Text;
				theWorksheet.get_Range("AE9", "AE9").Value2 = txtNGAYHHGP.Text;
				theWorksheet.get_Range("U11", "U11").Value2 = txtSOHD.Text;
				theWorksheet.get_Range("U12", "U12").Value2 = txtNGAYKYHD.Text;
				theWorksheet.get_Range("U13", "U13").Value2 = txtNGAYHHHD.Text;
				theWorksheet.get_Range("AE11", "AE11").Value2 = cbxTENNUOC.Text;
				// PadRight(2) keeps both Substring calls valid for an empty or one-character code.
				// For example, "V" prints as "V", five spaces, then a space.
				theWorksheet.get_Range("AG13", "AG13").Value2 = txtMANUOC.Text.PadRight(2).Substring(0, 1) + "     " + txtMANUOC.Text.PadRight(2).Substring(1, 1);

				theWorksheet.get_Range("U15", "U15").Value2 = cbxTENCK.Text;
				// The port code uses four leading spaces and five after each character. The
				// currency code below has no leading spaces and four after each character.
				sMA = "    ";
				for (i = 0; i < txtMACK.Text.Length; i++)
					sMA += txtMACK.Text.Substring(i, 1) + "     ";
				theWorksheet.get_Range("W17", "W17").Value2 = sMA;
				sMA = "";
				for (i = 0; i < txtMANT.Text.Length; i++)
					sMA += txtMANT.Text.Substring(i, 1) + "    ";
				theWorksheet.get_Range("X18", "X18").Value2 = sMA;

				theWorksheet.get_Range("AE15", "AE15").Value2 = cbxDKGH.Text;
				theWorksheet.get_Range("W21", "W21").Value2 = txtTYGIA.Text;
				theWorksheet.get_Range("AE19", "AE19").Value2 = cbxTENPTTT.Text;

				//them hang vao
				int nDong;
				decimal total;
				// nDong starts at 23 and is increased before each write, so 9 rows fill rows 24–32
				// and the total lands in AE33. A null cell value makes ToString throw, which the
				// outer catch reports.
				if (grdListData.Rows.Count <= 9)
				{
					nDong = 23;
					total = 0;
					for (i = 0; i < grdListData.Rows.Count; i++)
					{
						nDong++;
						theWorksheet.get_Range("C" + nDong, "C" + nDong).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
						theWorksheet.get_Range("P" + nDong, "P" + nDong).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						theWorksheet.get_Range("U" + nDong, "U" + nDong).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						theWorksheet.get_Range("X" + nDong, "X" + nDong).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].FormattedValue.ToString();
						theWorksheet.get_Range("AA" + nDong, "AA" + nDong).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						theWorksheet.get_Range("AE" + nDong, "AE" + nDong).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
						total += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					}
					theWorksheet.get_Range("AE33", "AE33").Value2 = total;
				}
				else
				{
					// In appendix mode TOKHAI shows a pointer text and the grand total of all
					// rows, computed first.
					theWorksheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
					total = 0;
					for (i = 0; i < grdListData.Rows.Count; i++)
						total += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					theWorksheet.get_Range("AE33", "AE33").Value2 = total;

					int nDongPS = 0;
					int nPL = 0;
					Excel.Worksheet currentPS = null;
					// nDongTo starts at 6 and is increased before each write, so an appendix's 18
					// rows occupy rows 7–24.
					int nDongTo = 6;
					// mPL is the appendix count rounded up. For 40 rows, 40 / 18 = 2 with
					// remainder 4, so mPL = 3 and G2 shows "1/3", "2/3" and "3/3".
					int mPL = Convert.ToInt32(grdListData.RowCount / 18);
					if (grdListData.RowCount % 18 > 0)
						mPL++;
					decimal PLtotal = 0;
					decimal PLtongto = 0;
					for (i = 0; i < grdListData.Rows.Count; i++)
					{
						nDongPS++;
						nDongTo++;
						// On the first row of each appendix after the first, the previous sheet's
						// footer is written using PLtongto. That value was saved when the previous
						// sheet filled its 18th row. The new copy is then placed after the
						// previous sheet.
						if (nDongPS == 1)
						{
							nPL++;
							if (nPL > 1)
							{
								currentPS.get_Range("B25", "B25").Value2 = "Cộng phụ lục số: " + (nPL - 1);
								currentPS.get_Range("J25", "J25").Value2 = PLtongto;
								theWorksheetPL.Copy(missing, currentPS);
							}
							else
							{
								theWorksheetPL.Copy(missing, theWorksheet);
							}
							// Index nPL + 1 matches the new copy only while TOKHAI is the first
							// sheet and the appendices follow it in order.
							currentPS = (Excel.Worksheet)theBook.Worksheets[nPL + 1];
							currentPS.Name = "PL" + nPL;
							currentPS.get_Range("G2", "G2").Value2 = nPL + "/" + mPL;
						}
						//ps
						currentPS.get_Range("B" + nDongTo, "B" + nDongTo).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
						currentPS.get_Range("G" + nDongTo, "G" + nDongTo).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						currentPS.get_Range("H" + nDongTo, "H" + nDongTo).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						currentPS.get_Range("I" + nDongTo, "I" + nDongTo).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].FormattedValue.ToString();
						currentPS.get_Range("J" + nDongTo, "J" + nDongTo).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						currentPS.get_Range("K" + nDongTo, "K" + nDongTo).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();

						PLtotal += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
						// After the 18th row both counters reset and the sheet total moves to
						// PLtongto, for the footer written when the next sheet opens or at the
						// end.
						if (nDongPS >= 18)
						{
							nDongPS = 0;
							nDongTo = 6;
							PLtongto = PLtotal;
							PLtotal = 0;
						}
					}
					// If the rows end exactly on a full sheet (e.g. 36 rows), nDongPS is 0 and
					// PLtotal was just reset, so PLtongto holds that sheet's total. With 40 rows
					// the last sheet has 4 rows and PLtotal is used.
					currentPS.get_Range("B25", "B25").Value2 = "Cộng phụ lục số: " + nPL;
					currentPS.get_Range("J25", "J25").Value2 = nDongPS == 0 ? PLtongto : PLtotal;
				}

				// Example: 0 packages, 2 Cont20, 0 Cont40 and 100 kg give "Tổng cộng: 2 Cont20,
				// Trọng lượng: 100kg" after the zero parts are removed.
				string sCont = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
				sCont = sCont.Replace(", 0 Cont20", "");
				sCont = sCont.Replace(",  0 Cont40", "");
				sCont = sCont.Replace(": 0 kiện,", ":");
				theWorksheet.get_Range("B33", "B33").Value2 = sCont;
				// Day, month and year of today go into three separate cells.
				theWorksheet.get_Range("AB36", "AB36").Value2 = DateTime.Today.Day;
				theWorksheet.get_Range("AE36", "AE36").Value2 = DateTime.Today.Month;
				theWorksheet.get_Range("AF36", "AF36").Value2 = DateTime.Today.Year;

				//Xoa worksheet tam
				try
				{
					// Same clean-up as the 15-form print: PLMAU is deleted without a prompt and
					// TOKHAI is made active; failures are ignored.
					app.DisplayAlerts = false;
					theWorksheetPL.Delete();
					app.DisplayAlerts = true;

					theWorksheet.Select(missing);
				}
				catch
				{
				}
				app.Save(tempFile + "x");
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
			finally
			{
				app.Visible = true;
			}
		}

		/// <summary>
		/// Runs only after the user confirms. It sends the declaration once; if the reply does not
		/// report an error, it marks the record as sent and polls for the result. The record then
		/// ends in state 2 (received), back in state 0, or still in state 1 when no final reply
		/// arrives.
		/// </summary>
		private void KHAIBAO()
		{
			DialogResult result = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n" +
					"      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n" +
					"      2. Loại hình tờ khai:       '" + cbxTENLH.Text + "'\r\n" +
					"Dữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?",
					Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
			if (result == DialogResult.Yes)
			{
				// Controls are disabled, and DoEvents lets the window repaint before the service
				// calls run on this same thread.
				tabControl1.SelectTab("T1");
				EnableControl(false);
				Application.DoEvents();
				clsKB_GC_TKXK xopo = new clsKB_GC_TKXK();
				clsObject.objFROMTO info = default(clsObject.objFROMTO);
				info.MA_HQ = Qk.Settings.fMAHQ;
				info.TEN_HQ = Qk.Settings.fTENHQ;
				info.MA_DV = Qk.Settings.fMADV;
				info.TEN_DV = Qk.Settings.fTENDV;
				xopo.FromTo = info;

				//myTKMD
				clsObject.objTKMDGC myTKMD = clsObject.GETobjTKMDGC_KDT(ouTKGC.HD_ID, ouTKGC.TK_ID);
				xopo.myTKMD = myTKMD;

				//Danh sach hang GC_KDT
				DataSet dsHang = clsDalOLE.GetDataSet("SELECT MA_HS,MA_HANG,TEN_HANG,NUOC_XX,MA_DVT,LUONG,DGIA_KB, TRIGIA_KB FROM " + clsPrivate.GetTableName(ouTKGC.LOAI_HANG) + " WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID + " ORDER BY MA_PHU");
				xopo.ListHangTKMD = dsHang;
				// Each message sent gets a new MessageID. The upper-cased ReferenceID is stored in
				// HQ_REFERENCE once the first send is not reported as an error.
				xopo.MessageID = Guid.NewGuid().ToString();
				xopo.ReferenceID = Guid.NewGuid().ToString().ToUpper();

				string sendXML = xopo.KB_GET_SENDXML();
				try
				{
					lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
					//tao code chinh khai bao du lieu
					clsPrivate.ProgressMe(prgPrssDG, 100, true);

					// The reply must contain Envelope/Body/Content/Root with Err and TrangThai
					// attributes. If any of these is missing, a null reference is thrown and
					// handled by the catch below.
					string resTemp = clsKDTService.Send(sendXML);

					//cat noi dung
					XmlDocument xd = new XmlDocument();
					xd.LoadXml(resTemp);
					XmlNode root = xd.SelectSingleNode("Envelope/Body/Content/Root");

					string strERR = root.Attributes["Err"].Value;
					string strTT = root.Attributes["TrangThai"].Value;
					string strNOIDUNG = clsAll.T2U(root.InnerText);
					// A rejection at this first step leaves GC_DTOKHAI unchanged and re-enables
					// the form.
					if (strERR == "yes" || strERR == "yes:system")
					{
						EnableControl(true);
						MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + strNOIDUNG + "'", this.Name, "Khai Bao");
						// A reply containing this password text also opens frmDefault in the main
						// MDI window and starts its timer.
						if (strNOIDUNG.IndexOf("Sai mật khẩu hoặc") != -1)
						{
							//tham chieu fomr nay thay the
							frmDefault frm = new frmDefault();
							frmMDIMain MyMain1 = Qk.Settings.myMDIMain;
							frm.LoadValues();
							MyMain1.LoadForm(frm, false);
							frm.timer1.Start();
						}
					}
					else
					{
						// The record is marked as sent (TRANG_THAI=1) with the reference and
						// today's date before polling starts.
						clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE='" + xopo.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 " +
							"WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

						KhoaTrangThai(2);

						lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";

						int iFlag;
						bool bOK = false;
						xopo.MessageID = Guid.NewGuid().ToString();

						// Polling reuses the same xopo with the new MessageID; PH_GET_SENDXML
						// builds the request sent on every attempt.
						sendXML = xopo.PH_GET_SENDXML();
						for (iFlag = 1; iFlag <= 16; iFlag++)
						{
							clsPrivate.ProgressMe(prgPrssDG, 150000, true);
							//nho 1 khoang 2'30''

							resTemp = clsKDTService.Send(sendXML);

							//cat noi dung
							xd.LoadXml(resTemp);
							root = xd.SelectSingleNode("Envelope/Body/Content/Root");

							strERR = root.Attributes["Err"].Value;
							strTT = root.Attributes["TrangThai"].Value;
							strNOIDUNG = clsAll.T2U(root.InnerText);

							// Only three replies end the loop. Err "yes" and Err "yes:system" with
							// TrangThai "no" roll the record back to state 0. Err "no" with
							// TrangThai "yes" means accepted. Any other combination triggers
							// another attempt.
							if (strERR == "yes")
							{
								bOK = true;
								EnableControl(true);

								MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + strNOIDUNG + "'", this.Name, "Khai Bao");

								clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 " +
									"WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

								KhoaTrangThai(1);

								//break out
								break;
							}
							else if (strERR == "no" && strTT == "yes")
							{
								bOK = true;
								//tiep nhan't roi:
								string strSOTN = root.Attributes["SoTN"].Value;
								string strNGAYTN = root.Attributes["NgayTN"].Value;

								// The declaration number fields are cleared, and the receipt
								// number and date are stored with quotes doubled. The date first
								// passes through clsAll.DateVN2US.
								clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + (strSOTN ?? "").Replace("'", "''") + "',NGAY_TNDT='" + (clsAll.DateVN2US(strNGAYTN) ?? "").Replace("'", "''") + "',TRANG_THAI=2 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

								// The counter is increased in memory and saved for the current
								// unit code in SDONVI.
								Qk.Settings.LuongTK++;
								clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + Qk.Settings.LuongTK + "' WHERE MA_DV='" + (Qk.Settings.fMADV ?? "").Replace("'", "''") + "'");

								EnableControl(true);
								// The form reloads the updated record before SendToKhaiToSerVer is
								// called with the declaration's MA_LH.
								LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);

								Qk.Settings.myMDIMain.SendToKhaiToSerVer(ouTKGC.MA_LH);

								MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + strSOTN + "', ngày tiếp nhận '" + strNGAYTN + "'!", eAlertType.ThongTin);

								break;
							}
							else if (strERR == "yes:system" && strTT == "no")
							{
								bOK = true;
								EnableControl(true);
								//ket thuc ma ko xuat hien so tiep nhan - phai thao tac lai
								MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + strNOIDUNG, this.Name, "Khai Bao");

								clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 " +
									"WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

								KhoaTrangThai(1);

								//break out
								break;
							}
						}

						// After 16 unanswered attempts the record stays in state 1 with its
						// reference, and the user is told to retry.
						if (!bOK)
						{
							EnableControl(true);
							MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
						}
					}
				}
				catch (Exception ex)
				{
					// Any exception re-enables the form but leaves the database as last updated.
					// For example, a failure while polling leaves TRANG_THAI at 1.
					EnableControl(true);
					MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
				}

			}
		}
	}
}
