/*
 * Builds the printable declaration from the TOKHAINK15.XLS template by writing values through
 * named slots with clsExelHelper.SetValue, rather than through fixed cell addresses. Header values
 * go onto the TKDN sheet. A single goods row is written there directly. With more rows, TKDN shows
 * a reference note and the per-row totals, and the goods go three per sheet onto PL1, PL2… copies
 * of PLMAU, each given its own header fields. Blank surcharge cells in the grid are set to "0".
 * PLMAU is then deleted and the workbook is saved under the temp name with "x" appended.
 */
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Web.Services;
using System.Data.SqlClient;
using System.Data;
using System.Security.Cryptography;
using System.Reflection;
namespace VELBEVIK
{
	public partial class frmSXTKNK : nForm
	{
		#region In giấy trong 15

		void InGiayTron15 ()
		{
			#region Khởi tạo đối tượng excel

			// A null application ends the print at once, with nothing written.
			Excel.Application xlsApp = this.GetExcelApp ();
			if (xlsApp == null)
				return;

			#endregion
			try {
				xlsApp.Visible = false;
				try {
					System.IO.Directory.CreateDirectory (VELBEVIK.Qk.Settings.TEMP_DIR);
				} catch {
				}
				// A separate copy of the template is extracted under TEMP_DIR and opened from
				// there. Directory creation errors are ignored, and any real failure surfaces on
				// extract or open.
				string TempBangKe01 = System.IO.Path.Combine (VELBEVIK.Qk.Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID () + ".xls");
				clsPrivate.ExtractXLS ("TOKHAINK15.XLS", TempBangKe01);
				object missing = System.Reflection.Missing.Value;
				Excel.Workbook xlsWB = xlsApp.Workbooks.Open (TempBangKe01, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);
				Excel.Worksheet xlsTKDN = xlsWB.Worksheets ["TKDN"] as Excel.Worksheet;
				Excel.Worksheet xlsPLMau = xlsWB.Worksheets ["PLMAU"] as Excel.Worksheet;
				System.DateTime sysDate = System.DateTime.Today;

				#region Ghi giá trị chung

				// The listed prefixes are removed from the office name wherever they occur in the
				// text.
				clsExelHelper.SetValue(xlsTKDN, "TEN_CUC_HQ", txtTENCUC.Text.Replace("Cục Hải quan ", "").Replace("Tỉnh ", ""));
				clsExelHelper.SetValue(xlsTKDN, "TK_MAHQ", Qk.Settings.fMAHQ);
				clsExelHelper.SetValue(xlsTKDN, "TEN_HQ", txtTENHQ.Text);
				clsExelHelper.SetValue(xlsTKDN, "GOI_REFERENCE",  txtSOTNDT.Text);
				clsExelHelper.SetValue(xlsTKDN, "GOI_NGAYKB",  txtNGAYTNDT.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_SOTK",  txtSOTK.Text);
				// A trimmed date of "/  /" means no date, so a dotted placeholder is written
				// instead.
				if (!"/  /".Equals(txtNGAYDK.Text.Trim())) {
					clsExelHelper.SetValue(xlsTKDN, "TK_NGAYDK", txtNGAYDK.Text);
				} else {
					clsExelHelper.SetValue(xlsTKDN, "TK_NGAYDK", "……/……/…………");
				}
				clsExelHelper.SetValue(xlsTKDN, "TK_SOPL", txtSOPL.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_MALH",  txtMALH.Text);
				clsExelHelper.SetValue(xlsTKDN, "TEN_LH", cbxTENLH.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_MADV", clsAll.AddSpace(Qk.Settings.fMADV));
				clsExelHelper.SetValue(xlsTKDN, "TEN_DV", Qk.Settings.fTENDV + "\n" + Qk.Settings.fDIACHI);
				clsExelHelper.SetValue(xlsTKDN, "DT_TEN",  txtTENDT.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_MADVUT", clsAll.AddSpace(txtMAUT.Text));
				clsExelHelper.SetValue(xlsTKDN, "TK_TENDVUT",  txtTENUT.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_MADLY", clsAll.AddSpace(txtMADL.Text));
				clsExelHelper.SetValue(xlsTKDN, "TK_TENDLY",  txtTENDL.Text);
				clsExelHelper.SetValue(xlsTKDN, "GP_SO",  txtSOGP.Text);
				clsExelHelper.SetValue(xlsTKDN, "GP_NGAYCAP",  txtNGAYGP.Text);
				clsExelHelper.SetValue(xlsTKDN, "GP_NGAYHH",  txtNGAYHHGP.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_SO",  txtSOHD.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_NGAY_KY",  txtNGAYKYHD.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_NGAYHH", txtNGAYHHHD.Text);
				clsExelHelper.SetValue(xlsTKDN, "HDN_SO",  txtSOHDTM.Text);
				clsExelHelper.SetValue(xlsTKDN, "HDN_NGAYPH", txtNGAYHDTM.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_PTVT_SOHIEU", txtSOHIEUPTVT.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_PTVT_NGAYDEN", txtNGAYPTVT.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_SO",  txtSOVTDON.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_NGAY", txtNGAYVTDON.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_NUOCXK",  txtMANUOC.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_NUOCXK_TEN", cbxTENNUOC.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_CANGXEP_TEN",  txtCANGXEP.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_CANGDO_TEN", cbxTENCK.Text);
				clsExelHelper.SetValue(xlsTKDN, "VD_CANGDO_MA",  txtMACK.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_MANT",  txtMANT.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_MAGH", cbxDKGH.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_TYGIAVND",  txtTYGIA.Text);
				clsExelHelper.SetValue(xlsTKDN, "HD_PTTT_TEN", cbxTENPTTT.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_TONG_SOKIEN",  txtSOKIEN.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_TONG_TRLUONG",  txtTRLUONG.Text);
				clsExelHelper.SetValue(xlsTKDN, "TK_CHUNGTU",  txtCHUNGTU.Text);

				#endregion

				Excel.Worksheet xlsTemp = null;//Sheet ghi phụ lục (thứ 1)
				int soPL = 0; //Đánh số phụ lục
				//Goi:Số hàng hiện tại ghi vào 1 tờ khai, 
				//PLBKTotal: Số hàng của tờ khai, 1=Nếu chi tiết hàng theo phụ lục đính kèm là thứ 1 trong list
				//PLRecord: Số hàng 1 phụ lục
				int Goi = 0;
				// The main sheet holds goods only when the grid has at most PLBKTotal rows. Each
				// appendix sheet holds PLRecord rows, which fill slots suffixed 1 to 3.
				int PLBKTotal = 1;
				int PLRecord = 3;
				bool ONLYTOTAL = true;

				// The first appendix copy is inserted after TKDN and taken as sheet 2, which
				// relies on TKDN being first. With one or zero rows, goods are written straight
				// onto TKDN.
				if (grdListData.Rows.Count > PLBKTotal) {
					clsExelHelper.SetValue(xlsTKDN, "HAG_TEN1", "Chi tiết hàng theo phụ lục đính kèm");
					soPL += 1;
					xlsPLMau.Copy (missing, xlsTKDN);
					xlsTemp = (Excel.Worksheet)xlsWB.Worksheets [2];
					xlsTemp.Name = "PL1";
					ONLYTOTAL = false;
				} else {
					xlsTemp = xlsTKDN;
				}

				double TONGTRIGIAKB = 0;
				double TONGTRIGIATT = 0;
				double TONGTHUEKHACVAT = 0;
				double TONGTRITGGIATTTH = 0;
				double TONGTHUENK = 0;
				double TONGTHUEVATNK = 0;
				double TONGTHUETTDBVATNK = 0;
				double TONGTHUEKHAC = 0;

				for (int i = 0; i < grdListData.Rows.Count; i++) {
					if (string.IsNullOrEmpty (grdListData.Rows [i].Cells [TL_PHU_THU.Name].Value.ToString ())) {
						grdListData.Rows [i].Cells [TL_PHU_THU.Name].Value = "0";
					}
					if (string.IsNullOrEmpty (grdListData.Rows [i].Cells [PHU_THU.Name].Value.ToString ())) {
						grdListData.Rows [i].Cells [PHU_THU.Name].Value = "0";
					}
					// Goi is the slot suffix on the current sheet, running 1, 2, 3 before it
					// resets.
					Goi++;
					TONGTRIGIAKB += System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_KB.Name].Value);

					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_STT{0}", Goi), grdListData.Rows [i].Cells [STT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TEN{0}", Goi), grdListData.Rows [i].Cells [TEN_HANG.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_HS{0}", Goi), grdListData.Rows [i].Cells [MA_HS.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_NUOCXX{0}", Goi), grdListData.Rows [i].Cells [NUOC_XX.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_LUONG{0}", Goi), grdListData.Rows [i].Cells [LUONG.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("MA_DVT{0}", Goi), grdListData.Rows [i].Cells [MA_DVT.Name].FormattedValue);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_DGIAKB{0}", Goi), grdListData.Rows [i].Cells [DGIA_KB.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TGIAKB{0}", Goi), grdListData.Rows [i].Cells [TRIGIA_KB.Name].Value);

					// The other amount columns are converted as they stand, so a non-numeric value
					// ends the print through the outer catch and nothing is saved.
					double thueXNK = System.Convert.ToDouble (grdListData.Rows [i].Cells [THUE_XNK.Name].Value);
					double thueTTDB = System.Convert.ToDouble (grdListData.Rows [i].Cells [THUE_TTDB.Name].Value);
					double phuThu = System.Convert.ToDouble (grdListData.Rows [i].Cells [PHU_THU.Name].Value);
					double thueVAT = System.Convert.ToDouble (grdListData.Rows [i].Cells [THUE_VAT.Name].Value);

					TONGTHUENK += thueXNK;
					TONGTHUEVATNK += thueVAT;
					TONGTHUETTDBVATNK += thueTTDB;
					TONGTHUEKHAC += phuThu;

					TONGTRIGIATT += System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value);

					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_STTT{0}", Goi), grdListData.Rows [i].Cells [STT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TRIGIATT{0}", Goi), grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TSXNK{0}", Goi), grdListData.Rows [i].Cells [TS_XNK.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_THUEXNK{0}", Goi), thueXNK);

					// The special-tax base is TRIGIA_TT plus THUE_XNK, e.g. 1000 + 50 = 1050.
					TONGTRITGGIATTTH += (System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value) + thueXNK);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TRIGIATTTTDB{0}", Goi), System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value) + thueXNK);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TSTTDB{0}", Goi), grdListData.Rows [i].Cells [TS_TTDB.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_THUETTDB{0}", Goi), thueTTDB);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TRIGIATTKHAC{0}", Goi), grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TSTHUKHAC{0}", Goi), grdListData.Rows [i].Cells [TL_PHU_THU.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_THUETHUKHAC{0}", Goi), phuThu);

					// The VAT base adds the special tax and the surcharge to that, e.g. 1000 + 50
					// + 20 + 10 = 1080. The same sum is printed per row and added to the total.
					TONGTHUEKHACVAT += System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value) + thueXNK + thueTTDB + phuThu;

					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TRIGIATTVAT{0}", Goi), System.Convert.ToDouble (grdListData.Rows [i].Cells [TRIGIA_TT.Name].Value) + thueXNK + thueTTDB + phuThu);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TSVAT{0}", Goi), grdListData.Rows [i].Cells [TS_VAT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_THUEVAT{0}", Goi), grdListData.Rows [i].Cells [THUE_VAT.Name].Value);
					clsExelHelper.SetValue (xlsTemp, string.Format ("HAG_TONGTHUE{0}", Goi), grdListData.Rows [i].Cells [THUE_TONG.Name].Value);
					// A sheet is closed after its third row or after the last grid row. For seven
					// rows this gives PL1 with rows 1–3, PL2 with 4–6 and PL3 with 7, and soPL
					// ends at 3.
					if (Goi == PLRecord || i == grdListData.Rows.Count - 1) {
						Goi = 0;
						if (!ONLYTOTAL) {
							clsExelHelper.SetValue(xlsTemp, "TK_MAHQ", Qk.Settings.fMAHQ);
							clsExelHelper.SetValue(xlsTemp, "TEN_HQ", txtTENHQ.Text);
							clsExelHelper.SetValue(xlsTemp, "TK_SOTK",  txtSOTK.Text);
							if (!"/  /".Equals(txtNGAYDK.Text.Trim())) {
								clsExelHelper.SetValue(xlsTemp, "TK_NGAYDK",  txtNGAYDK.Text);
							} else {
								clsExelHelper.SetValue(xlsTemp, "TK_NGAYDK", "……/……/…………");
							}
							clsExelHelper.SetValue(xlsTemp, "TK_MALH",  txtMALH.Text);
							clsExelHelper.SetValue(xlsTemp, "TEN_LH", cbxTENLH.Text);
							// soPL still holds the number of the sheet being closed at this point,
							// because the next one has not been created yet.
							clsExelHelper.SetValue(xlsTemp, "TK_SOPHULUC",  soPL);
							clsExelHelper.SetValue(xlsTemp, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", sysDate.Day, sysDate.Month, sysDate.Year));
							//Phải qua phụ lục tiếp 
							if (i < grdListData.Rows.Count - 1) {
								soPL += 1;
								xlsPLMau.Copy (missing, xlsTemp);
								// The copy goes right after the current appendix, so PLn sits at
								// index n+1 behind TKDN.
								xlsTemp = (Excel.Worksheet)xlsWB.Worksheets [soPL + 1];
								xlsTemp.Name = string.Format ("PL{0}", soPL);
							}
						}
					}
				}

				// The totals go into TKDN's first goods slots, which stay empty of item data in
				// appendix mode. The other-tax base reuses the TRIGIA_TT total, matching the
				// per-row slot.
				if (!ONLYTOTAL) {
					clsExelHelper.SetValue(xlsTKDN, "HAG_TGIAKB1", TONGTRIGIAKB);
					clsExelHelper.SetValue(xlsTKDN, "HAG_TRIGIATT1",  TONGTRIGIATT);
					clsExelHelper.SetValue(xlsTKDN, "HAG_THUEXNK1", TONGTHUENK);
					clsExelHelper.SetValue(xlsTKDN, "HAG_TRIGIATTTTDB1", TONGTRITGGIATTTH);
					clsExelHelper.SetValue(xlsTKDN, "HAG_THUETTDB1",  TONGTHUETTDBVATNK);
					clsExelHelper.SetValue(xlsTKDN, "HAG_TRIGIATTKHAC1",  TONGTRIGIATT);
					clsExelHelper.SetValue(xlsTKDN, "HAG_THUETHUKHAC1", TONGTHUEKHAC);
					clsExelHelper.SetValue(xlsTKDN, "HAG_TRIGIATTVAT1", TONGTHUEKHACVAT);
					clsExelHelper.SetValue(xlsTKDN, "HAG_THUEVAT1", TONGTHUEVATNK);
				}
				// Written again after the loop so the final appendix count replaces the value
				// written earlier from txtSOPL.
				clsExelHelper.SetValue(xlsTKDN, "TK_SOPL",  soPL);

				// A zero Cont40 part is cut by exact substring match, e.g. "Tổng cộng: 3 Cont20,
				// 0 Cont40" becomes "Tổng cộng: 3 Cont20".
				string ghichu = "Tổng cộng: " + txtCONT20.Text + " Cont20,  " + txtCONT40.Text + " Cont40";
				ghichu = ghichu.Replace(" 0 Cont20", "");
				ghichu = ghichu.Replace(",  0 Cont40", "");
				clsExelHelper.SetValue(xlsTKDN, "TK_GHICHU", ghichu);

				clsExelHelper.SetValue(xlsTKDN, "HAG_TONGTHUE",  txtTONGTHUE.Text);
				// Outside any local try, a total that cannot be parsed after " VND" is removed
				// goes to the outer catch, so no file is saved.
				clsExelHelper.SetValue(xlsTKDN, "HAG_TONGTHUE_BANGCHU",  clsAll.SayMoney(System.Convert.ToDecimal(txtTONGTHUE.Text.Replace(" VND", "")).ToString("0")) + "đồng.");

				try {
					clsExelHelper.SetValue(xlsTKDN, "TK_NGAYHIENTAI", string.Format("Ngày {0} tháng {1} năm {2}", sysDate.Day, sysDate.Month, sysDate.Year));
				} catch {
				}
				try {
					// Alerts are turned off so deleting PLMAU needs no confirmation. TKDN is then
					// selected so it becomes the active sheet. Errors here are ignored.
					xlsApp.DisplayAlerts = false;
					xlsPLMau.Delete();
					xlsApp.DisplayAlerts = true;
					xlsTKDN.Select (missing);
				} catch {
				}

				xlsApp.Save (TempBangKe01 + "x");
			} catch (System.Exception ex) {
				MessageBoxHelper.Show (VELBEVIK.Qk.Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
			} finally {
				// Excel is made visible whether filling succeeded or failed, leaving the workbook
				// in front of the user.
				xlsApp.Visible = true;
			}
		}
		#endregion
	}
}
