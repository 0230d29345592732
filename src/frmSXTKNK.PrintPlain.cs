/*
 * Builds a printable customs-declaration workbook by copying the TOKHAINK.XLS template into the
 * temp folder and filling cells at fixed addresses from the form's text boxes, settings and goods
 * grid. With three or fewer grid rows the goods are written onto the TK_DN sheet. With more rows,
 * TK_DN carries only the totals and the goods go onto numbered copies of the PLMAU sheet, up to 15
 * per copy. TK_DN and each appendix sheet are then duplicated as a second labelled set, PLMAU is
 * deleted and the workbook is saved. Empty TL_PHU_THU and PHU_THU cells in the grid are
 * overwritten with "0" along the way, so the grid itself changes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Data;
using System.Reflection;
using VELBEVIK.Qk;
using VELBEVIK;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public partial class frmSXTKNK : nForm		
	{
		private void InGiayTron()
		{
            // A null application ends the print at once, with no file written and no message from
            // this method.
            Excel.Application ExcelObj = GetExcelApp();
			if (ExcelObj == null)
				return;
			try
			{
				// Excel stays hidden while cells are written. The finally block shows it again
				// whether filling succeeded or failed, which leaves the workbook open in front of
				// the user.
				ExcelObj.Visible = false;
				try
				{
					// Failures here are ignored. If the folder really is missing, the extract or
					// open below throws and the outer catch reports it.
					System.IO.Directory.CreateDirectory(Settings.TEMP_DIR);
				}
				catch { }
				// Each print works on its own copy under TEMP_DIR, named with an ID from
				// clsSecurity.MakeID, and the workbook is opened from that path.
				string FileName =  System.IO.Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
				clsPrivate.ExtractXLS("TOKHAINK.XLS", FileName);
				// Missing.Value is passed for every optional COM parameter of Workbooks.Open so
				// that Excel applies its own defaults.
				object missing = System.Reflection.Missing.Value;
				Excel.Workbook workBook = ExcelObj.Workbooks.Open(  FileName,
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing, 
																	missing);
				// Both sheets are looked up by name. PLMAU is only a template: it is copied for
				// each appendix page and deleted before saving.
				Excel.Worksheet workSheet = workBook.Worksheets["TK_DN"] as Excel.Worksheet;
				Excel.Worksheet PhuLuc = workBook.Worksheets["PLMAU"] as Excel.Worksheet;

				//Set Width - Height Row
				try
				{	// Cot dau tien
					// Column A width and row 1 height come from settings. A failure is swallowed
					// so that printing continues with the template's own sizes.
					workSheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;

					workSheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
				}
				catch { }

				//Tao tokhai Page 1
                workSheet.get_Range("E6", "E6").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", "");

                // Each listed prefix is removed wherever it occurs in the text, e.g. "Chi cục HQ
                // ABC" becomes "ABC". The E6 value above is stripped the same way.
                workSheet.get_Range("E7", "E7").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "").Replace("CK ", "");

                // A trimmed date of "/  /" counts as no date, and a dotted placeholder is printed
                // instead. The leading apostrophe makes Excel store the value as text rather than
                // parse it as a date.
                workSheet.get_Range("S6", "S6").Value2 = "'" + ("/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text);

                workSheet.get_Range("U7", "U7").Value2 = txtSOPL.Text;




				// Each character of fMADV goes into its own box on row 10. Columns F and O are
				// skipped, so index 0→E, 1→G, 8→N, 9→P and 12→S. Characters past index 12 match no
				// case and are dropped.
				for (int i = 0; i < Settings.fMADV.Length; i++)
				{
					switch (i)
					{
						case 0:
							workSheet.get_Range("E10", "E10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 1:
							workSheet.get_Range("G10", "G10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 2:
							workSheet.get_Range("H10", "H10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 3:
							workSheet.get_Range("I10", "I10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 4:
							workSheet.get_Range("J10", "J10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 5:
							workSheet.get_Range("K10", "K10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 6:
							workSheet.get_Range("L10", "L10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 7:
							workSheet.get_Range("M10", "M10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 8:
							workSheet.get_Range("N10", "N10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 9:
							workSheet.get_Range("P10", "P10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 10:
							workSheet.get_Range("Q10", "Q10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 11:
							workSheet.get_Range("R10", "R10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
						case 12:
							workSheet.get_Range("S10", "S10").Value2 = Settings.fMADV.Substring(i, 1);
							break;
					}
				}
				workSheet.get_Range("C12", "C12").Value2 = Settings.fTENDV + "\n" + Settings.fDIACHI;
				workSheet.get_Range("C18", "C18").Value2 = txtTENDT.Text;
				// Same per-character layout as row 10, applied to txtMAUT on row 22.
				for (int i = 0; i < txtMAUT.Text.Length; i++)
				{
					switch (i)
					{
						case 0:
							workSheet.get_Range("E22", "E22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 1:
							workSheet.get_Range("G22", "G22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 2:
							workSheet.get_Range("H22", "H22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 3:
							workSheet.get_Range("I22", "I22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 4:
							workSheet.get_Range("J22", "J22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 5:
							workSheet.get_Range("K22", "K22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 6:
							workSheet.get_Range("L22", "L22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 7:
							workSheet.get_Range("M22", "M22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 8:
							workSheet.get_Range("N22", "N22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 9:
							workSheet.get_Range("P22", "P22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 10:
							workSheet.get_Range("Q22", "Q22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 11:
							workSheet.get_Range("R22", "R22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
						case 12:
							workSheet.get_Range("S22", "S22").Value2 = txtMAUT.Text.Substring(i, 1);
							break;
					}
				}
				workSheet.get_Range("C24", "C24").Value2 = txtTENUT.Text;
				workSheet.get_Range("AB11", "AB11").Value2 = txtSOGP.Text;
				workSheet.get_Range("AC13", "AC13").Value2 = txtNGAYGP.Text;
				workSheet.get_Range("AD14", "AD14").Value2 = txtNGAYHHGP.Text;
				workSheet.get_Range("AJ11", "AJ11").Value2 = txtSOHD.Text;
				workSheet.get_Range("AK13", "AK13").Value2 = txtNGAYKYHD.Text;
				workSheet.get_Range("AL14", "AL14").Value2 = txtNGAYHHHD.Text;
                workSheet.get_Range("T19", "T19").Value2 = txtSOHDTM.Text;
                workSheet.get_Range("U20", "U20").Value2 = txtNGAYHDTM.Text;
                workSheet.get_Range("Z19", "Z19").Value2 = txtSOHIEUPTVT.Text;
                workSheet.get_Range("AC20", "AC20").Value2 = txtNGAYPTVT.Text;
                workSheet.get_Range("AG19", "AG19").Value2 = txtSOVTDON.Text;
                workSheet.get_Range("AK20", "AK20").Value2 = txtNGAYVTDON.Text;
				workSheet.get_Range("T25", "T25").Value2 = cbxTENNUOC.Text;
				// PadRight(2) guarantees two characters, so an empty or one-letter code still
				// works, e.g. "V" prints "V" in W27 and a blank in Y27.
				workSheet.get_Range("W27", "W27").Value2 = txtMANUOC.Text.PadRight(2).Substring(0, 1);
				workSheet.get_Range("Y27", "Y27").Value2 = txtMANUOC.Text.PadRight(2).Substring(1, 1);
                workSheet.get_Range("Z25", "Z25").Value2 = txtCANGXEP.Text;
				workSheet.get_Range("AG25", "AG25").Value2 = cbxTENCK.Text;
				// Unlike the country code above, these codes are not padded. txtMACK needs at
				// least four characters and txtMANT three; a shorter one throws
				// ArgumentOutOfRangeException, which the outer catch reports, and nothing is
				// saved.
				workSheet.get_Range("AI27", "AI27").Value2 = txtMACK.Text.Substring(0, 1);
				workSheet.get_Range("AK27", "AK27").Value2 = txtMACK.Text.Substring(1, 1);
				workSheet.get_Range("AL27", "AL27").Value2 = txtMACK.Text.Substring(2, 1);
				workSheet.get_Range("AM27", "AM27").Value2 = txtMACK.Text.Substring(3, 1);
                workSheet.get_Range("AC28", "AC28").Value2 = txtMANT.Text.Substring(0, 1);
                workSheet.get_Range("AD28", "AD28").Value2 = txtMANT.Text.Substring(1, 1);
                workSheet.get_Range("AF28", "AF28").Value2 = txtMANT.Text.Substring(2, 1);
				workSheet.get_Range("T31", "T31").Value2 = cbxDKGH.Text;
				workSheet.get_Range("AB31", "AB31").Value2 = txtTYGIA.Text;
				workSheet.get_Range("AG31", "AG31").Value2 = cbxTENPTTT.Text;
                // The main sheet has item rows 34–36 and tax rows 40–42 only. A fourth row
                // switches to the appendix layout.
                if (grdListData.Rows.Count <= 3)
                {
                    // Both counters are incremented before use, so grid row 0 lands on rows 34 and
                    // 40 and row 2 on 36 and 42. This keeps them above the totals in rows 37 and
                    // 43.
                    int dong = 33;
                    int dong1 = 39;
                    decimal triGiaKB = 0;
                    decimal THUE_XNK = 0;
                    decimal THUE_VAT = 0;
                    decimal THUE_TV = 0;
                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        // Blank surcharge cells are set to "0" in the grid itself, so that
                        // Convert.ToDecimal on PHU_THU further down gets a number instead of an
                        // empty string.
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        dong = dong + 1;
                        dong1 = dong1 + 1;
                        workSheet.get_Range("D" + dong, "D" + dong).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                        workSheet.get_Range("O" + dong, "O" + dong).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        workSheet.get_Range("T" + dong, "T" + dong).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        workSheet.get_Range("W" + dong, "W" + dong).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        workSheet.get_Range("AA" + dong, "AA" + dong).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
                        workSheet.get_Range("AD" + dong, "AD" + dong).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        workSheet.get_Range("AJ" + dong, "AJ" + dong).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        workSheet.get_Range("D" + dong1, "D" + dong1).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        workSheet.get_Range("F" + dong1, "F" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        workSheet.get_Range("I" + dong1, "I" + dong1).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                        // Per-row sum of TRIGIA_TT, THUE_XNK and PHU_THU, e.g. 1000 + 50 + 10 =
                        // 1060, written as a number.
                        workSheet.get_Range("O" + dong1, "O" + dong1).Value2 = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        workSheet.get_Range("U" + dong1, "U" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        workSheet.get_Range("X" + dong1, "X" + dong1).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                        workSheet.get_Range("AE" + dong1, "AE" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        workSheet.get_Range("AH" + dong1, "AH" + dong1).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();
                        triGiaKB = triGiaKB + Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                        THUE_XNK = THUE_XNK + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                        THUE_VAT = THUE_VAT + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                        THUE_TV = THUE_TV + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);

                    }
                    // The declared-value total is written as a number. The tax totals are
                    // formatted text with two decimals and " VND", e.g. 1234567.5 → "1,234,567.50
                    // VND", with separators taken from the current culture.
                    workSheet.get_Range("AJ37", "AJ37").Value2 = triGiaKB;
                    workSheet.get_Range("I43", "I43").Value2 = THUE_XNK.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("X43", "X43").Value2 = THUE_VAT.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("AE43", "AE43").Value2 = THUE_TV.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("Q44", "Q44").Value2 = txtTONGTHUE.Text;
                }
                else
                {
                    // In this layout D34 holds only a reference note. The totals below are
                    // computed over every grid row exactly as in the short layout.
                    workSheet.get_Range("D34", "D34").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                    decimal triGiaKB = 0;
                    decimal THUE_XNK = 0;
                    decimal THUE_VAT = 0;
                    decimal THUE_TV = 0;

                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        triGiaKB = triGiaKB + Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                        THUE_XNK = THUE_XNK + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                        THUE_VAT = THUE_VAT + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                        THUE_TV = THUE_TV + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }
                    workSheet.get_Range("AJ37", "AJ37").Value2 = triGiaKB;
                    workSheet.get_Range("I43", "I43").Value2 = THUE_XNK.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("X43", "X43").Value2 = THUE_VAT.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("AE43", "AE43").Value2 = THUE_TV.ToString("#,##0.00") + " VND";
                    workSheet.get_Range("Q44", "Q44").Value2 = txtTONGTHUE.Text;

                    //Tao tokhai phu luc
                    int lanthu = 0;
                    // Counts appendix sheets created so far, which gives both the sheet number and
                    // the sheet name suffix.
                    int tanghangtrang = 0;
                    Excel.Worksheet PhuLucNext = null;
                    int dong = 10;
                    int dong1 = 28;
                    int sotohoapl = (grdListData.RowCount / 9);
                    if (grdListData.RowCount % 9 > 0)
                    {
                        sotohoapl = sotohoapl + 1;
                    }

                    // lanthu counts rows on the current appendix sheet. Item rows start at 11 and
                    // tax rows at 29, so a sheet holds grid rows in rows 11–25 and 29–43.
                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        lanthu = lanthu + 1;
                        dong = dong + 1;
                        dong1 = dong1 + 1;
                        // The first row of each sheet inserts a fresh copy of PLMAU after the
                        // previous appendix, or after TK_DN for the first one.
                        if (lanthu == 1)
                        {
                            tanghangtrang = tanghangtrang + 1;
                            if (tanghangtrang > 1)
                            {
                                PhuLuc.Copy(missing, PhuLucNext);
                            }
                            else
                            {
                                PhuLuc.Copy(missing, workSheet);
                            }
                            // This index assumes TK_DN is the first sheet, so that the n-th
                            // appendix copy sits at position n+1. It is renamed PL1, PL2 and so
                            // on, and W4 gets its number.
                            PhuLucNext = (Excel.Worksheet)workBook.Worksheets[tanghangtrang + 1];
                            PhuLucNext.Name = "PL" + tanghangtrang.ToString();
                            PhuLucNext.get_Range("W4", "W4").Value2 = tanghangtrang;
                            PhuLucNext.get_Range("W6", "W6").Value2 = "'" + ("/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text);
                        }
                        // Column B numbers items continuously across sheets, e.g. the first row of
                        // PL2 shows 16.
                        PhuLucNext.get_Range("B" + dong, "B" + dong).Value2 = (i + 1);
                        PhuLucNext.get_Range("D" + dong, "D" + dong).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                        PhuLucNext.get_Range("U" + dong, "U" + dong).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        PhuLucNext.get_Range("X" + dong, "X" + dong).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        PhuLucNext.get_Range("AA" + dong, "AA" + dong).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        PhuLucNext.get_Range("AF" + dong, "AF" + dong).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
                        PhuLucNext.get_Range("AI" + dong, "AI" + dong).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        PhuLucNext.get_Range("AM" + dong, "AM" + dong).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        PhuLucNext.get_Range("B" + dong1, "B" + dong1).Value2 = (i + 1);
                        PhuLucNext.get_Range("D" + dong1, "D" + dong1).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        PhuLucNext.get_Range("K" + dong1, "K" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        PhuLucNext.get_Range("M" + dong1, "M" + dong1).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                        PhuLucNext.get_Range("U" + dong1, "U" + dong1).Value2 = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        PhuLucNext.get_Range("Z" + dong1, "Z" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        PhuLucNext.get_Range("AB" + dong1, "AB" + dong1).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        PhuLucNext.get_Range("AI" + dong1, "AI" + dong1).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        PhuLucNext.get_Range("AK" + dong1, "AK" + dong1).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();

                        // After 15 rows the counters reset, so the next grid row opens a new
                        // sheet. For 20 rows, PL1 holds items 1–15 and PL2 holds items 16–20.
                        if (lanthu >= 15)
                        {
                            lanthu = 0;
                            dong = 10;
                            dong1 = 28;
                        }
                    }


                }

               
                // Zero parts are cut by exact substring match on the built text. For 0 packages, 2
                // Cont20, 0 Cont40 and 500 kg, the result is "Tổng cộng: 2 Cont20,  Trọng lượng:
                // 500kg". The spacing in the Replace patterns must match the concatenation above.
                string TongSLUONG = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                TongSLUONG = TongSLUONG.Replace(", 0 Cont20", "");
                TongSLUONG = TongSLUONG.Replace(",  0 Cont40", "");
                TongSLUONG = TongSLUONG.Replace(": 0 kiện,", ":");
                workSheet.get_Range("D37", "D37").Value2 = TongSLUONG;
                try
                {
                    // The total text is converted to decimal after " VND" is removed, formatted
                    // with "0" as a whole number without separators (e.g. "1500000"), and passed
                    // to SayMoney. If parsing fails, E45 keeps its template content.
                    workSheet.get_Range("E45", "E45").Value2 = clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) + "đồng." ;
                }
                catch { }
                // Today's day, month and year go into three separate cells.
                workSheet.get_Range("AF49", "AF49").Value2 = DateTime.Today.Day;
                workSheet.get_Range("AJ49", "AJ49").Value2 = DateTime.Today.Month;
                workSheet.get_Range("AL49", "AL49").Value2 = DateTime.Today.Year;

                //Tao file HQ
				Excel.Worksheet HQ = null;
                // The copy is inserted directly after TK_DN, so it becomes sheet 2 and every
                // appendix shifts one position to the right.
                workSheet.Copy(missing, workSheet);
                HQ = (Excel.Worksheet)workBook.Worksheets[2];
                HQ.Name = "TK_HQ";
                HQ.get_Range("M3", "M3").Value2 = "Bản lưu Hải quan";
                // Count minus one leaves out PLMAU, which is expected last. Each pass copies one
                // original appendix and steps over the inserted copy. With PL1 and PL2: count 5,
                // so sotrang is 4; PL1 at index 3 gets PL1_HQ at 4, then PL2 at 5 gets PL2_HQ at
                // 6. With no appendices the loop does not run.
                int sotrang = workBook.Worksheets.Count - 1;
                int demso = 2;
                int tuoi = 0;
                while (demso < sotrang)
                {
                    tuoi = tuoi + 1;
                    Excel.Worksheet HQr = null;
                    HQr = (Excel.Worksheet)workBook.Worksheets[tuoi + demso];
                    Excel.Worksheet NameSheetHQ = null;
                    HQr.Copy(missing, HQr);
                    demso = demso + 1;
                    NameSheetHQ = (Excel.Worksheet)workBook.Worksheets[tuoi + demso];
                    NameSheetHQ.Name = HQr.Name + "_HQ";
                    NameSheetHQ.get_Range("O3", "O3").Value2 = "(Bản lưu Hải quan)";
                }
                try
                {
                    // DisplayAlerts is turned off so Excel's delete confirmation does not block.
                    // Selecting TK_DN makes it the active sheet in the saved file. Failures in
                    // this block are ignored.
                    ExcelObj.DisplayAlerts = false;
                    PhuLuc.Delete();
                    ExcelObj.DisplayAlerts = true;
                    workSheet.Select(missing);
                }
                catch
                {
                }
				// The workbook is saved under the temp name with "x" appended, next to the
				// extracted .xls.
				ExcelObj.Save(FileName+"x");
			}
			catch (Exception ex)
			{
				// Any failure while filling is reported with the ctrmsg15 prefix and the stack
				// trace. Cells already written stay in the open, unsaved workbook.
				MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			}
			finally
			{
				// Runs after success and failure alike. Without it, a failed print would leave
				// Excel hidden.
				ExcelObj.Visible = true;
			}			
		}
    }
}
