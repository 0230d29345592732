using System;
using System.Data;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
    public partial class frmKDTKNK
    {
       
        private nLabel txtTENCUC;
        private nTextBox txtSOKIEN;
        private nTextBox txtTRLUONG;
        private nTextBox txtCONT20;
        private nTextBox txtCONT40;
        private nTextBox txtTYGIA;
        private nTextBox txtMANT;
        private nTextBox txtMACK;
        private nTextBox txtCANGXEP;
        private nTextBox txtMANUOC;
        private nTextBox txtSOVTDON;
        private nTextBox txtSOHIEUPTVT;
        private nTextBox txtSOHDTM;
        private nTextBox txtSOHD;
        private nTextBox txtSOGP;
        private nTextBox txtSOPL;
        private nTextBox txtMAUT;
        private nTextBox txtTENUT;
        private nComboBox cbxTENPTTT;
        private nComboBox cbxDKGH;
        private nComboBox cbxTENCK;
        private nComboBox cbxTENNUOC;
        private nMaskTextBox txtNGAYPTVT;
        private nMaskTextBox txtNGAYHDTM;
        private nMaskTextBox txtNGAYKYHD;
        private nMaskTextBox txtNGAYHHHD;
        private nMaskTextBox txtNGAYHHGP;
        private nMaskTextBox txtNGAYGP;
        private nMaskTextBox txtNGAYDK;
        private nLabel txtTENHQ;
        private Label txtTONGTHUE;
        internal nDataGridView grdListData;
        internal nTextBox txtTENDT;
        internal nMaskTextBox txtNGAYVTDON;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewComboBoxColumn NUOC_XX;
        private System.Windows.Forms.DataGridViewTextBoxColumn LUONG;
        private System.Windows.Forms.DataGridViewComboBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn DGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_KB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TRIGIA_TT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MIENTHUEXNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_XNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_XNK;
        private System.Windows.Forms.DataGridViewCheckBoxColumn MIENTHUEVAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn THUE_VAT;
        private System.Windows.Forms.DataGridViewTextBoxColumn LYDOMIENTHUE;
        private System.Windows.Forms.DataGridViewTextBoxColumn TL_PHU_THU;
        private System.Windows.Forms.DataGridViewTextBoxColumn PHU_THU;

        #region InAnChi

        private void InAnChi()
        {
            Excel.Application xlApp = GetExcelApp();
            if (xlApp == null)
            {
                return;
            }
            try
            {
                xlApp.Visible = false;

                try { System.IO.Directory.CreateDirectory(Settings.TEMP_DIR); }
                catch { }
                string strPath = System.IO.Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                VELBEVIK.clsPrivate.ExtractXLS("TKMDNK.XLS", strPath);
                object oValue = System.Reflection.Missing.Value;
                Excel.Workbook xlBook = xlApp.Workbooks.Open(strPath, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue, oValue);
                Excel.Worksheet xlSheet = xlBook.Worksheets["TOKHAI"] as Excel.Worksheet;
                Excel.Worksheet xlPLMau = xlBook.Worksheets["PLMAU"] as Excel.Worksheet;
                try
                {
                    xlSheet.get_Range("A1", "A1").ColumnWidth = Settings.fLE_LEFT;
                    xlSheet.get_Range("A1", "A1").RowHeight = Settings.fLE_TOP;
                }
                catch { }

                xlSheet.get_Range("D3", "D3").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ", "");
                xlSheet.get_Range("C4", "C4").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
                xlSheet.get_Range("S4", "S4").Value2 = txtSOPL.Text;
                string sKH = "  ";
                for (int i = 0; i < Settings.fMADV.Length; i++) sKH = string.Concat(sKH, Settings.fMADV.Substring(i, 1), "    ");
                xlSheet.get_Range("F6", "F6").Value2 = sKH;
                xlSheet.get_Range("B7", "B7").Value2 = Settings.fTENDV;
                xlSheet.get_Range("B8", "B8").Value2 = Settings.fDIACHI;
                xlSheet.get_Range("B11", "B11").Value2 = txtTENDT.Text;
                string sMaDT = "  ";
                for (int i = 0; i < txtMAUT.Text.Length; i++) sMaDT = string.Concat(sMaDT, txtMAUT.Text.Substring(i, 1), "    ");
                xlSheet.get_Range("F14", "F14").Value2 = sMaDT;
                xlSheet.get_Range("B15", "B15").Value2 = txtTENUT.Text;

                xlSheet.get_Range("Y7", "Y7").Value2 = txtSOGP.Text;
                xlSheet.get_Range("Y8", "Y8").Value2 = txtNGAYGP.Text;
                xlSheet.get_Range("Y9", "Y9").Value2 = txtNGAYHHGP.Text;
                xlSheet.get_Range("AD6", "AD6").Value2 = txtSOHD.Text;
                xlSheet.get_Range("AD8", "AD8").Value2 = txtNGAYKYHD.Text;
                xlSheet.get_Range("AD9", "AD9").Value2 = txtNGAYHHHD.Text;
                xlSheet.get_Range("S11", "S11").Value2 = txtSOHDTM.Text;
                xlSheet.get_Range("S13", "S13").Value2 = txtNGAYHDTM.Text;
                xlSheet.get_Range("X11", "X11").Value2 = txtSOHIEUPTVT.Text;
                xlSheet.get_Range("X13", "X13").Value2 = txtNGAYPTVT.Text;
                xlSheet.get_Range("AD11", "AD11").Value2 = txtSOVTDON.Text;
                xlSheet.get_Range("AD13", "AD13").Value2 = txtNGAYVTDON.Text;
                xlSheet.get_Range("S15", "S15").Value2 = cbxTENNUOC.Text;
                xlSheet.get_Range("U17", "U17").Value2 = string.Concat(txtMANUOC.Text.Substring(0, 1), "     ", txtMANUOC.Text.Substring(1, 1));
                xlSheet.get_Range("X15", "X15").Value2 = txtCANGXEP.Text;
                xlSheet.get_Range("AD15", "AD15").Value2 = cbxTENCK.Text;
                string sMACK = "    ";
                for (int i = 0; i < txtMACK.Text.Length; i++) sMACK = string.Concat(sMACK, txtMACK.Text.Substring(i, 1), "     ");
                xlSheet.get_Range("AD17", "AD17").Value2 = sMACK;
                string sMANT = "";
                for (int i = 0; i < txtMANT.Text.Length; i++) sMANT = string.Concat(sMANT, txtMANT.Text.Substring(i, 1), "    ");
                xlSheet.get_Range("Y18", "Y18").Value2 = sMANT;

                xlSheet.get_Range("S19", "S19").Value2 = cbxDKGH.Text;
                xlSheet.get_Range("X20", "X20").Value2 = txtTYGIA.Text;
                xlSheet.get_Range("AD19", "AD19").Value2 = cbxTENPTTT.Text;

                if (grdListData.Rows.Count <= 4)
                {
                    int iP = 23, iHang = 31;
                    decimal tri_gia = 0, thue_nk = 0, thue_gt = 0, phu_thu = 0;
                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        iP++; iHang++;
                        xlSheet.get_Range("C" + iP, "C" + iP).Value2 = grdListData.Rows[iRow].Cells["TEN_HANG"].Value.ToString();
                        xlSheet.get_Range("P" + iP, "P" + iP).Value2 = grdListData.Rows[iRow].Cells["MA_HS"].Value.ToString();
                        xlSheet.get_Range("S" + iP, "S" + iP).Value2 = grdListData.Rows[iRow].Cells["NUOC_XX"].FormattedValue.ToString();
                        xlSheet.get_Range("T" + iP, "T" + iP).Value2 = grdListData.Rows[iRow].Cells["LUONG"].Value.ToString();
                        xlSheet.get_Range("W" + iP, "W" + iP).Value2 = grdListData.Rows[iRow].Cells["MA_DVT"].FormattedValue.ToString();
                        xlSheet.get_Range("Z" + iP, "Z" + iP).Value2 = grdListData.Rows[iRow].Cells["DGIA_KB"].Value.ToString();
                        xlSheet.get_Range("AD" + iP, "AD" + iP).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value.ToString();

                        xlSheet.get_Range("B" + iHang, "B" + iHang).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value.ToString();
                        xlSheet.get_Range("G" + iHang, "G" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_XNK"].Value.ToString());
                        bool is_mien_thue = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_thue)
                            xlSheet.get_Range("I" + iHang, "I" + iHang).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                        {
                            xlSheet.get_Range("I" + iHang, "I" + iHang).Value2 = grdListData.Rows[iRow].Cells["THUE_XNK"].Value.ToString();
                            if (!is_mien_thue)
                                thue_nk += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value);
                        }
                        xlSheet.get_Range("O" + iHang, "O" + iHang).Value2 = Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value)
                            + (is_mien_thue ? 0 : Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value))
                            + Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);

                        xlSheet.get_Range("T" + iHang, "T" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_VAT"].Value.ToString());
                        bool is_mien_gtgt = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_gtgt)
                            xlSheet.get_Range("V" + iHang, "V" + iHang).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                        {
                            xlSheet.get_Range("V" + iHang, "V" + iHang).Value2 = grdListData.Rows[iRow].Cells["THUE_VAT"].Value.ToString();
                            if (!is_mien_gtgt)
                                thue_gt += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_VAT"].Value);
                        }
                        phu_thu += Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);
                        xlSheet.get_Range("AA" + iHang, "AA" + iHang).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TL_PHU_THU"].Value.ToString());
                        xlSheet.get_Range("AD" + iHang, "AD" + iHang).Value2 = grdListData.Rows[iRow].Cells["PHU_THU"].Value.ToString();
                        tri_gia += Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value);
                    }
                    xlSheet.get_Range("AB27", "AB27").Value2 = tri_gia;
                    xlSheet.get_Range("I35", "I35").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlSheet.get_Range("V35", "V35").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlSheet.get_Range("AD35", "AD35").Value2 = phu_thu.ToString("#,##0") + " VND";
                    xlSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;
                }
                else
                {
                    xlSheet.get_Range("C24", "C24").Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";

                    decimal tri_gia = 0, thue_nk = 0, thue_gt = 0, phu_thu = 0;
                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        tri_gia += Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value);
                        if (!Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value))
                            thue_nk += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value);
                        if (!Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value))
                            thue_gt += Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_VAT"].Value);
                        phu_thu += Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);
                    }
                    xlSheet.get_Range("AB27", "AB27").Value2 = tri_gia;
                    xlSheet.get_Range("I35", "I35").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlSheet.get_Range("V35", "V35").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlSheet.get_Range("AD43", "AD43").Value2 = phu_thu.ToString("#,##0.00") + " VND";
                    xlSheet.get_Range("P36", "P36").Value2 = txtTONGTHUE.Text;

                    int iRowCount = 0, iPL = 0;
                    Excel.Worksheet xlShPL = new Excel.Worksheet();
                    int dtStart = 7, thueStart = 20;
                    int tongPL = Convert.ToInt32((grdListData.RowCount - 1) / 9);
                    if ((grdListData.RowCount - 1) % 9 > 0) tongPL = tongPL + 1;

                    for (int iRow = 0; iRow < grdListData.Rows.Count - 1; iRow++)
                    {
                        iRowCount = iRowCount + 1;
                        dtStart = dtStart + 1;
                        thueStart = thueStart + 1;
                        if (iRowCount == 1)
                        {
                            iPL++;
                            if (iPL > 1) xlPLMau.Copy(oValue, xlShPL);
                            else xlPLMau.Copy(oValue, xlSheet);
                            xlShPL = (Excel.Worksheet)xlBook.Worksheets[iPL + 1];
                            xlShPL.Name = "PL" + iPL;
                            xlShPL.get_Range("M2", "M2").Value2 = iPL;
                            xlShPL.get_Range("E2", "E2").Value2 = string.Concat(iPL, "/", tongPL);
                            xlShPL.get_Range("E4", "E4").Value2 = "'" + ("/  /".Equals(txtNGAYDK.Text.Trim()) ? "……/……/…………" : txtNGAYDK.Text);
                        }
                        xlShPL.get_Range("B" + dtStart, "B" + dtStart).Value2 = grdListData.Rows[iRow].Cells["TEN_HANG"].Value.ToString();
                        xlShPL.get_Range("E" + dtStart, "E" + dtStart).Value2 = grdListData.Rows[iRow].Cells["MA_HS"].Value.ToString();
                        xlShPL.get_Range("F" + dtStart, "F" + dtStart).Value2 = grdListData.Rows[iRow].Cells["NUOC_XX"].FormattedValue.ToString();
                        xlShPL.get_Range("H" + dtStart, "H" + dtStart).Value2 = grdListData.Rows[iRow].Cells["LUONG"].Value.ToString();
                        xlShPL.get_Range("J" + dtStart, "J" + dtStart).Value2 = grdListData.Rows[iRow].Cells["MA_DVT"].FormattedValue.ToString();
                        xlShPL.get_Range("K" + dtStart, "K" + dtStart).Value2 = grdListData.Rows[iRow].Cells["DGIA_KB"].Value.ToString();
                        xlShPL.get_Range("M" + dtStart, "M" + dtStart).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_KB"].Value.ToString();

                        xlShPL.get_Range("B" + thueStart, "B" + thueStart).Value2 = grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value.ToString();
                        xlShPL.get_Range("C" + thueStart, "C" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_XNK"].Value.ToString());
                        bool is_mien_thue = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEXNK"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_thue)
                            xlShPL.get_Range("D" + thueStart, "D" + thueStart).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                            xlShPL.get_Range("D" + thueStart, "D" + thueStart).Value2 = grdListData.Rows[iRow].Cells["THUE_XNK"].Value.ToString();

                        xlShPL.get_Range("E" + thueStart, "E" + thueStart).Value2 = Convert.ToDecimal(grdListData.Rows[iRow].Cells["TRIGIA_TT"].Value)
                            + (is_mien_thue ? 0 : Convert.ToDecimal(grdListData.Rows[iRow].Cells["THUE_XNK"].Value))
                            + Convert.ToDecimal(grdListData.Rows[iRow].Cells["PHU_THU"].Value);

                        xlShPL.get_Range("G" + thueStart, "G" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TS_VAT"].Value.ToString());
                        bool is_mien_gtgt = Convert.ToBoolean(grdListData.Rows[iRow].Cells["MIENTHUEVAT"].Value);
                        if (Settings.fInLyDoMienThue && is_mien_gtgt)
                            xlShPL.get_Range("I" + thueStart, "I" + thueStart).Value2 = string.Format("Miễn thuế: {0}", grdListData.Rows[iRow].Cells["LYDOMIENTHUE"].Value.ToString());
                        else
                            xlShPL.get_Range("I" + thueStart, "I" + thueStart).Value2 = grdListData.Rows[iRow].Cells["THUE_VAT"].Value.ToString();

                        xlShPL.get_Range("K" + thueStart, "K" + thueStart).Value2 = clsAll.CatSo0(grdListData.Rows[iRow].Cells["TL_PHU_THU"].Value.ToString());
                        xlShPL.get_Range("L" + thueStart, "L" + thueStart).Value2 = grdListData.Rows[iRow].Cells["PHU_THU"].Value.ToString();

                        if (iRowCount >= 9)
                        {
                            iRowCount = 0;
                            dtStart = 7;
                            thueStart = 20;
                        }
                    }

                    xlShPL.get_Range("B17", "B17").Value2 = "Tổng cộng:";
                    xlShPL.get_Range("M17", "M17").Value2 = tri_gia;
                    xlShPL.get_Range("B29", "B29").Value2 = thue_nk.ToString("#,##0") + " VND";
                    xlShPL.get_Range("E29", "E29").Value2 = thue_gt.ToString("#,##0") + " VND";
                    xlShPL.get_Range("K29", "K29").Value2 = txtTONGTHUE.Text;
                }
                string sTongSo = "Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text
                    + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
                sTongSo = sTongSo.Replace(", 0 Cont20", "").Replace(",  0 Cont40", "").Replace(": 0 kiện,", ":");
                xlSheet.get_Range("B27", "B27").Value2 = sTongSo;
                try
                {
                    xlSheet.get_Range("G37", "G37").Value2 = string.Concat(clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")), "đồng.");
                }
                catch { }
                xlSheet.get_Range("Z40", "Z40").Value2 = DateTime.Today.Day;
                xlSheet.get_Range("AB40", "AB40").Value2 = DateTime.Today.Month;
                xlSheet.get_Range("AE40", "AE40").Value2 = DateTime.Today.Year;
                try
                {
                    xlApp.DisplayAlerts = false;
                    xlPLMau.Delete();
                    xlApp.DisplayAlerts = true;
                    xlSheet.Select(oValue);
                }
                catch { }
                xlApp.Visible = true;
                xlApp.Save(strPath + "x");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                xlApp.Visible = true;
            }
        }
        #endregion
    }
}
