/*
 * Manages the appendix records of a contract, stored in table GC_DPHULUC, using Access SQL syntax.
 * The user first picks a contract, which is shared with other forms through Settings.GlobalHDGC.
 * The user can then create, save, delete, browse and self-approve appendices, and the declaration
 * buttons are routed to the send and poll methods in the other part of the class. Shared state is
 * ouHDGC (the current contract) and ouPKHD (the current appendix). RefreshForm resets to a blank
 * new appendix and LoadPKHD fills the form from a saved one; both finish with KhoaTrangThai, so
 * only the commands that fit the record's status stay enabled.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Settings = VELBEVIK.Qk.Settings;
namespace VELBEVIK
{
	public partial class frmGCPhuLuc : nForm
	{
		public frmGCPhuLuc()
		{
			this.InitializeComponent();
		}
		/// <summary>
		/// Reloads when another form has switched the global contract, or when the same contract's
		/// TRANG_THAI changed elsewhere. A form holding the placeholder HD_ID "0" fails the first
		/// test, so it can only reload through the second.
		/// </summary>
		private void frmGCPhuLuc_Activated(object sender, EventArgs e)
		{
			if ((this.ouHDGC.HD_ID != "0" && this.ouHDGC.HD_ID != Settings.GlobalHDGC.HD_ID) || (this.ouHDGC.HD_ID == Settings.GlobalHDGC.HD_ID && this.ouHDGC.TRANG_THAI != Settings.GlobalHDGC.TRANG_THAI))
			{
				this.ouHDGC = Settings.GlobalHDGC;
				this.ouPKHD.PK_ID = "";
				this.RefreshForm();
			}
		}
		private void frmGCPhuLuc_Load(object sender, EventArgs e)
		{
			// myCellYES (bold blue) marks grid rows whose appendix type already has content, and
			// myCellNOS gives the normal look. grdListData_CellMouseDown compares a row's style to
			// myCellYES by reference, so these two instances must stay the ones LoadPKHD assigns.
			this.myCellYES.ForeColor = Color.Blue;
			this.myCellYES.SelectionForeColor = Color.Blue;
			this.myCellYES.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.myCellNOS.ForeColor = SystemColors.WindowText;
			this.myCellNOS.SelectionForeColor = SystemColors.WindowText;
			this.myCellNOS.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			// This setup only runs when no contract was handed in before showing. A caller that
			// set ouHDGC first gets the styles but no RefreshForm.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
			{
				// A contract id in Settings.fHDID together with fTUYETDOI equal to "X" wins. That
				// contract is loaded and also published as the global contract, so other forms
				// follow it.
				if (!string.IsNullOrEmpty(Settings.fHDID) && Settings.fTUYETDOI == "X")
				{
					this.ouHDGC = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, Settings.fHDID);
					Settings.GlobalHDGC = this.ouHDGC;
					this.ouPKHD.PK_ID = "";
					this.RefreshForm();
					return;
				}
				// Otherwise the global contract is adopted whenever its HD_ID is not the empty
				// string held locally.
				if (this.ouHDGC.HD_ID != Settings.GlobalHDGC.HD_ID)
				{
					this.ouHDGC = Settings.GlobalHDGC;
					this.RefreshForm();
					return;
				}
				// With no contract anywhere, RefreshForm turns the empty HD_ID into "0" and then
				// the chooser opens. Cancelling it locks the form through btnCHONHD_Click.
				this.ouHDGC.HD_ID = "";
				this.RefreshForm();
				this.btnCHONHD.PerformClick();
			}
		}
		/// <summary>
		/// Opens the contract chooser. A Yes result loads that contract, shares it through
		/// Settings.GlobalHDGC and resets the form to a new appendix.
		/// </summary>
		private void btnCHONHD_Click(object sender, EventArgs e)
		{
			clsPrivate.ProgressMe(this.prgPrss, 50);
			frmGCChonHD frmGCChonHD = new frmGCChonHD();
			DialogResult dialogResult = frmGCChonHD.ShowDialog();
			if (dialogResult == DialogResult.Yes)
			{
				this.ouHDGC = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, frmGCChonHD.SelectedHDID);
				Settings.GlobalHDGC = this.ouHDGC;
				this.RefreshForm();
				return;
			}
			// Cancelling while there is still no contract leaves nothing to edit, so state -1
			// disables every command.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID) || this.ouHDGC.HD_ID == "0")
			{
				this.KhoaTrangThai(-1);
			}
		}
		/// <summary>
		/// Saves the appendix: it inserts in create mode, or updates the row named by txtSOTHEODOI
		/// when btnGHI.ChếĐộUpdate is set, then reloads it. LastError is set on every failure path,
		/// so btnKHAIBAO_Click, which clicks this button first, can tell whether the save went
		/// through.
		/// </summary>
		private void btnGHI_Click(object sender, EventArgs e)
		{
			// A pending StopError swallows this one click and reports it as a failure through
			// LastError.
			if (this.btnGHI.StopError)
			{
				this.btnGHI.StopError = false;
				this.btnGHI.LastError = true;
				return;
			}
			System.Data.OleDb.OleDbConnection conn = clsConn.getConnOLE();
			try
			{
				clsObject.objPKHD objPKHD = default(clsObject.objPKHD);
				objPKHD.HD_ID = this.ouHDGC.HD_ID;
				// The next PK_ID is MAX(PK_ID)+1, with SWITCH mapping a NULL maximum to 0. For
				// example, ids 1, 2 and 5 give 6, and no rows give 1. Update mode overwrites this
				// value below.
				objPKHD.PK_ID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(PK_ID))=TRUE,0,ISNULL(MAX(PK_ID))=FALSE,MAX(PK_ID))+1 AS PK_ID FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID, (System.Data.IDbConnection)conn);
				// Dates from clsAll.DateVN2SQL are concatenated without surrounding quotes, so
				// that value is placed into the SQL exactly as returned.
				objPKHD.NGAY_NHAP = clsAll.DateVN2SQL(this.txtNGAYNHAP.Text);
				objPKHD.SO_PK = this.txtSOPK.Text;
				objPKHD.NGAY_PK = clsAll.DateVN2SQL(this.txtNGAYPK.Text);
				objPKHD.NGUOI_DUYET = this.txtNGUOIDUYET.Text;
				objPKHD.VB_CHOPHEP = this.txtVANBAN.Text;
				objPKHD.GHI_CHU = this.txtGHICHU.Text;
				// In create mode, the appendix number SO_PK must be unique within the contract.
				if (!this.btnGHI.ChếĐộUpdate)
				{
					if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC WHERE SO_PK='" + objPKHD.SO_PK.Replace("'", "''") + "' AND HD_ID=" + objPKHD.HD_ID, (System.Data.IDbConnection)conn))
					{
						this.btnGHI.LastError = true;
						MessageBoxHelper.Show("Số phụ lục này đã tồn tại, 1 Hợp đồng không được có 2 phụ lục trùng số!", eAlertType.CanhBao);
						return;
					}
					clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,NGAY_NHAP,SO_PK,NGAY_PK,NGUOI_DUYET,VB_CHOPHEP,GHI_CHU) VALUES(" + objPKHD.HD_ID + ",'" + objPKHD.PK_ID + "'," + objPKHD.NGAY_NHAP + ",'" + objPKHD.SO_PK.Replace("'", "''") + "'," + objPKHD.NGAY_PK + ",'" + objPKHD.NGUOI_DUYET.Replace("'", "''") + "','" + objPKHD.VB_CHOPHEP.Replace("'", "''") + "','" + objPKHD.GHI_CHU.Replace("'", "''") + "')", (System.Data.IDbConnection)conn);
				}
				else
				{
					// Convert.ToInt32 normalises the tracking number, so "007" becomes "7".
					// Non-numeric text throws and ends in the catch with the generic message.
					objPKHD.PK_ID = Convert.ToInt32(this.txtSOTHEODOI.Text).ToString();
					// Same uniqueness rule as in create mode, but the row being edited is
					// excluded, so re-saving an unchanged number passes.
					if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC WHERE SO_PK='" + objPKHD.SO_PK.Replace("'", "''") + "' AND HD_ID=" + objPKHD.HD_ID + " AND PK_ID<>" + objPKHD.PK_ID, (System.Data.IDbConnection)conn))
					{
						this.btnGHI.LastError = true;
						MessageBoxHelper.Show("Số phụ lục này đã tồn tại, 1 Hợp đồng không được có 2 phụ lục trùng số!", eAlertType.CanhBao);
						return;
					}
					clsDalOLE.AffectData(string.Concat(new string[] { "UPDATE GC_DPHULUC SET SO_PK='", objPKHD.SO_PK.Replace("'", "''"), "',NGAY_PK=", objPKHD.NGAY_PK, ",NGUOI_DUYET='", objPKHD.NGUOI_DUYET.Replace("'", "''"), "',VB_CHOPHEP='", objPKHD.VB_CHOPHEP.Replace("'", "''"), "',GHI_CHU='", objPKHD.GHI_CHU.Replace("'", "''"), "' WHERE HD_ID=", objPKHD.HD_ID, " AND PK_ID=", objPKHD.PK_ID }), (System.Data.IDbConnection)conn);
				}
				conn.Close();
				// Adopting objPKHD and calling LoadPKHD re-reads the row from the database and
				// switches the form to update mode with status-based buttons.
				this.ouPKHD = objPKHD;
				this.LoadPKHD(this.ouPKHD.HD_ID, this.ouPKHD.PK_ID);
				clsAll.ShowFlashMess("Đã ghi xong phụ lục hợp đồng!");
			}
			catch (Exception ex)
			{
				// Errors are sorted by message text. "conflicted" goes to the conflict dialog,
				// "Violation" and "duplicate" go to the duplicate dialog, and anything else goes
				// to a detailed error box.
				conn.Close();
				this.btnGHI.LastError = true;
				if (ex.Message.Contains("conflicted"))
				{
					clsAll.ShowGlobalConflict("Phụ lục", ex, false);
					return;
				}
				if (ex.Message.Contains("Violation"))
				{
					clsAll.ShowGlobalDuplicate(ex);
					return;
				}
				if (ex.Message.Contains("duplicate"))
				{
					clsAll.ShowGlobalDuplicate(ex);
					return;
				}
				MessageBoxHelper.Show("Không ghi được phụ lục hợp đồng. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
			}
		}
		/// <summary>
		/// Acts only in update mode and after a Yes confirmation. It deletes the current appendix,
		/// then clicks btnTAOPL to return to a blank new appendix.
		/// </summary>
		private void btnXOAPL_Click(object sender, EventArgs e)
		{
			if (this.btnGHI.ChếĐộUpdate)
			{
				try
				{
					DialogResult dialogResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá phụ lục này không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
					if (dialogResult == DialogResult.Yes)
					{
						clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC WHERE HD_ID=" + this.ouPKHD.HD_ID + " AND PK_ID=" + this.ouPKHD.PK_ID);
						this.btnTAOPL.PerformClick();
						clsAll.ShowGlobalSuccess("xoá phụ lục");
					}
				}
				catch (Exception ex)
				{
					// An error mentioning "related" means content rows still depend on the
					// appendix, so the user is told to delete them first.
					if (ex.Message.Contains("conflicted"))
					{
						clsAll.ShowGlobalConflict("Phụ lục", ex, true);
					}
					else if (ex.Message.Contains("related"))
					{
						MessageBoxHelper.Show("Không thể xoá Phụ lục này do Phụ lục đang có nội dung. Muốn xoá phụ lục phải xoá hết các nội dung thuộc phụ lục trước!", eAlertType.CanhBao);
					}
					else
					{
						MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
					}
				}
			}
		}
		/// <summary>
		/// Opens the self-approval dialog for the current appendix and reloads it on Yes, so the
		/// new status and button states show. A pending StopError consumes the click instead.
		/// </summary>
		private void btnTUDUYET_Click(object sender, EventArgs e)
		{
			if (this.btnTUDUYET.StopError)
			{
				this.btnTUDUYET.StopError = false;
				return;
			}
			frmGCTuDuyetHD frmGCTuDuyetHD = new frmGCTuDuyetHD
			{
				ouPKHD = this.ouPKHD
			};
			if (frmGCTuDuyetHD.ShowDialog() == DialogResult.Yes)
			{
				this.LoadPKHD(this.ouPKHD.HD_ID, this.ouPKHD.PK_ID);
			}
		}
		/// <summary>
		/// Declaration entry point. It saves first and aborts when LastError comes back set, then
		/// requires at least one GC_DPHULUC_NOIDUNG row, then picks an action from HQ_REFERENCE.
		/// </summary>
		private void btnKHAIBAO_Click(object sender, EventArgs e)
		{
			this.btnGHI.LastError = false;
			this.btnGHI.PerformClick();
			if (this.btnGHI.LastError)
			{
				this.btnGHI.LastError = false;
				return;
			}
			if (Convert.ToInt32(clsDalOLE.GetFValue(string.Concat(new string[]
			{
				"SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=",
				this.ouHDGC.HD_ID,
				" AND PK_ID=",
				this.ouPKHD.PK_ID
			}))) <= 0)
			{
				MessageBoxHelper.Show("Phụ lục này chưa có nội dung, không thể khai báo!", eAlertType.CanhBao);
				return;
			}
			string fValue = clsDalOLE.GetFValue(string.Concat(new string[]
			{
				"SELECT HQ_REFERENCE FROM GC_DPHULUC WHERE HD_ID=",
				this.ouHDGC.HD_ID,
				" AND PK_ID=",
				this.ouPKHD.PK_ID
			}));
			// A stored reference means the appendix was sent before. Answering Yes asks for a
			// response: XACNHANKHAIBAO when txtSOTNDT already holds a receipt number, otherwise
			// LAYPHANHOI. Any other answer sends a fresh package through KHAIBAO.
			if (!string.IsNullOrEmpty(fValue))
			{
				DialogResult dialogResult = MessageBoxHelper.Show("Phụ lục này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại gói mới?", Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
				if (dialogResult == DialogResult.Yes)
				{
					if (!string.IsNullOrEmpty(this.txtSOTNDT.Text))
					{
						this.XACNHANKHAIBAO();
						return;
					}
					this.LAYPHANHOI();
					return;
				}
				else
				{
					this.KHAIBAO();
				}
			}
			else
			{
				this.KHAIBAO();
			}
		}
		/// <summary>
		/// Uses the same routing as the Yes branch of btnKHAIBAO_Click but does not save first.
		/// Without a stored reference there is nothing to query.
		/// </summary>
		private void btnPHANHOI_Click(object sender, EventArgs e)
		{
			string fValue = clsDalOLE.GetFValue(string.Concat(new string[]
			{
				"SELECT HQ_REFERENCE FROM GC_DPHULUC WHERE HD_ID=",
				this.ouHDGC.HD_ID,
				" AND PK_ID=",
				this.ouPKHD.PK_ID
			}));
			if (!string.IsNullOrEmpty(fValue))
			{
				if (!string.IsNullOrEmpty(this.txtSOTNDT.Text))
				{
					this.XACNHANKHAIBAO();
					return;
				}
				this.LAYPHANHOI();
				return;
			}
			else
			{
				MessageBoxHelper.Show("Phụ lục này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
			}
		}
		/// <summary>
		/// Cancellation needs a stored HQ_REFERENCE; HUYKHAIBAO does the sending and polling.
		/// </summary>
		private void btnHUYKB_Click(object sender, EventArgs e)
		{
			string fValue = clsDalOLE.GetFValue(string.Concat(new string[]
			{
				"SELECT HQ_REFERENCE FROM GC_DPHULUC WHERE HD_ID=",
				this.ouHDGC.HD_ID,
				" AND PK_ID=",
				this.ouPKHD.PK_ID
			}));
			if (!string.IsNullOrEmpty(fValue))
			{
				this.HUYKHAIBAO();
				return;
			}
			MessageBoxHelper.Show("Phụ lục này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
		}
		/// <summary>
		/// Clearing PK_ID before RefreshForm puts the form back into create mode for the same
		/// contract.
		/// </summary>
		private void btnTAOPL_Click(object sender, EventArgs e)
		{
			this.ouPKHD.PK_ID = "";
			this.RefreshForm();
		}
		/// <summary>
		/// Opens the appendix chooser for the current contract. On Yes it resets the form, loads
		/// the chosen appendix and reruns validation over btnGHI.PhạmViKiểmTra.
		/// </summary>
		private void btnTIMPL_Click(object sender, EventArgs e)
		{
			clsPrivate.ProgressMe(this.prgPrss, 50);
			frmGCChonPL frmGCChonPL = new frmGCChonPL();
			frmGCChonPL.PKID = this.ouPKHD.PK_ID;
			frmGCChonPL.HD_ID = this.ouHDGC.HD_ID;
			frmGCChonPL.SO_HD = "Số HĐ: " + this.ouHDGC.SO_HD + "    Ngày Ký: " + this.ouHDGC.NGAY_KY;
			DialogResult dialogResult = frmGCChonPL.ShowDialog();
			if (dialogResult == DialogResult.Yes)
			{
				this.RefreshForm();
				this.LoadPKHD(this.ouHDGC.HD_ID, frmGCChonPL.SelectedPKID);
				clsAll.IsMeValid(this.btnGHI.PhạmViKiểmTra);
			}
		}
		/// <summary>
		/// Moves to the nearest existing appendix with a lower PK_ID, skipping gaps. In create mode
		/// PK_ID is empty, so the tracking number (MAX+1) is used instead. With ids 1, 2 and 5 the
		/// form shows 6, pkTruoc is 5 and appendix 5 loads; from 5, pkTruoc is 4 and
		/// MAX(PK_ID)&lt;=4 gives 2.
		/// </summary>
		private void btnPRE_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.ouPKHD.PK_ID))
			{
				this.ouPKHD.PK_ID = this.txtSOTHEODOI.Text;
			}
			int pkTruoc = Convert.ToInt32(this.ouPKHD.PK_ID) - 1;
			// There is nothing below id 1. If the contract has no appendices at all, the PK_ID
			// copied from the tracking box is cleared again.
			if (pkTruoc <= 0)
			{
				if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID))
				{
					this.ouPKHD.PK_ID = "";
				}
				return;
			}
			string fValue = clsDalOLE.GetFValue("SELECT MAX(PK_ID) FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID + " AND PK_ID<=" + pkTruoc);
			if (!string.IsNullOrEmpty(fValue))
			{
				this.RefreshForm();
				this.LoadPKHD(this.ouHDGC.HD_ID, fValue);
				clsAll.IsMeValid(this.btnGHI.PhạmViKiểmTra);
			}
		}
		/// <summary>
		/// Moves to the nearest higher PK_ID. With ids 1, 2 and 5 and appendix 2 shown, pkSau is 3,
		/// which is below MAX+1 = 6, and MIN(PK_ID)&gt;=3 gives 5. From 5, pkSau is 6 and the
		/// method stops. Create mode (empty PK_ID) does nothing.
		/// </summary>
		private void btnNXT_Click(object sender, EventArgs e)
		{
			if (string.IsNullOrEmpty(this.ouPKHD.PK_ID))
			{
				return;
			}
			int pkSau = Convert.ToInt32(this.ouPKHD.PK_ID) + 1;
			if (pkSau >= Convert.ToInt32(clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(PK_ID))=TRUE,0,ISNULL(MAX(PK_ID))=FALSE,MAX(PK_ID))+1 AS PK_ID FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID)))
			{
				if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID))
				{
					this.ouPKHD.PK_ID = "";
				}
				return;
			}
			string fValue = clsDalOLE.GetFValue("SELECT MIN(PK_ID) FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID + " AND PK_ID>=" + pkSau);
			if (!string.IsNullOrEmpty(fValue))
			{
				this.RefreshForm();
				this.LoadPKHD(this.ouHDGC.HD_ID, fValue);
				clsAll.IsMeValid(this.btnGHI.PhạmViKiểmTra);
			}
		}
		private void btnHUY_Click(object sender, EventArgs e)
		{
			// Closes the form by disposing it.
			base.Dispose();
		}
		private void mThemND_Click(object sender, EventArgs e)
		{
			this.ThemVaXemNoiDung();
		}
		private void mXoaND_Click(object sender, EventArgs e)
		{
			this.XoaNoiDung();
		}
		private void mXoaHet_Click(object sender, EventArgs e)
		{
		}
		private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			// Double-clicking a type row acts like the context menu's add/view item.
			if (e.RowIndex >= 0)
			{
				this.mThemND.PerformClick();
			}
		}
		/// <summary>
		/// Adapts the context menu to the current row. Rows styled myCellYES already have content:
		/// the item becomes view-and-edit while saving is allowed, or view-only and forcibly
		/// enabled when the status has locked editing, and delete is shown. Other rows offer add,
		/// enabled only while btnGHI is enabled.
		/// </summary>
		private void grdListData_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= 0)
			{
				if (this.grdListData.CurrentRow.DefaultCellStyle == this.myCellYES)
				{
					if (this.btnGHI.Enabled)
					{
						this.mThemND.Text = "&1- Xem và sửa nội dung phụ lục";
					}
					else
					{
						this.mThemND.Text = "&1- Xem nội dung phụ lục";
						this.mThemND.Enabled = true;
					}
					this.mThemND.Image = Properties.Resources.contract;
					this.mXoaND.Visible = true;
					return;
				}
				this.mThemND.Text = "&1- Thêm nội dung phụ lục";
				this.mThemND.Image = Properties.Resources.btn_AddFile;
				this.mThemND.Enabled = this.btnGHI.Enabled;
				this.mXoaND.Visible = false;
			}
		}
		/// <summary>
		/// Resets to a blank new appendix for ouHDGC. The tracking box gets the next PK_ID and
		/// SO_PK defaults to the same value, both dates default to today, and the text fields get
		/// "x". The grid is rebound to every SLOAIPK type, which drops any row styling, and the
		/// method ends in state 0.
		/// </summary>
		public void RefreshForm()
		{
			this.txtSOHD.Text = this.ouHDGC.SO_HD;
			this.txtNGAYKY.Text = this.ouHDGC.NGAY_KY ?? "";
			// An empty HD_ID becomes "0" so the concatenated SQL below keeps a numeric value.
			if (string.IsNullOrEmpty(this.ouHDGC.HD_ID))
			{
				this.ouHDGC.HD_ID = "0";
			}
			this.txtSOTHEODOI.Text = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(PK_ID))=TRUE,0,ISNULL(MAX(PK_ID))=FALSE,MAX(PK_ID))+1 AS PK_ID FROM GC_DPHULUC WHERE HD_ID=" + this.ouHDGC.HD_ID);
			this.txtNGAYNHAP.Text = clsAll.DateUS2VN(DateTime.Today);
			this.txtSOPK.Text = this.txtSOTHEODOI.Text;
			this.txtNGAYPK.Text = this.txtNGAYNHAP.Text;
			this.txtNGUOIDUYET.Text = "x";
			this.txtVANBAN.Text = "x";
			this.txtGHICHU.Text = "x";
			this.txtSOPK.Focus();
			this.btnGHI.ChếĐộUpdate = false;
			this.btnXOAPL.Enabled = false;
			this.btnKHAIBAO.Enabled = false;
			this.txtSOTNDT.Text = "";
			this.txtNGAYTN.Text = "";
			this.txtTRTHAI.Text = "Chưa Xác Định";
			this.txtTRTHAI.ForeColor = Color.Red;
			this.grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_LPK,TEN_LPK FROM SLOAIPK ORDER BY MA_LPK");
			this.KhoaTrangThai(0);
		}
		/// <summary>
		/// Reads one appendix into the form and switches to update mode. Each grid row gets
		/// myCellYES when GC_DPHULUC_NOIDUNG holds content of that type for this appendix, and
		/// myCellNOS otherwise.
		/// </summary>
		public void LoadPKHD(string HD_ID, string PK_ID)
		{
			try
			{
				this.ouPKHD = clsObject.GETobjPKHD(HD_ID, PK_ID);
				this.txtSOTHEODOI.Text = this.ouPKHD.PK_ID;
				this.txtNGAYNHAP.Text = this.ouPKHD.NGAY_NHAP;
				this.txtSOPK.Text = this.ouPKHD.SO_PK;
				this.txtNGAYPK.Text = this.ouPKHD.NGAY_PK;
				this.txtNGUOIDUYET.Text = this.ouPKHD.NGUOI_DUYET;
				this.txtVANBAN.Text = this.ouPKHD.VB_CHOPHEP;
				this.txtGHICHU.Text = this.ouPKHD.GHI_CHU;
				this.btnGHI.ChếĐộUpdate = true;
				this.btnXOAPL.Enabled = true;
				this.btnKHAIBAO.Enabled = true;
				for (int i = 0; i < this.grdListData.RowCount; i++)
				{
					if (clsDalOLE.CheckExist(string.Concat(new string[]
					{
						"SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=",
						this.ouPKHD.HD_ID,
						" AND PK_ID=",
						this.ouPKHD.PK_ID,
						" AND MA_LPK='",
						this.grdListData.Rows[i].Cells["MA_LPK"].Value.ToString(),
						"'"
					})))
					{
						this.grdListData.Rows[i].DefaultCellStyle = this.myCellYES;
					}
					else
					{
						this.grdListData.Rows[i].DefaultCellStyle = this.myCellNOS;
					}
				}
				this.txtSOTNDT.Text = this.ouPKHD.SO_TNDT;
				this.txtNGAYTN.Text = this.ouPKHD.NGAY_TNDT;
				this.txtTRTHAI.Text = clsPrivate.GetTTKB(this.ouPKHD.TRANG_THAI);
				this.txtTRTHAI.ForeColor = clsPrivate.GetColor(this.ouPKHD.TRANG_THAI);
				// TRANG_THAI is shifted by one for KhoaTrangThai: "0" gives 1, "1" gives 2, "2"
				// gives 3, "3" gives 4 (handled by its default branch), and "4" gives 5 (handled
				// like 1). Any other value gives 0.
				if (this.ouPKHD.TRANG_THAI == "0")
				{
					this.KhoaTrangThai(1);
				}
				else if (this.ouPKHD.TRANG_THAI == "1")
				{
					this.KhoaTrangThai(2);
				}
				else if (this.ouPKHD.TRANG_THAI == "2")
				{
					this.KhoaTrangThai(3);
				}
				else if (this.ouPKHD.TRANG_THAI == "3")
				{
					this.KhoaTrangThai(4);
				}
				else if (this.ouPKHD.TRANG_THAI == "4")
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
				MessageBoxHelper.Show("Có lỗi khi đọc thông tin phụ lục hợp đồng. Nội dung lỗi:" + ex.Message, this.Name, ex.StackTrace);
			}
		}
		/// <summary>
		/// Current contract, shared with Settings.GlobalHDGC; frmGCPhuLuc_Activated compares its
		/// HD_ID and TRANG_THAI against the global one.
		/// </summary>
		public clsObject.objHDGC ouHDGC = default(clsObject.objHDGC);
		/// <summary>
		/// Current appendix; its HD_ID and PK_ID key every GC_DPHULUC query here and in the
		/// declaration methods.
		/// </summary>
		public clsObject.objPKHD ouPKHD = default(clsObject.objPKHD);
		private DataGridViewCellStyle myCellYES = new DataGridViewCellStyle();
		private DataGridViewCellStyle myCellNOS = new DataGridViewCellStyle();
	}
}
