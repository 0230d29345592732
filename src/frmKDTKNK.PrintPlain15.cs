/*
 * Builds the declaration from the TOKHAINK15.XLS template, writing values by cell name through
 * clsExelHelper.SetValue instead of by address. Header fields go onto sheet TKDN. A single goods
 * line is written on TKDN itself. With two or more lines, TKDN gets a pointer plus totals, and the
 * lines are spread over appendix sheets cloned from PLMAU, three per sheet. Each finished appendix
 * is stamped with the header fields and its number. PLMAU is deleted before the workbook is saved
 * and shown.
 */
using System;
using System.IO;
using System.Data;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;
namespace VELBEVIK
{
    public partial class frmKDTKNK : nForm
    {
	#region Hàm nội bộ
        /// <summary>
        /// Errors inside the main try are shown through MessageBoxHelper, and the finally block
        /// always makes Excel visible.
        /// </summary>
        private void InGiayTron15()
        {
            Excel.Application xls = GetExcelApp();
            if (xls == null) return;
            try
            {
                xls.Visible = false;
                // A failure to create the folder is ignored here; if the folder is still missing,
                // the extraction fails and the outer catch reports it.
                try { Directory.CreateDirectory(Qk.Settings.TEMP_DIR); } catch { }
                string _xlfile = Path.Combine(Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TOKHAINK15.XLS", _xlfile);
                object omm = Type.Missing;
                Excel.Workbook theBook = xls.Workbooks.Open(_xlfile, omm, omm, omm, omm, omm, omm, omm, omm, omm, omm, omm, omm);
                // The main sheet is named TKDN in this template.
                Excel._Worksheet theSheet = theBook.Worksheets["TKDN"] as Excel._Worksheet;
                Excel._Worksheet theSheetPL = theBook.Worksheets["PLMAU"] as Excel._Worksheet;
                DateTime today = DateTime.Today;
                clsExelHelper.SetValue(theSheet, "TEN_CUC_HQ", txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", ""));
                clsExelHelper.SetValue(theSheet, "TK_MAHQ", Qk.Settings.fMAHQ);
                clsExelHelper.SetValue(theSheet, "TEN_HQ", txtTENHQ.Text);
                clsExelHelper.SetValue(theSheet, "GOI_REFERENCE", txtSOTNDT.Text);
                clsExelHelper.SetValue(theSheet, "GOI_NGAYKB", txtNGAYTNDT.Text);
                clsExelHelper.SetValue(theSheet, "TK_SOTK", txtSOTK.Text);
                // An empty date box reads "/  /", and in that case a dotted blank is printed
                // instead.
                if (!"/  /".Equals(txtNGAYDK.Text.Trim()))
                    clsExelHelper.SetValue(theSheet, "TK_NGAYDK", txtNGAYDK.Text);
                else
                    clsExelHelper.SetValue(theSheet, "TK_NGAYDK", "……/……/…………");
                // TK_SOPL is overwritten later with the number of appendices actually created.
                clsExelHelper.SetValue(theSheet, "TK_SOPL", txtSOPL.Text);
                clsExelHelper.SetValue(theSheet, "TK_MALH", txtMALH.Text);
                clsExelHelper.SetValue(theSheet, "TEN_LH", cbxTENLH.Text);
                clsExelHelper.SetValue(theSheet, "TK_MADV", clsAll.AddSpace(Qk.Settings.fMADV));
                clsExelHelper.SetValue(theSheet, "TEN_DV", Qk.Settings.fTENDV + "\n" + Qk.Settings.fDIACHI);
                clsExelHelper.SetValue(theSheet, "DT_TEN", txtTENDT.Text);
                clsExelHelper.SetValue(theSheet, "TK_MADVUT", clsAll.AddSpace(txtMAUT.Text));
                clsExelHelper.SetValue(theSheet, "TK_TENDVUT", txtTENUT.Text);
                clsExelHelper.SetValue(theSheet, "TK_MADLY", clsAll.AddSpace(txtMADL.Text));
                clsExelHelper.SetValue(theSheet, "TK_TENDLY", txtTENDL.Text);
                clsExelHelper.SetValue(theSheet, "GP_SO", txtSOGP.Text);
                clsExelHelper.SetValue(theSheet, "GP_NGAYCAP", txtNGAYGP.Text);
                clsExelHelper.SetValue(theSheet, "GP_NGAYHH", txtNGAYHHGP.Text);
                clsExelHelper.SetValue(theSheet, "HD_SO", txtSOHD.Text);
                clsExelHelper.SetValue(theSheet, "HD_NGAY_KY", txtNGAYKYHD.Text);
                clsExelHelper.SetValue(theSheet, "HD_NGAYHH", txtNGAYHHHD.Text);
                clsExelHelper.SetValue(theSheet, "HDN_SO", txtSOHDTM.Text);
                clsExelHelper.SetValue(theSheet, "HDN_NGAYPH", txtNGAYHDTM.Text);
                clsExelHelper.SetValue(theSheet, "VD_PTVT_SOHIEU", txtSOHIEUPTVT.Text);
                clsExelHelper.SetValue(theSheet, "VD_PTVT_NGAYDEN", txtNGAYPTVT.Text);
                clsExelHelper.SetValue(theSheet, "VD_SO", txtSOVTDON.Text);
                clsExelHelper.SetValue(theSheet, "VD_NGAY", txtNGAYVTDON.Text);
                clsExelHelper.SetValue(theSheet, "HD_NUOCXK", txtMANUOC.Text);
                clsExelHelper.SetValue(theSheet, "HD_NUOCXK_TEN", cbxTENNUOC.Text);
                clsExelHelper.SetValue(theSheet, "VD_CANGXEP_TEN", txtCANGXEP.Text);
                clsExelHelper.SetValue(theSheet, "VD_CANGDO_TEN", cbxTENCK.Text);
                clsExelHelper.SetValue(theSheet, "VD_CANGDO_MA", txtMACK.Text);
                clsExelHelper.SetValue(theSheet, "HD_MANT", txtMANT.Text);
                clsExelHelper.SetValue(theSheet, "HD_MAGH", cbxDKGH.Text);
                clsExelHelper.SetValue(theSheet, "TK_TYGIAVND", txtTYGIA.Text);
                clsExelHelper.SetValue(theSheet, "HD_PTTT_TEN", cbxTENPTTT.Text);
                clsExelHelper.SetValue(theSheet, "TK_TONG_SOKIEN", txtSOKIEN.Text);
                clsExelHelper.SetValue(theSheet, "TK_TONG_TRLUONG", txtTRLUONG.Text);
                clsExelHelper.SetValue(theSheet, "TK_CHUNGTU", txtCHUNGTU.Text);

                Excel._Worksheet theSheetNext = null;
                int phuluc = 0;
                int phuluc1 = 1;
                // Each appendix holds three goods lines. phuluc1 is the largest line count that
                // still fits on TKDN.
                int soluongmhang4Phuluc1 = 3;
                bool flagPhuluc1 = true;
                // The grid's last row is excluded. For example, five goods lines (Rows.Count 6)
                // exceed 1, so PL1 is created after TKDN at index 2, which assumes TKDN is the
                // first worksheet.
                if (grdListData.Rows.Count - 1 > phuluc1)
                {
                    clsExelHelper.SetValue(theSheet, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
                    phuluc++;
                    theSheetPL.Copy(omm, theSheet);
                    theSheetNext = (Excel._Worksheet)theBook.Worksheets[2];
                    theSheetNext.Name = "PL1";
                    flagPhuluc1 = false;
                }
                else
                    theSheetNext = theSheet;
                // row is the 1-based slot on the current sheet and is appended to each cell name,
                // giving names such as HAG_TEN1 to HAG_TEN3.
                int row = 0;
                double tq = 0;
                double ttkb = 0;
                double ttvatb = 0;
                double ttt = 0;
                double ttnk = 0;
                double ttvat = 0;
                double ttttdb = 0;
                double tthk = 0;
                
                for (int i = 0; i < grdListData.Rows.Count - 1; i++)
                {
                    // Empty surcharge cells are written back into the grid as "0" so the Convert
                    // calls below do not fail; this changes the grid itself.
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value.ToString()))
                        grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value = "0";
                    if (string.IsNullOrEmpty(grdListData.Rows[i].Cells[PHU_THU.Name].Value.ToString()))
                        grdListData.Rows[i].Cells[PHU_THU.Name].Value = "0";
                    row++;
                    tq += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_STT" + row, grdListData.Rows[i].Cells[STT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TEN" + row, grdListData.Rows[i].Cells[TEN_HANG.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_HS" + row, grdListData.Rows[i].Cells[MA_HS.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_NUOCXX" + row, grdListData.Rows[i].Cells[NUOC_XX.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_LUONG" + row, grdListData.Rows[i].Cells[LUONG.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "MA_DVT" + row, grdListData.Rows[i].Cells[MA_DVT.Name].FormattedValue);
                    clsExelHelper.SetValue(theSheetNext, "HAG_DGIAKB" + row, grdListData.Rows[i].Cells[DGIA_KB.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TGIAKB" + row, grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
                    Boolean mtxnk = Convert.ToBoolean(grdListData.Rows[i].Cells[MIENTHUEXNK.Name].Value);
                    Boolean mtvat = Convert.ToBoolean(grdListData.Rows[i].Cells[MIENTHUEVAT.Name].Value);
                    // The exemption reason is printed whenever either tax is exempt; unlike
                    // InGiayTron, no setting controls this.
                    if (mtxnk || mtvat)
                        clsExelHelper.SetValue(theSheetNext, "HAG_UUDAI" + row, "Miễn thuế: " + grdListData.Rows[i].Cells[LYDOMIENTHUE.Name].Value);
                    Double thxnk = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_XNK.Name].Value);
                    Double ttdb = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_TTDB.Name].Value);
                    Double tk = Convert.ToDouble(grdListData.Rows[i].Cells[PHU_THU.Name].Value);
                    Double thuvat = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_VAT.Name].Value);
                    // ttt adds the import tax of every line, exempt or not. The bases below add it
                    // only for non-exempt lines.
                    ttt += thxnk;
                    ttvat += thuvat;
                    ttttdb += ttdb;
                    tthk += tk;
                    ttkb += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value);

                    clsExelHelper.SetValue(theSheetNext, "HAG_STTT" + row, grdListData.Rows[i].Cells[STT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TRIGIATT" + row, grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TSXNK" + row, grdListData.Rows[i].Cells[TS_XNK.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_THUEXNK" + row, thxnk);
                    ttnk += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + (mtxnk ? 0 : thxnk);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TRIGIATTTTDB" + row, Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + (mtxnk ? 0 : thxnk));
                    clsExelHelper.SetValue(theSheetNext, "HAG_TSTTDB" + row, grdListData.Rows[i].Cells[TS_TTDB.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_THUETTDB" + row, ttdb);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TRIGIATTKHAC" + row, grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TSTHUKHAC" + row, grdListData.Rows[i].Cells[TL_PHU_THU.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_THUETHUKHAC" + row, tk);
                    // VAT base = taxable value + non-exempt import tax + special consumption tax +
                    // surcharge. For example, 1000 + 50 + 20 + 10 gives 1080.
                    ttvatb += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + (mtxnk ? 0 : thxnk) + ttdb + tk;
                    clsExelHelper.SetValue(theSheetNext, "HAG_TRIGIATTVAT" + row, Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + (mtxnk ? 0 : thxnk) + ttdb + tk);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TSVAT" + row, grdListData.Rows[i].Cells[TS_VAT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_THUEVAT" + row, grdListData.Rows[i].Cells[THUE_VAT.Name].Value);
                    clsExelHelper.SetValue(theSheetNext, "HAG_TONGTHUE" + row, grdListData.Rows[i].Cells[THUE_TONG.Name].Value);
                    
                    // A block closes after three lines or at the last line (index Rows.Count − 2).
                    // In appendix mode the finished sheet receives the header fields and its
                    // number. A new PLMAU copy is added only if lines remain. With five lines: i =
                    // 2 closes PL1 and opens PL2, and i = 4 closes PL2, leaving phuluc at 2.
                    if (row == soluongmhang4Phuluc1 || i == grdListData.Rows.Count - 2)
                    {
                        row = 0;
                        if (flagPhuluc1 == false)
                        {
                            clsExelHelper.SetValue(theSheetNext, "TK_MAHQ", Qk.Settings.fMAHQ);
                            clsExelHelper.SetValue(theSheetNext, "TEN_HQ", txtTENHQ.Text);
                            clsExelHelper.SetValue(theSheetNext, "TK_SOTK", txtSOTK.Text);
                            if (!"/  /".Equals(txtNGAYDK.Text.Trim()))
                                clsExelHelper.SetValue(theSheetNext, "TK_NGAYDK", txtNGAYDK.Text);
                            else
                                clsExelHelper.SetValue(theSheetNext, "TK_NGAYDK", "……/……/…………");
                            clsExelHelper.SetValue(theSheetNext, "TK_MALH", txtMALH.Text);
                            clsExelHelper.SetValue(theSheetNext, "TEN_LH", cbxTENLH.Text);
                            clsExelHelper.SetValue(theSheetNext, "TK_SOPHULUC", phuluc);
                            clsExelHelper.SetValue(theSheetNext, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
                            if (i < grdListData.Rows.Count - 2)
                            {
                                phuluc++;
                                theSheetPL.Copy(omm, theSheetNext);
                                // The new copy is placed after the current appendix, so appendix n
                                // sits at index n + 1.
                                theSheetNext = (Excel._Worksheet)theBook.Worksheets[phuluc + 1];
                                theSheetNext.Name = String.Format("PL{0}", phuluc);
                            }
                        }
                    }
                }
                // In appendix mode the totals fill the first line slot on TKDN. With a single
                // line, that slot already holds the line's own values.
                if (flagPhuluc1 == false)
                {
                    clsExelHelper.SetValue(theSheet, "HAG_TGIAKB1", tq);
                    clsExelHelper.SetValue(theSheet, "HAG_TRIGIATT1", ttkb);
                    clsExelHelper.SetValue(theSheet, "HAG_THUEXNK1", ttt);
                    clsExelHelper.SetValue(theSheet, "HAG_TRIGIATTTTDB1", ttnk);
                    clsExelHelper.SetValue(theSheet, "HAG_THUETTDB1", ttttdb);
                    clsExelHelper.SetValue(theSheet, "HAG_TRIGIATTKHAC1", ttkb);
                    clsExelHelper.SetValue(theSheet, "HAG_THUETHUKHAC1", tthk);
                    clsExelHelper.SetValue(theSheet, "HAG_TRIGIATTVAT1", ttvatb);
                    clsExelHelper.SetValue(theSheet, "HAG_THUEVAT1", ttvat);
                }
                // The appendix count is 0 when everything fits on TKDN.
                clsExelHelper.SetValue(theSheet, "TK_SOPL", phuluc);
                // For example, "Tổng cộng: 3 Cont20,  0 Cont40" becomes "Tổng cộng: 3 Cont20".
                string ctgc = "Tổng cộng: " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40";
                ctgc = ctgc.Replace(" 0 Cont20", "");
                ctgc = ctgc.Replace(",  0 Cont40", "");
                clsExelHelper.SetValue(theSheet, "TK_GHICHU", ctgc);
                clsExelHelper.SetValue(theSheet, "HAG_TONGTHUE", txtTONGTHUE.Text);
                // This call is outside any inner try, so a non-numeric total throws into the outer
                // catch. PLMAU is then not deleted and the workbook is not saved.
                clsExelHelper.SetValue(theSheet, "HAG_TONGTHUE_BANGCHU", clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) + "đồng.");
                try
                {
                    clsExelHelper.SetValue(theSheet, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", today.Day, today.Month, today.Year));
                }
                catch { }
                try
                {
                    // Alerts are turned off so that deleting PLMAU does not prompt; failures in
                    // this block are ignored.
                    xls.DisplayAlerts = false;
                    theSheetPL.Delete();
                    xls.DisplayAlerts = true;
                    theSheet.Select(omm);
                }
                catch { }
                
                // The save uses the temp file path with "x" appended.
                xls.Save(_xlfile + "x");
            }
            catch (System.Exception ex)
            {
                // The message is prefixed with a text from settings, and the stack trace is passed
                // to the helper.
                MessageBoxHelper.Show(Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                //nếu muốn để file hiển thị thì ko kill thì tự mình tắt
                xls.Visible = true;
            }
        }
	#endregion
    }
}
