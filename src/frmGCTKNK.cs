/*
 * Both methods build a printable customs declaration in Excel from this form's text boxes and its
 * goods grid, grdListData. Each one gets an Excel instance, hides it, copies an embedded template
 * workbook to a uniquely named temp file, and opens it. It then fills the main sheet and, when the
 * goods don't fit there, fills numbered copies of the "PLMAU" appendix sheet. Finally it deletes
 * the template sheet, saves, and makes Excel visible again in a finally block. InGiayTron15 writes
 * through named cells with clsExelHelper.SetValue and puts three goods per appendix; InAnChi
 * writes fixed cell addresses and puts nine goods per appendix.
 */
namespace VELBEVIK
{
    using Excel = Microsoft.Office.Interop.Excel;
    using VELBEVIK.Qk;
    using System;
    using System.Data;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    public partial class frmGCTKNK : nForm
    {
        /// <summary>
        /// Fills the "TKDN" sheet of TOKHAINK15.XLS by cell name, lists goods on that sheet or on
        /// appendix sheets PL1, PL2 and so on, and leaves the result open in Excel. Any exception
        /// after Excel is obtained is reported in a message box.
        /// </summary>
        private void InGiayTron15()
        {
            // A null result means no Excel is available, so the method quits before the try block;
            // the finally block would otherwise dereference null.
            Excel.Application application = this.GetExcelApp();
            if (application == null)
            {
                return;
            }
            try
            {
                // Excel stays hidden while cells are written and sheets are copied; the finally
                // block shows it again even after an error.
                application.Visible = false;
                try
                {
                    // A failure here is ignored; if the folder really is missing, the extract or
                    // open below throws and the outer handler reports it.
                    Directory.CreateDirectory(Settings.TEMP_DIR);
                }
                catch (Exception)
                {
                }
                // MakeID gives each print its own file name, so a workbook still open from an
                // earlier print is not overwritten.
                string TEMP_XLS = Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TOKHAINK15.XLS", TEMP_XLS);
                Missing missing = Missing.Value;
                Excel.Workbook workbook = application.Workbooks.Open(TEMP_XLS, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                // "PLMAU" is the blank appendix layout; it is only copied from and is deleted
                // before saving.
                Excel.Worksheet worksheet = workbook.Worksheets["TKDN"] as Excel.Worksheet;
                Excel.Worksheet templateSheet = workbook.Worksheets["PLMAU"] as Excel.Worksheet;
                DateTime today = DateTime.Today;
                // Strips the "Cục Hải quan " and "Tỉnh " prefixes, so only the place name is
                // printed.
                clsExelHelper.SetValue(worksheet, "TEN_CUC_HQ", this.txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", ""));
                clsExelHelper.SetValue(worksheet, "TK_MAHQ", Settings.fMAHQ);
                clsExelHelper.SetValue(worksheet, "TEN_HQ", this.txtTENHQ.Text);
                clsExelHelper.SetValue(worksheet, "GOI_REFERENCE", this.txtSOTNDT.Text);
                clsExelHelper.SetValue(worksheet, "GOI_NGAYKB", this.txtNGAYTNDT.Text);
                clsExelHelper.SetValue(worksheet, "TK_SOTK", this.txtSOTK.Text);
                // "/  /" is what the masked date box holds when empty; a dotted blank is printed
                // instead, so it can be filled in by hand.
                if ("/  /".Equals(this.txtNGAYDK.Text.Trim()))
                {
                    clsExelHelper.SetValue(worksheet, "TK_NGAYDK", "……/……/…………");
                }
                else
                {
                    clsExelHelper.SetValue(worksheet, "TK_NGAYDK", this.txtNGAYDK.Text);
                }
                clsExelHelper.SetValue(worksheet, "TK_SOPL", this.txtSOPL.Text);
                clsExelHelper.SetValue(worksheet, "TK_MALH", this.txtMALH.Text);
                clsExelHelper.SetValue(worksheet, "TEN_LH", this.cbxTENLH.Text);
                // AddSpace is applied to the tax codes (own, trustee and agent) before they are
                // written.
                clsExelHelper.SetValue(worksheet, "TK_MADV", clsAll.AddSpace(Settings.fMADV));
                // Company name and address share one cell, split by a line feed.
                clsExelHelper.SetValue(worksheet, "TEN_DV", Settings.fTENDV + "\n" + Settings.fDIACHI);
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
                clsExelHelper.SetValue(worksheet, "HDN_SO", this.txtSOHDTM.Text);
                clsExelHelper.SetValue(worksheet, "HDN_NGAYPH", this.txtNGAYHDTM.Text);
                clsExelHelper.SetValue(worksheet, "VD_PTVT_SOHIEU", this.txtSOHIEUPTVT.Text);
                clsExelHelper.SetValue(worksheet, "VD_PTVT_NGAYDEN", this.txtNGAYPTVT.Text);
                clsExelHelper.SetValue(worksheet, "VD_SO", this.txtSOVTDON.Text);
                clsExelHelper.SetValue(worksheet, "VD_NGAY", this.txtNGAYVTDON.Text);
                clsExelHelper.SetValue(worksheet, "HD_NUOCXK", this.txtMANUOC.Text);
                clsExelHelper.SetValue(worksheet, "HD_NUOCXK_TEN", this.cbxTENNUOC.Text);
                clsExelHelper.SetValue(worksheet, "VD_CANGXEP_TEN", this.txtCANGXEP.Text);
                clsExelHelper.SetValue(worksheet, "VD_CANGDO_TEN", this.cbxTENCK.Text);
                clsExelHelper.SetValue(worksheet, "VD_CANGDO_MA", this.txtMACK.Text);
                clsExelHelper.SetValue(worksheet, "HD_MANT", this.txtMANT.Text);
                clsExelHelper.SetValue(worksheet, "HD_MAGH", this.cbxDKGH.Text);
                clsExelHelper.SetValue(worksheet, "TK_TYGIAVND", this.txtTYGIA.Text);
                clsExelHelper.SetValue(worksheet, "HD_PTTT_TEN", this.cbxTENPTTT.Text);
                clsExelHelper.SetValue(worksheet, "TK_TONG_SOKIEN", this.txtSOKIEN.Text);
                clsExelHelper.SetValue(worksheet, "TK_TONG_TRLUONG", this.txtTRLUONG.Text);
                clsExelHelper.SetValue(worksheet, "TK_CHUNGTU", this.txtCHUNGTU.Text);
                Excel.Worksheet currentSheet = null;
                int appendixCount = 0;
                // With one goods row, that row is printed on the main sheet; with two or more,
                // every row goes to appendices of rowsPerSheet (3) rows each.
                int singleSheetLimit = 1;
                int rowsPerSheet = 3;
                bool singleSheet = true;
                if (this.grdListData.Rows.Count > singleSheetLimit)
                {
                    // The main sheet's first goods line then only refers to the attached appendix.
                    clsExelHelper.SetValue(worksheet, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
                    appendixCount++;
                    // Copies the template after the main sheet. Reading index 2 assumes the main
                    // sheet is the first sheet in the workbook, so the copy lands right behind it.
                    templateSheet.Copy(missing, worksheet);
                    currentSheet = (Excel.Worksheet)workbook.Worksheets[2];
                    currentSheet.Name = "PL1";
                    singleSheet = false;
                }
                else
                {
                    currentSheet = worksheet;
                }
                // rowOnSheet is the 1-based slot on the current sheet; it picks the cell names
                // HAG_STT1…HAG_STT3 and is reset to 0 when a sheet is closed.
                int rowOnSheet = 0;
                double totalValue = 0.0;
                double taxableValue = 0.0;
                double vatTaxableValue = 0.0;
                double specialTaxableValue = 0.0;
                double importTax = 0.0;
                double vatTax = 0.0;
                double specialTax = 0.0;
                double otherTax = 0.0;
                int i;
                for (i = 0; i < this.grdListData.Rows.Count; i++)
                {
                    rowOnSheet++;
                    totalValue += Convert.ToDouble(this.grdListData.Rows[i].Cells[this.TRIGIA_KB.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_STT{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.STT.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_TEN{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.TEN_HANG.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_HS{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.MA_HS.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_NUOCXX{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.NUOC_XX.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_LUONG{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.LUONG.Name].Value);
                    // The unit uses FormattedValue, the text the grid shows, rather than the
                    // stored value.
                    clsExelHelper.SetValue(currentSheet, string.Format("MA_DVT{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.TEN_DVT.Name].FormattedValue);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_DGIAKB{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.DGIA_KB.Name].Value);
                    clsExelHelper.SetValue(currentSheet, string.Format("HAG_TGIAKB{0}", rowOnSheet), this.grdListData.Rows[i].Cells[this.TRIGIA_KB.Name].Value);
                    // A sheet is closed when its third slot is used or the last grid row is
                    // reached. Example with 7 rows: PL1 takes rows 1–3, PL2 rows 4–6, PL3 row 7,
                    // and appendixCount ends at 3.
                    if ((rowOnSheet == rowsPerSheet) || (i == (this.grdListData.Rows.Count - 1)))
                    {
                        rowOnSheet = 0;
                        if (!singleSheet)
                        {
                            // Each appendix repeats the declaration header, its own number and
                            // today's date; in single-sheet mode this block is skipped.
                            clsExelHelper.SetValue(currentSheet, "TK_MAHQ", Settings.fMAHQ);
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
                            clsExelHelper.SetValue(currentSheet, "TK_SOPHULUC", appendixCount);
                            clsExelHelper.SetValue(currentSheet, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
                            // A new appendix is only created while rows remain, so no empty
                            // trailing sheet is left.
                            if (i < (this.grdListData.Rows.Count - 1))
                            {
                                appendixCount++;
                                templateSheet.Copy(missing, currentSheet);
                                // Each copy is placed after the current appendix, so appendix n
                                // sits at index n+1 behind the main sheet.
                                currentSheet = (Excel.Worksheet)workbook.Worksheets[appendixCount + 1];
                                currentSheet.Name = string.Format("PL{0}", appendixCount);
                            }
                        }
                    }
                }
                // With appendices, the main sheet's first goods line carries the summary figures
                // instead of item detail; TONGTGKB is used as the declared total.
                if (!singleSheet)
                {
                    clsExelHelper.SetValue(worksheet, "HAG_TGIAKB1", this.TONGTGKB);
                    clsExelHelper.SetValue(worksheet, "HAG_TRIGIATT1", taxableValue);
                    clsExelHelper.SetValue(worksheet, "HAG_THUEXNK1", importTax);
                    clsExelHelper.SetValue(worksheet, "HAG_TRIGIATTTTDB1", specialTaxableValue);
                    clsExelHelper.SetValue(worksheet, "HAG_THUETTDB1", specialTax);
                    clsExelHelper.SetValue(worksheet, "HAG_TRIGIATTKHAC1", taxableValue);
                    clsExelHelper.SetValue(worksheet, "HAG_THUETHUKHAC1", otherTax);
                    clsExelHelper.SetValue(worksheet, "HAG_TRIGIATTVAT1", vatTaxableValue);
                    clsExelHelper.SetValue(worksheet, "HAG_THUEVAT1", vatTax);
                }
                // Overwrites the appendix count typed in txtSOPL with the number of appendix
                // sheets actually created (0 in single-sheet mode).
                clsExelHelper.SetValue(worksheet, "TK_SOPL", appendixCount);
                string str3 = "Tổng cộng: " + this.txtCONT20.Text + " Cont20,  " + this.txtCONT40.Text + " Cont40";
                // Drops zero container counts. Example: CONT20 "3" and CONT40 "0" give "Tổng cộng:
                // 3 Cont20", while CONT20 "0" and CONT40 "2" give "Tổng cộng: ,  2 Cont40".
                str3 = str3.Replace(": 0 Cont20", ": ");
                str3 = str3.Replace(",  0 Cont40", "");
                clsExelHelper.SetValue(worksheet, "TK_GHICHU", str3);
                try
                {
                    // Any error while writing the date is ignored, so it does not stop the save.
                    clsExelHelper.SetValue(worksheet, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
                }
                catch (Exception)
                {
                }
                try
                {
                    // Alerts are turned off so deleting the template sheet does not open a
                    // confirmation dialog; the main sheet is then selected so it is the active
                    // sheet after saving.
                    application.DisplayAlerts = false;
                    templateSheet.Delete();
                    application.DisplayAlerts = true;
                    worksheet.Select(missing);
                }
                catch (Exception)
                {
                }
                // Passes the temp path with "x" appended (".xlsx") to Application.Save.
                application.Save(TEMP_XLS + "x");
            }
            catch (Exception exception)
            {
                // Settings.ctrmsg15 is put before the exception text; the stack trace is passed to
                // the helper separately.
                MessageBoxHelper.Show(Settings.ctrmsg15 + exception.Message, base.Name, exception.StackTrace);
            }
            finally
            {
                // Runs after both success and failure, so the user always gets back a visible
                // Excel window.
                application.Visible = true;
            }
        }

        /// <summary>
        /// Fills the "TOKHAI" sheet of TKMDNK.XLS at fixed cell addresses. Up to three goods rows
        /// go on the main sheet; more go to appendix sheets of nine rows each.
        /// </summary>
        private void InAnChi()
        {
            Excel.Application application = this.GetExcelApp();
            if (application == null)
            {
                return;
            }
            try
            {
                application.Visible = false;
                try
                {
                    Directory.CreateDirectory(Settings.TEMP_DIR);
                }
                catch (Exception)
                {
                }
                string TEMP_XLS = Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TKMDNK.XLS", TEMP_XLS);
                Missing missing = Missing.Value;
                Excel.Workbook workbook = application.Workbooks.Open(TEMP_XLS, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                Excel.Worksheet worksheet = workbook.Worksheets["TOKHAI"] as Excel.Worksheet;
                Excel.Worksheet templateSheet = workbook.Worksheets["PLMAU"] as Excel.Worksheet;
                try
                {
                    // Sizes cell A1 from Settings.fLE_LEFT and fLE_TOP, which moves the whole
                    // layout right and down to match the paper's margins; failures are ignored.
                    worksheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;
                    worksheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
                }
                catch (Exception)
                {
                }
                worksheet.get_Range("D3", "D3").Value2 = this.txtTENCUC.Text.Replace("Cục Hải quan ", "");
                // Removes the three possible customs-office prefixes; "Chi cục HQ " is replaced
                // first so the shorter "HQ " rule does not leave "Chi cục " behind.
                worksheet.get_Range("C4", "C4").Value2 = this.txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
                worksheet.get_Range("S4", "S4").Value2 = this.txtSOPL.Text;
                // Spreads the tax code over the form's character boxes: two leading spaces, then
                // each character followed by four spaces. Example: "0101" gives "  0    1    0
                // 1    ".
                string str = "  ";
                for (int i = 0; i < Settings.fMADV.Length; i++)
                {
                    str = str + Settings.fMADV.Substring(i, 1) + "    ";
                }
                worksheet.get_Range("F6", "F6").Value2 = str;
                worksheet.get_Range("B7", "B7").Value2 = Settings.fTENDV;
                worksheet.get_Range("B8", "B8").Value2 = Settings.fDIACHI;
                worksheet.get_Range("B11", "B11").Value2 = this.txtTENDT.Text;
                worksheet.get_Range("Y7", "Y7").Value2 = this.txtSOGP.Text;
                worksheet.get_Range("Y8", "Y8").Value2 = this.txtNGAYGP.Text;
                worksheet.get_Range("Y9", "Y9").Value2 = this.txtNGAYHHGP.Text;
                worksheet.get_Range("AD6", "AD6").Value2 = this.txtSOHD.Text;
                worksheet.get_Range("AD8", "AD8").Value2 = this.txtNGAYKYHD.Text;
                worksheet.get_Range("AD9", "AD9").Value2 = this.txtNGAYHHHD.Text;
                worksheet.get_Range("S11", "S11").Value2 = this.txtSOHDTM.Text;
                worksheet.get_Range("S13", "S13").Value2 = this.txtNGAYHDTM.Text;
                worksheet.get_Range("X11", "X11").Value2 = this.txtSOHIEUPTVT.Text;
                worksheet.get_Range("X13", "X13").Value2 = this.txtNGAYPTVT.Text;
                worksheet.get_Range("AD11", "AD11").Value2 = this.txtSOVTDON.Text;
                worksheet.get_Range("AD13", "AD13").Value2 = this.txtNGAYVTDON.Text;
                worksheet.get_Range("S15", "S15").Value2 = this.cbxTENNUOC.Text;
                // PadRight(2) keeps both Substring calls in range for codes shorter than two
                // characters; only the first two characters are printed, five spaces apart.
                // Example: "VN" gives "V     N".
                worksheet.get_Range("U17", "U17").Value2 = this.txtMANUOC.Text.PadRight(2).Substring(0, 1) + "     " + this.txtMANUOC.Text.PadRight(2).Substring(1, 1);
                worksheet.get_Range("X15", "X15").Value2 = this.txtCANGXEP.Text;
                worksheet.get_Range("AD15", "AD15").Value2 = this.cbxTENCK.Text;
                // Same box spacing for the border-gate code: four leading spaces, then five spaces
                // after each character.
                string str2 = "    ";
                for (int i = 0; i < this.txtMACK.Text.Length; i++)
                {
                    str2 = str2 + this.txtMACK.Text.Substring(i, 1) + "     ";
                }
                worksheet.get_Range("AD17", "AD17").Value2 = str2;
                // The currency code is spaced with four spaces after each character and no leading
                // spaces.
                string str3 = "";
                for (int i = 0; i < this.txtMANT.Text.Length; i++)
                {
                    str3 = str3 + this.txtMANT.Text.Substring(i, 1) + "    ";
                }
                worksheet.get_Range("Y18", "Y18").Value2 = str3;
                worksheet.get_Range("S19", "S19").Value2 = this.cbxDKGH.Text;
                worksheet.get_Range("X20", "X20").Value2 = this.txtTYGIA.Text;
                worksheet.get_Range("AD19", "AD19").Value2 = this.cbxTENPTTT.Text;
                // Three rows fit in the main sheet's goods area; a fourth row sends every row to
                // appendices.
                if (this.grdListData.Rows.Count <= 3)
                {
                    // row is incremented before writing, so goods land on rows 24, 25 and 26.
                    int row = 23;
                    decimal total = 0M;
                    for (int i = 0; i < this.grdListData.Rows.Count; i++)
                    {
                        row++;
                        // Value.ToString() throws NullReferenceException when a cell is empty, and
                        // the outer handler then reports the error.
                        worksheet.get_Range("C" + row, "C" + row).Value2 = this.grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + this.grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
                        worksheet.get_Range("P" + row, "P" + row).Value2 = this.grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        worksheet.get_Range("S" + row, "S" + row).Value2 = this.grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        worksheet.get_Range("T" + row, "T" + row).Value2 = this.grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        worksheet.get_Range("W" + row, "W" + row).Value2 = this.grdListData.Rows[i].Cells["TEN_DVT"].FormattedValue.ToString();
                        worksheet.get_Range("Z" + row, "Z" + row).Value2 = this.grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        worksheet.get_Range("AD" + row, "AD" + row).Value2 = this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        // The total is summed as decimal and written to AB27 as a number, not as
                        // text.
                        total += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    }
                    worksheet.get_Range("AB27", "AB27").Value2 = total;
                }
                else
                {
                    // The main sheet shows only a reference to the appendices and the grand total
                    // over all rows.
                    worksheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                    decimal total = 0M;
                    for (int i = 0; i < this.grdListData.Rows.Count; i++)
                    {
                        total += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    }
                    worksheet.get_Range("AB27", "AB27").Value2 = total;
                    int rowOnSheet = 0;
                    int appendixCount = 0;
                    Excel.Worksheet appendixSheet = null;
                    // Appendix goods start at row 8 because row is incremented before each write;
                    // nine rows fill rows 8–16.
                    int row = 7;
                    // Ceiling of RowCount/9 for the "n/total" label. Example: 20 rows give 20/9 =
                    // 2, remainder 2, so 3 appendices.
                    int appendixTotal = Convert.ToInt32(this.grdListData.RowCount / 9);
                    if ((this.grdListData.RowCount % 9) > 0)
                    {
                        appendixTotal++;
                    }
                    for (int i = 0; i < this.grdListData.Rows.Count; i++)
                    {
                        rowOnSheet++;
                        row++;
                        // The first item of each appendix creates that sheet and writes its
                        // header.
                        if (rowOnSheet == 1)
                        {
                            appendixCount++;
                            if (appendixCount > 1)
                            {
                                // The first appendix is copied after the main sheet, and each
                                // later one after the previous appendix; index appendixCount+1
                                // relies on the main sheet being first.
                                templateSheet.Copy(missing, appendixSheet);
                            }
                            else
                            {
                                templateSheet.Copy(missing, worksheet);
                            }
                            appendixSheet = (Excel.Worksheet)workbook.Worksheets[appendixCount + 1];
                            appendixSheet.Name = "PL" + appendixCount;
                            appendixSheet.get_Range("M2", "M2").Value2 = appendixCount;
                            appendixSheet.get_Range("E2", "E2").Value2 = appendixCount + "/" + appendixTotal;
                            // The leading apostrophe makes Excel store the date as text rather
                            // than converting it.
                            appendixSheet.get_Range("E4", "E4").Value2 = "'" + ("/  /".Equals(this.txtNGAYDK.Text.Trim()) ? "……/……/…………" : this.txtNGAYDK.Text);
                        }
                        appendixSheet.get_Range("B" + row, "B" + row).Value2 = this.grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + this.grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
                        appendixSheet.get_Range("E" + row, "E" + row).Value2 = this.grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        appendixSheet.get_Range("F" + row, "F" + row).Value2 = this.grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        appendixSheet.get_Range("H" + row, "H" + row).Value2 = this.grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        appendixSheet.get_Range("J" + row, "J" + row).Value2 = this.grdListData.Rows[i].Cells["TEN_DVT"].FormattedValue.ToString();
                        appendixSheet.get_Range("K" + row, "K" + row).Value2 = this.grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        appendixSheet.get_Range("M" + row, "M" + row).Value2 = this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        // After the ninth item the counters are reset, so the next item starts a
                        // new appendix at row 8.
                        if (rowOnSheet >= 9)
                        {
                            rowOnSheet = 0;
                            row = 7;
                        }
                    }
                    // Row 17 lies just below the nine item rows; the grand total over all goods is
                    // put on the last appendix only.
                    appendixSheet.get_Range("B17", "B17").Value2 = "Tổng cộng:";
                    appendixSheet.get_Range("M17", "M17").Value2 = total;
                }
                // Builds the remarks line, then drops zero package and container counts. Example:
                // 0 packages, 0 Cont20, 2 Cont40, weight 500 give "Tổng cộng:  2 Cont40,  Trọng
                // lượng: 500kg".
                string str4 = "Tổng cộng: " + this.txtSOKIEN.Text + " kiện, " + this.txtCONT20.Text + " Cont20,  " + this.txtCONT40.Text + " Cont40,  Trọng lượng: " + this.txtTRLUONG.Text + "kg";
                str4 = str4.Replace(", 0 Cont20", "");
                str4 = str4.Replace(",  0 Cont40", "");
                str4 = str4.Replace(": 0 kiện,", ":");
                worksheet.get_Range("B27", "B27").Value2 = str4;
                // Day, month and year go into three separate cells of the signature date.
                worksheet.get_Range("Z40", "Z40").Value2 = DateTime.Today.Day;
                worksheet.get_Range("AB40", "AB40").Value2 = DateTime.Today.Month;
                worksheet.get_Range("AE40", "AE40").Value2 = DateTime.Today.Year;
                try
                {
                    // Alerts are off while deleting so no confirmation dialog appears; the main
                    // sheet is then selected.
                    application.DisplayAlerts = false;
                    templateSheet.Delete();
                    application.DisplayAlerts = true;
                    worksheet.Select(missing);
                }
                catch (Exception)
                {
                }
                // Saves under the temp path with "x" appended, as InGiayTron15 does.
                application.Save(TEMP_XLS + "x");
            }
            catch (Exception exception)
            {
                MessageBoxHelper.Show(Settings.ctrmsg15 + exception.Message, base.Name, exception.StackTrace);
            }
            finally
            {
                // Excel is shown even if filling failed, so the partly filled workbook can be
                // seen.
                application.Visible = true;
            }
        }
    }
}
