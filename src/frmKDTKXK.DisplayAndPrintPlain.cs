/*
 * Switches the export declaration form between editable and locked states through a numeric mode,
 * shows status text and opens a partner picker. It also prints the declaration on plain paper
 * through Excel. The print routine copies the TOKHAIXK.XLS template into the temp folder and fills
 * the TK_DN sheet from the header text boxes and the item grid. Short item lists go straight onto
 * TK_DN; longer ones go onto appendix sheets cloned from PLMAU, and tax appendix sheets are cloned
 * from PLMAU2 when the total tax is above zero. Every filled sheet is then duplicated as a customs
 * copy, the template sheets are deleted and the workbook is saved and shown to the user.
 */
namespace VELBEVIK
{
    using VELBEVIK.Qk;
    using Microsoft.VisualBasic;
    using System;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

    public partial class frmKDTKXK : nForm
    {
        /// <summary>
        /// Sets buttons, isHotKey and grid editability from a mode number. LoadTKMD maps the stored
        /// status "0".."4" to modes 1..5, and RefreshForm uses 0 for a new declaration. Modes 0, 1
        /// and 5 leave the grid editable; 2, 3 and every other value lock it. Each branch assigns
        /// the full set of buttons, so the result never depends on the previous mode.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0)
            {
                // isHotKey is the flag that mF5, mF6, mF7, mF8, mF9 and mF11 check before allowing
                // any change to the items; only modes 0, 1 and 5 set it to true.
                this.isHotKey = true;
                this.btnGHI.Enabled = true;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = false;
                this.btnCOPY.Enabled = false;
                this.chkCOPYLIST.Enabled = false;
                // The grid stays editable, but STT and the value and tax columns that
                // grdListData_CellEndEdit computes are read-only, so the user cannot type over
                // derived figures.
                this.grdListData.ReadOnly = false;
                this.grdListData.Columns["STT"].ReadOnly = true;
                this.grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                this.grdListData.Columns["THUE_XNK"].ReadOnly = true;
                this.grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                this.grdListData.Columns["THUE_VAT"].ReadOnly = true;
                this.grdListData.Columns["THUE_TONG"].ReadOnly = true;
            }
            else if ((xTYPE == 1) || (xTYPE == 5))
            {
                // Same grid rules as mode 0, but delete, declare, print and copy are also enabled;
                // mCheDoSua_Click reuses this mode to unlock a declaration.
                this.isHotKey = true;
                this.btnGHI.Enabled = true;
                this.btnXOATK.Enabled = true;
                this.btnKHAIBAO.Enabled = true;
                this.btnPHANHOI.Enabled = false;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = false;
                this.grdListData.Columns["STT"].ReadOnly = true;
                this.grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                this.grdListData.Columns["THUE_XNK"].ReadOnly = true;
                this.grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                this.grdListData.Columns["THUE_VAT"].ReadOnly = true;
                this.grdListData.Columns["THUE_TONG"].ReadOnly = true;
            }
            else if (xTYPE == 2)
            {
                // Locked: isHotKey is cleared and the whole grid is read-only, but declaring again
                // and fetching the response stay available.
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = true;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
            else if (xTYPE == 3)
            {
                // Locked like mode 2, but declaring is off while fetching the response and
                // cancelling the declaration are on.
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = true;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
            else
            {
                // Any other mode value, including 4, is locked and only leaves response, print and
                // copy enabled.
                this.isHotKey = false;
                this.btnGHI.Enabled = false;
                this.btnXOATK.Enabled = false;
                this.btnKHAIBAO.Enabled = false;
                this.btnPHANHOI.Enabled = true;
                this.btnHUYKB.Enabled = false;
                this.btnIN.Enabled = true;
                this.btnCOPY.Enabled = true;
                this.chkCOPYLIST.Enabled = true;
                this.grdListData.ReadOnly = true;
            }
        }

        /// <summary>
        /// Clears the status label and resets the progress bar to 0 in both cases. CanEdit = false
        /// shows the pSTATUS panel whose bar timer1_Tick keeps cycling, and true hides it again.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            this.lblSTATUSDG.Text = "";
            this.prgPrssDG.Value = 0;
            this.pSTATUS.Visible = !CanEdit;
        }

        /// <summary>
        /// Writes strMess to the status label in red when Err is true and in blue otherwise.
        /// </summary>
        private void ShowStatus(string strMess, bool Err)
        {
            if (Err)
            {
                this.lblSTATUSDG.ForeColor = Color.Red;
            }
            else
            {
                this.lblSTATUSDG.ForeColor = Color.Blue;
            }
            this.lblSTATUSDG.Text = strMess;
        }

        private void mF2_Click(object sender, EventArgs e)
        {
            // The picker gets xSTT = 2, the current partner text as its search value and this form
            // as myParent2; the using block disposes it after the modal dialog closes.
            using (frmKDChonDoiTac frm = new frmKDChonDoiTac { xSTT = 2, xFind = this.txtTENDT.Text, myParent2 = this })
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Builds and shows a plain-paper printout in Excel. Data comes from the header text boxes
        /// and from every grid row except the last. Any exception after Excel is obtained goes to
        /// the catch, and the finally block still makes Excel visible with whatever was written so
        /// far.
        /// </summary>
        private void InGiayTron()
        {
            // When GetExcelApp returns null the method does nothing at all.
            Excel.Application oExcel = this.GetExcelApp();
            if (oExcel != null)
            {
                try
                {
                    // Excel stays hidden while the sheets are filled and copied, and is made
                    // visible only in the finally block.
                    oExcel.Visible = false;
                    try
                    {
                        // Any error creating the temp folder is ignored; CreateDirectory does
                        // nothing when the folder already exists.
                        Directory.CreateDirectory(Settings.TEMP_DIR);
                    }
                    catch
                    {
                    }
                    string strFilePath = Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                    // All edits below are made on this extracted copy at strFilePath.
                    clsPrivate.ExtractXLS("TOKHAIXK.XLS", strFilePath);
                    object missing = Missing.Value;
                    // Missing.Value fills each optional COM parameter of Workbooks.Open so Excel
                    // uses its own defaults.
                    Excel.Workbook oBook = oExcel.Workbooks.Open(strFilePath, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
                    // TK_DN is the main form. PLMAU and PLMAU2 are only templates for the item and
                    // tax appendices, and both are deleted before saving.
                    Excel.Worksheet oSheet = oBook.Worksheets["TK_DN"] as Excel.Worksheet;
                    Excel.Worksheet oSheet_PLMAU = oBook.Worksheets["PLMAU"] as Excel.Worksheet;
                    Excel.Worksheet oSheet_PLMAU2 = oBook.Worksheets["PLMAU2"] as Excel.Worksheet;
                    try
                    {
                        // Column A's width and row 1's height are set from Settings.fLE_LEFT and
                        // Settings.fLE_TOP, which moves all other printed content right and down;
                        // errors are ignored.
                        oSheet.Range["A1", "A1"].ColumnWidth = Settings.fLE_LEFT;
                        oSheet.Range["A1", "A1"].RowHeight = Settings.fLE_TOP;
                    }
                    catch
                    {
                    }
                    // Strips the fixed prefixes so only the place name remains, e.g. "Cục Hải quan
                    // Tỉnh X" becomes "X".
                    oSheet.Range["E7", "E7"].Value2 = this.txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", "");
                    oSheet.Range["E8", "E8"].Value2 = this.txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "").Replace("CK ", "");
                    // The leading apostrophe makes Excel store the text as typed instead of
                    // converting it to a date. An empty date mask ("/  /" after Trim) prints
                    // dotted placeholders instead.
                    oSheet.Range["Q7", "Q7"].Value2 = "'" + ("/  /".Equals(this.txtNGAYDK.Text.Trim()) ? "……/……/…………" : this.txtNGAYDK.Text);
                    oSheet.Range["S8", "S8"].Value2 = this.txtSOPL.Text;
                    // Writes one character per cell, E11 through Q11. A 10-character code fills
                    // E11–N11, and any character past the 13th is dropped because no case matches
                    // it.
                    for (int i = 0; i < Settings.fMADV.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                oSheet.Range["E11", "E11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 1:
                                oSheet.Range["F11", "F11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 2:
                                oSheet.Range["G11", "G11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 3:
                                oSheet.Range["H11", "H11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 4:
                                oSheet.Range["I11", "I11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 5:
                                oSheet.Range["J11", "J11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 6:
                                oSheet.Range["K11", "K11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 7:
                                oSheet.Range["L11", "L11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 8:
                                oSheet.Range["M11", "M11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 9:
                                oSheet.Range["N11", "N11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 10:
                                oSheet.Range["O11", "O11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 11:
                                oSheet.Range["P11", "P11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;

                            case 12:
                                oSheet.Range["Q11", "Q11"].Value2 = Settings.fMADV.Substring(i, 1);
                                break;
                        }
                    }
                    // Unit name and address share one cell, separated by a line break.
                    oSheet.Range["C12", "C12"].Value2 = Settings.fTENDV + "\n" + Settings.fDIACHI;
                    oSheet.Range["C20", "C20"].Value2 = this.txtTENDT.Text;
                    // The txtMAUT code is spread one character per cell along row 25 in the same
                    // way, up to 13 characters.
                    for (int j = 0; j < this.txtMAUT.Text.Length; j++)
                    {
                        switch (j)
                        {
                            case 0:
                                oSheet.Range["E25", "E25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 1:
                                oSheet.Range["F25", "F25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 2:
                                oSheet.Range["G25", "G25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 3:
                                oSheet.Range["H25", "H25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 4:
                                oSheet.Range["I25", "I25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 5:
                                oSheet.Range["J25", "J25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 6:
                                oSheet.Range["K25", "K25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 7:
                                oSheet.Range["L25", "L25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 8:
                                oSheet.Range["M25", "M25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 9:
                                oSheet.Range["N25", "N25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 10:
                                oSheet.Range["O25", "O25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 11:
                                oSheet.Range["P25", "P25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;

                            case 12:
                                oSheet.Range["Q25", "Q25"].Value2 = this.txtMAUT.Text.Substring(j, 1);
                                break;
                        }
                    }
                    oSheet.Range["C26", "C26"].Value2 = this.txtTENUT.Text;
                    oSheet.Range["AA12", "AA12"].Value2 = this.txtSOGP.Text;
                    oSheet.Range["AB14", "AB14"].Value2 = this.txtNGAYGP.Text;
                    oSheet.Range["AC16", "AC16"].Value2 = this.txtNGAYHHGP.Text;
                    oSheet.Range["S20", "S20"].Value2 = this.txtSOHD.Text;
                    oSheet.Range["T21", "T21"].Value2 = this.txtNGAYKYHD.Text;
                    oSheet.Range["T22", "T22"].Value2 = this.txtNGAYHHHD.Text;
                    oSheet.Range["Z20", "Z20"].Value2 = this.cbxTENNUOC.Text;
                    // PadRight(2) lets an empty or one-character country code still fill both
                    // cells; "V" becomes "V" and a space.
                    oSheet.Range["AD23", "AD23"].Value2 = this.txtMANUOC.Text.PadRight(2).Substring(0, 1);
                    oSheet.Range["AE23", "AE23"].Value2 = this.txtMANUOC.Text.PadRight(2).Substring(1, 1);
                    oSheet.Range["R26", "R26"].Value2 = this.cbxTENCK.Text;
                    // txtMACK must have at least four characters and txtMANT at least three.
                    // Shorter text throws ArgumentOutOfRangeException, which the outer catch
                    // reports. The target cells skip columns U and W.
                    oSheet.Range["S27", "S27"].Value2 = this.txtMACK.Text.Substring(0, 1);
                    oSheet.Range["T27", "T27"].Value2 = this.txtMACK.Text.Substring(1, 1);
                    oSheet.Range["V27", "V27"].Value2 = this.txtMACK.Text.Substring(2, 1);
                    oSheet.Range["X27", "X27"].Value2 = this.txtMACK.Text.Substring(3, 1);
                    oSheet.Range["T28", "T28"].Value2 = this.txtMANT.Text.Substring(0, 1);
                    oSheet.Range["V28", "V28"].Value2 = this.txtMANT.Text.Substring(1, 1);
                    oSheet.Range["X28", "X28"].Value2 = this.txtMANT.Text.Substring(2, 1);
                    oSheet.Range["Z26", "Z26"].Value2 = this.cbxDKGH.Text;
                    oSheet.Range["T31", "T31"].Value2 = this.txtTYGIA.Text;
                    oSheet.Range["Z29", "Z29"].Value2 = this.cbxTENPTTT.Text;
                    // gtriHD is written as the total in AB42, and gtriTongThue decides below
                    // whether tax appendices are built.
                    decimal gtriHD = 0M;
                    decimal gtriTongThue = 0M;
                    decimal gtriThueXNK = 0M;
                    decimal gtriThueVat = 0M;
                    // As in every loop of this method, the last grid row is excluded (k stops at
                    // Count - 2).
                    for (int k = 0; k < (this.grdListData.Rows.Count - 1); k++)
                    {
                        gtriHD += Convert.ToDecimal(this.grdListData.Rows[k].Cells["TRIGIA_KB"].Value);
                        gtriThueXNK += Convert.ToDecimal(this.grdListData.Rows[k].Cells["THUE_XNK"].Value);
                        gtriThueVat += Convert.ToDecimal(this.grdListData.Rows[k].Cells["THUE_VAT"].Value);
                        gtriTongThue += Convert.ToDecimal(this.grdListData.Rows[k].Cells["THUE_TONG"].Value);
                    }
                    Excel.Worksheet oSheetTemp = null;
                    // A grid with at most 10 rows gives at most nine items. They go on TK_DN rows
                    // 33–41, just above the total in AB42; Dong starts at 0x20 (32) and is
                    // incremented before use.
                    if (this.grdListData.Rows.Count <= 10)
                    {
                        int Dong = 0x20;
                        for (int i = 0; i < (this.grdListData.Rows.Count - 1); i++)
                        {
                            Dong++;
                            oSheet.Range["D" + Dong, "D" + Dong].Value2 = this.grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
                            oSheet.Range["M" + Dong, "M" + Dong].Value2 = this.grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
                            oSheet.Range["R" + Dong, "R" + Dong].Value2 = this.grdListData.Rows[i].Cells["LUONG"].Value.ToString();
                            // FormattedValue is used for MA_DVT so the combobox column's display
                            // text (TEN_DVT, bound in RefreshForm) is printed instead of the
                            // stored code.
                            oSheet.Range["U" + Dong, "U" + Dong].Value2 = this.grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
                            oSheet.Range["Y" + Dong, "Y" + Dong].Value2 = this.grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
                            oSheet.Range["AB" + Dong, "AB" + Dong].Value2 = this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
                        }
                        oSheet.Range["AB42", "AB42"].Value2 = gtriHD;
                    }
                    else
                    {
                        // For longer lists TK_DN only gets a pointer text in C24 and the total,
                        // and the items go onto PLMAU copies of 25 rows each.
                        oSheet.Range["C24", "C24"].Value2 = "(Chi tiết hàng theo phụ lục đính kèm)";
                        oSheet.Range["AB42", "AB42"].Value2 = gtriHD;
                        oSheetTemp = null;
                        int i = 0;
                        int row = 0;
                        // i counts rows on the current appendix sheet. row numbers the sheets.
                        // Dong is the sheet row, so the first item lands on row 9.
                        int Dong = 8;
                        for (int j = 0; j < (this.grdListData.Rows.Count - 1); j++)
                        {
                            i++;
                            Dong++;
                            // The first item of each sheet starts a new copy of PLMAU. The first
                            // copy goes right after TK_DN and later copies go after the previous
                            // appendix.
                            if (i == 1)
                            {
                                row++;
                                if (row > 1)
                                {
                                    oSheet_PLMAU.Copy(missing, oSheetTemp);
                                }
                                else
                                {
                                    oSheet_PLMAU.Copy(missing, oSheet);
                                }
                                // Index row + 1 is the new copy only while TK_DN is the first
                                // sheet, so PL1 is sheet 2, PL2 sheet 3 and so on.
                                oSheetTemp = oBook.Worksheets[row + 1] as Excel.Worksheet;
                                oSheetTemp.Name = "PL" + row;
                                oSheetTemp.Range["H4", "H4"].Value2 = row;
                                oSheetTemp.Range["H6", "H6"].Value2 = "'" + ("/  /".Equals(this.txtNGAYDK.Text.Trim()) ? "……/……/…………" : this.txtNGAYDK.Text);
                            }
                            // Column B gets the overall item number, so numbering continues across
                            // sheets; PL2 starts at 26.
                            oSheetTemp.Range["B" + Dong, "B" + Dong].Value2 = j + 1;
                            oSheetTemp.Range["C" + Dong, "C" + Dong].Value2 = this.grdListData.Rows[j].Cells["TEN_HANG"].Value.ToString();
                            oSheetTemp.Range["H" + Dong, "H" + Dong].Value2 = this.grdListData.Rows[j].Cells["MA_HS"].Value.ToString();
                            oSheetTemp.Range["I" + Dong, "I" + Dong].Value2 = this.grdListData.Rows[j].Cells["LUONG"].Value.ToString();
                            oSheetTemp.Range["J" + Dong, "J" + Dong].Value2 = this.grdListData.Rows[j].Cells["MA_DVT"].FormattedValue.ToString();
                            oSheetTemp.Range["K" + Dong, "K" + Dong].Value2 = this.grdListData.Rows[j].Cells["DGIA_KB"].Value.ToString();
                            oSheetTemp.Range["L" + Dong, "L" + Dong].Value2 = this.grdListData.Rows[j].Cells["TRIGIA_KB"].Value.ToString();
                            // After 25 rows (0x19) the counters reset so the next item opens a new
                            // sheet. For example, 60 items give PL1 with 1–25, PL2 with 26–50 and
                            // PL3 with 51–60.
                            if (i >= 0x19)
                            {
                                i = 0;
                                Dong = 8;
                            }
                        }
                    }
                    // Tax appendices are built only when the summed THUE_TONG is positive;
                    // otherwise no PLThue sheets exist.
                    if (gtriTongThue > 0M)
                    {
                        int i = 0;
                        int row = 0;
                        // Item rows start at row 11, and RowKte = 9 is the number of items on each
                        // tax sheet.
                        int Dong = 10;
                        int RowKte = 9;
                        Excel.Worksheet oSheet_PL = null;
                        decimal gtriHD_PL = 0M;
                        for (int j = 0; j < (this.grdListData.Rows.Count - 1); j++)
                        {
                            i++;
                            Dong++;
                            if (i == 1)
                            {
                                row++;
                                // Each new PLMAU2 copy goes after the previous tax sheet. For the
                                // first one it goes after the last item appendix if one was made,
                                // otherwise after TK_DN.
                                if (row > 1)
                                {
                                    oSheet_PLMAU2.Copy(missing, oSheet_PL);
                                }
                                else if (oSheetTemp != null)
                                {
                                    oSheet_PLMAU2.Copy(missing, oSheetTemp);
                                }
                                else
                                {
                                    oSheet_PLMAU2.Copy(missing, oSheet);
                                }
                                // Count - 2 is the new copy only while PLMAU and PLMAU2 are the
                                // last two sheets, which the placement above preserves.
                                oSheet_PL = oBook.Worksheets[oBook.Worksheets.Count - 2] as Excel.Worksheet;
                                oSheet_PL.Name = "PLThue" + row;
                                oSheet_PL.Range["G3", "G3"].Value2 = row;
                                oSheet_PL.Range["G5", "G5"].Value2 = "'" + ("/  /".Equals(this.txtNGAYDK.Text.Trim()) ? "……/……/…………" : this.txtNGAYDK.Text);
                            }
                            // gtriHD_PL adds up THUE_XNK for the items on the current tax sheet.
                            // It is written and reset when the sheet closes.
                            gtriHD_PL += Convert.ToDecimal(this.grdListData.Rows[j].Cells["THUE_XNK"].Value);
                            oSheet_PL.Range["B" + Dong, "B" + Dong].Value2 = this.grdListData.Rows[j].Cells["TRIGIA_TT"].Value.ToString();
                            oSheet_PL.Range["C" + Dong, "C" + Dong].Value2 = clsAll.CatSo0(this.grdListData.Rows[j].Cells["TS_XNK"].Value.ToString());
                            oSheet_PL.Range["E" + Dong, "E" + Dong].Value2 = this.grdListData.Rows[j].Cells["THUE_XNK"].Value.ToString();
                            // A sheet closes when it is full or at the last printed item, index
                            // Count - 2. For example, 20 items give PLThue1 with 1–9, PLThue2 with
                            // 10–18 and PLThue3 with 19–20, each with its own subtotal.
                            if ((i >= RowKte) || (j == (this.grdListData.Rows.Count - 2)))
                            {
                                i = 0;
                                Dong = 10;
                                oSheet_PL.Range["K10", "K10"].Value2 = gtriHD_PL;
                                // The subtotal is formatted with "0" (no decimals) before
                                // clsAll.SayMoney, and "đồng." is appended to its result.
                                oSheet_PL.Range["J12", "J12"].Value2 = clsAll.SayMoney(gtriHD_PL.ToString("0")) + "đồng.";
                                gtriHD_PL = 0M;
                            }
                        }
                    }
                    // Zero counts are then cut out. With 0 packages, 2 Cont20, 0 Cont40 and weight
                    // 1500 the text becomes "Tổng cộng: 2 Cont20,  Trọng lượng: 1500kg". The
                    // spacing in each Replace must match this format exactly.
                    string strTongCong = "Tổng cộng: " + this.txtSOKIEN.Text + " kiện, " + this.txtCONT20.Text + " Cont20,  " + this.txtCONT40.Text + " Cont40,  Trọng lượng: " + this.txtTRLUONG.Text + "kg";
                    strTongCong = strTongCong.Replace(", 0 Cont20", "");
                    strTongCong = strTongCong.Replace(",  0 Cont40", "");
                    strTongCong = strTongCong.Replace(": 0 kiện,", ":");
                    oSheet.Range["C42", "C42"].Value2 = strTongCong;
                    // Today's day, month and year go into three separate cells.
                    oSheet.Range["Y46", "Y46"].Value2 = DateAndTime.Today.Day;
                    oSheet.Range["AB46", "AB46"].Value2 = DateAndTime.Today.Month;
                    oSheet.Range["AE46", "AE46"].Value2 = DateAndTime.Today.Year;
                    Excel.Worksheet oSheet_HQ = null;
                    // Copying TK_DN after itself puts the customs copy at index 2, which is why
                    // sheet 2 is renamed TK_HQ.
                    oSheet.Copy(missing, oSheet);
                    oSheet_HQ = oBook.Worksheets[2] as Excel.Worksheet;
                    oSheet_HQ.Name = "TK_HQ";
                    oSheet_HQ.Range["K3", "K3"].Value2 = "Bản lưu Hải quan";
                    // Each original appendix sheet gets a copy placed right after it, named with
                    // "_HQ". With TK_DN, TK_HQ, PL1, PL2, PLMAU, PLMAU2 the count is 4, so two
                    // passes copy PL1 (sheet 3) to sheet 4 and PL2 (now sheet 5) to sheet 6. iCopy
                    // skips over the copies already inserted.
                    int iCountSheet = oBook.Worksheets.Count - 2;
                    int iSheet = 2;
                    int iCopy = 0;
                    while (iSheet < iCountSheet)
                    {
                        iCopy++;
                        Excel.Worksheet oSheetX = null;
                        oSheetX = oBook.Worksheets[iCopy + iSheet] as Excel.Worksheet;
                        Excel.Worksheet oSheet_New = null;
                        oSheetX.Copy(missing, oSheetX);
                        iSheet++;
                        oSheet_New = oBook.Worksheets[iCopy + iSheet] as Excel.Worksheet;
                        oSheet_New.Name = oSheetX.Name + "_HQ";
                        oSheet_New.Range["F2", "F2"].Value2 = "(Bản lưu Hải quan)";
                    }
                    try
                    {
                        // Alerts are turned off so Excel deletes the template sheets without
                        // asking. Selecting TK_DN makes it the active sheet, and any error in this
                        // block is ignored.
                        oExcel.DisplayAlerts = false;
                        oSheet_PLMAU.Delete();
                        oSheet_PLMAU2.Delete();
                        oExcel.DisplayAlerts = true;
                        oSheet.Select(missing);
                    }
                    catch
                    {
                    }
                    // Saves the filled workbook under the template copy's path with "x" appended.
                    oExcel.Save(strFilePath + "x");
                }
                catch (Exception exc)
                {
                    // Errors are shown with the Settings.ctrmsg15 prefix, the form name and the
                    // stack trace.
                    MessageBoxHelper.Show(Settings.ctrmsg15 + exc.Message, this.Name, exc.StackTrace);
                }
                finally
                {
                    // Excel is made visible whether or not filling succeeded, so the user sees the
                    // workbook.
                    oExcel.Visible = true;
                }
            }
        }
    }
}
