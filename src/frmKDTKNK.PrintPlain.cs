/*
 * Builds a printable customs declaration in Excel from the form's text boxes and the goods grid,
 * using the TOKHAINK.XLS template. InGiayTron extracts the template to a temp file, opens it in a
 * hidden Excel instance and writes the header boxes on sheet TK_DN. Up to three goods lines are
 * printed on TK_DN itself. With more lines, TK_DN gets only totals, and the lines go onto appendix
 * sheets cloned from PLMAU, fifteen per sheet. TK_DN and each appendix are then duplicated as
 * customs copies, PLMAU is deleted and Excel is shown. Blank surcharge cells in the grid are
 * overwritten with "0" along the way.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;  

namespace VELBEVIK {
    public partial class frmKDTKNK : nForm{
        /// <summary>
        /// Fills and shows the declaration workbook for the current form. Any exception inside the
        /// main try is reported through MessageBoxHelper, and the finally block makes Excel visible
        /// again even after a failure.
        /// </summary>
        private void InGiayTron()
        {
            Excel.Application excel = GetExcelApp();
            // A null Excel instance ends printing silently; nothing is reported to the user.
            if (excel == null) return;
            try
            {
                // Excel stays hidden while cells are written and is made visible only at the end
                // or in the finally block.
                excel.Visible = false;
                try
                {
                    // Failures here are swallowed; if the folder is still missing, the extraction
                    // below throws and the outer catch reports it.
                    System.IO.Directory.CreateDirectory(Qk.Settings.TEMP_DIR);
                }
                catch
                {}
                // The temp file name includes the value of clsSecurity.MakeID(), so each print
                // works on its own copy of the template rather than on the template itself.
                String filetemp = System.IO.Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TOKHAINK.XLS", filetemp);
                // Missing.Value fills every optional COM parameter of Workbooks.Open so Excel uses
                // its defaults.
                Object om = System.Reflection.Missing.Value;

                Excel.Workbook wb = excel.Workbooks.Open(filetemp, om, om, om, om, om, om, om, om, om, om, om, om);
                Excel.Worksheet sheetDN = wb.Worksheets["TK_DN"] as Excel.Worksheet;
                // PLMAU is the blank appendix page; it is cloned for each appendix and deleted
                // before the workbook is shown.
                Excel.Worksheet sheetPL = wb.Worksheets["PLMAU"] as Excel.Worksheet;

                try
                {
                    // The width and height of cell A1 act as the left and top offsets taken from
                    // settings; any failure leaves the template's sizes and printing continues.
                    sheetDN.get_Range("A1", "A1").ColumnWidth = Qk.Settings.fLE_LEFT;
                    sheetDN.get_Range("A1", "A1").RowHeight = Qk.Settings.fLE_TOP;
                }
                catch { }

                // The prefixes are removed so only the bare name lands in the box; for example
                // "Cục Hải quan Tỉnh X" becomes "X".
                sheetDN.get_Range("E6", "E6").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", "");  
                sheetDN.get_Range("E7", "E7").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "").Replace("CK ", "").Replace("Cảng ", ""); 
                // The leading apostrophe keeps Excel from turning the text into a date serial. "/
                // /" is what the date box holds when it is empty, and in that case a dotted blank
                // is printed for handwriting.
                sheetDN.get_Range("S6", "S6").Value2 = "'" + ("/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text);
                sheetDN.get_Range("U7", "U7").Value2 = txtSOPL.Text;
                // Writes one character per printed box in row 10. Indexes map to columns E, G–N
                // and P–S, skipping F and O. For example, a 10-character code fills E, G, H, I, J,
                // K, L, M, N and P. Characters past the 13th have no case and are dropped.
                for (int i = 0; i < Qk.Settings.fMADV.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sheetDN.get_Range("E10", "E10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 1:
                            sheetDN.get_Range("G10", "G10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 2:
                            sheetDN.get_Range("H10", "H10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 3:
                            sheetDN.get_Range("I10", "I10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 4:
                            sheetDN.get_Range("J10", "J10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 5:
                            sheetDN.get_Range("K10", "K10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 6:
                            sheetDN.get_Range("L10", "L10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 7:
                            sheetDN.get_Range("M10", "M10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 8:
                            sheetDN.get_Range("N10", "N10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 9:
                            sheetDN.get_Range("P10", "P10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 10:
                            sheetDN.get_Range("Q10", "Q10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 11:
                            sheetDN.get_Range("R10", "R10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                        case 12:
                            sheetDN.get_Range("S10", "S10").Value2 = Qk.Settings.fMADV.Substring(i, 1);
                            break;
                    }
                }
                // The name and address share one cell, separated by a line break.
                sheetDN.get_Range("C12", "C12").Value2 = Qk.Settings.fTENDV + "\n" + Qk.Settings.fDIACHI;
                sheetDN.get_Range("C18", "C18").Value2 = txtTENDT.Text;
                // Same one-character-per-box layout as the row-10 code, here in row 22.
                for (int i = 0; i < txtMAUT.Text.Length; i++)
                {
                    switch (i)
                    {
                        case 0:
                            sheetDN.get_Range("E22", "E22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 1:
                            sheetDN.get_Range("G22", "G22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 2:
                            sheetDN.get_Range("H22", "H22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 3:
                            sheetDN.get_Range("I22", "I22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 4:
                            sheetDN.get_Range("J22", "J22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 5:
                            sheetDN.get_Range("K22", "K22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 6:
                            sheetDN.get_Range("L22", "L22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 7:
                            sheetDN.get_Range("M22", "M22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 8:
                            sheetDN.get_Range("N22", "N22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 9:
                            sheetDN.get_Range("P22", "P22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 10:
                            sheetDN.get_Range("Q22", "Q22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 11:
                            sheetDN.get_Range("R22", "R22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                        case 12:
                            sheetDN.get_Range("S22", "S22").Value2 = txtMAUT.Text.Substring(i, 1);
                            break;
                    }
                }
                sheetDN.get_Range("C24", "C24").Value2 = txtTENUT.Text;
                sheetDN.get_Range("AB11", "AB11").Value2 = txtSOGP.Text;
                sheetDN.get_Range("AC13", "AC13").Value2 = txtNGAYGP.Text;
                sheetDN.get_Range("AD14", "AD14").Value2 = txtNGAYHHGP.Text;
                sheetDN.get_Range("AJ11", "AJ11").Value2 = txtSOHD.Text;
                sheetDN.get_Range("AK13", "AK13").Value2 = txtNGAYKYHD.Text;
                sheetDN.get_Range("AL14", "AL14").Value2 = txtNGAYHHHD.Text;
                sheetDN.get_Range("T19", "T19").Value2 = txtSOHDTM.Text;
                sheetDN.get_Range("U20", "U20").Value2 = txtNGAYHDTM.Text;
                sheetDN.get_Range("Z19", "Z19").Value2 = txtSOHIEUPTVT.Text;
                sheetDN.get_Range("AC20", "AC20").Value2 = txtNGAYPTVT.Text;
                sheetDN.get_Range("AG19", "AG19").Value2 = txtSOVTDON.Text;
                sheetDN.get_Range("AK20", "AK20").Value2 = txtNGAYVTDON.Text;
                sheetDN.get_Range("T25", "T25").Value2 = cbxTENNUOC.Text;
                // PadRight(2) makes a one-character or empty country code print blanks instead of
                // throwing on Substring.
                sheetDN.get_Range("W27", "W27").Value2 = txtMANUOC.Text.PadRight(2).Substring(0, 1);
                sheetDN.get_Range("Y27", "Y27").Value2 = txtMANUOC.Text.PadRight(2).Substring(1, 1);
                sheetDN.get_Range("Z25", "Z25").Value2 = txtCANGXEP.Text;
                sheetDN.get_Range("AG25", "AG25").Value2 = cbxTENCK.Text;
                // These boxes assume the code has at least four characters (and the currency code
                // below at least three); a shorter code throws, and the outer catch reports the
                // error.
                sheetDN.get_Range("AI27", "AI27").Value2 = txtMACK.Text.Substring(0, 1);
                sheetDN.get_Range("AK27", "AK27").Value2 = txtMACK.Text.Substring(1, 1);
                sheetDN.get_Range("AL27", "AL27").Value2 = txtMACK.Text.Substring(2, 1);
                sheetDN.get_Range("AM27", "AM27").Value2 = txtMACK.Text.Substring(3, 1);
                sheetDN.get_Range("AC28", "AC28").Value2 = txtMANT.Text.Substring(0, 1);
                sheetDN.get_Range("AD28", "AD28").Value2 = txtMANT.Text.Substring(1, 1);
                sheetDN.get_Range("AF28", "AF28").Value2 = txtMANT.Text.Substring(2, 1);
                sheetDN.get_Range("T31", "T31").Value2 = cbxDKGH.Text; 
                sheetDN.get_Range("AB31", "AB31").Value2 = txtTYGIA.Text; 
                sheetDN.get_Range("AG31", "AG31").Value2 = cbxTENPTTT.Text;

                
                // The loops below stop before the grid's last row, so a count of 4 or less means
                // at most three goods lines. These fit on TK_DN at rows 34–36, with their tax
                // lines at 40–42.
                if (grdListData.Rows.Count <= 4)
                {
                    // Both counters are incremented before use, so the first item lands on row 34
                    // and its tax line on row 40.
                    int Hdong = 33, Hthue = 39;
                    decimal TriGiaKB_THang = 0, TienThueXNK = 0, TienThueVAT = 0, TienThuKhac = 0;
                    for (int i = 0; i < grdListData.Rows.Count - 1; i++)
                    {
                        // Empty surcharge cells are written back into the grid as "0" so that
                        // Convert.ToDecimal below does not fail on an empty string. This
                        // permanently changes the on-screen grid.
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        Hdong++;
                        Hthue++;
                        sheetDN.get_Range("D" + Hdong, "D" + Hdong).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                        sheetDN.get_Range("O" + Hdong, "O" + Hdong).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        sheetDN.get_Range("T" + Hdong, "T" + Hdong).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        sheetDN.get_Range("W" + Hdong, "W" + Hdong).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        sheetDN.get_Range("AA" + Hdong, "AA" + Hdong).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
                        sheetDN.get_Range("AD" + Hdong, "AD" + Hdong).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        sheetDN.get_Range("AJ" + Hdong, "AJ" + Hdong).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();

                        sheetDN.get_Range("D" + Hthue, "D" + Hthue).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        sheetDN.get_Range("F" + Hthue, "F" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        // When the setting is on and the line is exempt, the reason is printed in
                        // place of the amount. Exempt amounts are never added to the total,
                        // whatever the setting.
                        Boolean mtxnk = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEXNK"].Value);
                        if (Qk.Settings.fInLyDoMienThue && mtxnk)
                        {
                            sheetDN.get_Range("I" + Hthue, "I" + Hthue).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString());
                        }
                        else
                        {
                            sheetDN.get_Range("I" + Hthue, "I" + Hthue).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                            if (!mtxnk)
                            {
                                TienThueXNK += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                            }
                        }
                        // Import VAT base = taxable value + import tax (omitted when exempt) +
                        // surcharge. For example, 1000 + 50 + 10 gives 1060, or 1010 if the line
                        // is import-exempt.
                        sheetDN.get_Range("O" + Hthue, "O" + Hthue).Value2 =
                            Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) +
                            (mtxnk ? 0 : Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value)) +
                            Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        sheetDN.get_Range("U" + Hthue, "U" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        Boolean mtvat = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEVAT"].Value);
                        if (Qk.Settings.fInLyDoMienThue && mtvat)
                        {
                            sheetDN.get_Range("X" + Hthue, "X" + Hthue).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString());
                        }
                        else
                        {
                            sheetDN.get_Range("X" + Hthue, "X" + Hthue).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                            if (!mtvat)
                            {
                                TienThueVAT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                            }
                        }
                        // Surcharges are summed for every line; there is no exemption flag for
                        // them.
                        TienThuKhac += Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);

                        sheetDN.get_Range("AE" + Hthue, "AE" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        sheetDN.get_Range("AH" + Hthue, "AH" + Hthue).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();
                        TriGiaKB_THang += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                    }

                    sheetDN.get_Range("AJ37", "AJ37").Value2 = TriGiaKB_THang;
                    // Totals are formatted with the current culture's separators; under en-US,
                    // 1234567.5 prints as "1,234,567.50 VND".
                    sheetDN.get_Range("I43", "I43").Value2 = TienThueXNK.ToString("#,##0.00") + " VND";
                    sheetDN.get_Range("X43", "X43").Value2 = TienThueVAT.ToString("#,##0.00") + " VND";
                    sheetDN.get_Range("AE43", "AE43").Value2 = TienThuKhac.ToString("#,##0.00") + " VND";

                    // The grand total is copied from the text box, not recomputed from the sums
                    // above.
                    sheetDN.get_Range("Q44", "Q44").Value2 = txtTONGTHUE.Text;
                }
                else
                {
                    // With more than three lines, TK_DN shows only a pointer to the appendix plus
                    // the totals, computed by the same exemption rules as the short branch.
                    sheetDN.get_Range("D34", "D34").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                    decimal TG_KB = 0, TIENTHUEXNK = 0, TIENTHUEVAT = 0, TIENTHUKHAC = 0;
                    for (int i = 0; i < grdListData.Rows.Count - 1; i++)
                    {
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        TG_KB += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                        if (!Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEXNK"].Value))
                        {
                            TIENTHUEXNK += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                        }
                        if (!Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEVAT"].Value))
                        {
                            TIENTHUEVAT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                        }
                        TIENTHUKHAC += Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }

                    sheetDN.get_Range("AJ37", "AJ37").Value2 = TG_KB;
                    sheetDN.get_Range("I43", "I43").Value2 = TIENTHUEXNK.ToString("#,##0.00") + " VND";
                    sheetDN.get_Range("X43", "X43").Value2 = TIENTHUEVAT.ToString("#,##0.00") + " VND";
                    sheetDN.get_Range("AE43", "AE43").Value2 = TIENTHUKHAC.ToString("#,##0.00") + " VND";

                    sheetDN.get_Range("Q44", "Q44").Value2 = txtTONGTHUE.Text;
                
                    //Lap Phu luc
                    int dem = 0, nPL = 0;
                    Excel.Worksheet sheet = null;
                    int Hdong = 10, Hthue = 28;
                    int sopl = Convert.ToInt32((grdListData.RowCount - 1) / 15);
                    if ((grdListData.RowCount - 1) % 15 > 0) sopl++;
                    for (int i = 0; i < grdListData.Rows.Count - 1; i++)
                    {
                        // dem counts the lines on the current appendix. When it is 1, a fresh copy
                        // of PLMAU is made. The first copy is placed after TK_DN, and each later
                        // one after the previous appendix.
                        dem += 1;
                        // Appendix goods rows run from 11 to 25 and tax rows from 29 to 43; both
                        // reset after fifteen lines.
                        Hdong += 1;
                        Hthue += 1;
                        if (dem == 1)
                        {
                            nPL += 1;
                            if (nPL > 1)
                            {
                                sheetPL.Copy(om, sheet);
                            }
                            else
                            {
                                sheetPL.Copy(om, sheetDN);
                            }
                            // This assumes TK_DN is the first worksheet, so the nth appendix copy
                            // sits at index n + 1.
                            sheet = wb.Worksheets[nPL + 1] as Excel.Worksheet;
                            sheet.Name = "PL" + nPL;
                            sheet.get_Range("W4", "W4").Value2 = nPL;
                            sheet.get_Range("W6", "W6").Value2 = "'" + ( "/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text );
                        }
                        // The item number continues across appendices (i + 1); it does not restart
                        // on each sheet.
                        sheet.get_Range("B" + Hdong, "B" + Hdong).Value2 = i + 1;
                        sheet.get_Range("D" + Hdong, "D" + Hdong).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                        sheet.get_Range("U" + Hdong, "U" + Hdong).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        sheet.get_Range("X" + Hdong, "X" + Hdong).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue.ToString();
                        sheet.get_Range("AA" + Hdong, "AA" + Hdong).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        sheet.get_Range("AF" + Hdong, "AF" + Hdong).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
                        sheet.get_Range("AI" + Hdong, "AI" + Hdong).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        sheet.get_Range("AM" + Hdong, "AM" + Hdong).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();

                        sheet.get_Range("B" + Hthue, "B" + Hthue).Value2 = i + 1;
                        sheet.get_Range("D" + Hthue, "D" + Hthue).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        sheet.get_Range("K" + Hthue, "K" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        Boolean mtxnk = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEXNK"].Value);
                        if (Qk.Settings.fInLyDoMienThue && mtxnk)
                        {
                            sheet.get_Range("M" + Hthue, "M" + Hthue).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString());
                        }
                        else
                        {
                            sheet.get_Range("M" + Hthue, "M" + Hthue).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                        }
                        sheet.get_Range("U" + Hthue, "U" + Hthue).Value2 = 
                            Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) +
                            (mtxnk ? 0 : Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value)) +
                            Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        sheet.get_Range("Z" + Hthue, "Z" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        Boolean mtvat = Convert.ToBoolean(grdListData.Rows[i].Cells["MIENTHUEVAT"].Value);
                        if (Qk.Settings.fInLyDoMienThue && mtvat)
                        {
                            sheet.get_Range("AB" + Hthue, "AB" + Hthue).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[i].Cells["LYDOMIENTHUE"].Value.ToString());
                        }
                        else
                        {
                            sheet.get_Range("AB" + Hthue, "AB" + Hthue).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                        }
                        if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        {
                            grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                        }
                        sheet.get_Range("AI" + Hthue, "AI" + Hthue).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        sheet.get_Range("AK" + Hthue, "AK" + Hthue).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();

                        // After fifteen lines the counters reset, so the sixteenth line opens PL2
                        // at rows 11 and 29.
                        if (dem >= 15)
                        {
                            dem = 0;
                            Hdong = 10;
                            Hthue = 28;
                        }
                    }
                }

                // Zero parts are removed by exact text match. For example, "Tổng cộng: 0 kiện, 2
                // Cont20,  0 Cont40,  Trọng lượng: 500kg" loses ",  0 Cont40" and then ": 0
                // kiện,", and becomes "Tổng cộng: 2 Cont20,  Trọng lượng: 500kg".
                string TongThanhLy = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                TongThanhLy = TongThanhLy.Replace(", 0 Cont20", "");
                TongThanhLy = TongThanhLy.Replace(",  0 Cont40", "");
                TongThanhLy = TongThanhLy.Replace(": 0 kiện,", ":");
                sheetDN.get_Range("D37", "D37").Value2 = TongThanhLy;

                try 
                {
                    // The total in words uses the amount without its " VND" suffix, formatted with
                    // no decimals. If the text is not numeric, the cell is silently left as in the
                    // template.
                    sheetDN.get_Range("E45", "E45").Value2 = clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) + "đồng.";
                }
                catch
                {
                }

                // Day, month and year of the print date go into three separate boxes.
                sheetDN.get_Range("AF49", "AF49").Value2 = DateTime.Today.Day;
                sheetDN.get_Range("AJ49", "AJ49").Value2 = DateTime.Today.Month;
                sheetDN.get_Range("AL49", "AL49").Value2 = DateTime.Today.Year;

                Excel.Worksheet sheetTem = null;
                // Copying TK_DN after itself puts the copy at index 2, where it becomes TK_HQ.
                // This shifts every appendix one position to the right.
                sheetDN.Copy(om, sheetDN);
                sheetTem = wb.Worksheets[2] as Excel.Worksheet;
                sheetTem.Name = "TK_HQ";
                sheetTem.get_Range("M3", "M3").Value2 = "Bản lưu Hải quan";
                
                // Duplicates each appendix directly after itself and gives the copy an "_HQ"
                // suffix. This relies on the order TK_DN, TK_HQ, PL1…PLn, PLMAU, so soluong is n +
                // 2 and s steps 2, 4, …, 2n. For n = 2: PL1 at 3 is copied to 4, then PL2, now at
                // 5, is copied to 6. With no appendices the bound is 0 and the loop does not run.
                int soluong = wb.Worksheets.Count - 1;
                for (int s = 2, k = 0; s <= 2 * (soluong - 2); s++)
                {
                    k++;
                    Excel.Worksheet then = null;
                    then = wb.Worksheets[s + 1] as Excel.Worksheet;
                    Excel.Worksheet then2 = null;
                    then.Copy(om, then);
                    // The extra increment steps over the copy just made, so the next pass starts
                    // at the following original appendix.
                    s++; 
                    then2 = wb.Worksheets[s + 1] as Excel.Worksheet;
                    then2.Name = then.Name + "_HQ";
                    then2.get_Range("O3", "O3").Value2 = "(Bản lưu Hải quan)";
                }
                try
                {
                    // Alerts are turned off so that deleting PLMAU does not raise a confirmation
                    // prompt. Any failure in this block is ignored.
                    excel.DisplayAlerts = false;
                    sheetPL.Delete();
                    excel.DisplayAlerts = true;
                    sheetDN.Select(om);
                }
                catch { }
                excel.Visible = true;
                // The save uses the temp file path with "x" appended.
                excel.Save(filetemp + "x");
            }
            catch (System.Exception ex)
            {
                // The error message is prefixed with a text from settings, and the stack trace is
                // passed along.
                MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                // Excel becomes visible whether filling succeeded or failed, so the instance is
                // never left hidden.
                excel.Visible = true;
            }
        }

    }
}
