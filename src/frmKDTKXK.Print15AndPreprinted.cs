/*
 * Fills Excel templates from this export declaration form's text fields and goods grid to produce
 * printable workbooks. Both routines follow the same order. They get the Excel application and
 * hide it, then extract a template to a uniquely named temp file and open it. After writing header
 * values and goods rows, they delete the PLMAU template sheet, select the main sheet and save.
 * Extra goods go onto appendix sheets made by copying PLMAU after the previous sheet, and each new
 * sheet is found by its position. Any exception is shown through MessageBoxHelper, and Excel is
 * made visible again in finally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace VELBEVIK
{
	public partial class frmKDTKXK: VELBEVIK.nForm
	{
		/// <summary>
		/// Writes through named cells into the TKDN sheet of the TOKHAIXK15 template. With four or
		/// more goods, the items go onto PL appendix sheets holding seven each; otherwise they go
		/// onto TKDN itself.
		/// </summary>
		private void InGiayTron15()
		{
			// Get the manager for application - we need this to create new workbooks
			Excel.Application myExcelApp = GetExcelApp();
			// A null application ends the method with nothing printed and no message.
			if( myExcelApp == null )
			{
				return;
			}

			try
			{
				
				// Excel stays hidden while cells are filled; the finally block shows it again
				// whether or not filling succeeded.
				myExcelApp.Visible = false;
				// Failure to create the folder is ignored here; if the folder is missing, the
				// extraction below throws and the outer catch reports it.
				try
				{
					Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
				}
				catch {}
				// Only this temp copy, named with an ID from clsSecurity.MakeID, is opened and
				// filled.
				string tempXls = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, @"Print-" + clsSecurity.MakeID() + ".xls");

                clsPrivate.ExtractXLS("TOKHAIXK15.XLS", tempXls);

				// Missing.Value is passed for every optional Open parameter, leaving Excel's
				// defaults.
				object objOpt = System.Reflection.Missing.Value;
				Excel.Workbook myExcelWorkbook = myExcelApp.Workbooks.Open( tempXls
					, objOpt, objOpt, objOpt,
					objOpt, objOpt, objOpt, objOpt, 
					objOpt, objOpt, objOpt, objOpt, objOpt);

				// PLMAU serves only as the source for appendix copies and is deleted before
				// saving.
				Excel.Worksheet myExcelWorksheetTKDN = myExcelWorkbook.Worksheets.get_Item("TKDN") as Excel.Worksheet;
				Excel.Worksheet myExcelWorksheetPLMAU = myExcelWorkbook.Worksheets.get_Item("PLMAU") as Excel.Worksheet;

				DateTime dNow=DateTime.Today;			
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TEN_CUC_HQ", txtTENCUC.Text.Replace("Cục Hải quan ","").Replace("Tỉnh ",""));
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_MAHQ", VELBEVIK.Qk.Settings.fMAHQ);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TEN_HQ", txtTENHQ.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "GOI_REFERENCE", txtSOTNDT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "GOI_NGAYKB", txtNGAYTNDT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_SOTK", txtSOTK.Text);
					
				// An empty date entry reads "/  /" after trimming, and the form then gets a dotted
				// placeholder instead.
				if("/  /".Equals(txtNGAYDK.Text.Trim()))
				{
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_NGAYDK", "……/……/…………");
				}
				else
				{
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_NGAYDK", txtNGAYDK.Text );
				}

				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_SOPL", txtSOPL.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_MALH", txtMALH.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TEN_LH", cbxTENLH.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_MADV", clsAll.AddSpace( VELBEVIK.Qk.Settings.fMADV));
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TEN_DV", VELBEVIK.Qk.Settings.fTENDV + "\n" + VELBEVIK.Qk.Settings.fDIACHI);
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "DT_TEN", txtTENDT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_MADVUT", clsAll.AddSpace( txtMAUT.Text ));
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_TENDVUT", txtTENUT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_MADLY", clsAll.AddSpace( txtMADL.Text ));
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_TENDLY", txtTENDL.Text);
				
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "GP_SO", txtSOGP.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "GP_NGAYCAP", txtNGAYGP.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "GP_NGAYHH", txtNGAYHHGP.Text);
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_SO", txtSOHD.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_NGAY_KY", txtNGAYKYHD.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_NGAYHH", txtNGAYHHHD.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_NUOCXK", txtMANUOC.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_NUOCXK_TEN", cbxTENNUOC.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_CANGXEP_TEN", cbxTENCK.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_CANGXEP_MA", txtMACK.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_MANT", txtMANT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_MAGH", cbxDKGH.Text);
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_TYGIAVND", txtTYGIA.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HD_PTTT_TEN", cbxTENPTTT.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_TONG_SOKIEN", txtSOKIEN.Text);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_TONG_TRLUONG", txtTRLUONG.Text);
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_CHUNGTU", txtCHUNGTU.Text);
									

				// soDong is the most goods written directly on TKDN; soDongMotTrang is how many
				// goods each appendix sheet takes.
				int soDong = 3;
				int soDongMotTrang=7;
				Excel.Worksheet myExcelWorksheetPLST= null;
				int pl = 0;
				
				bool onePL = true;
				// The grid's last row is left out of every count and loop here, so Count-1 is the
				// number of goods; e.g. 4 goods give 5 rows, and 4 > 3 selects appendix mode.
				if(grdListData.Rows.Count-1 > soDong)
				{
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
					pl++;
					// Copying with After set to TKDN puts the new sheet at position 2, which is
					// why it is fetched by index 2 and named PL1.
					myExcelWorksheetPLMAU.Copy(Type.Missing, myExcelWorksheetTKDN);
					myExcelWorksheetPLST = (Excel.Worksheet)myExcelWorkbook.Worksheets.get_Item(2);
					myExcelWorksheetPLST.Name = "PL" + 1;
					onePL=false;
				}
				else
				{
					// With three or fewer goods, the same per-row named cells and page totals are
					// filled on TKDN.
					myExcelWorksheetPLST = myExcelWorksheetTKDN;
				}

				// row is the 1-based slot on the current sheet and picks names like HAG_TEN3; it
				// goes back to 0 each time a sheet closes.
				int row = 0;
				double HAG_TONGTRIGIA = 0;
				double HAG_TONGTHUE_XNK =0;
				double HAG_TONGTHUE_TTDB =0;
				double HAG_TONGTHUEXNK =0;
				double HAG_TONGTHUEKHAC =0;
				double HAG_TONGTHUEXNK_THUKHAC =0;
				double HAG_GIAHOADON =0;
				double HAG_TONGTRIGIATRANG =0;
				
		
				for(int i=0;i<grdListData.Rows.Count-1;i++)
				{
							
					row ++;
					HAG_TONGTRIGIA += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
					HAG_TONGTRIGIATRANG += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_STT{0}", row), grdListData.Rows[i].Cells[STT.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TEN{0}", row), grdListData.Rows[i].Cells[TEN_HANG.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_HS{0}", row), grdListData.Rows[i].Cells[MA_HS.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_NUOCXX{0}", row), grdListData.Rows[i].Cells[NUOC_XX.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_LUONG{0}", row), grdListData.Rows[i].Cells[LUONG.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("MA_DVT{0}", row), grdListData.Rows[i].Cells[MA_DVT.Name].FormattedValue);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_DGIAKB{0}", row), grdListData.Rows[i].Cells[DGIA_KB.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TGIAKB{0}", row), grdListData.Rows[i].Cells[TRIGIA_KB.Name].Value);
					
					double HAG_THUEXNK = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_XNK.Name].Value);
					double HAG_THUETTDB = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_TTDB.Name].Value);
					double HAG_THUEGTGT = Convert.ToDouble(grdListData.Rows[i].Cells[THUE_VAT.Name].Value);
					
					// Over the whole declaration, HAG_TONGTHUE_TTDB ends up as the sum of THUE_XNK
					// and HAG_TONGTHUE_XNK as the sum of THUE_VAT; these feed TKDN's summary
					// below. The next pair holds the same sums for the current sheet only.
					HAG_TONGTHUE_TTDB += HAG_THUEXNK;
					HAG_TONGTHUE_XNK += HAG_THUEGTGT;
					
					HAG_TONGTHUEXNK += HAG_THUEXNK;
					HAG_TONGTHUEKHAC += HAG_THUEGTGT;

					HAG_GIAHOADON += Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value);

					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_STTT{0}", row), grdListData.Rows[i].Cells[STT.Name].Value);
					
					
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TRIGIATT{0}", row), grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TSXNK{0}", row), grdListData.Rows[i].Cells[TS_XNK.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_THUEXNK{0}", row), HAG_THUEXNK);
					
					// Each row's other-tax base is TRIGIA_TT plus its THUE_XNK and THUE_TTDB, e.g.
					// 1000 + 50 + 20 = 1070; the running sum is written to TKDN in appendix mode.
					HAG_TONGTHUEXNK_THUKHAC += (Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + HAG_THUEXNK + HAG_THUETTDB);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TRIGIATTKHAC{0}", row), Convert.ToDouble(grdListData.Rows[i].Cells[TRIGIA_TT.Name].Value) + HAG_THUEXNK + HAG_THUETTDB);
					
					
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_TSTHUKHAC{0}", row), grdListData.Rows[i].Cells[TS_VAT.Name].Value);
					clsExelHelper.SetValue( myExcelWorksheetPLST, string.Format("HAG_THUETHUKHAC{0}", row), grdListData.Rows[i].Cells[THUE_VAT.Name].Value);
					
					// A sheet closes when its seventh slot is filled or the last good (index
					// Count-2) is written; its page totals are written and then reset for the next
					// sheet.
					if(row==soDongMotTrang || i==grdListData.Rows.Count-2)
					{
						row =0;
						clsExelHelper.SetValue( myExcelWorksheetPLST,"HANG_TONG_TRIGIAKB",HAG_TONGTRIGIATRANG);
						
						clsExelHelper.SetValue( myExcelWorksheetPLST, "HAG_TONGTHUE_XNK", HAG_TONGTHUEXNK);
						clsExelHelper.SetValue( myExcelWorksheetPLST, "HAG_TONGTHUE_THUKHAC", HAG_TONGTHUEKHAC);
						HAG_TONGTHUEKHAC = 0;
						HAG_TONGTHUEXNK = 0;
						HAG_TONGTRIGIATRANG = 0;

						// Appendix sheets repeat the declaration header and carry their own number
						// in TK_SOPHULUC.
						if(!onePL)
						{
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_MAHQ", VELBEVIK.Qk.Settings.fMAHQ);
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TEN_HQ", txtTENHQ.Text);
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_SOTK", txtSOTK.Text);
							if("/  /".Equals(txtNGAYDK.Text.Trim()))
							{
								clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_NGAYDK", "……/……/…………");
							}
							else
							{
								clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_NGAYDK", txtNGAYDK.Text );
							}
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_MALH", txtMALH.Text);
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TEN_LH", cbxTENLH.Text);
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_SOPHULUC", pl);
							clsExelHelper.SetValue( myExcelWorksheetPLST, "TK_NGAYHIENTAI", "Ngày " + dNow.Day + " tháng " + dNow.Month + " năm "  + dNow.Year);
							//Tạo mới bảng ghi
							if(i<grdListData.Rows.Count-2)
							{
								// A new sheet is made only while goods remain. E.g. with 10 goods,
								// PL1 closes at the 7th and PL2 is created; PL2 closes at the 10th
								// with no further copy, leaving pl at 2.
								pl++;
								myExcelWorksheetPLMAU.Copy(Type.Missing, myExcelWorksheetPLST);
								// Each copy goes right after the previous appendix, so PL n sits
								// at position n+1 behind TKDN.
								myExcelWorksheetPLST = (Excel.Worksheet)myExcelWorkbook.Worksheets.get_Item(pl + 1);
								myExcelWorksheetPLST.Name = "PL" + pl;
							}
						}
					}					
				}
					
				// In appendix mode the first goods line on TKDN shows declaration-wide totals
				// rather than a single item.
				if(!onePL)
				{
					clsExelHelper.SetValue( myExcelWorksheetTKDN,"HAG_TGIAKB1",HAG_TONGTRIGIA);
					clsExelHelper.SetValue( myExcelWorksheetTKDN,"HANG_TONG_TRIGIAKB",HAG_TONGTRIGIA);
					clsExelHelper.SetValue( myExcelWorksheetTKDN,"HAG_TRIGIATT1",HAG_GIAHOADON);
					
					clsExelHelper.SetValue( myExcelWorksheetTKDN,"HAG_THUEXNK1",HAG_TONGTHUE_TTDB);
				
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "HAG_TONGTHUE_XNK", HAG_TONGTHUE_TTDB);
					
					clsExelHelper.SetValue(  myExcelWorksheetTKDN,"HAG_TRIGIATTKHAC1",HAG_TONGTHUEXNK_THUKHAC);
					clsExelHelper.SetValue(  myExcelWorksheetTKDN,"HAG_THUETHUKHAC1",HAG_TONGTHUE_XNK);
						
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "HAG_TONGTHUE_THUKHAC", HAG_TONGTHUE_XNK);
				}
				// This overwrites the txtSOPL value written earlier with the appendix count, which
				// is 0 when no appendix was made.
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_SOPL", pl);
				string TK_GHICHU = "Tổng cộng: " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40";
				// Zero container counts are cut from the note by matching their exact spacing;
				// e.g. 0 and 2 give "Tổng cộng:,  2 Cont40".
				TK_GHICHU = TK_GHICHU.Replace(" 0 Cont20","");
				TK_GHICHU = TK_GHICHU.Replace(",  0 Cont40","");
				
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_GHICHU",TK_GHICHU);
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HAG_TONGTHUE",txtTONGTHUE.Text);
				// " VND" is stripped, the rest is parsed by Convert.ToDecimal and rounded to a
				// whole number by the "0" format before SayMoney spells it out. Text that does not
				// parse throws, and then the workbook is never saved.
				clsExelHelper.SetValue( myExcelWorksheetTKDN, "HAG_TONGTHUE_BANGCHU", clsAll.SayMoney(Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND","")).ToString("0")) + "đồng.");
				try
				{
					// Failure to write the print date is ignored.
					clsExelHelper.SetValue( myExcelWorksheetTKDN, "TK_NGAYHIENTAI","Ngày " + dNow.Day + " tháng " + dNow.Month + " năm "  + dNow.Year);
				}
				catch{}
				try
				{
					// Alerts are off only around Delete, so Excel does not ask to confirm removing
					// the template sheet.
					myExcelApp.DisplayAlerts = false;
					myExcelWorksheetPLMAU.Delete();	
					myExcelApp.DisplayAlerts = true;

					myExcelWorksheetTKDN.Select(Type.Missing);
				}
				catch{}
				// The save name is the temp path with "x" appended, e.g. Print-ID.xls becomes
				// Print-ID.xlsx.
				myExcelApp.Save(tempXls + "x");
			}
			catch(Exception exc)
			{
				// Errors are shown with the ctrmsg15 prefix, the form name and the stack trace.
				MessageBoxHelper.Show(VELBEVIK.Qk.Settings.ctrmsg15 + exc.Message, this.Name, exc.StackTrace);
			}
			finally
			{
				// This runs even after an error, so the user gets the Excel window back.
				myExcelApp.Visible = true;
			}
		}

		/// <summary>
		/// Writes to fixed cell addresses on the TOKHAI sheet of the TKMDXK template, after
		/// shifting the layout by margin settings. Up to nine goods go on that sheet; more go onto
		/// PL appendix sheets of 18 each.
		/// </summary>
		private void InAnChi()
		{
			// Get the manager for application - we need this to create new workbooks
			Excel.Application myExcelApp = GetExcelApp();
			if( myExcelApp == null )
			{
				return;
			}

			try
			{

				myExcelApp.Visible = false;
				try
				{ 
					Directory.CreateDirectory(VELBEVIK.Qk.Settings.TEMP_DIR);
				}
				catch {}
				string tempXls = System.IO.Path.Combine(VELBEVIK.Qk.Settings.TEMP_DIR, @"Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("TKMDXK.XLS", tempXls);

				object objOpt = System.Reflection.Missing.Value;
				Excel.Workbook myExcelWorkbook = myExcelApp.Workbooks.Open( tempXls
					, objOpt, objOpt, objOpt,
					objOpt, objOpt, objOpt, objOpt, 
					objOpt, objOpt, objOpt, objOpt, objOpt);

				Excel.Worksheet myExcelWorksheetTK = myExcelWorkbook.Worksheets.get_Item("TOKHAI") as Excel.Worksheet;
				Excel.Worksheet myExcelWorksheetPLMAU = myExcelWorkbook.Worksheets.get_Item("PLMAU") as Excel.Worksheet;
				
				// Column A's width and row 1's height come from fLE_LEFT and fLE_TOP and move
				// every later cell right and down; a failure here is ignored.
				try
				{
					//1-     in anh chi                   1-
					myExcelWorksheetTK.get_Range("A1","A1").ColumnWidth = VELBEVIK.Qk.Settings.fLE_LEFT;
					myExcelWorksheetTK.get_Range("A1","A1").RowHeight = VELBEVIK.Qk.Settings.fLE_TOP;
				}
				catch{}

				//Cục Hải quan 
				myExcelWorksheetTK.get_Range("C3","C3").Value2 = txtTENCUC.Text.Replace("Cục Hải quan ","");
				//Chi cục Hải quan:
				myExcelWorksheetTK.get_Range("C4","C4").Value2 = txtTENHQ.Text.Replace("Chi cục HQ ", "").Replace("HQ ", "").Replace("Chi cục ", "");
				//so to khai
				myExcelWorksheetTK.get_Range("T4","T4").Value2 = txtSOPL.Text;
				//Ma don vi
				string Ma_DV="  ";
				// Each character is followed by four spaces after a two-space lead, e.g. "0123"
				// becomes "  0    1    2    3    ", spreading the code across the cell.
				for(int i=0;i<VELBEVIK.Qk.Settings.fMADV.Length;i++)
				{
					Ma_DV += VELBEVIK.Qk.Settings.fMADV.Substring(i,1) + "    ";
				}
				myExcelWorksheetTK.get_Range("G6","G6").Value2 = Ma_DV;
				//Ten don vi
				myExcelWorksheetTK.get_Range("B7","B7").Value2 = VELBEVIK.Qk.Settings.fTENDV;
				myExcelWorksheetTK.get_Range("B8","B8").Value2 = VELBEVIK.Qk.Settings.fDIACHI;
				//Doi tac
				myExcelWorksheetTK.get_Range("B11","B11").Value2 = txtTENDT.Text;
				
				//Ma DV uy thac
				string Ma_DVUT="  ";
				// Same spacing as the unit code: two-space lead, four spaces after each character.
				for(int i=0;i<txtMAUT.Text.Length;i++)
				{
					Ma_DVUT += txtMAUT.Text.Substring(i,1) + "    ";
				}
				myExcelWorksheetTK.get_Range("G14","G14").Value2 = Ma_DVUT;
				//Tên DV uy thac
				myExcelWorksheetTK.get_Range("B15","B15").Value2 = txtTENUT.Text;
				//Ma DV doi ly
				string Ma_DVDL="  ";
				for(int i=0;i<txtMADL.Text.Length;i++)
				{
					Ma_DVDL += txtMADL.Text.Substring(i,1) + "    ";
				}
				myExcelWorksheetTK.get_Range("G18","G18").Value2 = Ma_DVDL;
				//Ten don  vi doi ly
				myExcelWorksheetTK.get_Range("B19","B19").Value2 = txtTENDL.Text;

				//2-Giay Phép
				myExcelWorksheetTK.get_Range("AE6","AE6").Value2 = txtSOGP.Text;
				myExcelWorksheetTK.get_Range("AE8","AE8").Value2 = txtNGAYGP.Text;
				myExcelWorksheetTK.get_Range("AE9","AE9").Value2 = txtNGAYHHGP.Text;
				
				//3-Hop dong
				myExcelWorksheetTK.get_Range("U11","U11").Value2 = txtSOHD.Text;
				myExcelWorksheetTK.get_Range("U12","U12").Value2 = txtNGAYKYHD.Text;
				myExcelWorksheetTK.get_Range("U13","U13").Value2 = txtNGAYHHHD.Text;
				// On the next line the country code is padded to two characters so both Substring
				// calls work on empty or one-letter input; "VN" prints as V and N five spaces
				// apart.
				myExcelWorksheetTK.get_Range("AE11","AE11").Value2 = cbxTENNUOC.Text;
				//TN XK
				myExcelWorksheetTK.get_Range("AG13","AG13").Value2 = txtMANUOC.Text.PadRight(2).Substring(0,1) + "     " + txtMANUOC.Text.PadRight(2).Substring(1,1);
				myExcelWorksheetTK.get_Range("U15","U15").Value2 = cbxTENCK.Text;
				
				//Ma cang xep hang
				string Ma_CK="    ";
				// The port code uses a four-space lead and five spaces per character; the currency
				// code below has no lead and four spaces.
				for(int i=0;i<txtMACK.Text.Length;i++)
				{
					Ma_CK += txtMACK.Text.Substring(i,1) + "     ";
				}
				myExcelWorksheetTK.get_Range("W17","W17").Value2 = Ma_CK;
				
				string Ma_NT="";
				for(int i=0;i<txtMANT.Text.Length;i++)
				{
					Ma_NT += txtMANT.Text.Substring(i,1) + "    ";
				}
				myExcelWorksheetTK.get_Range("X18","X18").Value2 = Ma_NT;
				myExcelWorksheetTK.get_Range("AE15","AE15").Value2 = cbxDKGH.Text;
				myExcelWorksheetTK.get_Range("W21","W21").Value2 =  txtTYGIA.Text;
				
				
				myExcelWorksheetTK.get_Range("AE19","AE19").Value2 = cbxTENPTTT.Text;


				//5-Danh sach hang

				if(grdListData.Rows.Count<=10)
				{
					// Count<=10 means at most nine goods, written from row 24. irow is raised
					// before each write, so nine goods end at row 32, just above the total in
					// AE33.
					int irow=23;
					decimal SUM_MANTE=0;
					for(int i=0;i<grdListData.Rows.Count-1;i++)
					{
						irow ++;
						// Value.ToString() on a null cell throws, which ends the print through the
						// outer catch.
						myExcelWorksheetTK.get_Range("C" + irow,"C" + irow).Value2 =grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
						myExcelWorksheetTK.get_Range("P" + irow,"P" + irow).Value2 =grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						myExcelWorksheetTK.get_Range("U" + irow,"U" + irow).Value2 =grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						myExcelWorksheetTK.get_Range("X" + irow,"X" + irow).Value2 =grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
						myExcelWorksheetTK.get_Range("AA" + irow,"AA" + irow).Value2 =grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						myExcelWorksheetTK.get_Range("AE" + irow,"AE" + irow).Value2 =grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
						SUM_MANTE += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					}
					myExcelWorksheetTK.get_Range("AE33","AE33").Value2 =SUM_MANTE;
				}
				else
				{
					// With ten or more goods, TOKHAI only notes the appendix, while AE33 still
					// gets the grand total.
					myExcelWorksheetTK.get_Range("C24","C24").Value2 ="(Chi tiết hàng theo phụ lục đính kèm)";
					
					decimal SUM_MANTE=0;
					for(int i=0;i<grdListData.Rows.Count-1;i++)
					{
						SUM_MANTE += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					}
					myExcelWorksheetTK.get_Range("AE33","AE33").Value2 =SUM_MANTE;
					
					
					int ist=0;
					int pl=0;
					Excel.Worksheet myExcelWorksheetPL = null;
					int rowst=6;
					// The appendix count is the number of goods divided by 18, rounded up. E.g. 40
					// goods give 2 remainder 4, so 3 sheets; the count prints as "n/total" in G2.
					int TongSoPhuLuc =Convert.ToInt32((grdListData.RowCount-1)/18);
					if((grdListData.RowCount-1)%18 >0)
					{
						TongSoPhuLuc++;
					}
					// TongMucThueTrang sums the current sheet; MucKeTiepTrang keeps the sum of the
					// last full sheet until the next sheet starts.
					decimal TongMucThueTrang=0;
					decimal MucKeTiepTrang=0;
					for(int i=0;i<grdListData.Rows.Count-1;i++)
					{
						ist ++;
						rowst ++;
						// At a sheet's first item, the previous sheet is closed with its label in
						// B25 and total in J25. A new PLMAU copy is then placed after it, or after
						// TOKHAI for the first one.
						if(ist==1)
						{
							pl++;
							if(pl >1)
							{
								myExcelWorksheetPL.get_Range("B25","B25").Value2 ="Cộng phụ lục số: " + (pl - 1);
								myExcelWorksheetPL.get_Range("J25","J25").Value2 = MucKeTiepTrang;

								
								myExcelWorksheetPLMAU.Copy(Type.Missing, myExcelWorksheetPL);								

							}
							else
							{
								myExcelWorksheetPLMAU.Copy(Type.Missing, myExcelWorksheetTK);
							}
							// Sheets stay in order behind TOKHAI, so PL n is at position n+1.
							myExcelWorksheetPL = (Excel.Worksheet)myExcelWorkbook.Worksheets.get_Item(pl + 1);
							myExcelWorksheetPL.Name = "PL" + pl;
							myExcelWorksheetPL.get_Range("G2","G2").Value2 = pl + "/" + TongSoPhuLuc;
						}
						myExcelWorksheetPL.get_Range("B" + rowst,"B" + rowst).Value2 =grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
						myExcelWorksheetPL.get_Range("G" + rowst,"G" + rowst).Value2 =grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
						myExcelWorksheetPL.get_Range("H" + rowst,"H" + rowst).Value2 =grdListData.Rows[i].Cells["LUONG"].Value.ToString();
						myExcelWorksheetPL.get_Range("I" + rowst,"I" + rowst).Value2 =grdListData.Rows[i].Cells["MA_DVT"].FormattedValue.ToString();
						
						myExcelWorksheetPL.get_Range("J" + rowst,"J" + rowst).Value2 =grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString();
						myExcelWorksheetPL.get_Range("K" + rowst,"K" + rowst).Value2 =grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString();
						TongMucThueTrang += Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
						// Rows 7 to 24 hold the 18 items; after the 18th, the counters reset for
						// the next sheet.
						if(ist ==18)
						{
							ist =0;
							rowst =6;
							MucKeTiepTrang = TongMucThueTrang;
							TongMucThueTrang=0;
						}
					}
					myExcelWorksheetPL.get_Range("B25","B25").Value2 ="Cộng phụ lục số: " + pl;
					// If the last sheet was exactly full, ist is 0 and its sum was already moved
					// to MucKeTiepTrang; otherwise the sum is still in TongMucThueTrang, e.g. the
					// four items left over from 40 goods.
					myExcelWorksheetPL.get_Range("J25","J25").Value2 = ist == 0 ? MucKeTiepTrang : TongMucThueTrang;
				}
				

				// Zero parts are cut by matching their exact spacing. E.g. 0 packages, 2 Cont20, 0
				// Cont40 and 500 give "Tổng cộng: 2 Cont20,  Trọng lượng: 500kg".
				string ghichu="Tổng cộng: " + txtSOKIEN.Text + " kiện, " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40,  Trọng lượng: " + txtTRLUONG.Text + "kg";
				ghichu=ghichu.Replace(", 0 Cont20","");
				ghichu=ghichu.Replace(",  0 Cont40","");
				ghichu=ghichu.Replace(": 0 kiện,",":");
				myExcelWorksheetTK.get_Range("B33","B33").Value2 = ghichu;
				
				//Ngay tháng
				myExcelWorksheetTK.get_Range("AB36","AB36").Value2 = System.DateTime.Today.Day;
				myExcelWorksheetTK.get_Range("AE36","AE36").Value2 = System.DateTime.Today.Month;
				myExcelWorksheetTK.get_Range("AF36","AF36").Value2 = System.DateTime.Today.Year;
				try
				{
					myExcelApp.DisplayAlerts = false;
					myExcelWorksheetPLMAU.Delete();	
					myExcelApp.DisplayAlerts = true;

					myExcelWorksheetTK.Select(Type.Missing);
				}
				catch{}
				// Here Excel is shown before saving, not only in finally.
				myExcelApp.Visible = true;
				// As above, the save name is the temp path with "x" appended.
				myExcelApp.Save(tempXls + "x");
  
			}
			catch(Exception exc)
			{
				MessageBoxHelper.Show(VELBEVIK.Qk.Settings.ctrmsg15 + exc.Message, this.Name, exc.StackTrace); 
			}
			finally
			{
				myExcelApp.Visible = true;
			}
		}


    }
}
