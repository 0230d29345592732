/*
 * Edits one export declaration: a header stored in SXXK_DTOKHAIMD and its goods lines in
 * SXXK_DHANGMDDK, shown in grdListData. Saving checks every grid row, recalculates values, then
 * inserts or updates the header and each goods line inside one OLE DB transaction, computing each
 * line's taxable value and chained taxes. ouTKMD holds the loaded declaration, and its TK_ID links
 * deletion, copying, self-approval and the declare, response and cancel actions. Declaring runs
 * the save handler first and reads btnGHI.LastError to learn whether that save failed.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Web;
using System.Windows.Forms;
using System.Data.OleDb;
namespace VELBEVIK
{
	public partial class frmSXTKXK : nForm
	{
		/// <summary>
		/// Currently loaded declaration; its TK_ID drives delete, copy, search preselection,
		/// self-approval and the lookups in the declare, response and cancel handlers, and btnTKMOI
		/// clears it to an empty string.
		/// </summary>
		public clsObject.objTKMD ouTKMD = default(clsObject.objTKMD);

        private bool isHotKey = true;
		public frmSXTKXK()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Sets the grid's number formats from the decimal-place settings, caps the HS code input
		/// length, then loads the goods list with id "0" as the starting state.
		/// </summary>
		private void frmSXTKXK_Load(System.Object sender, System.EventArgs e)
		{
			//format linh hoat
			grdListData.Columns["LUONG"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
			// "N" plus a digit count builds a standard .NET numeric format, e.g. a setting of 2
			// gives "N2", so 1234.5 shows as 1,234.50; the computed value and tax columns use N0,
			// with no decimals.
			grdListData.Columns["DGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
			grdListData.Columns["TRIGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
			grdListData.Columns["TRIGIA_TT"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["TS_XNK"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["TS_TTDB"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["TS_VAT"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["THUE_XNK"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["THUE_TTDB"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["THUE_VAT"].DefaultCellStyle.Format = "N0";
			grdListData.Columns["THUE_TONG"].DefaultCellStyle.Format = "N0";

			//ma HS
			this.MA_HS.MaxInputLength = Qk.Settings.fLE_HS;

			//load lan dau
			LoadHangTKMD("0");
		}

		#region [NUT BAM SU KIEN]
		/// <summary>
		/// Checks the grid, then writes header and goods in one transaction; each failure sets
		/// btnGHI.LastError so a caller using PerformClick can tell the save did not complete.
		/// </summary>
		private void btnGHI_Click(System.Object sender, System.EventArgs e)
		{
			//check faile
			if (btnGHI.StopError == true)
			{
				// StopError, when set, aborts this save before any check and is cleared here so
				// the next click proceeds normally.
				tabControl1.SelectTab("T1");
				btnGHI.LastError = true;
				btnGHI.StopError = false;
				return;
			}
			#region [KIEM DL]
			//1, TEN HANG
			string xTENHANG = "";
			//2, MAHS
			string xMAHS = "";
			//3, MADVT
			string xMAUNIT = "";
            //4, TRIGIA
            decimal xTGKB = 0;
            // Makes the zero-value question appear at most once per save; after the user answers
            // No, later zero-value rows pass without being asked again.
            bool isAlert = false;

            // Rows are checked in grid order and a failed check returns at once, so only that
            // row's STT cell turns red, while rows that passed are reset to the normal control
            // color.
            for (int i = 0; i < grdListData.RowCount; i++)
			{
				//1, TEN HANG
				xTENHANG = grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString();
				if (string.IsNullOrEmpty(xTENHANG) == true)
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
					tabControl1.SelectTab("T2");
					btnGHI.LastError = true;
					MessageBoxHelper.Show("Một số dòng hàng chưa tên hàng, xin vui lòng bổ sung!", eAlertType.CanhBao);
                    return;                    
				}
				else
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
				}

				//2, MAHS
				xMAHS = grdListData.Rows[i].Cells["MA_HS"].Value.ToString();
				if (string.IsNullOrEmpty(xMAHS) == true)
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
					tabControl1.SelectTab("T2");
					btnGHI.LastError = true;
					MessageBoxHelper.Show("Một số dòng hàng chưa có mã HS, xin vui lòng bổ sung!", eAlertType.CanhBao);
                    return;                    
				}
				else
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
				}
				
				//3, MAUNIT
				xMAUNIT = grdListData.Rows[i].Cells["MA_DVT"].Value.ToString();
				if (string.IsNullOrEmpty(xMAUNIT) == true)
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
					tabControl1.SelectTab("T2");
					btnGHI.LastError = true;
					MessageBoxHelper.Show("Một số dòng hàng chưa có đơn vị tính, xin vui lòng bổ sung!", eAlertType.CanhBao);
                    return;                    
				}
				else
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
				}

                //4, TRIGIA
                try
                {
					// A value Convert.ToDecimal cannot parse lands in the catch below, which flags
					// the row the same way as a missing value.
					xTGKB = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					if (xTGKB <= 0 && isAlert == false)
					{
						// Yes means the user wants to correct the row, so the save stops; No sets
						// isAlert and lets the save continue with zero values.
						if (MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, bạn có muốn điều chỉnh lại không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Có", "Không", eAlertType.HoiDap) == DialogResult.Yes)
						{
							grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
							grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
							tabControl1.SelectTab("T2");
							btnGHI.LastError = true;
							return;
						}
						else
						{
							isAlert = true;
						}
					}
					else
					{
						grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
						grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
					}
                    
                }
                catch
                {
                    grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
                    grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
                    tabControl1.SelectTab("T2");
                    btnGHI.LastError = true;
                    MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, xin vui lòng bổ sung lượng, đơn giá!", eAlertType.CanhBao);
                    return;
                }
			}
			#endregion

			// Everything up to Commit runs on this one connection and transaction; any exception
			// rolls back header and goods together, and the connection is closed after either
			// outcome.
			OleDbConnection oConn = clsConn.getConnOLE();
			OleDbTransaction oTrans = oConn.BeginTransaction();
			#region [KHAI BAO CHUOI THAO TAC DL QUA TRANSACTION]
			try
			{
				clsObject.objTKMD zTKMD = new clsObject.objTKMD();
				clsObject.objHANGTK zHANG = new clsObject.objHANGTK();

				#region [TINH LAI TRI GIA TT]
				// Runs before TONGTGKB and TONGTGTT are read into the header below.
				TinhLaiTriGia();
				#endregion

				#region [INSERT MASTER]
				// The next id is MAX+1 as a string; in update mode it is replaced by the value in
				// txtTKID.
				zTKMD.TK_ID = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM SXXK_DTOKHAIMD");
				zTKMD.MA_LH = EscapeSql(cbxTENLH.SelectedValue.ToString());
				zTKMD.MA_HQ = Qk.Settings.fMAHQ;
				zTKMD.MA_DV = Qk.Settings.fMADV;
				zTKMD.DV_DT = EscapeSql(txtTENDT.Text);
				zTKMD.MA_DVUT = EscapeSql(txtMAUT.Text);
				zTKMD.TEN_DVUT = EscapeSql(txtTENUT.Text);
				zTKMD.MA_DLY = EscapeSql(txtMADL.Text);
				zTKMD.TEN_DLY = EscapeSql(txtTENDL.Text);
				zTKMD.TENCH = EscapeSql(txtTENCH.Text);

				zTKMD.SO_GP = EscapeSql(txtSOGP.Text);
				// The date values are concatenated into the SQL without quotes, so DateVN2SQL's
				// output goes into the statement exactly as returned.
				zTKMD.NGAY_GP = clsAll.DateVN2SQL(txtNGAYGP.Text);
				zTKMD.NGAY_HHGP = clsAll.DateVN2SQL(txtNGAYHHGP.Text);

				zTKMD.SO_HD = EscapeSql(txtSOHD.Text);
				zTKMD.NGAY_HD = clsAll.DateVN2SQL(txtNGAYKYHD.Text);
				zTKMD.NGAY_HHHD = clsAll.DateVN2SQL(txtNGAYHHHD.Text);;

				zTKMD.NUOC_XK = "VN";
				zTKMD.NUOC_NK = EscapeSql(cbxTENNUOC.SelectedValue.ToString());
				zTKMD.MA_CK = EscapeSql(cbxTENCK.SelectedValue.ToString());
				zTKMD.MA_GH = EscapeSql(cbxDKGH.SelectedValue.ToString());
				zTKMD.MA_NT = EscapeSql(cbxTENNT.SelectedValue.ToString());
				zTKMD.MA_PTTT = EscapeSql(cbxTENPTTT.SelectedValue.ToString());
				zTKMD.TYGIA_VND = EscapeSql(txtTYGIA.Text);
				
				zTKMD.SO_KIEN = EscapeSql(txtSOKIEN.Text);
				zTKMD.TR_LUONG = EscapeSql(txtTRLUONG.Text);
				zTKMD.SO_CONTAINER = EscapeSql(txtCONT20.Text);
				zTKMD.SO_CONTAINER40 = EscapeSql(txtCONT40.Text);

                zTKMD.TONG_TGKB = TONGTGKB.ToString();
                zTKMD.TONG_TGTT = TONGTGTT.ToString();

				zTKMD.CHUNG_TU = EscapeSql(txtCHUNGTU.Text);
				zTKMD.SO_PLTK = EscapeSql(txtSOPL.Text);
				// Goods type defaults to "N" and becomes "S" only when rSP is checked.
				zTKMD.LOAI_HANG = "N";
				if(rSP.Checked == true)
				{
					zTKMD.LOAI_HANG = "S";
				}

				#region [CHECK MA UYTHAC DE GHI DL]
				// MA_DVUT carries its own quoting: an empty code becomes the unquoted SQL NULL,
				// anything else a quoted literal, which is why the statements below add no quotes
				// around it.
				if (string.IsNullOrEmpty(zTKMD.MA_DVUT) == true)
				{
					zTKMD.MA_DVUT = "NULL";
				}
				else
				{
					zTKMD.MA_DVUT = "'" + zTKMD.MA_DVUT + "'";
				}
				#endregion [CHECK MA UYTHAC DE GHI DL]

				// On an empty table MAX(TK_ID)+1 yields no value, so the first declaration gets id
				// 1.
				if(string.IsNullOrEmpty(zTKMD.TK_ID) == true)
				{
					zTKMD.TK_ID = "1";
				}

				string xSQL = "";
				// ChếĐộUpdate false means the form holds a declaration not yet stored, so a new
				// header row is inserted; true updates the row whose id is in txtTKID.
				if (btnGHI.ChếĐộUpdate == false)
				{
					xSQL = "INSERT INTO SXXK_DTOKHAIMD(";
					xSQL += "TK_ID,";
					xSQL += "MA_LH,";
					xSQL += "MA_HQ,";
					xSQL += "MA_DV,";
					xSQL += "DV_DT,";
					xSQL += "MA_DVUT,";
					xSQL += "TEN_DVUT,";
					xSQL += "MA_DLY,";
					xSQL += "TEN_DLY,";
					xSQL += "TENCH,";
					xSQL += "SO_GP,";
					xSQL += "NGAY_GP,";
					xSQL += "NGAY_HHGP,";
					xSQL += "SO_HD,";
					xSQL += "NGAY_HD,";
					xSQL += "NGAY_HHHD,";
					xSQL += "NUOC_XK,";
					xSQL += "NUOC_NK,";
					xSQL += "MA_CK,";
					xSQL += "CANGNN,";
					xSQL += "MA_GH,";
					xSQL += "MA_NT,";
					xSQL += "MA_PTTT,";
					xSQL += "TYGIA_VND,";
					xSQL += "TONG_TGKB,";
					xSQL += "TONG_TGTT,";
					xSQL += "CHUNG_TU,";
					xSQL += "SO_KIEN,";
					xSQL += "TR_LUONG,";
					xSQL += "SO_CONTAINER,";
					xSQL += "SO_CONTAINER40,";
					xSQL += "SO_PLTK,";
					xSQL += "LOAI_HANG) VALUES(";

					xSQL += zTKMD.TK_ID + ",";
					xSQL += "'" + zTKMD.MA_LH + "',";
					xSQL += "'" + zTKMD.MA_HQ + "',";
					xSQL += "'" + zTKMD.MA_DV + "',";
					xSQL += "'" + zTKMD.DV_DT + "',";
					xSQL += zTKMD.MA_DVUT + ",";
					xSQL += "'" + zTKMD.TEN_DVUT + "',";
					xSQL += "'" + zTKMD.MA_DLY + "',";
					xSQL += "'" + zTKMD.TEN_DLY + "',";
					xSQL += "'" + zTKMD.TENCH + "',";
					xSQL += "'" + zTKMD.SO_GP + "',";
					xSQL += zTKMD.NGAY_GP + ",";
					xSQL += zTKMD.NGAY_HHGP + ",";
					xSQL += "'" + zTKMD.SO_HD + "',";
					xSQL += zTKMD.NGAY_HD + ",";
					xSQL += zTKMD.NGAY_HHHD + ",";
					xSQL += "'" + zTKMD.NUOC_XK + "',";
					xSQL += "'" + zTKMD.NUOC_NK + "',";
					xSQL += "'" + zTKMD.MA_CK + "',";
					xSQL += "'" + zTKMD.CANGNN + "',";
					xSQL += "'" + zTKMD.MA_GH + "',";
					xSQL += "'" + zTKMD.MA_NT + "',";
					xSQL += "'" + zTKMD.MA_PTTT + "',";
					xSQL += "'" + zTKMD.TYGIA_VND + "',";
					xSQL += "'" + zTKMD.TONG_TGKB + "',";
					xSQL += "'" + zTKMD.TONG_TGTT + "',";
					xSQL += "'" + zTKMD.CHUNG_TU + "',";
					xSQL += "'" + zTKMD.SO_KIEN + "',";
					xSQL += "'" + zTKMD.TR_LUONG + "',";
					xSQL += "'" + zTKMD.SO_CONTAINER + "',";
					xSQL += "'" + zTKMD.SO_CONTAINER40 + "',";
					xSQL += "'" + zTKMD.SO_PLTK + "',";
					xSQL += "'" + zTKMD.LOAI_HANG + "')";
					
					clsDalOLE.AffectData(xSQL, oConn, oTrans);
				}
				else
				{
					// Convert.ToInt64 turns the id into a plain number before it goes into the
					// WHERE clause; non-numeric text throws and the transaction rolls back.
					zTKMD.TK_ID = Convert.ToInt64(txtTKID.Text).ToString();
					xSQL = "UPDATE SXXK_DTOKHAIMD SET ";
					xSQL += "MA_LH='" + zTKMD.MA_LH + "',";
					xSQL += "MA_HQ='" + zTKMD.MA_HQ + "',";
					xSQL += "DV_DT='" + zTKMD.DV_DT + "',";
					xSQL += "MA_DVUT=" + zTKMD.MA_DVUT + ",";
					xSQL += "TEN_DVUT='" + zTKMD.TEN_DVUT + "',";
					xSQL += "MA_DLY='" + zTKMD.MA_DLY + "',";
					xSQL += "TEN_DLY='" + zTKMD.TEN_DLY + "',";
					xSQL += "TENCH='" + zTKMD.TENCH + "',";
					xSQL += "SO_GP='" + zTKMD.SO_GP + "',";
					xSQL += "NGAY_GP=" + zTKMD.NGAY_GP + ",";
					xSQL += "NGAY_HHGP=" + zTKMD.NGAY_HHGP + ",";
					xSQL += "SO_HD='" + zTKMD.SO_HD + "',";
					xSQL += "NGAY_HD=" + zTKMD.NGAY_HD + ",";
					xSQL += "NGAY_HHHD=" + zTKMD.NGAY_HHHD + ",";
					xSQL += "NUOC_XK='" + zTKMD.NUOC_XK + "',";
					xSQL += "NUOC_NK='" + zTKMD.NUOC_NK + "',";
					xSQL += "MA_CK='" + zTKMD.MA_CK + "',";
					xSQL += "CANGNN='" + zTKMD.CANGNN + "',";
					xSQL += "MA_GH='" + zTKMD.MA_GH + "',";
					xSQL += "MA_NT='" + zTKMD.MA_NT + "',";
					xSQL += "MA_PTTT='" + zTKMD.MA_PTTT + "',";
					xSQL += "TYGIA_VND='" + zTKMD.TYGIA_VND + "',";					
					xSQL += "TONG_TGKB='" + zTKMD.TONG_TGKB + "',";
					xSQL += "TONG_TGTT='" + zTKMD.TONG_TGTT + "',";
					xSQL += "CHUNG_TU='" + zTKMD.CHUNG_TU + "',";
					xSQL += "SO_KIEN='" + zTKMD.SO_KIEN + "',";
					xSQL += "TR_LUONG='" + zTKMD.TR_LUONG + "',";
					xSQL += "SO_CONTAINER='" + zTKMD.SO_CONTAINER + "',";
					xSQL += "SO_CONTAINER40='" + zTKMD.SO_CONTAINER40 + "',";
					xSQL += "SO_PLTK='" + zTKMD.SO_PLTK + "',";
					// The update also stamps NGAY_NHAP with the database's current date, which the
					// insert does not set.
					xSQL += "NGAY_NHAP=date(), LOAI_HANG='" + zTKMD.LOAI_HANG + "' WHERE TK_ID=" + zTKMD.TK_ID;

					clsDalOLE.AffectData(xSQL, oConn, oTrans);
				}
				#endregion [INSERT MASTER]

				#region [INSERT DETAILS]
				int xSTT = 0;
				// SWITCH turns the null MAX of an empty table into 0, so the first new goods row
				// gets HANG_ID 1.
				int xHANG_ID = Convert.ToInt32(clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(HANG_ID))=TRUE,0,ISNULL(MAX(HANG_ID))=FALSE,MAX(HANG_ID)) AS HANG_ID FROM SXXK_DHANGMDDK"));
				for (int i = 0; i < grdListData.RowCount; i++)
				{
					// Blank tax rates are written back into the grid as "0" so the Convert.ToInt32
					// calls below can parse them and the stored rates match what the grid shows.
					if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString()) == true)
					{
						grdListData.Rows[i].Cells["TS_XNK"].Value = "0";
					}
					if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString()) == true)
					{
						grdListData.Rows[i].Cells["TS_TTDB"].Value = "0";
					}
					if (string.IsNullOrEmpty(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString()) == true)
					{
						grdListData.Rows[i].Cells["TS_VAT"].Value = "0";
					}
					
					// STT numbers the rows 1, 2, 3 in grid order, for new and existing rows alike.
					xSTT++;
					xHANG_ID++;
					
					string xMAHANG = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_HANG"].Value.ToString());
					xTENHANG = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_HANG"].Value.ToString());
					xMAHS = EscapeSql(grdListData.Rows[i].Cells["MA_HS"].Value.ToString());
					
					xTGKB = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					// Taxable value is the declared value plus CPHI1USD times it, converted at the
					// rate in txtTYGIA; e.g. TRIGIA_KB 100, CPHI1USD 0.05 and rate 20000 give 105
					// × 20000 = 2,100,000.
					Decimal xDGTT = (xTGKB + (xTGKB * CPHI1USD)) * Convert.ToDecimal(txtTYGIA.Text);
					
					// Per-unit taxable value; a quantity of 0 yields 0 instead of dividing by
					// zero.
					Decimal xDGTTFX = Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value) == 0 ? 0 : xDGTT / Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value);

                    // Rates are whole percentages applied in a chain, each tax's base including
                    // the taxes before it; continuing the example with TS_XNK 10, TS_TTDB 0 and
                    // TS_VAT 10: XNK 210,000, TTDB 0, VAT (2,100,000 + 210,000) × 10% = 231,000,
                    // total 441,000.
                    Decimal xTT_XNK = xDGTT * Convert.ToInt32(grdListData.Rows[i].Cells["TS_XNK"].Value) / 100;
                    Decimal xTT_TTDB = (xDGTT + xTT_XNK) * Convert.ToInt32(grdListData.Rows[i].Cells["TS_TTDB"].Value) / 100;
                    Decimal xTT_VAT = (xDGTT + xTT_XNK + xTT_TTDB) * Convert.ToInt32(grdListData.Rows[i].Cells["TS_VAT"].Value) / 100;
                    Decimal xTTONG = xTT_XNK + xTT_TTDB + xTT_VAT;
					
					// zHANG is one object reused for every row; each field the statements use is
					// reassigned here on every pass.
					zHANG.TK_ID = zTKMD.TK_ID;
					zHANG.HANG_ID = xHANG_ID.ToString();
					zHANG.STT = xSTT.ToString();
					
					zHANG.MA_HANG = xMAHANG;
					zHANG.TEN_HANG = xTENHANG;
					zHANG.MA_HS = xMAHS;
					zHANG.NUOC_XX = "VN";
					zHANG.LUONG = EscapeSql(grdListData.Rows[i].Cells["LUONG"].Value.ToString());
					zHANG.MA_DVT = EscapeSql(grdListData.Rows[i].Cells["MA_DVT"].Value.ToString());

					zHANG.DGIA_KB = EscapeSql(grdListData.Rows[i].Cells["DGIA_KB"].Value.ToString());
					zHANG.TRIGIA_KB = EscapeSql(grdListData.Rows[i].Cells["TRIGIA_KB"].Value.ToString());
					zHANG.DGIA_TT = xDGTTFX.ToString();
					zHANG.TRIGIA_TT = xDGTT.ToString();

					zHANG.TS_XNK = EscapeSql(grdListData.Rows[i].Cells["TS_XNK"].Value.ToString());
					zHANG.TS_TTDB = EscapeSql(grdListData.Rows[i].Cells["TS_TTDB"].Value.ToString());
					zHANG.TS_VAT = EscapeSql(grdListData.Rows[i].Cells["TS_VAT"].Value.ToString());
					
					zHANG.THUE_XNK = xTT_XNK.ToString();
					zHANG.THUE_TTDB = xTT_TTDB.ToString();
					zHANG.THUE_VAT = xTT_VAT.ToString();
					zHANG.THUE_TONG = xTTONG.ToString();

					string xCHECK_HANG = grdListData.Rows[i].Cells["HANG_ID"].Value.ToString();
					// HANG_ID "0" in the grid marks a row not yet stored, which is inserted under
					// the next id; any other value updates the stored row with that id.
					if (xCHECK_HANG == "0")
					{
						xSQL = "INSERT INTO SXXK_DHANGMDDK(";
						xSQL += "TK_ID,";
						xSQL += "HANG_ID,";
						xSQL += "STT,";
						xSQL += "MA_HANG,";
						xSQL += "TEN_HANG,";
						xSQL += "MA_HS,";
						xSQL += "NUOC_XX,";
						xSQL += "LUONG,";
						xSQL += "MA_DVT,";
						xSQL += "DGIA_KB,";
						xSQL += "DGIA_TT,";
						xSQL += "TRIGIA_KB,";
						xSQL += "TRIGIA_TT,";
						xSQL += "TS_XNK,";
						xSQL += "TS_TTDB,";
						xSQL += "TS_VAT,";
						xSQL += "THUE_XNK,";
						xSQL += "THUE_TTDB,";
						xSQL += "THUE_VAT,";
						xSQL += "THUE_TONG) VALUES(";

						xSQL += zHANG.TK_ID + ",";
						xSQL += "'" + zHANG.HANG_ID + "',";
						xSQL += "'" + zHANG.STT + "',";
						xSQL += "'" + zHANG.MA_HANG + "',";
						xSQL += "'" + zHANG.TEN_HANG + "',";
						xSQL += "'" + zHANG.MA_HS + "',";
						xSQL += "'" + zHANG.NUOC_XX + "',";
						xSQL += "'" + zHANG.LUONG + "',";
						xSQL += "'" + zHANG.MA_DVT + "',";
						xSQL += "'" + zHANG.DGIA_KB + "',";
						xSQL += "'" + zHANG.DGIA_TT + "',";
						xSQL += "'" + zHANG.TRIGIA_KB + "',";
						xSQL += "'" + zHANG.TRIGIA_TT + "',";
						xSQL += "'" + zHANG.TS_XNK + "',";
						xSQL += "'" + zHANG.TS_TTDB + "',";
						xSQL += "'" + zHANG.TS_VAT + "',";
						xSQL += "'" + zHANG.THUE_XNK + "',";
						xSQL += "'" + zHANG.THUE_TTDB + "',";
						xSQL += "'" + zHANG.THUE_VAT + "',";
						xSQL += "'" + zHANG.THUE_TONG + "')";

						clsDalOLE.AffectData(xSQL, oConn, oTrans);
					}
					else
					{
						// An existing row keeps its own id, so the increment made for it is
						// undone; e.g. with MAX 10 and rows new, existing, new, the two new rows
						// get 11 and 12.
						xHANG_ID--;
						xSQL = "UPDATE SXXK_DHANGMDDK SET ";
						xSQL += "STT='" + xSTT + "',";
						xSQL += "MA_HANG='" + zHANG.MA_HANG + "',";
						xSQL += "TEN_HANG='" + zHANG.TEN_HANG + "',";
						xSQL += "MA_HS='" + zHANG.MA_HS + "',";
						xSQL += "NUOC_XX='" + zHANG.NUOC_XX + "',";
						xSQL += "LUONG='" + zHANG.LUONG + "',";
						xSQL += "MA_DVT='" + zHANG.MA_DVT + "',";
						xSQL += "DGIA_KB='" + zHANG.DGIA_KB + "',";
						xSQL += "DGIA_TT='" + zHANG.DGIA_TT + "',";
						xSQL += "TRIGIA_KB='" + zHANG.TRIGIA_KB + "',";
						xSQL += "TRIGIA_TT='" + zHANG.TRIGIA_TT + "',";
						xSQL += "TS_XNK='" + zHANG.TS_XNK + "',";
						xSQL += "TS_TTDB='" + zHANG.TS_TTDB + "',";
						xSQL += "TS_VAT='" + zHANG.TS_VAT + "',";
						xSQL += "THUE_XNK='" + zHANG.THUE_XNK + "',";
						xSQL += "THUE_TTDB='" + zHANG.THUE_TTDB + "',";
						xSQL += "THUE_VAT='" + zHANG.THUE_VAT + "',";
						xSQL += "THUE_TONG='" + zHANG.THUE_TONG + "'";
						// The row is found by the grid's HANG_ID parsed as a number, and its STT
						// is renumbered from xSTT.
						xSQL += " WHERE TK_ID=" + zTKMD.TK_ID + " AND HANG_ID=" + Convert.ToInt64(xCHECK_HANG);

						clsDalOLE.AffectData(xSQL, oConn, oTrans);
					}
				}
				#endregion [INSERT DETAILS]
				
				// After Commit the form is reset and reloaded from the saved id, so it shows what
				// the database now holds.
				oTrans.Commit();
				
				RefreshForm(false);
				LoadTKMD(zTKMD.TK_ID);
				clsAll.ShowFlashMess("Ghi thông tin thành công!");
			}
			catch (Exception ex)
			{
				// Rollback undoes header and goods together; the error text is then matched by
				// substring to choose which dialog to show.
				oTrans.Rollback();
				btnGHI.LastError = true;

				if (ex.Message.Contains("cannot be deleted") == true)
				{
					clsAll.ShowGlobalConflict("Tờ khai xuất khẩu", ex, false);
				}
				else if (ex.Message.Contains("duplicate") == true)
				{
					//han che nhung chuoi thong thuong
					clsAll.ShowGlobalDuplicate(ex);
				}
                else if (ex.Message.Contains("too small to accept") == true)
                {
                    // A "too small to accept" error is reported as a tax rate beyond the allowed
                    // 1000%.
                    MessageBoxHelper.Show("Không ghi được tờ khai do trong danh sách hàng phần THUẾ SUẤT quá lớn, vượt quá mức cho phép (<=1000%). Lỗi này thường do người sử dụng sơ xuất không kiểm tra lại khi nhập hàng từ file Excel!", this.Name, ex.StackTrace);
                }
				else
				{
					MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
				}
			}
			// Reached after both the commit and the rollback path.
			oConn.Close();
			#endregion [KHAI BAO CHUOI THAO TAC DL QUA TRANSACTION]
		}

		/// <summary>
		/// Works only in update mode, i.e. for a declaration already stored, and only after
		/// confirmation; afterwards btnTKMOI is pressed to clear the form.
		/// </summary>
		private void btnXOATK_Click(System.Object sender, System.EventArgs e)
		{
			if (btnGHI.ChếĐộUpdate == false)
			{
				return;
			}

			if (MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) == DialogResult.Yes)
			{
				try
				{
					// Only the header row is deleted here; a "cannot be deleted" error from the
					// database goes to the conflict dialog rather than the generic one.
					clsDalOLE.AffectData("DELETE * FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
					btnTKMOI.PerformClick();

					clsAll.ShowGlobalSuccess("xoá tờ khai");
				}
				catch (Exception ex)
				{
					if (ex.Message.Contains("cannot be deleted") == true)
					{
						clsAll.ShowGlobalConflict("Tờ khai", ex, true);
					}
					else
					{
						MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
					}
				}
			}
		}

		/// <summary>
		/// Opens the picker preset to type "X" with the type choice hidden; a Yes result loads the
		/// chosen declaration.
		/// </summary>
		private void btnTIMTK_Click(System.Object sender, System.EventArgs e)
		{
			frmSXChonTKSX zFrm = new frmSXChonTKSX();
			zFrm.TKID = ouTKMD.TK_ID;
			zFrm.xTYPE = "X";
			zFrm.xTYPE_VISIBLE = false;
			zFrm.ListSearchData();
			DialogResult xR = zFrm.ShowDialog();
			if (xR == DialogResult.Yes)
			{
				LoadTKMD(zFrm.SelectedTKID);

				//loi pham vi kiem tra
				if (btnGHI.LastError == true)
				{
					// A failed earlier save may have left fields marked; clearing LastError and
					// re-running IsMeValid over the button's check scope returns them to normal
					// colors.
					btnGHI.LastError = false;
					clsAll.IsMeValid(btnGHI.PhạmViKiểmTra); //check lai cho no sang mau binh thuong
				}
			}
		}

		/// <summary>
		/// Clearing TK_ID before RefreshForm puts the form in new-declaration state, and the goods
		/// list is reloaded with id "0".
		/// </summary>
		private void btnTKMOI_Click(System.Object sender, System.EventArgs e)
		{
			ouTKMD.TK_ID = "";
			RefreshForm(false);
			tabControl1.SelectTab("T1");
			LoadHangTKMD("0");
		}

		/// <summary>
		/// Self-approval needs a loaded declaration; its key fields are passed to the dialog and a
		/// Yes result reloads the declaration to show the changes.
		/// </summary>
		private void btnAPDAT_Click(object sender, EventArgs e)
		{
			if (!string.IsNullOrEmpty(ouTKMD.TK_ID))
			{
				frmSXTuDuyetTKSX xFrm = new frmSXTuDuyetTKSX();
				System.Windows.Forms.DialogResult xR;
				xFrm.xTKID = ouTKMD.TK_ID;
				xFrm.xSOTK = ouTKMD.SOTK;
				xFrm.xNGAYDK = ouTKMD.NGAY_DK;
				xFrm.xMAHQ = ouTKMD.MA_HQ;
				xFrm.xMALH = ouTKMD.MA_LH;
				xFrm.xTRANGTHAI = ouTKMD.TRANG_THAI;

				xR = xFrm.ShowDialog();
				if (xR == System.Windows.Forms.DialogResult.Yes)
				{
					LoadTKMD(ouTKMD.TK_ID);
				}
			}
			else
			{
				MessageBoxHelper.Show("Xin vui lòng tìm và chọn tờ khai trước khi tự duyệt khai báo!", eAlertType.CanhBao);
			}
		}

		/// <summary>
		/// Yes prints on plain paper, using the InGiayTron15 layout when fInTheoTT15 is set; No
		/// prints on the preprinted form; any other result prints nothing.
		/// </summary>
		private void btnIN_Click(System.Object sender, System.EventArgs e)
		{
			DialogResult xR = MessageBoxHelper.Show("Bạn muốn in lên giấy trơn hay in lên ấn chỉ?", "Chú ý!", eButtonType.CoKhong, "Giấy Trơn", "Ấn Chỉ", eAlertType.HoiDap);
			if (xR == DialogResult.Yes)
			{
                if (Qk.Settings.fInTheoTT15)
                {
                    InGiayTron15();
                }
                else
                {
                    InGiayTron();
                }
			}
			if (xR == DialogResult.No)
			{
				InAnChi();
			}
		}

		private void btnTHOAT_Click(System.Object sender, System.EventArgs e)
		{
			// Dispose closes the form; edits not yet saved are not written.
			this.Dispose();
		}

		/// <summary>
		/// Clones the loaded declaration under a new id by passing its rows through two staging
		/// tables, all in one transaction.
		/// </summary>
		private void btnCOPY_Click(object sender, EventArgs e)
		{
			bool xErr = false;

			string xA = ouTKMD.TK_ID;
			// The new id is read before the transaction opens.
			string xB = clsDalOLE.GetFValue("SELECT MAX(TK_ID)+1 AS TK_ID FROM SXXK_DTOKHAIMD");

			OleDbConnection oConn = clsConn.getConnOLE();
			OleDbTransaction oTrans = oConn.BeginTransaction();
			try
			{
				// The staging tables are emptied first so they hold only the source declaration's
				// rows.
				clsDalOLE.AffectData("DELETE * FROM ZSXXK_DTOKHAIMD_COPY", oConn, oTrans);
				clsDalOLE.AffectData("DELETE * FROM ZSXXK_DHANGMDDK_COPY", oConn, oTrans);

				// The header copy then gets the new id, TRANG_THAI 0 and cleared registration
				// number, dates, customs reference and receipt fields, so the copy starts as
				// undeclared.
				clsDalOLE.AffectData("INSERT INTO ZSXXK_DTOKHAIMD_COPY SELECT * FROM SXXK_DTOKHAIMD WHERE TK_ID=" + xA, oConn, oTrans);
				clsDalOLE.AffectData("INSERT INTO ZSXXK_DHANGMDDK_COPY SELECT * FROM SXXK_DHANGMDDK WHERE TK_ID=" + xA, oConn, oTrans);

				//lam sach cot toi cac tham so can sac lai
				clsDalOLE.AffectData
				(
					"UPDATE ZSXXK_DTOKHAIMD_COPY SET TK_ID='" + xB + "'," +
					"SOTK=NULL,NGAY_DK=NULL,NAMDK=NULL, TRANG_THAI=0,NGAY_KB=NULL," +
					"HQ_REFERENCE=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL",
					oConn, oTrans
				);

				// Goods copies change only TK_ID; their HANG_ID, STT and values stay as in the
				// source.
				clsDalOLE.AffectData("UPDATE ZSXXK_DHANGMDDK_COPY SET TK_ID='" + xB + "'", oConn, oTrans);

				clsDalOLE.AffectData("INSERT INTO SXXK_DTOKHAIMD SELECT * FROM ZSXXK_DTOKHAIMD_COPY", oConn, oTrans);
				// The header is always copied; goods only when chkCOPYLIST is checked, otherwise
				// the copy has no goods lines.
				if (chkCOPYLIST.Checked == true)
				{
					clsDalOLE.AffectData("INSERT INTO SXXK_DHANGMDDK SELECT * FROM ZSXXK_DHANGMDDK_COPY", oConn, oTrans);
				}

				oTrans.Commit();
			}
			catch (Exception ex)
			{
				xErr = true;
				oTrans.Rollback();
				MessageBoxHelper.Show("Nhân bản tờ khi bị lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
			}
			oConn.Close();

			// Only a committed copy is loaded and shown; on error the form keeps the source
			// declaration.
			if (xErr == false)
			{
				LoadTKMD(xB);
				clsAll.ShowFlashMess("Đã nhân bản thành công!", 1);
				tabControl1.SelectTab("T1");
			}
		}
		#endregion [NUT BAM SU KIEN]

		#region [KHAI BAO VA PHAN HOI]
		/// <summary>
		/// Saves first, requires at least one stored goods line, then either follows up an earlier
		/// submission or sends a new one after the contract check.
		/// </summary>
		private void btnKHAIBAO_Click(System.Object sender, System.EventArgs e)
		{
			#region [KIEM TRA DU LIEU DE KHAI BAO]
			//SU KIEN GHI
			btnGHI.LastError = false;
			// LastError is reset just before so only this save's outcome counts, and it is read
			// right after PerformClick, relying on the save handler having finished.
			btnGHI.PerformClick();
			if (btnGHI.LastError == true)
			{
				btnGHI.LastError = false;
				return;
			}
			else
			{
				// Counts goods rows in the database rather than in the grid, so only committed
				// lines count.
				if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID)) <= 0)
				{
					MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
					tabControl1.SelectTab("T2");
					return; 
				}
			}

			//CHECK TRUOC KHI GUI DL
			string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
			// A non-empty HQ_REFERENCE means the declaration was sent before; Yes follows it up,
			// confirming when txtSOTNDT holds a receipt number and fetching a response otherwise,
			// while No falls through to send a new package.
			if (string.IsNullOrEmpty(xHQRef) == false)
			{
				DialogResult xR = MessageBoxHelper.Show(@"Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
				if (xR == DialogResult.Yes)
				{
					if (string.IsNullOrEmpty(txtSOTNDT.Text) == false)
					{
						XACNHANKHAIBAO();
						return;
					}
					LAYPHANHOI();
					return;
				}
			}
			#endregion [KIEM TRA DU LIEU DE KHAI BAO]

			#region [KIEM TRA HOP DONG]
			// KHAIBAO runs only when KiemTraHopDong returns true.
			if (!KiemTraHopDong())
			{
				return;
			}
			#endregion [kiem tra hop dong]
			KHAIBAO();
		}

		/// <summary>
		/// Same follow-up branching as in the declare handler, but without saving or resending;
		/// with no customs reference nothing is sent.
		/// </summary>
		private void btnPHANHOI_Click(System.Object sender, System.EventArgs e)
		{
			string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
			if (string.IsNullOrEmpty(xHQRef) == false)
			{
				if (string.IsNullOrEmpty(txtSOTNDT.Text) == false)
				{
					XACNHANKHAIBAO();
					return;
				}
				LAYPHANHOI();
				return;
			}
			else
			{
				MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
				return;
			}
		}

		#endregion [KHAI BAO VA PHAN HOI]

		/// <summary>
		/// Cancelling is only allowed when the declaration has a customs reference.
		/// </summary>
		private void btnHUYKB_Click(object sender, EventArgs e)
		{
			string xHQRef = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
			if (string.IsNullOrEmpty(xHQRef) == false)
			{
				HUYKHAIBAO();
				return;
			}
			
			MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
			return;
		}

		/// <summary>
		/// Doubles each single quote so a value like it's becomes it''s inside a quoted SQL
		/// literal; null passes through unchanged.
		/// </summary>
		private static string EscapeSql(string xValue)
		{
			if (xValue == null)
			{
				return xValue;
			}
			return xValue.Replace("'", "''");
		}

	}
}
