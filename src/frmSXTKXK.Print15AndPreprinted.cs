/*
 * Fills Excel workbooks from the form's text boxes and its goods grid so a declaration can be
 * printed. Each method extracts a bundled template workbook to a newly named file in the temp
 * folder and opens it in the Excel instance from GetExcelApp. It fills a main sheet, and when the
 * grid has more rows than the main sheet holds, it copies the template sheet PLMAU once per
 * appendix page. InGiayTron15 writes by name keys through clsExelHelper.SetValue, while InAnChi
 * writes to fixed cell addresses. Both then delete PLMAU, save, and make Excel visible again even
 * after an error, which is reported through MessageBoxHelper.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Excel=Microsoft.Office.Interop.Excel;
namespace VELBEVIK
{
	public partial class frmSXTKXK : nForm
	{
		/// <summary>
		/// Read by both print methods: its text goes to the DT_TEN key and to cell B11.
		/// </summary>
		internal nTextBox txtTENDT;

		/// <summary>
		/// Builds the named-key printout. Grids with at most 3 rows go straight onto the TKDN
		/// sheet. Larger grids are spread over appendix sheets PL1, PL2 and so on, 7 rows each.
		/// TKDN then shows only summary totals in its first goods line.
		/// </summary>
		private void InGiayTron15()
		{
			int rowIndex;
			double thueXnk;
			double thueTtdb;
			double thueVat;
			// A null result means no Excel instance could be had, so nothing is printed. The
			// finally block below also needs a non-null instance.
			Excel.Application excelApp = base.GetExcelApp();
			if (excelApp == null)
			{
				return;
			}
			try
			{
				// Excel is hidden while sheets are filled and copied. The finally block shows it
				// again whether or not filling succeeded.
				excelApp.Visible = false;
				try
				{
					// Errors here are swallowed; if the folder is still missing, the extract or
					// open below fails and the outer catch reports it.
					Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
				}
				catch
				{
				}
				string fileName = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
				clsPrivate.ExtractXLS("TOKHAIXK15.XLS", fileName);
				object missing = System.Reflection.Missing.Value;
				// Every optional Open argument is passed as Missing.Value, so Excel uses its own
				// defaults.
				Excel.Workbook workbook = excelApp.Workbooks.Open(fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				Excel.Worksheet worksheet =
                    workbook.Worksheets["TKDN"] as Excel.Worksheet;
				Excel.Worksheet templateSheet =
                    workbook.Worksheets["PLMAU"] as Excel.Worksheet;
				DateTime today = DateTime.Today;
				clsExelHelper.SetValue(worksheet, "TEN_CUC_HQ",
					this.txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", ""));
				clsExelHelper.SetValue(worksheet, "TK_MAHQ", VELBEVIK.Qk.Settings.fMAHQ);
				clsExelHelper.SetValue(worksheet, "TEN_HQ", this.txtTENHQ.Text);
				clsExelHelper.SetValue(worksheet, "GOI_REFERENCE", this.txtSOTNDT.Text);
				clsExelHelper.SetValue(worksheet, "GOI_NGAYKB", this.txtNGAYTNDT.Text);
				clsExelHelper.SetValue(worksheet, "TK_SOTK", this.txtSOTK.Text);
				// When the date box holds only its separators (trimmed to "/  /"), a dotted blank
				// is printed instead of an empty date.
				if (!"/  /".Equals(this.txtNGAYDK.Text.Trim()))
				{
					clsExelHelper.SetValue(worksheet, "TK_NGAYDK", this.txtNGAYDK.Text);
				}
				else
				{
					clsExelHelper.SetValue(worksheet, "TK_NGAYDK", "……/……/…………");
				}
				clsExelHelper.SetValue(worksheet, "TK_SOPL", this.txtSOPL.Text);
				clsExelHelper.SetValue(worksheet, "TK_MALH", this.txtMALH.Text);
				clsExelHelper.SetValue(worksheet, "TEN_LH", this.cbxTENLH.Text);
				clsExelHelper.SetValue(worksheet, "TK_MADV", clsAll.AddSpace(VELBEVIK.Qk.Settings.fMADV));
				clsExelHelper.SetValue(worksheet, "TEN_DV",
					VELBEVIK.Qk.Settings.fTENDV + "\n" + VELBEVIK.Qk.Settings.fDIACHI);
				clsExelHelper.SetValue(worksheet, "DT_TEN", this.txtTENDT.Text);
				clsExelHelper.SetValue(worksheet, "TK_MADVUT", clsAll.AddSpace(this.txtMAUT.Text));
				clsExelHelper.SetValue(worksheet, "TK_TENDVUT", this.txtTENUT.Text);
				clsExelHelper.SetValue(worksheet, "TK_MADLY", clsAll.AddSpace(this.txtMADL.Text));
				clsExelHelper.SetValue(worksheet, "TK_TENDLY", this.txtTENDL.Text);
				clsExelHelper.SetValue(worksheet, "GP_SO", this.txtSOGP.Text);
				clsExelHelper.SetValue(worksheet, "GP_NGAYCAP", this.txtNGAYGP.Text);
				clsExelHelper.SetValue(worksheet, "GP_NGAYHH", this.txtNGAYHHGP.Text);
				clsExelHelper.SetValue(worksheet, "HD_SO", this.txtSOHD.Text);
				clsExelHelper.SetValue(worksheet, "HD_NGAY_KY", this.txtNGAYKYHD.Text);
				clsExelHelper.SetValue(worksheet, "HD_NGAYHH", this.txtNGAYHHHD.Text);
				clsExelHelper.SetValue(worksheet, "HD_NUOCXK", this.txtMANUOC.Text);
				clsExelHelper.SetValue(worksheet, "HD_NUOCXK_TEN", this.cbxTENNUOC.Text);
				clsExelHelper.SetValue(worksheet, "TK_CANGXEP_TEN", this.cbxTENCK.Text);
				clsExelHelper.SetValue(worksheet, "TK_CANGXEP_MA", this.txtMACK.Text);
				clsExelHelper.SetValue(worksheet, "HD_MANT", this.txtMANT.Text);
				clsExelHelper.SetValue(worksheet, "HD_MAGH", this.cbxDKGH.Text);
				clsExelHelper.SetValue(worksheet, "TK_TYGIAVND", this.txtTYGIA.Text);
				clsExelHelper.SetValue(worksheet, "HD_PTTT_TEN", this.cbxTENPTTT.Text);
				clsExelHelper.SetValue(worksheet, "TK_TONG_SOKIEN", this.txtSOKIEN.Text);
				clsExelHelper.SetValue(worksheet, "TK_TONG_TRLUONG", this.txtTRLUONG.Text);
				clsExelHelper.SetValue(worksheet, "TK_CHUNGTU", this.txtCHUNGTU.Text);
				Excel.Worksheet currentSheet = null;
				int soPhuLuc = 0;
				// Up to maxRowsOnMain grid rows are printed on TKDN itself; rowsPerPage is how
				// many fit on one appendix sheet.
				int maxRowsOnMain = 3;
				int rowsPerPage = 7;
				bool noAppendix = true;
				// With more than 3 rows, the first goods line on TKDN gets the "see attached
				// appendix" text. The first appendix is copied in right after TKDN, so it is sheet
				// 2 in the workbook.
				if (this.grdListData.Rows.Count > maxRowsOnMain)
				{
					clsExelHelper.SetValue(worksheet, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
					soPhuLuc++;
					templateSheet.Copy(missing, worksheet);
					currentSheet = (Excel.Worksheet) workbook.Worksheets[2];
					currentSheet.Name = "PL1";
					noAppendix = false;
				}
				else
				{
					currentSheet = worksheet;
				}
				int lineNo = 0;
				double tongTriGiaKb = 0.0;
				double tongThueXnk = 0.0;
				double tongThueVat = 0.0;
				double pageTriGiaKb = 0.0;
				double pageThueXnk = 0.0;
				double pageThueVat = 0.0;
				double tongTriGiaTt = 0.0;
				double tongTriGiaTtKhac = 0.0;
				for (rowIndex = 0; rowIndex < this.grdListData.Rows.Count; rowIndex++)
				{
					// lineNo is the 1-based slot on the current sheet and picks keys such as
					// HAG_STT1..HAG_STT7. It is reset to 0 whenever a sheet is closed off.
					lineNo++;
					tongTriGiaKb += Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_KB.Name].Value);
					pageTriGiaKb += Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_KB.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_STT{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.STT.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_TEN{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.TEN_HANG.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_HS{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.MA_HS.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_NUOCXX{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.NUOC_XX.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_LUONG{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.LUONG.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"MA_DVT{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.MA_DVT.Name].FormattedValue);
					clsExelHelper.SetValue(currentSheet, $"HAG_DGIAKB{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.DGIA_KB.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_TGIAKB{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_KB.Name].Value);
					thueXnk = Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.THUE_XNK.Name].Value);
					thueTtdb = Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.THUE_TTDB.Name].Value);
					thueVat = Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.THUE_VAT.Name].Value);
					tongThueXnk += thueXnk;
					tongThueVat += thueVat;
					pageThueXnk += thueXnk;
					pageThueVat += thueVat;
					tongTriGiaTt += Convert.ToDouble(
						this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_TT.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_STTT{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.STT.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_TRIGIATT{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_TT.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_TSXNK{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.TS_XNK.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_THUEXNK{lineNo}", thueXnk);
					// The value for the other-charges base is the row's TRIGIA_TT plus its
					// THUE_XNK and THUE_TTDB. For example, 1000 + 50 + 20 gives 1070. It is
					// written for the row and also added to the grand total that TKDN shows when
					// appendices exist.
					tongTriGiaTtKhac += Convert.ToDouble(
								 this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_TT.Name].Value) +
							 thueXnk + thueTtdb;
					clsExelHelper.SetValue(currentSheet, $"HAG_TRIGIATTKHAC{lineNo}",
						Convert.ToDouble(
							this.grdListData.Rows[rowIndex].Cells[this.TRIGIA_TT.Name].Value) +
						thueXnk + thueTtdb);
					clsExelHelper.SetValue(currentSheet, $"HAG_TSTHUKHAC{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.TS_VAT.Name].Value);
					clsExelHelper.SetValue(currentSheet, $"HAG_THUETHUKHAC{lineNo}",
						this.grdListData.Rows[rowIndex].Cells[this.THUE_VAT.Name].Value);
					// A sheet is closed when its 7th slot is filled or the grid's last row is
					// reached. Closing writes the page totals and clears them for the next sheet.
					// Example: 10 rows close PL1 after row 7 and PL2 after row 10.
					if (lineNo == rowsPerPage || rowIndex == this.grdListData.Rows.Count - 1)
					{
						lineNo = 0;
						clsExelHelper.SetValue(currentSheet, "HANG_TONG_TRIGIAKB", pageTriGiaKb);
						clsExelHelper.SetValue(currentSheet, "HAG_TONGTHUE_XNK", pageThueXnk);
						clsExelHelper.SetValue(currentSheet, "HAG_TONGTHUE_THUKHAC", pageThueVat);
						pageThueVat = (pageThueXnk = (pageTriGiaKb = 0.0));
						// Only appendix sheets get the header copy, their own appendix number and
						// today's date. On the no-appendix path, currentSheet is TKDN, which
						// already has its header.
						if (!noAppendix)
						{
							clsExelHelper.SetValue(currentSheet, "TK_MAHQ", VELBEVIK.Qk.Settings.fMAHQ);
							clsExelHelper.SetValue(currentSheet, "TEN_HQ", this.txtTENHQ.Text);
							clsExelHelper.SetValue(currentSheet, "TK_SOTK", this.txtSOTK.Text);
							if (!"/  /".Equals(this.txtNGAYDK.Text.Trim()))
							{
								clsExelHelper.SetValue(currentSheet, "TK_NGAYDK", this.txtNGAYDK.Text);
							}
							else
							{
								clsExelHelper.SetValue(currentSheet, "TK_NGAYDK", "……/……/…………");
							}
							clsExelHelper.SetValue(currentSheet, "TK_MALH", this.txtMALH.Text);
							clsExelHelper.SetValue(currentSheet, "TEN_LH", this.cbxTENLH.Text);
							clsExelHelper.SetValue(currentSheet, "TK_SOPHULUC", soPhuLuc);
							clsExelHelper.SetValue(currentSheet, "TK_NGAYHIENTAI",
								string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month,
									today.Year));
							// A new appendix is copied only if rows remain, so no empty trailing
							// sheet is made. Copying after currentSheet keeps the appendices in
							// order, which puts PL n at workbook index n + 1.
							if (rowIndex < this.grdListData.Rows.Count - 1)
							{
								soPhuLuc++;
								templateSheet.Copy(missing, currentSheet);
								currentSheet =
                                    (Excel.Worksheet) workbook.Worksheets[soPhuLuc + 1];
								currentSheet.Name = $"PL{soPhuLuc}";
							}
						}
					}
				}
				// With appendices, TKDN's single summary line carries the grand totals over all
				// rows instead of per-row values.
				if (!noAppendix)
				{
					clsExelHelper.SetValue(worksheet, "HAG_TGIAKB1", tongTriGiaKb);
					clsExelHelper.SetValue(worksheet, "HANG_TONG_TRIGIAKB", tongTriGiaKb);
					clsExelHelper.SetValue(worksheet, "HAG_TRIGIATT1", tongTriGiaTt);
					clsExelHelper.SetValue(worksheet, "HAG_THUEXNK1", tongThueXnk);
					clsExelHelper.SetValue(worksheet, "HAG_TONGTHUE_XNK", tongThueXnk);
					clsExelHelper.SetValue(worksheet, "HAG_TRIGIATTKHAC1", tongTriGiaTtKhac);
					clsExelHelper.SetValue(worksheet, "HAG_THUETHUKHAC1", tongThueVat);
					clsExelHelper.SetValue(worksheet, "HAG_TONGTHUE_THUKHAC", tongThueVat);
				}
				// Overwrites the TK_SOPL value written from txtSOPL earlier with the real appendix
				// count, which is 0 when all rows fit on TKDN.
				clsExelHelper.SetValue(worksheet, "TK_SOPL", soPhuLuc);
				string ghiChu = "Tổng cộng: " + this.txtCONT20.Text + " Cont20,  " +
				                this.txtCONT40.Text + " Cont40";
				// Zero container counts are cut out. For example, "3" and "0" give "Tổng cộng: 3
				// Cont20". A count such as 10 is kept, because the match needs a space right
				// before the 0.
				ghiChu = ghiChu.Replace(" 0 Cont20", "");
				ghiChu = ghiChu.Replace(",  0 Cont40", "");
				clsExelHelper.SetValue(worksheet, "TK_GHICHU", ghiChu);
				clsExelHelper.SetValue(worksheet, "HAG_TONGTHUE", this.txtTONGTHUE.Text);
				// The " VND" suffix is stripped and the rest is parsed as decimal and formatted
				// with "0" before being turned into words. Text that does not parse throws, and
				// the outer catch reports it.
				clsExelHelper.SetValue(worksheet, "HAG_TONGTHUE_BANGCHU",
					clsAll.SayMoney(Convert.ToDecimal(
								this.txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) +
					"đồng.");
				try
				{
					clsExelHelper.SetValue(worksheet, "TK_NGAYHIENTAI",
						string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month,
							today.Year));
				}
				catch
				{
				}
				// PLMAU is removed only after every appendix has been copied from it.
				// DisplayAlerts is off so Excel does not ask to confirm the deletion.
				try
				{
					excelApp.DisplayAlerts = false;
					templateSheet.Delete();
					excelApp.DisplayAlerts = true;
					worksheet.Select(missing);
				}
				catch
				{
				}
				// The temp file name with "x" appended is passed to Application.Save.
				excelApp.Save(fileName + "x");
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show(VELBEVIK.Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
			finally
			{
				excelApp.Visible = true;
			}
		}

		/// <summary>
		/// Builds the fixed-cell printout. Text is placed at hard-coded addresses on the TOKHAI
		/// sheet, and codes are padded with spaces between characters. Up to 9 goods rows go on
		/// TOKHAI. Larger grids go onto appendix sheets of 18 rows each, numbered as "k/total".
		/// </summary>
		private void InAnChi()
		{
			Excel.Application excelApp = base.GetExcelApp();
			if (excelApp == null)
			{
				return;
			}
			try
			{
				excelApp.Visible = false;
				try
				{
					Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
				}
				catch
				{
				}
				string fileName = Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR,
					"Print-" + clsSecurity.MakeID() + ".xls");
				clsPrivate.ExtractXLS("TKMDXK.XLS", fileName);
				object missing = System.Reflection.Missing.Value;
				Excel.Workbook workbook = excelApp.Workbooks.Open(fileName, missing, missing, missing, missing,
					missing, missing, missing, missing, missing, missing, missing, missing);
				Excel.Worksheet worksheet = workbook.Worksheets["TOKHAI"] as Excel.Worksheet;
				Excel.Worksheet templateSheet = workbook.Worksheets["PLMAU"] as Excel.Worksheet;
				try
				{
					// Column A's width and row 1's height come from settings. Every later cell
					// sits right of or below them, so changing these shifts all printed positions
					// together.
					worksheet.get_Range("A1", "A1").ColumnWidth = VELBEVIK.Qk.Settings.fLE_LEFT;
					worksheet.get_Range("A1", "A1").RowHeight = VELBEVIK.Qk.Settings.fLE_TOP;
				}
				catch
				{
				}
				worksheet.get_Range("C3", "C3").Value2 = this.txtTENCUC.Text.Replace("Cục Hải quan ", "");
				worksheet.get_Range("C4", "C4").Value2 = this.txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
				worksheet.get_Range("T4", "T4").Value2 = this.txtSOPL.Text;
				// Each character of the code is followed by four spaces after a two-space lead.
				// For example, "0101" becomes "  0    1    0    1    ". The loops below do the
				// same with other lead and gap widths.
				string maDv = "  ";
				for (int i = 0; i < VELBEVIK.Qk.Settings.fMADV.Length; i++)
				{
					maDv = maDv + VELBEVIK.Qk.Settings.fMADV.Substring(i, 1) + "    ";
				}
				worksheet.get_Range("G6", "G6").Value2 = maDv;
				worksheet.get_Range("B7", "B7").Value2 = VELBEVIK.Qk.Settings.fTENDV;
				worksheet.get_Range("B8", "B8").Value2 = VELBEVIK.Qk.Settings.fDIACHI;
				worksheet.get_Range("B11", "B11").Value2 = this.txtTENDT.Text;
				string maUt = "  ";
				for (int i = 0; i < this.txtMAUT.Text.Length; i++)
				{
					maUt = maUt + this.txtMAUT.Text.Substring(i, 1) + "    ";
				}
				worksheet.get_Range("G14", "G14").Value2 = maUt;
				worksheet.get_Range("B15", "B15").Value2 = this.txtTENUT.Text;
				string maDl = "  ";
				for (int i = 0; i < this.txtMADL.Text.Length; i++)
				{
					maDl = maDl + this.txtMADL.Text.Substring(i, 1) + "    ";
				}
				worksheet.get_Range("G18", "G18").Value2 = maDl;
				worksheet.get_Range("B19", "B19").Value2 = this.txtTENDL.Text;
				worksheet.get_Range("AE6", "AE6").Value2 = this.txtSOGP.Text;
				worksheet.get_Range("AE8", "AE8").Value2 = this.txtNGAYGP.Text;
				worksheet.get_Range("AE9", "AE9").Value2 = this.txtNGAYHHGP.Text;
				worksheet.get_Range("U11", "U11").Value2 = this.txtSOHD.Text;
				worksheet.get_Range("U12", "U12").Value2 = this.txtNGAYKYHD.Text;
				worksheet.get_Range("U13", "U13").Value2 = this.txtNGAYHHHD.Text;
				worksheet.get_Range("AE11", "AE11").Value2 = this.cbxTENNUOC.Text;
				// PadRight(2) keeps both Substring calls in range for empty or one-character
				// codes. "VN" prints as "V     N", and only the first two characters of a longer
				// code are used.
				worksheet.get_Range("AG13", "AG13").Value2 = this.txtMANUOC.Text.PadRight(2).Substring(0, 1) + "     " + this.txtMANUOC.Text.PadRight(2).Substring(1, 1);
				worksheet.get_Range("U15", "U15").Value2 = this.cbxTENCK.Text;
				string maCk = "    ";
				for (int i = 0; i < this.txtMACK.Text.Length; i++)
				{
					maCk = maCk + this.txtMACK.Text.Substring(i, 1) + "     ";
				}
				worksheet.get_Range("W17", "W17").Value2 = maCk;
				string maNt = "";
				for (int i = 0; i < this.txtMANT.Text.Length; i++)
				{
					maNt = maNt + this.txtMANT.Text.Substring(i, 1) + "    ";
				}
				worksheet.get_Range("X18", "X18").Value2 = maNt;
				worksheet.get_Range("AE15", "AE15").Value2 = this.cbxDKGH.Text;
				worksheet.get_Range("W21", "W21").Value2 = this.txtTYGIA.Text;
				worksheet.get_Range("AE19", "AE19").Value2 = this.cbxTENPTTT.Text;
				// Up to 9 rows fit in TOKHAI rows 24 to 32, with the declared-value total in AE33.
				// A null cell value makes ToString throw, and the outer catch reports it.
				if (this.grdListData.Rows.Count <= 9)
				{
					int excelRow = 23;
					decimal tongTriGia = 0m;
					for (int i = 0; i < this.grdListData.Rows.Count; i++)
					{
						excelRow++;
						worksheet.get_Range("C" + excelRow, "C" + excelRow).Value2 = this.grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + this.grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
						worksheet.get_Range("P" + excelRow, "P" + excelRow).Value2 = this.grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						worksheet.get_Range("U" + excelRow, "U" + excelRow).Value2 = this.grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						worksheet.get_Range("X" + excelRow, "X" + excelRow).Value2 = this.grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
						worksheet.get_Range("AA" + excelRow, "AA" + excelRow).Value2 = this.grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						worksheet.get_Range("AE" + excelRow, "AE" + excelRow).Value2 = this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
						tongTriGia += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					}
					worksheet.get_Range("AE33", "AE33").Value2 = tongTriGia;
				}
				else
				{
					// The value total over all rows still goes to AE33, even though the rows
					// themselves go to appendices.
					worksheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
					decimal tongTriGia = 0m;
					for (int i = 0; i < this.grdListData.Rows.Count; i++)
					{
						tongTriGia += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					}
					worksheet.get_Range("AE33", "AE33").Value2 = tongTriGia;
					int lineNo = 0;
					int soPhuLuc = 0;
					Excel.Worksheet currentSheet = null;
					int excelRow = 6;
					// The appendix count is rounded up. For example, 40 rows give 40 / 18 = 2 with
					// remainder 4, so 3 sheets.
					int tongSoPhuLuc = Convert.ToInt32(this.grdListData.RowCount / 18);
					if (this.grdListData.RowCount % 18 > 0)
					{
						tongSoPhuLuc++;
					}
					decimal pageTriGia = 0m;
					decimal prevPageTriGia = 0m;
					for (int i = 0; i < this.grdListData.Rows.Count; i++)
					{
						lineNo++;
						excelRow++;
						// The first row of each page opens a new sheet. Before that, the previous
						// sheet gets its footer in row 25, using prevPageTriGia saved when that
						// page reached 18 rows. The first appendix is copied after TOKHAI, and
						// each later one after the sheet before it.
						if (lineNo == 1)
						{
							soPhuLuc++;
							if (soPhuLuc > 1)
							{
								currentSheet.get_Range("B25", "B25").Value2 = "Cộng phụ lục số: " + (soPhuLuc - 1);
								currentSheet.get_Range("J25", "J25").Value2 = prevPageTriGia;
								templateSheet.Copy(missing, currentSheet);
							}
							else
							{
								templateSheet.Copy(missing, worksheet);
							}
							currentSheet = workbook.Worksheets[soPhuLuc + 1] as Excel.Worksheet;
							currentSheet.Name = "PL" + soPhuLuc;
							currentSheet.get_Range("G2", "G2").Value2 = soPhuLuc + "/" + tongSoPhuLuc;
						}
						// Goods rows go to sheet rows 7 to 24. excelRow is returned to 6 whenever
						// a page fills.
						currentSheet.get_Range("B" + excelRow, "B" + excelRow).Value2 = this.grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + this.grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
						currentSheet.get_Range("G" + excelRow, "G" + excelRow).Value2 = this.grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						currentSheet.get_Range("H" + excelRow, "H" + excelRow).Value2 = this.grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						currentSheet.get_Range("I" + excelRow, "I" + excelRow).Value2 = this.grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
						currentSheet.get_Range("J" + excelRow, "J" + excelRow).Value2 = this.grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						currentSheet.get_Range("K" + excelRow, "K" + excelRow).Value2 = this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
						pageTriGia += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
						if (lineNo >= 18)
						{
							lineNo = 0;
							excelRow = 6;
							prevPageTriGia = pageTriGia;
							pageTriGia = 0m;
						}
					}
					// The last sheet's footer is written after the loop. If the last page filled
					// exactly, lineNo and pageTriGia were already reset, so the saved
					// prevPageTriGia is used. For example, 36 rows give page 2's total.
					currentSheet.get_Range("B25", "B25").Value2 = "Cộng phụ lục số: " + soPhuLuc;
					currentSheet.get_Range("J25", "J25").Value2 = lineNo == 0 ? prevPageTriGia : pageTriGia;
				}
				string ghiChu = "Tổng cộng: " + this.txtSOKIEN.Text + " kiện, " + this.txtCONT20.Text + " Cont20,  " + this.txtCONT40.Text + " Cont40,  Trọng lượng: " + this.txtTRLUONG.Text + "kg";
				// Zero parts are cut out. For example, 0 packages, 0 Cont20, 1 Cont40 and 500 give
				// "Tổng cộng:  1 Cont40,  Trọng lượng: 500kg".
				ghiChu = ghiChu.Replace(", 0 Cont20", "");
				ghiChu = ghiChu.Replace(",  0 Cont40", "");
				ghiChu = ghiChu.Replace(": 0 kiện,", ":");
				worksheet.get_Range("B33", "B33").Value2 = ghiChu;
				// Today's day, month and year go into three separate cells rather than one date
				// string.
				worksheet.get_Range("AB36", "AB36").Value2 = DateTime.Today.Day;
				worksheet.get_Range("AE36", "AE36").Value2 = DateTime.Today.Month;
				worksheet.get_Range("AF36", "AF36").Value2 = DateTime.Today.Year;
				try
				{
					excelApp.DisplayAlerts = false;
					// PLMAU is deleted only after all appendices have been copied from it. Errors
					// here are swallowed, so the file is still saved.
					templateSheet.Delete();
					excelApp.DisplayAlerts = true;
					worksheet.Select(missing);
				}
				catch
				{
				}
				excelApp.Save(fileName + "x");
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show(VELBEVIK.Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
			finally
			{
				excelApp.Visible = true;
			}
		}
	}
}
