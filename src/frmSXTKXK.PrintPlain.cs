/*
 * Fills an export customs declaration Excel template from this form's fields and the goods grid,
 * then hands the finished workbook to the user in Excel. It copies the template to a temp file and
 * fills the main sheet. When there are more than nine goods rows it adds 25-row goods appendix
 * sheets, and when the grid's total tax is above zero it adds 9-row tax appendix sheets. Each
 * filled sheet is then duplicated as a customs-retained copy, and the two template pages are
 * deleted. Sheet lookups by index depend on the order in which the copies are inserted, so steps
 * must keep their current sequence.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmSXTKXK : VELBEVIK.nForm
    {
        /// <summary>
        /// Builds the printable declaration from the current form state. Any exception in the
        /// filling steps is reported in a message box rather than thrown, and Excel is made visible
        /// at the end even when filling fails part-way.
        /// </summary>
        private void InGiayTron()
        {
            Excel.Application excel = GetExcelApp();
            // Returns before the try block so the finally clause never touches a null application.
            if (excel == null) return;
            try
            {
                // Keeps Excel hidden while cells are written; the finally clause shows it again.
                excel.Visible = false;
                // A failure to create the folder is ignored here; if the folder is really missing,
                // the extract or open below fails and lands in the outer catch.
                try { Directory.CreateDirectory(Settings.TEMP_DIR); }
                catch { }
                // The value from clsSecurity.MakeID is put into the file name, so each print
                // writes its own copy rather than the template itself.
                string sPath = System.IO.Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TOKHAIXK.XLS", sPath);
                //Open the Workbook:  
                System.Reflection.Missing Nothing = System.Reflection.Missing.Value;
                // Missing.Value fills every optional parameter of Workbooks.Open so Excel uses its
                // defaults.
                Excel.Workbook wb = excel.Workbooks.Open(sPath, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing, Nothing);
                Excel.Worksheet wsheet = null;
                Excel.Worksheet wsheetpl = null;
                Excel.Worksheet wsheetplThue = null;

                // 1.1 TO KHAI XUAT KHAU
                wsheet = wb.Worksheets["TK_DN"] as Excel.Worksheet;
                // PLMAU and PLMAU2 are blank page templates that are copied for the goods and tax
                // appendices, then deleted near the end.
                wsheetpl = wb.Worksheets["PLMAU"] as Excel.Worksheet;
                wsheetplThue = wb.Worksheets["PLMAU2"] as Excel.Worksheet;
                // Xac dinh % chinh lien(1) can phu lien(2) tren to 
                try
                {
                    // Widening column A and heightening row 1 moves the whole printed form right
                    // and down by the configured amounts; errors are swallowed so a bad setting
                    // does not stop printing.
                    wsheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;
                    wsheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
                }
                catch { }
                // 1.1.1 Rang buoc hien thi
                wsheet.get_Range("E7", "E7").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", "");
                // The prefixes are removed one after another, so only the office name is left in
                // the box.
                wsheet.get_Range("E8", "E8").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "").Replace("CK ", "");
                // The leading apostrophe makes Excel keep the date as text; an empty masked date
                // ("/  /") prints as a dotted blank to be filled in by hand.
                wsheet.get_Range("Q7", "Q7").Value2 = "'" + ((txtNGAYDK.Text.Trim() == "/  /") ? "……/……/…………" : txtNGAYDK.Text);
                wsheet.get_Range("S8", "S8").Value2 = txtSOPL.Text;
                // 1.1.2 Doanh nghiep
                int n;
                // Writes one character per cell, from E11 through Q11; the switch has no default,
                // so characters after the thirteenth are not printed.
                for (n = 0; n < Settings.fMADV.Length; n++)
                {
                    switch (n)
                    {
                        case 0:
                            wsheet.get_Range("E11", "E11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 1:
                            wsheet.get_Range("F11", "F11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 2:
                            wsheet.get_Range("G11", "G11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 3:
                            wsheet.get_Range("H11", "H11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 4:
                            wsheet.get_Range("I11", "I11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 5:
                            wsheet.get_Range("J11", "J11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 6:
                            wsheet.get_Range("K11", "K11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 7:
                            wsheet.get_Range("L11", "L11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 8:
                            wsheet.get_Range("M11", "M11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 9:
                            wsheet.get_Range("N11", "N11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 10:
                            wsheet.get_Range("O11", "O11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 11:
                            wsheet.get_Range("P11", "P11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                        case 12:
                            wsheet.get_Range("Q11", "Q11").Value2 = Settings.fMADV.Substring(n, 1);
                            break;
                    }
                }
                // Name and address share one cell, separated by a line break.
                wsheet.get_Range("C12", "C12").Value2 = Settings.fTENDV + "\n" + Settings.fDIACHI;
                wsheet.get_Range("C20", "C20").Value2 = txtTENDT.Text;
                // Same one-character-per-cell layout as the code above, on row 25; only the first
                // 13 characters appear.
                for (n = 0; n < txtMAUT.Text.Length; n++)
                {
                    switch (n)
                    {
                        case 0:
                            wsheet.get_Range("E25", "E25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 1:
                            wsheet.get_Range("F25", "F25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 2:
                            wsheet.get_Range("G25", "G25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 3:
                            wsheet.get_Range("H25", "H25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 4:
                            wsheet.get_Range("I25", "I25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 5:
                            wsheet.get_Range("J25", "J25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 6:
                            wsheet.get_Range("K25", "K25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 7:
                            wsheet.get_Range("L25", "L25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 8:
                            wsheet.get_Range("M25", "M25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 9:
                            wsheet.get_Range("N25", "N25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 10:
                            wsheet.get_Range("O25", "O25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 11:
                            wsheet.get_Range("P25", "P25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                        case 12:
                            wsheet.get_Range("Q25", "Q25").Value2 = txtMAUT.Text.Substring(n, 1);
                            break;
                    }
                }
                wsheet.get_Range("C26", "C26").Value2 = txtTENUT.Text;
                // 1.2.2 Giay phep, hop dong
                wsheet.get_Range("AA12", "AA12").Value2 = txtSOGP.Text;
                wsheet.get_Range("AB14", "AB14").Value2 = txtNGAYGP.Text;
                wsheet.get_Range("AC16", "AC16").Value2 = txtNGAYHHGP.Text;
                wsheet.get_Range("S20", "S20").Value2 = txtSOHD.Text;
                wsheet.get_Range("T21", "T21").Value2 = txtNGAYKYHD.Text;
                wsheet.get_Range("T22", "T22").Value2 = txtNGAYHHHD.Text;
                wsheet.get_Range("Z20", "Z20").Value2 = cbxTENNUOC.Text;
                // Padding to two characters lets both Substring calls succeed when the code is
                // empty or one character long.
                wsheet.get_Range("AD23", "AD23").Value2 = (txtMANUOC.Text).PadRight(2).Substring(0, 1);
                wsheet.get_Range("AE23", "AE23").Value2 = (txtMANUOC.Text).PadRight(2).Substring(1, 1);

                wsheet.get_Range("R26", "R26").Value2 = (cbxTENCK.Text);
                // These Substring calls need at least four characters in the border-gate code and
                // three in the currency code; shorter text throws and ends in the error message in
                // the catch block.
                wsheet.get_Range("S27", "S27").Value2 = (txtMACK.Text).Substring(0, 1);
                wsheet.get_Range("T27", "T27").Value2 = (txtMACK.Text).Substring(1, 1);
                wsheet.get_Range("V27", "V27").Value2 = (txtMACK.Text).Substring(2, 1);
                wsheet.get_Range("X27", "X27").Value2 = (txtMACK.Text).Substring(3, 1);
                wsheet.get_Range("T28", "T28").Value2 = (txtMANT.Text).Substring(0, 1);
                wsheet.get_Range("V28", "V28").Value2 = (txtMANT.Text).Substring(1, 1);
                wsheet.get_Range("X28", "X28").Value2 = (txtMANT.Text).Substring(2, 1);
                wsheet.get_Range("Z26", "Z26").Value2 = (cbxDKGH.Text);
                wsheet.get_Range("T31", "T31").Value2 = (txtTYGIA.Text);
                wsheet.get_Range("Z29", "Z29").Value2 = (cbxTENPTTT.Text);

                // 1.2.3 Hang hoa 
                decimal ii, iiThue, iiThueXNK, iiThueVAT;
                int i;
                ii = 0;
                iiThue = 0;
                iiThueXNK = 0;
                iiThueVAT = 0;
                // Sums the declared value and tax columns over every grid row; the declared total
                // goes to AB42 and the combined tax total decides whether tax appendices are
                // built.
                for (i = 0; i < grdListData.Rows.Count; i++)
                {
                    ii = ii + Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    iiThueXNK = iiThueXNK + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                    iiThueVAT = iiThueVAT + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                    iiThue = iiThue + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_TONG"].Value);
                }
                // 1.2.4 Chi tiet hang
                int k, kk, nn, nnTime;
                decimal dTongTMVDieuChinh;
                Excel.Worksheet wsheetTemp = null;
                // Up to nine goods fit in the main sheet's table; more rows move every item to
                // appendix sheets.
                if (grdListData.Rows.Count <= 9)
                {
                    // kk is incremented before each write, so items occupy rows 33 to 41.
                    kk = 32;
                    for (k = 0; k < grdListData.Rows.Count; k++)
                    {
                        kk = kk + 1;
                        wsheet.get_Range("D" + kk, "D" + kk).Value2 = grdListData.Rows[k].Cells["TEN_HANG"].Value.ToString();
                        wsheet.get_Range("M" + kk, "M" + kk).Value2 = grdListData.Rows[k].Cells["MA_HS"].Value.ToString();
                        wsheet.get_Range("R" + kk, "R" + kk).Value2 = grdListData.Rows[k].Cells["LUONG"].Value.ToString();
                        wsheet.get_Range("U" + kk, "U" + kk).Value2 = grdListData.Rows[k].Cells["MA_DVT"].FormattedValue.ToString();
                        wsheet.get_Range("Y" + kk, "Y" + kk).Value2 = grdListData.Rows[k].Cells["DGIA_KB"].Value.ToString();
                        wsheet.get_Range("AB" + kk, "AB" + kk).Value2 = grdListData.Rows[k].Cells["TRIGIA_KB"].Value.ToString();
                    }

                    wsheet.get_Range("AB42", "AB42").Value2 = ii;
                }
                else
                {
                    // The main sheet then shows only a note pointing to the appendix and the grand
                    // total, not the items.
                    wsheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                    wsheet.get_Range("AB42", "AB42").Value2 = ii;
                    nn = 0;
                    nnTime = 0;
                    wsheetTemp = null;
                    // Rows are written from row 9 onward, 25 items per appendix page.
                    int kkPL = 8; // 9 - 1(Bat dau): moi trang chi tinh 25
                    int ii1 = Convert.ToInt32(grdListData.RowCount / 25);
                    if (grdListData.RowCount % 25 > 0) ii1 = ii1 + 1;
                    ii = 0;
                    for (k = 0; k < grdListData.Rows.Count; k++)
                    {
                        nn = nn + 1;
                        kkPL = kkPL + 1;
                        // The first item of each page creates a new page from PLMAU, placed right
                        // after the previous appendix or, for the first one, after the main sheet.
                        if (nn == 1)
                        {
                            nnTime += 1;
                            if (nnTime > 1)
                                wsheetpl.Copy(Nothing, wsheetTemp);
                            else
                                wsheetpl.Copy(Nothing, wsheet);
                            // With the main sheet first, each new copy sits at position nnTime + 1
                            // (PL1 at 2, PL2 at 3), which is why that index finds it.
                            wsheetTemp = wb.Worksheets[nnTime + 1] as Excel.Worksheet;
                            wsheetTemp.Name = "PL" + nnTime;
                            (wsheetTemp.get_Range("H4", "H4")).Value2 = nnTime;
                            (wsheetTemp.get_Range("H6", "H6")).Value2 = "'" + ((txtNGAYDK.Text.Trim() == "/  /") ? "……/……/…………" : txtNGAYDK.Text);
                        }
                        (wsheetTemp.get_Range("B" + kkPL, "B" + kkPL)).Value2 = k + 1;
                        (wsheetTemp.get_Range("C" + kkPL, "C" + kkPL)).Value2 = grdListData.Rows[k].Cells["TEN_HANG"].Value.ToString();
                        (wsheetTemp.get_Range("H" + kkPL, "H" + kkPL)).Value2 = grdListData.Rows[k].Cells["MA_HS"].Value.ToString();
                        (wsheetTemp.get_Range("I" + kkPL, "I" + kkPL)).Value2 = grdListData.Rows[k].Cells["LUONG"].Value.ToString();
                        (wsheetTemp.get_Range("J" + kkPL, "J" + kkPL)).Value2 = grdListData.Rows[k].Cells["MA_DVT"].FormattedValue.ToString();
                        (wsheetTemp.get_Range("K" + kkPL, "K" + kkPL)).Value2 = grdListData.Rows[k].Cells["DGIA_KB"].Value.ToString();
                        (wsheetTemp.get_Range("L" + kkPL, "L" + kkPL)).Value2 = grdListData.Rows[k].Cells["TRIGIA_KB"].Value.ToString();

                        // After 25 items the row counter goes back to 8, so the next item starts a
                        // new page at row 9. For example, 30 items give PL1 with items 1 to 25 in
                        // rows 9 to 33 and PL2 with items 26 to 30 in rows 9 to 13; the B column
                        // keeps the overall item number.
                        if (nn >= 25)
                        {
                            nn = 0;
                            kkPL = 8; // tinh tiep cac dong tiep theo
                            ii = 0;
                        }
                    }
                }

                // Phu luc co thue
                if (iiThue > 0)
                {
                    int jj = 0, jjll = 0;
                    Excel.Worksheet wsheetTempThue = null;
                    // Tax rows begin at row 11, because jjt is incremented before each write, with
                    // nine rows per tax page.
                    int jjt = 10;
                    int jj1 = Convert.ToInt32((grdListData.RowCount - 1) / 9);
                    int i1;
                    dTongTMVDieuChinh = 0;

                    if ((grdListData.RowCount - 1) % 9 > 0)
                        jj1 = jj1 + 1;

                    for (i1 = 0; i1 < grdListData.Rows.Count; i1++)
                    {
                        jjll = jjll + 1;
                        jjt = jjt + 1;

                        // A new tax page is copied from PLMAU2 after the previous tax page, after
                        // the last goods appendix, or after the main sheet when there are no
                        // appendices.
                        if (jjll == 1)
                        {
                            jj = jj + 1;
                            if (jj > 1) wsheetplThue.Copy(Nothing, wsheetTempThue);
                            else if (wsheetTemp != null) wsheetplThue.Copy(Nothing, wsheetTemp);
                            else wsheetplThue.Copy(Nothing, wsheet);
                            // New copies land just before the two template sheets at the end, so
                            // Count - 2 finds the page that was just inserted.
                            wsheetTempThue = wb.Worksheets[wb.Worksheets.Count - 2] as Excel.Worksheet;
                            wsheetTempThue.Name = "PLThue" + jj;
                            (wsheetTempThue.get_Range("G3", "G3")).Value2 = jj;
                            (wsheetTempThue.get_Range("G5", "G5")).Value2 = "'" + ((txtNGAYDK.Text.Trim() == "/  /") ? "……/……/…………" : txtNGAYDK.Text);
                        }

                        // Hien thi TT-TM
                        dTongTMVDieuChinh = dTongTMVDieuChinh + Convert.ToDecimal(grdListData.Rows[i1].Cells["THUE_XNK"].Value);
                        (wsheetTempThue.get_Range("B" + jjt, "B" + jjt)).Value2 = grdListData.Rows[i1].Cells["TRIGIA_TT"].Value.ToString();
                        (wsheetTempThue.get_Range("C" + jjt, "C" + jjt)).Value2 = clsAll.CatSo0(grdListData.Rows[i1].Cells["TS_XNK"].Value.ToString());
                        (wsheetTempThue.get_Range("E" + jjt, "E" + jjt)).Value2 = grdListData.Rows[i1].Cells["THUE_XNK"].Value.ToString();

                        // A page closes after nine rows or at the last grid row, so a partly
                        // filled final page still gets its subtotal. For example, 20 rows give
                        // pages of 9, 9 and 2.
                        if (jjll >= 9 || i1 == grdListData.Rows.Count - 1)
                        {
                            jjll = 0;
                            // K10 gets the page's import-export tax subtotal, and J12 gets it in
                            // words after rounding it to a whole number with the "0" format.
                            jjt = 10;
                            (wsheetTempThue.get_Range("K10", "K10")).Value2 = dTongTMVDieuChinh;
                            (wsheetTempThue.get_Range("J12", "J12")).Value2 = clsAll.SayMoney(dTongTMVDieuChinh.ToString("0")) + "đồng.";
                            // The subtotal is per page, so it is reset before the next tax page
                            // starts.
                            dTongTMVDieuChinh = 0;
                        }
                    }
                }
                // The separators before Cont20 (one space) and Cont40 (two spaces) must match the
                // Replace patterns below exactly.
                string TMText = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                // Zero parts are dropped only when the field is exactly "0". For example, 0
                // packages, 0 Cont20, 0 Cont40 and 12 kg leave "Tổng cộng:  Trọng lượng: 12kg".
                TMText = TMText.Replace(", 0 Cont20", "");
                TMText = TMText.Replace(",  0 Cont40", "");
                TMText = TMText.Replace(": 0 kiện,", ":");
                wsheet.get_Range("C42", "C42").Value2 = TMText;
                // Day, month and year of today's date go in three separate cells.
                wsheet.get_Range("Y46", "Y46").Value2 = DateTime.Today.Day;
                wsheet.get_Range("AB46", "AB46").Value2 = DateTime.Today.Month;
                wsheet.get_Range("AE46", "AE46").Value2 = DateTime.Today.Year;

                //Sep to khai HQ
                Excel.Worksheet wsheetHQ = null;
                // The main sheet is copied only after all filling, so the customs copy at position
                // 2 holds the same values with its own label.
                wsheet.Copy(Nothing, wsheet);
                wsheetHQ = wb.Worksheets[2] as Excel.Worksheet;
                wsheetHQ.Name = "TK_HQ";
                wsheetHQ.get_Range("K3", "K3").Value2 = "Bản lưu Hải quan";
                // Sep from PLs
                int iii = wb.Worksheets.Count - 2;
                int j_ = 2;
                int ijj = 0;
                // Sheets alternate as original then copy, so each pass reads the original at ijj +
                // j_ and finds its copy one place further on. For example, with two appendices:
                // PL1 at 3 gets PL1_HQ at 4, then PL2 at 5 gets PL2_HQ at 6.
                while (j_ < iii)
                {
                    ijj++;
                    Excel.Worksheet HQwsheet = null;
                    HQwsheet = wb.Worksheets[ijj + j_] as Excel.Worksheet;
                    Excel.Worksheet HQwshtem = null;
                    HQwsheet.Copy(Nothing, HQwsheet);
                    j_++;
                    HQwshtem = wb.Worksheets[ijj + j_] as Excel.Worksheet;
                    HQwshtem.Name = HQwsheet.Name + "_HQ";
                    HQwshtem.get_Range("F2", "F2").Value2 = "(Bản lưu Hải quan)";
                }

                //' Xoa cac tam
                try
                {
                    // Alerts are turned off so deleting the templates does not stop on Excel's
                    // confirmation prompt; if deleting fails, that error is ignored.
                    excel.DisplayAlerts = false;
                    wsheetpl.Delete();
                    wsheetplThue.Delete();
                    excel.DisplayAlerts = true;
                    // Selects the main declaration sheet, so the workbook opens on that page.
                    wsheet.Select(Nothing);
                }
                catch { }
                // Save to
                excel.Save(sPath + "x");
            }
            catch (Exception E)
            {
                // Shows the configured message text plus the exception message, with the form name
                // and the stack trace.
                MessageBoxHelper.Show(Settings.ctrmsg15 + E.Message, Name, E.StackTrace);
            }
            finally
            {
                // Runs on success and on failure, so the user always gets the Excel window back,
                // with a partly filled workbook when an error occurred.
                excel.Visible = true;
            }
        }
    }
}
