/*
 * Lets the user enter or edit an import declaration for raw materials under a processing contract,
 * then save it and track its customs status. A contract is chosen first, either on load or through
 * the chooser dialog; that fills the material lookup, the goods grid and the list of saved
 * declarations. Grid edits keep quantity, unit price and value in step, and a running total is
 * kept in TONGTGKB. Saving checks each row, then writes the header, its detail record and all
 * goods rows in one OleDb transaction. The stored status then decides which buttons are enabled
 * and whether the grid can be edited.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	/// <summary>
	/// Chức năng: Người dùng khai tờ khai nhập khẩu nguyên phụ liệu của hợp đồng gia công hoặc sửa tờ khai đã khai xong.
	/// </summary>
	public partial class frmGCTKNK : nForm
	{
		/// <summary>
		/// Declaration currently on screen; it is replaced by LoadTKGC, and its TK_ID is cleared
		/// whenever the form is reset for a new entry.
		/// </summary>
		public clsObject.objTKMDGC ouTKGC = new clsObject.objTKMDGC();
		/// <summary>
		/// Selected contract; an empty HD_ID means none is chosen, and SoHopDong turns that into
		/// "0".
		/// </summary>
		public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
		/// <summary>
		/// Goods type written to every declaration and goods row saved here, and used to filter the
		/// goods loaded into the grid.
		/// </summary>
		private const string LOAI_HANG = "N";
		/// <summary>
		/// Set by KhoaTrangThai; when false, the F5, F8 and F11 grid shortcuts refuse to run and
		/// explain that the declaration is locked.
		/// </summary>
		private bool isHotKey = true;
		/// <summary>
		/// Sum of the grid's TRIGIA_KB values, rebuilt by TinhLaiTriGia and read by ThamSoTKMD when
		/// the header is written.
		/// </summary>
		private decimal TONGTGKB = 0;

		public frmGCTKNK()
		{
			InitializeComponent();
		}

		private void frmGCTKNK_Load(object sender, EventArgs e)
		{
			// Numeric column formats take their decimal counts from settings, so "N" plus a
			// setting of 3 shows a quantity as 1,234.500.
			this.LUONG.DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
			this.DGIA_KB.DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
			this.TRIGIA_KB.DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
			this.MA_HS.MaxInputLength = Settings.fLE_HS;

			// Only picks a contract when none was passed in before the form loaded. It tries the
			// fixed contract setting first, then the contract last used in this session, and
			// finally opens the chooser.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
			{
				if (!string.IsNullOrEmpty(Settings.fHDID) && Settings.fTUYETDOI == "X")
				{
					this.ChonHopDong(clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, Settings.fHDID));
					return;
				}
				if (!string.IsNullOrEmpty(Settings.GlobalHDGC.HD_ID))
				{
					this.ChonHopDong(Settings.GlobalHDGC);
					return;
				}
				this.btnCHONHD.PerformClick();
			}
		}

		#region ====== HỢP ĐỒNG ======
		private void btnCHONHD_Click(object sender, EventArgs e)
		{
			frmGCChonHD f = new frmGCChonHD();
			// Only a Yes result loads the chosen contract; any other result keeps the current one.
			if (f.ShowDialog() == DialogResult.Yes)
			{
				this.ChonHopDong(clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, f.SelectedHDID));
				return;
			}
			// If the dialog was dismissed and no contract is set, every action button is disabled
			// and the grid is made read-only.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID) || this.ouHDGC.HD_ID == "0")
			{
				this.KhoaTrangThai(-1);
			}
		}

		public void ChonHopDong(clsObject.objHDGC HDGC)
		{
			this.ouHDGC = HDGC;
			// Stored globally so that the next form load can reuse this contract without asking.
			Settings.GlobalHDGC = this.ouHDGC;
			try
			{
				// The contract's materials become the choices of the MA_HANG grid column;
				// grdListData_CellEndEdit looks up names, HS codes and units in this same table.
				this.MA_HANG.DataSource = clsObject.GetDS_NPLGC(this.SoHopDong()).Tables[0];
				this.MA_HANG.ValueMember = "MA_NPL";
				this.MA_HANG.DisplayMember = "MA_NPL";
			}
			catch (Exception ex)
			{
				clsAll.ShowGlobalError(base.Name, ex);
			}
			// Clearing TK_ID and resetting the form without reloading combo lists starts a blank
			// declaration; passing "0" to LoadHangTKGC gives an empty goods grid bound to the
			// right columns.
			this.ouTKGC.TK_ID = "";
			this.RefreshForm(false);
			this.LoadHangTKGC("0");
			this.LoadDSTKGC();
		}

		private string SoHopDong()
		{
			// Returns "0" when no contract is set, and callers test against that value instead of
			// an empty string.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
			{
				return "0";
			}
			return this.ouHDGC.HD_ID;
		}
		#endregion

		#region ====== GHI / XOÁ ======
		private void btnGHI_Click(object sender, EventArgs e)
		{
			#region Kiểm tra Lỗi (Có mệnh lệnh Return)

			// StopError is acted on here before any other check: the user is sent to the first tab
			// and the save is marked failed.
			if (btnGHI.StopError)
			{
				tabControl1.SelectTab("T1");
				btnGHI.LastError = true;
				btnGHI.StopError = false;
				return;
			}

			// LastError lets btnKHAIBAO_Click find out whether the save it triggered through
			// PerformClick succeeded.
			if (SoHopDong() == "0")
			{
				btnGHI.LastError = true;
				MessageBoxHelper.Show("Bạn chưa chọn hợp đồng gia công của tờ khai, xin vui lòng chọn hợp đồng!", eAlertType.CanhBao);
				return;
			}

			// Commits any cell still being edited, so that its value is part of the checks below.
			grdListData.EndEdit();
			bool bChoPhep = false;
			// Rows are checked in order, and the check stops at the first row with a problem. For
			// each row only the first missing field among material code, HS code and origin is
			// reported, and that row's STT cell turns red.
			for (int i = 0; i < grdListData.RowCount; i++)
			{
				string loi = "";
				if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_HANG"].Value)))
				{
					loi = "Một số dòng hàng chưa có mã nguyên phụ liệu, xin vui lòng bổ sung!";
				}
				else if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value)))
				{
					loi = "Một số dòng hàng chưa có mã HS, xin vui lòng bổ sung!";
				}
				else if (string.IsNullOrEmpty(Convert.ToString(grdListData.Rows[i].Cells["NUOC_XX"].Value)))
				{
					loi = "Một số dòng hàng chưa có nước xuất xứ, xin vui lòng bổ sung!";
				}
				if (loi != "")
				{
					grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
					grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
					tabControl1.SelectTab("T2");
					btnGHI.LastError = true;
					MessageBoxHelper.Show(loi, eAlertType.CanhBao);
					return;
				}

				// A value of zero or less asks once whether to fix it. Yes stops the save at that
				// row, while No sets bChoPhep so that later zero-value rows pass without asking
				// again.
				try
				{
					decimal trigia_temp = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					if (trigia_temp <= 0 && !bChoPhep)
					{
						if (MessageBoxHelper.Show("Một số dòng hàng có trị giá bằng 0, bạn có muốn điều chỉnh lại không?", Settings.lLuaChon, eButtonType.CoKhong, "Có", "Không", eAlertType.HoiDap) == DialogResult.Yes)
						{
							grdListData.Rows[i].Cells["STT"].Style.BackColor = Color.Red;
							grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = Color.Red;
							tabControl1.SelectTab("T2");
							btnGHI.LastError = true;
							return;
						}
						bChoPhep = true;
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
				// Once a row passes, any red mark left from an earlier failed save is cleared.
				grdListData.Rows[i].Cells["STT"].Style.BackColor = SystemColors.Control;
				grdListData.Rows[i].Cells["STT"].Style.SelectionBackColor = SystemColors.Control;
			}

			#endregion Kiểm tra Lỗi

			#region Truyền dữ liệu dùng giao dịch, thuần kết nối

			// Every write below uses this one connection and transaction, so a failure anywhere
			// rolls back the header, the detail record and all goods rows together.
			OleDbConnection objConnDB = clsConn.getConnOLE();
			OleDbTransaction objTranDB = objConnDB.BeginTransaction();
			try
			{
				// Recomputes TONGTGKB from the grid before ThamSoTKMD reads it for TONG_TGKB and
				// TONG_TGTT.
				TinhLaiTriGia();

				string HD_ID = this.ouHDGC.HD_ID;
				string TK_ID;
				if (!btnGHI.ChếĐộUpdate)
				{
					// The Access SWITCH expression gives 0 for an empty table and the current
					// maximum otherwise, then adds 1. For example, a maximum of 41 gives 42, and
					// an empty table gives 1. It runs inside the transaction, so the value can
					// differ from the preview that RefreshForm put in txtTKID.
					TK_ID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM GC_DTOKHAI", objConnDB, objTranDB);
					if (string.IsNullOrEmpty(TK_ID))
					{
						TK_ID = "1";
					}
					// ThamSoTK's first four parameters fill MA_LH to LOAI_HANG. TRANG_THAI is the
					// literal 0, and HD_ID and TK_ID take the last two parameters. OleDb binds ?
					// placeholders by position, so the parameter order must match the column
					// order.
					clsDalOLE.AffectData("INSERT INTO GC_DTOKHAI(MA_LH,MA_HQ,MA_DV,LOAI_HANG,TRANG_THAI,HD_ID,TK_ID) VALUES(?,?,?,?,0,?,?)", objConnDB, objTranDB, ThamSoTK(HD_ID, TK_ID));
					clsDalOLE.AffectData("INSERT INTO GC_DTOKHAIMD(DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,SO_GP,NGAY_GP,NGAY_HHGP,SO_HD,NGAY_HD,NGAY_HHHD,SO_HDTM,NGAY_HDTM,MA_PTVT,TEN_PTVT,NGAYDEN,VAN_DON,NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,TONG_TGKB,TONG_TGTT,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,HD_ID,TK_ID) VALUES(?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)", objConnDB, objTranDB, ThamSoTKMD(HD_ID, TK_ID));
				}
				else
				{
					// In update mode the key comes from the TK_ID text box that LoadTKGC filled.
					TK_ID = Convert.ToInt32(txtTKID.Text).ToString();
					clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET MA_LH=?,MA_HQ=?,MA_DV=?,LOAI_HANG=?,NGAY_NHAP=date() WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoTK(HD_ID, TK_ID));
					// The same 36-parameter array serves both the INSERT above and this UPDATE:
					// the 34 COT_TKMD columns, followed by HD_ID and TK_ID for the WHERE clause.
					clsDalOLE.AffectData("UPDATE GC_DTOKHAIMD SET " + COT_TKMD + " WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoTKMD(HD_ID, TK_ID));
				}

				#region Hàng của tờ khai nhập khẩu

				// Goods rows are replaced instead of updated. All rows for the key are deleted and
				// the grid is written back in full, so rows removed with F8 or F11 disappear from
				// the database here.
				clsDalOLE.AffectData("DELETE * FROM GC_DHANGMD WHERE HD_ID=? AND TK_ID=?", objConnDB, objTranDB, ThamSoKhoa(HD_ID, TK_ID));
				// An exchange-rate text that is not a number throws here, which sends control to
				// the rollback below.
				decimal tygia = Convert.ToDecimal(txtTYGIA.Text);
				for (int i = 0; i < grdListData.RowCount; i++)
				{
					string ma_hang = Convert.ToString(grdListData.Rows[i].Cells["MA_HANG"].Value);
					decimal luong = Convert.ToDecimal(grdListData.Rows[i].Cells["LUONG"].Value);
					decimal trigiakb = Convert.ToDecimal(grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
					// MA_PHU is the 1-based grid position, so the third row gets 3. TGKB_VND is
					// the value multiplied by the rate; a value of 25 at a rate of 23000 gives
					// 575000.
					clsDalOLE.AffectData("INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,MA_HS,NUOC_XX,LUONG,DGIA_KB,TRIGIA_KB,TGKB_VND) VALUES(?,?,?,?,?,?,?,?,?,?,?)", objConnDB, objTranDB,
						clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
						clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)),
						clsDalOLE.CreateParameter("@MA_HANG", OleDbType.VarWChar, ma_hang),
						clsDalOLE.CreateParameter("@MA_PHU", OleDbType.Integer, i + 1),
						clsDalOLE.CreateParameter("@LOAI_HANG", OleDbType.VarWChar, LOAI_HANG),
						clsDalOLE.CreateParameter("@MA_HS", OleDbType.VarWChar, Convert.ToString(grdListData.Rows[i].Cells["MA_HS"].Value)),
						clsDalOLE.CreateParameter("@NUOC_XX", OleDbType.VarWChar, Convert.ToString(grdListData.Rows[i].Cells["NUOC_XX"].Value)),
						clsDalOLE.CreateParameter("@LUONG", OleDbType.Double, luong),
						clsDalOLE.CreateParameter("@DGIA_KB", OleDbType.Double, Convert.ToDecimal(grdListData.Rows[i].Cells["DGIA_KB"].Value)),
						clsDalOLE.CreateParameter("@TRIGIA_KB", OleDbType.Double, trigiakb),
						clsDalOLE.CreateParameter("@TGKB_VND", OleDbType.Double, trigiakb * tygia));
					// Every goods row also gets a matching row in GC_DHANGMD_NL, with the same
					// key, material code and position.
					clsDalOLE.AffectData("INSERT INTO GC_DHANGMD_NL(HD_ID,TK_ID,MA_HANG,MA_PHU) VALUES(?,?,?,?)", objConnDB, objTranDB,
						clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
						clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)),
						clsDalOLE.CreateParameter("@MA_HANG", OleDbType.VarWChar, ma_hang),
						clsDalOLE.CreateParameter("@MA_PHU", OleDbType.Integer, i + 1));
				}

				#endregion Hàng của tờ khai nhập khẩu

				objTranDB.Commit();
				objConnDB.Close();
				// Reloading after the commit switches the form to update mode for the saved TK_ID,
				// so a second save updates instead of inserting again.
				LoadTKGC(HD_ID, TK_ID);
				LoadDSTKGC();
				clsAll.ShowFlashMess("Ghi thông tin thành công!");
			}
			catch (Exception ex)
			{
				objTranDB.Rollback();
				objConnDB.Close();
				btnGHI.LastError = true;
				// Errors are sorted by matching text in the provider's message: "cannot be
				// deleted" is shown as a conflict, "duplicate" as a duplicate key, and anything
				// else with its message and stack trace.
				if (ex.Message.Contains("cannot be deleted"))
				{
					clsAll.ShowGlobalConflict("Tờ khai nhập khẩu", ex, false);
				}
				else if (ex.Message.Contains("duplicate"))
				{
					clsAll.ShowGlobalDuplicate(ex);
				}
				else
				{
					MessageBoxHelper.Show("Không ghi được tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
				}
			}

			#endregion Truyền dữ liệu dùng giao dịch, thuần kết nối
		}

		/// <summary>
		/// The SET list must keep the same order as the first 34 entries returned by ThamSoTKMD,
		/// because the parameters are bound by position.
		/// </summary>
		private const string COT_TKMD = "DV_DT=?,MA_DVUT=?,TEN_DVUT=?,MA_DLY=?,TEN_DLY=?,SO_GP=?,NGAY_GP=?,NGAY_HHGP=?,SO_HD=?,NGAY_HD=?,NGAY_HHHD=?,SO_HDTM=?,NGAY_HDTM=?,MA_PTVT=?,TEN_PTVT=?,NGAYDEN=?,VAN_DON=?,NGAY_VANDON=?,NUOC_XK=?,NUOC_NK=?,MA_CK=?,CANGNN=?,MA_GH=?,MA_NT=?,MA_PTTT=?,TYGIA_VND=?,TONG_TGKB=?,TONG_TGTT=?,CHUNG_TU=?,SO_KIEN=?,TR_LUONG=?,SO_CONTAINER=?,SO_CONTAINER40=?,SO_PLTK=?";

		/// <summary>Tham số theo thứ tự MA_LH, MA_HQ, MA_DV, LOAI_HANG, HD_ID, TK_ID.</summary>
		private OleDbParameter[] ThamSoTK(string HD_ID, string TK_ID)
		{
			return new OleDbParameter[] {
				clsDalOLE.CreateParameter("@MA_LH", OleDbType.VarWChar, Convert.ToString(cbxTENLH.SelectedValue)),
				clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, Settings.fMAHQ),
				clsDalOLE.CreateParameter("@MA_DV", OleDbType.VarWChar, Settings.fMADV),
				clsDalOLE.CreateParameter("@LOAI_HANG", OleDbType.VarWChar, LOAI_HANG),
				clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
				clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
		}

		/// <summary>Tham số theo thứ tự các cột COT_TKMD, rồi HD_ID, TK_ID.</summary>
		private OleDbParameter[] ThamSoTKMD(string HD_ID, string TK_ID)
		{
			return new OleDbParameter[] {
				clsDalOLE.CreateParameter("@DV_DT", OleDbType.VarWChar, txtTENDT.Text),
				clsDalOLE.CreateParameter("@MA_DVUT", OleDbType.VarWChar, string.IsNullOrEmpty(txtMAUT.Text) ? (object)DBNull.Value : txtMAUT.Text),
				clsDalOLE.CreateParameter("@TEN_DVUT", OleDbType.VarWChar, txtTENUT.Text),
				clsDalOLE.CreateParameter("@MA_DLY", OleDbType.VarWChar, txtMADL.Text),
				clsDalOLE.CreateParameter("@TEN_DLY", OleDbType.VarWChar, txtTENDL.Text),
				clsDalOLE.CreateParameter("@SO_GP", OleDbType.VarWChar, txtSOGP.Text),
				clsDalOLE.CreateParameter("@NGAY_GP", OleDbType.Date, NgayVN(txtNGAYGP.Text)),
				clsDalOLE.CreateParameter("@NGAY_HHGP", OleDbType.Date, NgayVN(txtNGAYHHGP.Text)),
				clsDalOLE.CreateParameter("@SO_HD", OleDbType.VarWChar, txtSOHD.Text),
				clsDalOLE.CreateParameter("@NGAY_HD", OleDbType.Date, NgayVN(txtNGAYKYHD.Text)),
				clsDalOLE.CreateParameter("@NGAY_HHHD", OleDbType.Date, NgayVN(txtNGAYHHHD.Text)),
				clsDalOLE.CreateParameter("@SO_HDTM", OleDbType.VarWChar, txtSOHDTM.Text),
				clsDalOLE.CreateParameter("@NGAY_HDTM", OleDbType.Date, NgayVN(txtNGAYHDTM.Text)),
				clsDalOLE.CreateParameter("@MA_PTVT", OleDbType.VarWChar, Convert.ToString(cbxTENPTVT.SelectedValue)),
				clsDalOLE.CreateParameter("@TEN_PTVT", OleDbType.VarWChar, txtSOHIEUPTVT.Text),
				clsDalOLE.CreateParameter("@NGAYDEN", OleDbType.Date, NgayVN(txtNGAYPTVT.Text)),
				clsDalOLE.CreateParameter("@VAN_DON", OleDbType.VarWChar, txtSOVTDON.Text),
				clsDalOLE.CreateParameter("@NGAY_VANDON", OleDbType.Date, NgayVN(txtNGAYVTDON.Text)),
				clsDalOLE.CreateParameter("@NUOC_XK", OleDbType.VarWChar, Convert.ToString(cbxTENNUOC.SelectedValue)),
				clsDalOLE.CreateParameter("@NUOC_NK", OleDbType.VarWChar, "VN"),
				clsDalOLE.CreateParameter("@MA_CK", OleDbType.VarWChar, Convert.ToString(cbxTENCK.SelectedValue)),
				clsDalOLE.CreateParameter("@CANGNN", OleDbType.VarWChar, txtCANGXEP.Text),
				clsDalOLE.CreateParameter("@MA_GH", OleDbType.VarWChar, Convert.ToString(cbxDKGH.SelectedValue)),
				clsDalOLE.CreateParameter("@MA_NT", OleDbType.VarWChar, Convert.ToString(cbxTENNT.SelectedValue)),
				clsDalOLE.CreateParameter("@MA_PTTT", OleDbType.VarWChar, Convert.ToString(cbxTENPTTT.SelectedValue)),
				clsDalOLE.CreateParameter("@TYGIA_VND", OleDbType.Double, SoVN(txtTYGIA.Text)),
				clsDalOLE.CreateParameter("@TONG_TGKB", OleDbType.Double, TONGTGKB),
				clsDalOLE.CreateParameter("@TONG_TGTT", OleDbType.Double, TONGTGKB * Convert.ToDecimal(SoVN(txtTYGIA.Text))),
				clsDalOLE.CreateParameter("@CHUNG_TU", OleDbType.VarWChar, txtCHUNGTU.Text),
				clsDalOLE.CreateParameter("@SO_KIEN", OleDbType.Double, SoVN(txtSOKIEN.Text)),
				clsDalOLE.CreateParameter("@TR_LUONG", OleDbType.Double, SoVN(txtTRLUONG.Text)),
				clsDalOLE.CreateParameter("@SO_CONTAINER", OleDbType.Integer, SoVN(txtCONT20.Text)),
				clsDalOLE.CreateParameter("@SO_CONTAINER40", OleDbType.Integer, SoVN(txtCONT40.Text)),
				clsDalOLE.CreateParameter("@SO_PLTK", OleDbType.Integer, SoVN(txtSOPL.Text)),
				clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
				clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
		}

		/// <summary>
		/// Key parameters in HD_ID, TK_ID order, used by every "WHERE HD_ID=? AND TK_ID=?"
		/// statement here. Both strings must parse as integers, otherwise Convert.ToInt32 throws.
		/// </summary>
		private static OleDbParameter[] ThamSoKhoa(string HD_ID, string TK_ID)
		{
			return new OleDbParameter[] {
				clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(HD_ID)),
				clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(TK_ID)) };
		}

		/// <summary>Ngày dạng dd/MM/yyyy của ô nhập; ô trống là NULL.</summary>
		private static object NgayVN(string ngay)
		{
			DateTime d;
			// The pattern is exact, so a single-digit day or month such as "5/3/…" does not match
			// and is stored as NULL.
			if (DateTime.TryParseExact(ngay.Trim(), "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
			{
				return d;
			}
			return DBNull.Value;
		}

		/// <summary>Số của ô nhập; ô trống là 0.</summary>
		private static object SoVN(string so)
		{
			// Text that is empty or only spaces becomes 0. Any other text goes through
			// Convert.ToDecimal with the current culture, and that call throws on text that is not
			// a number.
			if (string.IsNullOrEmpty(so.Trim()))
			{
				return 0m;
			}
			return Convert.ToDecimal(so);
		}

		/// <summary>Giá trị ô đầu tiên của câu lệnh SELECT có tham số.</summary>
		private static string LayGiaTri(string TSQL, params OleDbParameter[] myParams)
		{
			// Opens its own connection, separate from any save transaction, and closes it in
			// finally even when the query fails.
			OleDbConnection conn = clsConn.getConnOLE();
			try
			{
				OleDbCommand cmd = new OleDbCommand(TSQL, conn);
				foreach (OleDbParameter p in myParams)
				{
					cmd.Parameters.Add(p);
				}
				DataSet ds = new DataSet();
				new OleDbDataAdapter(cmd).Fill(ds);
				// No rows gives an empty string, and a NULL cell also gives one, because
				// DBNull.ToString returns an empty string. Callers therefore treat both cases as
				// "never declared".
				if (ds.Tables[0].Rows.Count == 0)
				{
					return string.Empty;
				}
				return ds.Tables[0].Rows[0][0].ToString();
			}
			finally
			{
				conn.Close();
			}
		}

		private void btnXOATK_Click(object sender, EventArgs e)
		{
			// Deleting is only offered once a saved declaration is loaded, which is when update
			// mode is on.
			if (btnGHI.ChếĐộUpdate)
			{
				DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá tờ khai này không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
				if (r == DialogResult.Yes)
				{
					try
					{
						// Only the GC_DTOKHAI row is deleted by this statement. A "cannot be
						// deleted" message is handled below as a conflict.
						clsDalOLE.AffectData("DELETE * FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", null, null, ThamSoKhoa(ouTKGC.HD_ID, ouTKGC.TK_ID));
						// Clicking the new-declaration button resets the form to a blank entry
						// after the delete.
						btnTKMOI.PerformClick();
						LoadDSTKGC();
						clsAll.ShowGlobalSuccess("xoá tờ khai");
					}
					catch (Exception ex)
					{
						if (ex.Message.Contains("cannot be deleted"))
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
		}
		#endregion

		#region ====== BUTTON EVENTS ======
		private void btnTKMOI_Click(object sender, EventArgs e)
		{
			// Clearing TK_ID before RefreshForm means that later key lookups no longer point at
			// the declaration that was open before.
			ouTKGC.TK_ID = "";
			RefreshForm(false);
			tabControl1.SelectTab("T1");
			LoadHangTKGC("0");
		}

		private void btnIN_Click(object sender, EventArgs e)
		{
			// Yes prints on plain paper and No prints on the preprinted form; any other result,
			// such as closing the dialog, prints nothing.
			DialogResult r = MessageBoxHelper.Show("Bạn muốn in lên giấy trơn hay in lên ấn chỉ?", "Chú ý!", eButtonType.CoKhong, "Giấy Trơn", "Ấn Chỉ", eAlertType.HoiDap);
			if (r == DialogResult.Yes)
			{
				InGiayTron15();
			}
			if (r == DialogResult.No)
			{
				InAnChi();
			}
		}

		private void btnKHAIBAO_Click(object sender, EventArgs e)
		{
			// Declaring always saves first. The flag is cleared, the save runs through
			// PerformClick, and the flag is read back to see whether the save failed.
			btnGHI.LastError = false;
			btnGHI.PerformClick();
			if (btnGHI.LastError)
			{
				btnGHI.LastError = false;
				return;
			}
			// A saved declaration with no goods rows cannot be declared.
			if (grdListData.RowCount <= 0)
			{
				MessageBoxHelper.Show("Tờ khai này chưa nhập hoặc ghi thông tin hàng hóa, không thể khai báo!", eAlertType.CanhBao);
				tabControl1.SelectTab("T2");
				return;
			}

			// A non-empty HQ_REFERENCE means the declaration was already sent. The user can then
			// fetch a response, or send a new package by choosing No.
			string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKGC.HD_ID, ouTKGC.TK_ID));
			if (!string.IsNullOrEmpty(refer_data))
			{
				DialogResult r = MessageBoxHelper.Show("Tờ khai này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
				if (r == DialogResult.Yes)
				{
					// Once a receipt number is filled in, the reference is confirmed; until then
					// the response is fetched.
					if (!string.IsNullOrEmpty(txtSOTNDT.Text))
					{
						XACNHANKHAIBAO();
					}
					else
					{
						LAYPHANHOI();
					}
				}
				else
				{
					KHAIBAO();
				}
			}
			else
			{
				KHAIBAO();
			}
		}

		private void btnHUYKB_Click(object sender, EventArgs e)
		{
			// Cancelling needs a stored HQ_REFERENCE; without one the user only gets a warning.
			string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKGC.HD_ID, ouTKGC.TK_ID));
			if (!string.IsNullOrEmpty(refer_data))
			{
				HUYKHAIBAO();
			}
			else
			{
				MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
			}
		}

		private void btnPHANHOI_Click(object sender, EventArgs e)
		{
			// Uses the same reference check and the same choice based on the receipt number as the
			// "response" branch of btnKHAIBAO_Click.
			string refer_data = LayGiaTri("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=? AND TK_ID=?", ThamSoKhoa(ouTKGC.HD_ID, ouTKGC.TK_ID));
			if (!string.IsNullOrEmpty(refer_data))
			{
				if (!string.IsNullOrEmpty(txtSOTNDT.Text))
				{
					XACNHANKHAIBAO();
				}
				else
				{
					LAYPHANHOI();
				}
			}
			else
			{
				MessageBoxHelper.Show("Tờ khai chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
			}
		}

		private void btnTHOAT_Click(object sender, EventArgs e)
		{
			// Disposing the form closes it.
			this.Dispose();
		}

		private void cbxTENPTVT_KeyUp(object sender, KeyEventArgs e)
		{
			// When the user types D as the only character, the box is cleared and "đ" is typed in
			// its place. DoEvents lets the clear take effect before SendKeys types the new
			// character.
			if (e.KeyCode == Keys.D && cbxTENPTVT.Text.Length == 1)
			{
				cbxTENPTVT.Text = "";
				Application.DoEvents();
				SendKeys.Send("đ");
			}
		}
		#endregion

		#region ====== MENU EVENTS ======
		private void mF2_Click(object sender, EventArgs e)
		{
			// Opens the partner chooser, seeded with the current partner name and contract, and
			// passes this form as its parent.
			using (frmKDChonDoiTac frm = new frmKDChonDoiTac { xSTT = 5, xFind = this.txtTENDT.Text, myParent5 = this, myHDGC = this.ouHDGC })
			{
				frm.ShowDialog();
			}
		}

		private void mF4_Click(object sender, EventArgs e)
		{
			// F4 cycles through the tabs in the order T1, T2, T3 and back to T1; any other tab
			// also goes to T1.
			if (tabControl1.SelectedTab.Name == "T1")
			{
				tabControl1.SelectTab("T2");
			}
			else if (tabControl1.SelectedTab.Name == "T2")
			{
				tabControl1.SelectTab("T3");
			}
			else
			{
				tabControl1.SelectTab("T1");
			}
		}

		private void mF5_Click(object sender, EventArgs e)
		{
			if (!isHotKey)
			{
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
				return;
			}
			try
			{
				tabControl1.SelectTab("T2");
				grdListData.EndEdit();
				// The cast relies on the grid being bound the way LoadHangTKGC binds it, a
				// BindingSource over a DataTable. If anything fails here, the exception is ignored
				// and no row is added.
				DataTable dt = (DataTable)((BindingSource)grdListData.DataSource).DataSource;
				DataRow row = dt.NewRow();
				row["LUONG"] = 0;
				row["DGIA_KB"] = 0;
				row["TRIGIA_KB"] = 0;
				// A new row takes the first row's origin, so a grid with one origin stays uniform
				// without extra typing.
				if (grdListData.RowCount > 0)
				{
					row["NUOC_XX"] = grdListData.Rows[0].Cells["NUOC_XX"].Value;
				}
				dt.Rows.Add(row);
				// Focus moves to the material code of the last row, which is the row just added,
				// and editing starts there.
				grdListData.CurrentCell = grdListData.Rows[grdListData.RowCount - 1].Cells["MA_HANG"];
				grdListData.BeginEdit(true);
			}
			catch
			{
			}
		}

		private void mF8_Click(object sender, EventArgs e)
		{
			if (!isHotKey)
			{
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
				return;
			}
			if (grdListData.CurrentRow != null)
			{
				DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá dòng hàng này?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
				if (r == DialogResult.Yes)
				{
					// Deleting through DataRowView only removes the row from the bound table. The
					// database changes only when Ghi rewrites all goods rows.
					grdListData.EndEdit();
					((DataRowView)grdListData.CurrentRow.DataBoundItem).Delete();
					TinhLaiTriGia();
					clsAll.ShowFlashMess("Đã xóa xong! Bấm Ghi để lưu lại.", 0.1);
				}
			}
		}

		private void mF11_Click(object sender, EventArgs e)
		{
			if (!isHotKey)
			{
				MessageBoxHelper.Show("Tờ khai đang ở trạng thái khóa do đã khai báo. Nếu cần sửa lại do khai báo sai thì bạn nên bấm nút Hủy Khai để hủy khai báo rồi sửa và khai báo lại tờ khai này!", eAlertType.CanhBao);
				return;
			}
			if (grdListData.RowCount > 0)
			{
				DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ hàng không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
				if (r == DialogResult.Yes)
				{
					// Clears the bound table, not the database, and recomputes the total to 0; the
					// change is written only when Ghi runs.
					grdListData.EndEdit();
					((DataTable)((BindingSource)grdListData.DataSource).DataSource).Rows.Clear();
					TinhLaiTriGia();
					clsAll.ShowFlashMess("Đã xóa toàn bộ hàng! Bấm Ghi để lưu lại.", 1d);
				}
			}
		}
		#endregion

		#region ====== GRD ======
		private void grdListData_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				DataGridViewRow row = grdListData.Rows[e.RowIndex];
				// Choosing a material code fills name, HS code and unit from the first matching
				// row of the contract's material table. If nothing matches, those cells are left
				// as they were.
				if (e.ColumnIndex == MA_HANG.Index)
				{
					string ma_hang = Convert.ToString(row.Cells[MA_HANG.Name].Value);
					foreach (DataRow npl in ((DataTable)MA_HANG.DataSource).Rows)
					{
						if (npl["MA_NPL"].ToString() == ma_hang)
						{
							row.Cells[TEN_HANG.Name].Value = npl["TEN_NPL"];
							row.Cells[MA_HS.Name].Value = npl["MA_HS"];
							row.Cells[TEN_DVT.Name].Value = npl["TEN_DVT"];
							break;
						}
					}
				}
				// Changing the origin on the first row copies it to every other row; changes on
				// other rows stay on that row only.
				if (e.RowIndex == 0 && e.ColumnIndex == NUOC_XX.Index)
				{
					object nuoc_xx = row.Cells[NUOC_XX.Name].Value;
					for (int i = 1; i < grdListData.RowCount; i++)
					{
						grdListData.Rows[i].Cells[NUOC_XX.Name].Value = nuoc_xx;
					}
				}
				// Only edits to columns named in the grid's CácCộtSốSửa list trigger
				// recalculation. Blank quantity, price or value cells are first set to 0, so the
				// conversions below do not fail.
				if (grdListData.CácCộtSốSửa.IndexOf(grdListData.Columns[e.ColumnIndex].Name) != -1)
				{
					if (string.IsNullOrEmpty(Convert.ToString(row.Cells[LUONG.Name].Value)))
					{
						row.Cells[LUONG.Name].Value = 0;
					}
					if (string.IsNullOrEmpty(Convert.ToString(row.Cells[DGIA_KB.Name].Value)))
					{
						row.Cells[DGIA_KB.Name].Value = 0;
					}
					if (string.IsNullOrEmpty(Convert.ToString(row.Cells[TRIGIA_KB.Name].Value)))
					{
						row.Cells[TRIGIA_KB.Name].Value = 0;
					}
					decimal luong = Convert.ToDecimal(row.Cells[LUONG.Name].Value);
					decimal dgia, trigia;
					// Editing the value derives the price from it: a value of 30 with quantity 4
					// gives 7.5, rounded to fLE_GIA places, and quantity 0 gives price 0. Editing
					// any other listed column derives the value: 10 × 2.5 gives 25.
					if (e.ColumnIndex == TRIGIA_KB.Index)
					{
						trigia = Convert.ToDecimal(row.Cells[TRIGIA_KB.Name].Value);
						dgia = luong == 0 ? 0 : Math.Round(trigia / luong, Settings.fLE_GIA);
					}
					else
					{
						dgia = Convert.ToDecimal(row.Cells[DGIA_KB.Name].Value);
						trigia = Math.Round(luong * dgia, Settings.fLE_GIA);
					}
					row.Cells[DGIA_KB.Name].Value = dgia;
					row.Cells[TRIGIA_KB.Name].Value = trigia;
					TinhLaiTriGia();
				}
			}
			catch
			{
			}
		}

		private void grdListTK_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-clicks on the header row, where RowIndex is -1, are ignored.
			if (e.RowIndex >= 0)
			{
				LoadTKGC(ouHDGC.HD_ID, grdListTK.Rows[e.RowIndex].Cells[TK_ID.Name].Value.ToString());
				tabControl1.SelectTab("T1");
			}
		}
		#endregion

		#region ====== NẠP DỮ LIỆU ======
		public void RefreshForm(bool ReloadCBX)
		{
			try
			{
				// Only a true argument rebinds the lookup combo boxes and the origin column, using
				// a single shared connection; ChonHopDong and btnTKMOI_Click pass false and keep
				// the current lists.
				if (ReloadCBX)
				{
					OleDbConnection oneDB = clsConn.getConnOLE();
					Application.DoEvents();
					this.txtTENCUC.Text = Settings.fTENCUCHQ;
					this.txtTENHQ.Text = Settings.fTENHQ;
					this.cbxTENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND NOT MA_LH LIKE '%SX%' AND NOT MA_LH LIKE '%KD%' AND HIEN_THI=1 ORDER BY TEN_LH", oneDB);
					this.cbxTENLH.DisplayMember = "TEN_LH";
					this.cbxTENLH.ValueMember = "MA_LH";
					this.cbxTENPTTT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTTT FROM SPTTT WHERE HIEN_THI=1 ORDER BY MA_PTTT", oneDB);
					this.cbxTENPTTT.DisplayMember = "MA_PTTT";
					this.cbxTENPTTT.ValueMember = "MA_PTTT";
					this.cbxTENPTVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_PTVT, TEN_PTVT FROM SPTVT WHERE HIEN_THI=1 ORDER BY MA_PTVT", oneDB);
					this.cbxTENPTVT.DisplayMember = "TEN_PTVT";
					this.cbxTENPTVT.ValueMember = "MA_PTVT";
					this.cbxTENNUOC.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", oneDB);
					this.cbxTENNUOC.DisplayMember = "TEN_NUOC";
					this.cbxTENNUOC.ValueMember = "MA_NUOC";
					this.cbxTENCK.DataSource = clsDalOLE.GetBindBox("SELECT MA_CK, TEN_CK FROM SCUAKHAU WHERE HIEN_THI=1 ORDER BY TEN_CK", oneDB);
					this.cbxTENCK.DisplayMember = "TEN_CK";
					this.cbxTENCK.ValueMember = "MA_CK";
					this.cbxTENNT.DataSource = clsDalOLE.GetBindBox("SELECT MA_NT,TEN_NT FROM SNGTE WHERE HIEN_THI=1 ORDER BY MA_NT", oneDB);
					this.cbxTENNT.DisplayMember = "TEN_NT";
					this.cbxTENNT.ValueMember = "MA_NT";
					this.cbxDKGH.DataSource = clsDalOLE.GetBindBox("SELECT MA_GH FROM SDKGH WHERE HIEN_THI=1 ORDER BY MA_GH", oneDB);
					this.cbxDKGH.DisplayMember = "MA_GH";
					this.cbxDKGH.ValueMember = "MA_GH";
					this.NUOC_XX.DataSource = clsDalOLE.GetBindBox("SELECT MA_NUOC,TEN_NUOC FROM SNUOC WHERE HIEN_THI=1 ORDER BY TEN_NUOC", oneDB);
					this.NUOC_XX.ValueMember = "MA_NUOC";
					this.NUOC_XX.DisplayMember = "TEN_NUOC";
					oneDB.Close();
				}
				// Contract number and dates are copied only when a contract is chosen; otherwise
				// the fields keep their previous text.
				if (this.SoHopDong() != "0")
				{
					this.txtSOHD.Text = this.ouHDGC.SO_HD;
					this.txtNGAYKYHD.Text = this.ouHDGC.NGAY_KY;
					this.txtNGAYHHHD.Text = this.ouHDGC.NGAY_HH;
				}
				this.txtTENDT.Text = Settings.fGCTKN_DOITAC;
				this.txtMAUT.Text = "";
				this.txtTENUT.Text = "";
				this.txtMADL.Text = "";
				this.txtTENDL.Text = "";
				this.txtMALH.Text = Settings.fGCTKN_MALH;
				this.txtSOGP.Text = "";
				this.txtNGAYGP.Text = "";
				this.txtNGAYHHGP.Text = "";
				this.txtSOHDTM.Text = "";
				this.txtNGAYHDTM.Text = "";
				this.cbxTENPTVT.Text = "";
				this.txtSOHIEUPTVT.Text = "";
				this.txtNGAYPTVT.Text = "";
				this.txtSOVTDON.Text = "";
				this.txtNGAYVTDON.Text = "";
				this.txtMANUOC.Text = "";
				this.txtCANGXEP.Text = "";
				this.txtMACK.Text = Settings.fGCTKN_CK;
				this.cbxDKGH.SelectedValue = Settings.fGCTKN_DKGH;
				this.txtMANT.Text = Settings.fGCTKN_NGTE;
				this.cbxTENPTTT.SelectedValue = Settings.fGCTKN_PTTT;
				this.txtTYGIA.Text = "0";
				this.txtCHUNGTU.Text = "";
				this.txtSOKIEN.Text = "0";
				this.txtTRLUONG.Text = "0";
				this.txtCONT20.Text = "0";
				this.txtCONT40.Text = "0";
				this.txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + this.txtMANT.Text;
				this.txtSOTK.Text = "";
				this.txtNGAYDK.Text = "";
				// Shows the next TK_ID as a preview. btnGHI_Click computes the real value again
				// inside its transaction when it inserts.
				this.txtTKID.Text = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM GC_DTOKHAI");
				this.txtSOPL.Text = "0";
				this.txtTRTHAI.Text = "chưa xác định";
				this.txtTRTHAI.ForeColor = Color.Red;
				this.txtSOTNDT.Text = "";
				this.txtNGAYTNDT.Text = "";
				this.txtTENHQ.ForeColor = Color.Black;
				// Turning off update mode means the next save inserts a new declaration.
				this.btnGHI.ChếĐộUpdate = false;
				// With no contract the form stays fully locked; with a contract it moves to state
				// 0, where it can be edited and saved but not declared, printed or deleted.
				if (this.SoHopDong() == "0")
				{
					this.KhoaTrangThai(-1);
				}
				else
				{
					this.KhoaTrangThai(0);
				}
				this.txtTENDT.Focus();
			}
			catch (Exception ex)
			{
				clsAll.ShowGlobalError(base.Name, ex);
			}
		}

		public void LoadTKGC(string HD_ID, string TK_ID)
		{
			try
			{
				Application.DoEvents();
				// Replaces the current declaration object with the stored one. All fields below
				// come from it, and this object's HD_ID and TK_ID are later used for the key
				// lookups of the declare, cancel and delete buttons.
				this.ouTKGC = clsObject.GETobjTKMDGC(HD_ID, TK_ID);
				this.txtTENDT.Text = this.ouTKGC.DV_DT;
				this.txtMAUT.Text = this.ouTKGC.MA_DVUT;
				this.txtTENUT.Text = this.ouTKGC.TEN_DVUT;
				this.txtMADL.Text = this.ouTKGC.MA_DLY;
				this.txtTENDL.Text = this.ouTKGC.TEN_DLY;
				this.txtMALH.Text = this.ouTKGC.MA_LH;
				this.txtSOGP.Text = this.ouTKGC.SO_GP;
				this.txtNGAYGP.Text = this.ouTKGC.NGAY_GP;
				this.txtNGAYHHGP.Text = this.ouTKGC.NGAY_HHGP;
				this.txtSOHD.Text = this.ouTKGC.SO_HD;
				this.txtNGAYKYHD.Text = this.ouTKGC.NGAY_HD;
				this.txtNGAYHHHD.Text = this.ouTKGC.NGAY_HHHD;
				this.txtSOHDTM.Text = this.ouTKGC.SO_HDTM;
				this.txtNGAYHDTM.Text = this.ouTKGC.NGAY_HDTM;
				this.cbxTENPTVT.SelectedValue = this.ouTKGC.MA_PTVT;
				this.txtSOHIEUPTVT.Text = this.ouTKGC.TEN_PTVT;
				this.txtNGAYPTVT.Text = this.ouTKGC.NGAYDEN;
				this.txtSOVTDON.Text = this.ouTKGC.VAN_DON;
				this.txtNGAYVTDON.Text = this.ouTKGC.NGAY_VANDON;
				this.txtMANUOC.Text = this.ouTKGC.NUOC_XK;
				this.txtCANGXEP.Text = this.ouTKGC.CANGNN;
				this.txtMACK.Text = this.ouTKGC.MA_CK;
				this.cbxDKGH.SelectedValue = this.ouTKGC.MA_GH;
				this.txtMANT.Text = this.ouTKGC.MA_NT;
				this.cbxTENPTTT.SelectedValue = this.ouTKGC.MA_PTTT;
				this.txtTYGIA.Text = this.ouTKGC.TYGIA_VND;
				this.txtCHUNGTU.Text = this.ouTKGC.CHUNG_TU;
				this.txtSOKIEN.Text = this.ouTKGC.SO_KIEN;
				this.txtTRLUONG.Text = this.ouTKGC.TR_LUONG;
				this.txtCONT20.Text = this.ouTKGC.SO_CONTAINER;
				this.txtCONT40.Text = this.ouTKGC.SO_CONTAINER40;
				this.txtSOTK.Text = this.ouTKGC.SOTK;
				this.txtNGAYDK.Text = this.ouTKGC.NGAY_DK;
				this.txtTKID.Text = this.ouTKGC.TK_ID;
				this.txtSOPL.Text = this.ouTKGC.SO_PLTK;
				// A declaration filed at a different customs office than the current setting shows
				// that office's names, read from V1_SHAIQUAN, in red.
				if (!string.IsNullOrEmpty(this.ouTKGC.MA_HQ) && this.ouTKGC.MA_HQ != Settings.fMAHQ)
				{
					this.txtTENHQ.Text = LayGiaTri("SELECT TEN_HQ FROM V1_SHAIQUAN WHERE MA_HQ=?", clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, this.ouTKGC.MA_HQ));
					this.txtTENCUC.Text = LayGiaTri("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ=?", clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, this.ouTKGC.MA_HQ));
					this.txtTENHQ.ForeColor = Color.Red;
				}
				else
				{
					this.txtTENCUC.Text = Settings.fTENCUCHQ;
					this.txtTENHQ.Text = Settings.fTENHQ;
					this.txtTENHQ.ForeColor = Color.Black;
				}
				this.txtTENDT.Focus();
				// Update mode is switched on before the goods rows load, so a later save updates
				// this TK_ID.
				this.btnGHI.ChếĐộUpdate = true;
				this.LoadHangTKGC(this.ouTKGC.TK_ID);
				this.txtSOTNDT.Text = this.ouTKGC.SO_TNDT;
				this.txtNGAYTNDT.Text = this.ouTKGC.NGAY_TNDT;
				this.txtTRTHAI.Text = clsPrivate.GetTTKB(this.ouTKGC.TRANG_THAI);
				this.txtTRTHAI.ForeColor = clsPrivate.GetColor(this.ouTKGC.TRANG_THAI);
				// The stored status maps to a lock state: "0" to 1, "1" to 2, "2" to 3, "3" to 4
				// and "4" to 5. Any other value gives 0.
				if (this.ouTKGC.TRANG_THAI == "0")
				{
					this.KhoaTrangThai(1);
				}
				else if (this.ouTKGC.TRANG_THAI == "1")
				{
					this.KhoaTrangThai(2);
				}
				else if (this.ouTKGC.TRANG_THAI == "2")
				{
					this.KhoaTrangThai(3);
				}
				else if (this.ouTKGC.TRANG_THAI == "3")
				{
					this.KhoaTrangThai(4);
				}
				else if (this.ouTKGC.TRANG_THAI == "4")
				{
					this.KhoaTrangThai(5);
				}
				else
				{
					this.KhoaTrangThai(0);
				}
			}
			catch (Exception ex)
			{
				clsAll.ShowGlobalError(base.Name, ex);
			}
		}

		private void LoadHangTKGC(string TK_ID)
		{
			try
			{
				// Any cell edit still in progress is discarded before the grid is detached from
				// its old source.
				this.grdListData.CancelEdit();
				this.grdListData.EndEdit();
				this.grdListData.DataSource = null;
				BindingSource bindingSource = new BindingSource();
				// Rows are read for the current contract, the given TK_ID and this form's goods
				// type; passing "0" is how the callers get an empty grid.
				bindingSource.DataSource = clsObject.GetDS_HANGTKGC(this.SoHopDong(), TK_ID, LOAI_HANG).Tables[0];
				// Columns are defined in the designer, so automatic column generation is turned
				// off before binding.
				this.grdListData.AutoGenerateColumns = false;
				this.grdListData.DataSource = bindingSource;
				this.TinhLaiTriGia();
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		private void LoadDSTKGC()
		{
			try
			{
				this.grdListTK.AutoGenerateColumns = false;
				// Lists only declarations of type "N" for the current contract; with no contract
				// the key passed is "0".
				this.grdListTK.DataSource = clsObject.GetDS_TKMDGC(this.SoHopDong(), "N").Tables[0];
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Không đọc được danh sách tờ khai của hợp đồng. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		private void TinhLaiTriGia()
		{
			this.TONGTGKB = 0;
			// Cells that cannot be converted are left out of the sum instead of stopping it. For
			// example, values 25 and 30 give "55.00" followed by the currency code text.
			for (int i = 0; i < this.grdListData.Rows.Count; i++)
			{
				try
				{
					this.TONGTGKB += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
				}
				catch
				{
				}
			}
			this.txtTONGTGNT.Text = this.TONGTGKB.ToString("#,##0.00") + " " + this.txtMANT.Text;
		}

		/// <summary>
		/// States: -1 means no contract and everything is locked; 0 is a new entry; 1 to 5 follow
		/// the stored status as mapped in LoadTKGC.
		/// </summary>
		private void KhoaTrangThai(int xTYPE)
		{
			if (xTYPE == -1)
			{
				this.isHotKey = false;
				this.btnTKMOI.Enabled = false;
				this.btnGHI.Enabled = false;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = false;
				this.btnPHANHOI.Enabled = false;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = false;
				this.grdListData.ReadOnly = true;
				return;
			}
			this.btnTKMOI.Enabled = true;
			// States 0, 1 and 5 allow editing and saving. Deleting, declaring and printing are
			// also allowed except in state 0, which has not been saved yet. The STT, name and unit
			// columns stay read-only.
			if (xTYPE == 0 || xTYPE == 1 || xTYPE == 5)
			{
				this.isHotKey = true;
				this.btnGHI.Enabled = true;
				this.btnXOATK.Enabled = xTYPE != 0;
				this.btnKHAIBAO.Enabled = xTYPE != 0;
				this.btnPHANHOI.Enabled = false;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = xTYPE != 0;
				this.grdListData.ReadOnly = false;
				this.grdListData.Columns["STT"].ReadOnly = true;
				this.grdListData.Columns["TEN_HANG"].ReadOnly = true;
				this.grdListData.Columns["TEN_DVT"].ReadOnly = true;
			}
			else
			{
				// States 2, 3 and 4 lock the grid. Declaring is allowed only in state 2 and
				// cancelling only in state 3, while fetching a response and printing are allowed
				// in all three.
				this.isHotKey = false;
				this.btnGHI.Enabled = false;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = xTYPE == 2;
				this.btnPHANHOI.Enabled = true;
				this.btnHUYKB.Enabled = xTYPE == 3;
				this.btnIN.Enabled = true;
				this.grdListData.ReadOnly = true;
			}
		}

		private void EnableControl(bool CanEdit)
		{
			// Resets the status text and progress bar, and shows the status panel only when
			// editing is not allowed.
			this.lblSTATUSDG.Text = "";
			this.prgPrssDG.Value = 0;
			this.pSTATUS.Visible = !CanEdit;
		}
		#endregion
	}
}
