/*
 * Fills a preprinted Excel import-declaration form from this form's fields and goods grid, and
 * sends the same declaration to the customs service through clsKDTService. InAnChi extracts the
 * TKMDNK.XLS template into Settings.TEMP_DIR and writes the header on the TOKHAI sheet. Up to
 * three goods lines go straight onto that sheet; with more, it clones the PLMAU sheet into
 * numbered annex pages of nine lines each. KHAIBAO builds a clsKB_SX_TKNK message from Settings
 * and the database, sends it, then polls for the result. It moves the SXXK_DTOKHAIMD record's
 * TRANG_THAI between 0, 1 and 2 according to the reply.
 */
using System;
using System.IO;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics;
using Excel = Microsoft.Office.Interop.Excel;
using static VELBEVIK.clsObject;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmSXTKNK : nForm
    {
        /// <summary>
        /// Builds the printout in a hidden Excel instance and hands it to the user. Any failure
        /// inside the main try is shown in a message box, and the finally block still makes Excel
        /// visible, so a half-filled workbook can appear after an error.
        /// </summary>
        private void InAnChi()
        {
            Excel.Application exApp = GetExcelApp();
            // With no Excel instance there is nothing to fill, so the method returns without a
            // message.
            if (exApp == null)
            {
                return;
            }
            try
            {
                //Khoi dong excel
                exApp.Visible = false;
                //Duong dan file
                try
                {
                    // Errors from creating the folder are swallowed. If the folder really is
                    // unusable, the extract or open below fails and is reported by the outer
                    // catch.
                    System.IO.Directory.CreateDirectory(Settings.TEMP_DIR);
                }
                catch { }
                // A fresh ID per run gives each print its own copy of the template, so a run never
                // reopens a file that an earlier Excel window may still hold.
                string reportFilePath = System.IO.Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");

                //Extract File
                clsPrivate.ExtractXLS("TKMDNK.XLS", reportFilePath);

                //Open File
                Object m = Type.Missing;
                Excel.Workbook newWorkBook;
                newWorkBook = exApp.Workbooks.Open(reportFilePath, m, m, m, m, m, m, m, m, m, m, m, m);

                //Khoi dong Sheet
                Excel.Worksheet newSheet;
                // TOKHAI receives the header, the goods or a pointer to the annex, and the totals.
                // PLMAU only serves as the pattern for annex pages and is deleted before saving.
                newSheet = (Excel.Worksheet)newWorkBook.Worksheets["TOKHAI"]; ;
                Excel.Worksheet PL = (Excel.Worksheet)newWorkBook.Worksheets["PLMAU"];
                try
                {
                    // Column A's width and row 1's height act as left and top margins taken from
                    // Settings, shifting the whole form to line up with the preprinted paper. A
                    // failure here only loses that adjustment.
                    newSheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;
                    newSheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
                }
                catch { }
                // The prefixes are stripped because the printed form already supplies them. For
                // the office name the longest prefix is removed first, so a name that starts with
                // the full prefix loses it whole instead of leaving a fragment behind.
                newSheet.get_Range("D3", "D3").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "");
                newSheet.get_Range("C4", "C4").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
                newSheet.get_Range("S4", "S4").Value2 = txtSOPL.Text;
                //Ma to khai,ngay dang ky va so luong phu luc
                string mato = "  ";
                // Each character of the unit code gets trailing spaces so that it lands in its own
                // printed box. For example, code "AB" becomes "  A    B    ". An empty code leaves
                // only the two leading spaces.
                for (int i = 0; i < Settings.fMADV.Length; i++) mato = mato + Settings.fMADV.Substring(i, 1) + "    ";
                newSheet.get_Range("F6", "F6").Value2 = mato;
                newSheet.get_Range("B7", "B7").Value2 = Settings.fTENDV;
                newSheet.get_Range("B8", "B8").Value2 = Settings.fDIACHI;
                newSheet.get_Range("B11", "B11").Value2 = txtTENDT.Text;
                newSheet.get_Range("Y7", "Y7").Value2 = txtSOGP.Text;
                newSheet.get_Range("Y8", "Y8").Value2 = txtNGAYGP.Text;
                newSheet.get_Range("Y9", "Y9").Value2 = txtNGAYHHGP.Text;
                newSheet.get_Range("AD6", "AD6").Value2 = txtSOHD.Text;
                newSheet.get_Range("AD8", "AD8").Value2 = txtNGAYKYHD.Text;
                newSheet.get_Range("AD9", "AD9").Value2 = txtNGAYHHHD.Text;
                newSheet.get_Range("S11", "S11").Value2 = txtSOHDTM.Text;
                newSheet.get_Range("S13", "S13").Value2 = txtNGAYHDTM.Text;
                newSheet.get_Range("X11", "X11").Value2 = txtSOHIEUPTVT.Text;
                newSheet.get_Range("X13", "X13").Value2 = txtNGAYPTVT.Text;
                newSheet.get_Range("AD11", "AD11").Value2 = txtSOVTDON.Text;
                newSheet.get_Range("AD13", "AD13").Value2 = txtNGAYVTDON.Text;
                newSheet.get_Range("S15", "S15").Value2 = cbxTENNUOC.Text;
                // PadRight(2) guarantees at least two characters, so Substring(1, 1) cannot throw.
                // "VN" prints as "V     N", and a one-letter code prints that letter with a blank
                // in the second box.
                newSheet.get_Range("U17", "U17").Value2 = txtMANUOC.Text.PadRight(2).Substring(0, 1) + "     " + txtMANUOC.Text.PadRight(2).Substring(1, 1);
                newSheet.get_Range("X15", "X15").Value2 = txtCANGXEP.Text;
                newSheet.get_Range("AD15", "AD15").Value2 = cbxTENCK.Text;
                string tt = "    ";
                // The gate code uses the same box spacing, with a four-space lead and five spaces
                // after each character.
                for (int i = 0; i < txtMACK.Text.Length; i++) tt = tt + txtMACK.Text.Substring(i, 1) + "     ";
                newSheet.get_Range("AD17", "AD17").Value2 = tt;
                string so = "";
                // Currency code characters are spaced four apart with no leading gap, e.g. "USD"
                // becomes "U    S    D    ".
                for (int i = 0; i < txtMANT.Text.Length; i++) so = so + txtMANT.Text.Substring(i, 1) + "    ";
                newSheet.get_Range("Y18", "Y18").Value2 = so;
                newSheet.get_Range("S19", "S19").Value2 = cbxDKGH.Text;
                newSheet.get_Range("X20", "X20").Value2 = txtTYGIA.Text;
                newSheet.get_Range("AD19", "AD19").Value2 = cbxTENPTTT.Text;
                // Up to three goods lines fit on the declaration sheet itself. With more, the
                // sheet shows a pointer to the annex and every line goes to the PL pages instead.
                if (grdListData.Rows.Count <= 3)
                {
                    // r and maxR are incremented before use, so goods go to rows 24-26 and their
                    // tax lines to rows 32-34, one row pair per grid row.
                    int r = 23;
                    int maxR = 31;
                    decimal totalTG = 0, totalT = 0, totalVAT = 0, totalPT = 0;
                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        r++;
                        maxR++;
                        newSheet.get_Range("C" + r, "C" + r).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
                        newSheet.get_Range("P" + r, "P" + r).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        newSheet.get_Range("S" + r, "S" + r).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue;
                        newSheet.get_Range("T" + r, "T" + r).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        newSheet.get_Range("W" + r, "W" + r).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue;
                        newSheet.get_Range("Z" + r, "Z" + r).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        newSheet.get_Range("AD" + r, "AD" + r).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        newSheet.get_Range("B" + maxR, "B" + maxR).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        newSheet.get_Range("G" + maxR, "G" + maxR).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        newSheet.get_Range("I" + maxR, "I" + maxR).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                        // Column O gets the sum TRIGIA_TT + THUE_XNK + PHU_THU, computed from the
                        // grid rather than read from a column. For example, 1,000,000 + 50,000 + 0
                        // gives 1,050,000.
                        newSheet.get_Range("O" + maxR, "O" + maxR).Value2 = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        newSheet.get_Range("T" + maxR, "T" + maxR).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        newSheet.get_Range("V" + maxR, "V" + maxR).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                        newSheet.get_Range("AA" + maxR, "AA" + maxR).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        newSheet.get_Range("AD" + maxR, "AD" + maxR).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();
                        // The totals use Convert.ToDecimal, so a blank or non-numeric cell ends
                        // the print through the outer catch.
                        totalTG += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                        totalT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                        totalVAT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                        totalPT += Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }
                    // Only the declared-value total is written as a number. The tax totals are
                    // written as grouped text with a VND suffix, e.g. 1234567 becomes "1,234,567
                    // VND" under a culture that groups with commas.
                    newSheet.get_Range("AB27", "AB27").Value2 = totalTG;
                    newSheet.get_Range("I35", "I35").Value2 = totalT.ToString("#,##0") + " VND";
                    newSheet.get_Range("V35", "V35").Value2 = totalVAT.ToString("#,##0") + " VND";
                    newSheet.get_Range("AD35", "AD35").Value2 = totalPT.ToString("#,##0") + " VND";
                    newSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;
                }
                else
                {
                    newSheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                    // Totals cover every grid row, because the declaration sheet carries the grand
                    // totals even when the lines themselves print on annex pages.
                    decimal totalTG = 0, totalT = 0, totalVAT = 0, totalPT = 0;
                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        totalTG += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
                        totalT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value);
                        totalVAT += Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_VAT"].Value);
                        totalPT += Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                    }
                    newSheet.get_Range("AB27", "AB27").Value2 = totalTG;
                    newSheet.get_Range("I35", "I35").Value2 = totalT.ToString("#,##0") + " VND";
                    newSheet.get_Range("V35", "V35").Value2 = totalVAT.ToString("#,##0") + " VND";
                    newSheet.get_Range("AD35", "AD35").Value2 = totalPT.ToString("#,##0") + " VND";
                    newSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;
                    //PL
                    int count = 0;
                    // trang counts annex pages and count tracks lines on the current page, from 1
                    // to 9. R and RG are the goods and tax row cursors, reset to 7 and 20 after
                    // each ninth line.
                    int trang = 0;
                    Excel.Worksheet PLNew = null;
                    int R = 7;
                    int RG = 20;
                    // The page count is the row count divided by 9, rounded up. For 20 rows, 20 /
                    // 9 = 2 with remainder 2, giving 3 pages; 18 rows give exactly 2.
                    int soTrang = Convert.ToInt32(grdListData.RowCount / 9);
                    if (grdListData.RowCount % 9 > 0) soTrang++;
                    for (int i = 0; i < grdListData.Rows.Count; i++)
                    {
                        count++;
                        R++;
                        RG++;
                        // The first line of each page creates that page. PLMAU is copied after
                        // TOKHAI for page 1 and after the previous annex page after that, which
                        // keeps the pages in order.
                        if (count == 1)
                        {
                            trang++;
                            if (trang > 1)
                            {
                                PL.Copy(m, PLNew);
                            }
                            else
                            {
                                PL.Copy(m, newSheet);
                            }
                            // The new copy is expected at index trang + 1. That holds while TOKHAI
                            // is the workbook's first sheet and each copy lands right after the
                            // one before it.
                            PLNew = (Excel.Worksheet)newWorkBook.Worksheets[trang + 1];
                            PLNew.Name = "PL" + trang;
                            PLNew.get_Range("M2", "M2").Value2 = trang;
                            PLNew.get_Range("E2", "E2").Value2 = trang + "/" + soTrang;
                            // The leading apostrophe stops Excel from turning the date text into a
                            // date value. An empty masked date ("/  /") prints dotted blanks to be
                            // filled in by hand instead.
                            PLNew.get_Range("E4", "E4").Value2 = "'" + (txtNGAYDK.Text.Trim().Equals("/  /") ? "……/……/…………" : txtNGAYDK.Text);
                        }
                        // R starts at 8 on each page, so a page's nine lines use rows 8-16 and
                        // their tax lines use rows 21-29.
                        PLNew.get_Range("B" + R, "B" + R).Value2 = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString() + " /Mã: " + grdListData.Rows[i].Cells["MA_HANG"].Value.ToString();
                        PLNew.get_Range("E" + R, "E" + R).Value2 = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                        PLNew.get_Range("F" + R, "F" + R).Value2 = grdListData.Rows[i].Cells["NUOC_XX"].FormattedValue;
                        PLNew.get_Range("H" + R, "H" + R).Value2 = grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                        PLNew.get_Range("J" + R, "J" + R).Value2 = grdListData.Rows[i].Cells["MA_DVT"].FormattedValue;
                        PLNew.get_Range("K" + R, "K" + R).Value2 = grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                        PLNew.get_Range("M" + R, "M" + R).Value2 = grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        PLNew.get_Range("B" + RG, "B" + RG).Value2 = grdListData.Rows[i].Cells["TRIGIA_TT"].Value.ToString();
                        PLNew.get_Range("C" + RG, "C" + RG).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
                        PLNew.get_Range("D" + RG, "D" + RG).Value2 = grdListData.Rows[i].Cells["THUE_XNK"].Value.ToString();
                        PLNew.get_Range("E" + RG, "E" + RG).Value2 = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_TT"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["THUE_XNK"].Value) + Convert.ToDecimal(grdListData.Rows[i].Cells["PHU_THU"].Value);
                        PLNew.get_Range("G" + RG, "G" + RG).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
                        PLNew.get_Range("I" + RG, "I" + RG).Value2 = grdListData.Rows[i].Cells["THUE_VAT"].Value.ToString();
                        PLNew.get_Range("K" + RG, "K" + RG).Value2 = clsAll.CatSo0(grdListData.Rows[i].Cells["TL_PHU_THU"].Value.ToString());
                        PLNew.get_Range("L" + RG, "L" + RG).Value2 = grdListData.Rows[i].Cells["PHU_THU"].Value.ToString();
                        // After the ninth line the cursors reset, so the next grid row opens a new
                        // page.
                        if (count >= 9)
                        {
                            count = 0;
                            R = 7;
                            RG = 20;
                        }
                    }
                    // Annex totals are written only on the last page created. They go in row 17,
                    // just below the goods rows, and in row 30, below the tax rows.
                    PLNew.get_Range("B17", "B17").Value2 = "Tổng cộng:";
                    PLNew.get_Range("M17", "M17").Value2 = totalTG;
                    PLNew.get_Range("B30", "B30").Value2 = totalT.ToString("#,##0") + " VND";
                    PLNew.get_Range("E30", "E30").Value2 = totalVAT.ToString("#,##0") + " VND";
                    PLNew.get_Range("K30", "K30").Value2 = txtTONGTHUE.Text;
                }
                // Zero counts are trimmed from the summary. With 5 kiện and zero of both container
                // types, the result reads "Tổng cộng: 5 kiện,  Trọng lượng: …kg". The search
                // strings copy the exact separators used to build s, so changing one without the
                // other stops the trim.
                string s = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                s = s.Replace(", 0 Cont20", "");
                s = s.Replace(",  0 Cont40", "");
                s = s.Replace(": 0 kiện,", ":");
                newSheet.get_Range("B27", "B27").Value2 = s;
                try
                {
                    // Strips the " VND" suffix, rounds to a whole number with the "0" format and
                    // writes the amount in words. A total that will not parse leaves G37 empty
                    // instead of failing the print.
                    newSheet.get_Range("G37", "G37").Value2 = clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) + "đồng.";
                }
                catch { }
                // The signing date is the local machine's date, written into separate day, month
                // and year cells.
                newSheet.get_Range("Z40", "Z40").Value2 = System.DateTime.Today.Day;
                newSheet.get_Range("AB40", "AB40").Value2 = System.DateTime.Today.Month;
                newSheet.get_Range("AE40", "AE40").Value2 = System.DateTime.Today.Year;
                
                try
                {
                    // DisplayAlerts is turned off so that deleting PLMAU does not raise a
                    // confirmation dialog in the hidden instance. Selecting TOKHAI afterwards
                    // makes it the sheet on show.
                    exApp.DisplayAlerts = false;
                    PL.Delete();
                    exApp.DisplayAlerts = true;                    
                    newSheet.Select(m);
                }
                catch { }
                exApp.Save(reportFilePath + "x");                
            }
            catch (System.Exception ex)
            {
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                // Runs both after success and after a reported error, so the user always ends up
                // looking at whatever the workbook holds.
                exApp.Visible = true;
            }
        }
        /// <summary>
        /// Sends the import declaration and waits for the customs result. The record goes to
        /// TRANG_THAI 1 once the first send is accepted, to 2 when a receipt number comes back, and
        /// back to 0 when a reply reports an error. A system error, or no matching reply within 16
        /// polls, leaves it at 1.
        /// </summary>
        private void KHAIBAO()
        {
            // Any answer but Yes cancels the action before anything is built or sent.
            DialogResult result = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Settings.fTENDV + "'\r\n      2. Loại hình tờ khai:       '" + cbxTENLH.Text + "'" +
                "\r\nDữ liệu sẽ được gửi tới '" + Settings.fTENHQ + "'. Bạn có đồng ý không?", Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
            if (result != DialogResult.Yes)
                return;
            //Hiển thị tab thông báo thực hiện.
            this.tabControl1.SelectTab("T1");
            // Controls stay disabled until one of the outcome branches re-enables them. DoEvents
            // lets the tab switch and the disabled state paint before the blocking send.
            this.EnableControl(false);
            Application.DoEvents();
            clsKB_SX_TKNK kb = new clsKB_SX_TKNK();             

            //Thông tin chung gửi
            objFROMTO fromto = new objFROMTO();
            fromto.MA_HQ = Settings.fMAHQ;
            fromto.TEN_HQ = Settings.fTENHQ;
            fromto.MA_DV = Settings.fMADV;
            fromto.TEN_DV = Settings.fTENDV;
            kb.FromTo = fromto;
            //Thông tin chi tiết của tờ khai
            objTKMD objTK = clsObject.GETobjTKMD_KDT_SXXK(this.ouTKMD.TK_ID);
            kb.myTKMD = objTK;

            //Thông tin chi tiết hàng hóa
            DataSet dsHMD = clsDalOLE.GetDataSet("SELECT MA_HANG, MA_HS, TEN_HANG,NUOC_XX,LUONG,MA_DVT,DGIA_KB, TRIGIA_KB,DGIA_TT,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,TL_PHU_THU,THUE_XNK,THUE_TTDB,THUE_VAT,PHU_THU FROM SXXK_DHANGMDDK WHERE TK_ID=" + this.ouTKMD.TK_ID + " ORDER BY STT");
            kb.ListHangTKMD = dsHMD;

            // MessageID is new for every message. ReferenceID stays the same for the declaration
            // and all of its polls, and is stored in HQ_REFERENCE so that later reply requests can
            // quote it.
            kb.MessageID = Guid.NewGuid().ToString();
            kb.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            //Gửi đi nội dung khai báo
            string strContentKB = kb.KB_GET_SENDXML();
            try
            {
                //Hiển thị thông báo đang gửi
                this.lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
                clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
                //Thực hiện gửi nội dung khai báo đi và nhận lại nội dung trả lời từ hải quan             
                string strResult = clsKDTService.Send(strContentKB);
                //Xử lý nội dung trả về
                XmlDocument doc = new XmlDocument();
                // A null XmlResolver stops the parser from fetching external resources that the
                // reply might reference.
                doc.XmlResolver = null;
                doc.LoadXml(strResult);
                // Every reply is read the same way: the Err and TrangThai attributes on the Root
                // node, plus its text converted by clsAll.T2U. A reply without that node or those
                // attributes throws into the catch below.
                XmlNode root = doc.SelectSingleNode("Envelope/Body/Content/Root");
                string err = root.Attributes["Err"].Value;
                string stt = root.Attributes["TrangThai"].Value;
                string msg = clsAll.T2U(root.InnerText);
                XmlNode node;
                //Khai báo có lỗi
                if (err == "yes" || err == "yes:system")
                {
                    // A rejected first send changes nothing in the database. If the message
                    // contains the fixed phrase tested below, frmDefault is loaded into the main
                    // MDI window and its timer is started.
                    this.EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + msg + "'", this.Name, "Khai Bao");
                    if (msg.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault frm = new frmDefault();
                        frmMDIMain mdi = Settings.myMDIMain;
                        frm.LoadValues();
                        mdi.LoadForm(frm, false);
                        frm.timer1.Start();
                    }
                    return;
                }
                //Khai báo gửi nội dung thành công
                clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + kb.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE TK_ID=" + this.ouTKMD.TK_ID);
                this.KhoaTrangThai(2);
                lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                //Thay đổi thông điệp khác
                kb.MessageID = Guid.NewGuid().ToString();                                
                // Polls reuse the same kb, so each reply request carries the stored ReferenceID
                // together with a fresh MessageID.
                strContentKB = kb.PH_GET_SENDXML();
                bool coPhanHoi = false;
                // Makes up to 16 polls. A reply that matches none of the branches, such as Err
                // "no" with TrangThai "no", simply leads to the next poll.
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
                    strResult = clsKDTService.Send(strContentKB);
                    //Thực hiện phân tích nội dung trả về từ hải quan                    
                    doc.LoadXml(strResult);
                    root = doc.SelectSingleNode("Envelope/Body/Content/Root");
                    err = root.Attributes["Err"].Value;
                    stt = root.Attributes["TrangThai"].Value;
                    msg = clsAll.T2U(root.InnerText);
                    // Only an Err of exactly "yes" counts as a rejection here. The record is reset
                    // to TRANG_THAI 0, with its reference and declaration date cleared.
                    if (err == "yes")
                    {
                        coPhanHoi = true;
                        this.EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + msg + "'", this.Name, "Khai Bao");
                        clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
                        KhoaTrangThai(1);
                        break;
                    }
                    else if (err == "no" && stt == "yes")
                    {
                        // Err "no" with TrangThai "yes" means a processed result. The SXXK node's
                        // TRANG_THAI, compared with LOI in any letter case, decides between a
                        // receipt and an error text.
                        coPhanHoi = true;
                        //Lay ket qua phan xu ly ho so
                        node = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                        string TRANG_THAI = node.Attributes["TRANG_THAI"].Value;
                        if (TRANG_THAI.ToUpper() != "LOI")//Khai báo thành công
                        {
                            node = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                            string SO_TN = node.Attributes["SO_TN"].Value;
                            string NAM_TN = node.Attributes["NAM_TN"].Value;
                            // The receipt date comes from Settings.ToDayOnServer rather than from
                            // the reply. It is formatted dd/MM/yyyy for display and converted by
                            // DateVN2US for the SQL.
                            string NGAY_TN = Convert.ToDateTime(Settings.ToDayOnServer).ToString("dd/MM/yyyy");
                            // Clears the registration fields and stores the receipt number and
                            // year, with any single quotes doubled inside the SQL literals.
                            clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + SO_TN.Replace("'", "''") + "',NAM_TNDT='" + NAM_TN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NGAY_TN) + "',TRANG_THAI=2 WHERE TK_ID=" + this.ouTKMD.TK_ID);
                            // LuongTK is increased in memory and written back to SDONVI for this
                            // unit, once per successful declaration.
                            Settings.LuongTK++;
                            clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + Settings.LuongTK + "' WHERE MA_DV='" + Settings.fMADV.Replace("'", "''") + "'");
                            this.EnableControl(true);
                            LoadTKMD(this.ouTKMD.TK_ID);
                            Settings.myMDIMain.SendToKhaiToSerVer(this.ouTKMD.MA_LH);
                            MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + NGAY_TN + "'!", eAlertType.ThongTin);                            
                        }
                        else//Khai báo có lỗi trong quá trình xử lý thông tin
                        {
                            node = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                            msg = node.InnerText;
                            this.EnableControl(true);
                            clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
                            KhoaTrangThai(1);
                            MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + msg + "'", this.Name, "Khai Bao");                            
                        }
                        break;
                    }
                    else if (err == "yes:system" && stt == "no")
                    {
                        // A customs system error ends polling but leaves the record at TRANG_THAI
                        // 1 with its reference in place.
                        coPhanHoi = true;
                        this.EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + msg, this.Name, "Khai Bao");
                        break;
                    }
                }
                //Chưa nhận được phản hồi
                if (!coPhanHoi)
                {
                    // After 16 unmatched polls the record stays at 1 with its reference, so a
                    // later reply request can still pick up the result.
                    this.EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, whether from sending, parsing or the database, re-enables the
                // form. Database changes made before the failure stay in place.
                this.EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);                
            }
        }
    }
}
