/*
 * Manages declaration packages of imported materials. The left grid lists package rows from
 * SXXK_DKHAIBAO with LOAI_HANG 'N' for the current unit and office. The right grid shows the
 * SXXK_SNPL materials linked to the selected package through KB_ID. Selecting a package runs
 * LoadNoiDungKB, which stores its KB_ID in xKBID and its row in CurRowIndex, and KhoaTrangThai
 * then sets the buttons from the package status. Each action reads xKBID, updates the database and
 * calls RefreshForm, which rebinds the package grid and reselects xLASTID; requests go through
 * clsKDTService.Send and replies set TRANG_THAI 0 to 4.
 */
using System;
#region USING PHAN THEM
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
#endregion
using System.Xml;

namespace VELBEVIK
{
    public partial class frmSXGoiKBNPL : nForm
    {
		#region KHAI BAO BIEN

		/// <summary>
		/// Row index of the package whose contents are loaded. Handlers reset it to 99999 so that
		/// the next LoadNoiDungKB sees a different index and reloads the content grid.
		/// </summary>
		int CurRowIndex = 99999;
		/// <summary>
		/// KB_ID of the selected package, set by LoadNoiDungKB. Every query and update in the
		/// action handlers is built from this value, so it must be loaded before any button acts.
		/// </summary>
		string xKBID = "";
		string xNGAYNHAP = "";
		/// <summary>
		/// KB_ID the user last acted on. RefreshForm uses it to put the selection back on that
		/// package after rebinding; while it is empty, RefreshForm moves to the first row instead.
		/// </summary>
		string xLASTID = "";
		#endregion

		public frmSXGoiKBNPL()
        {
            InitializeComponent();
        }
		#region LOAD FORM
		private void frmSXGoiKBNPL_Load(object sender, EventArgs e)
		{
		}
		#endregion

		#region TAO MOI
		private void btnTAOMOI_Click(object sender, EventArgs e)
		{
			try
			{
				// The new KB_ID is the table-wide MAX(KB_ID)+1, and the SWITCH turns an empty
				// table's NULL maximum into 0. For example, a maximum of 7 gives 8, and an empty
				// table gives 1.
				clsDalOLE.AffectData("INSERT INTO SXXK_DKHAIBAO(KB_ID,MA_DV,MA_HQ,LOAI_HANG) SELECT SWITCH(ISNULL(MAX(KB_ID))=TRUE,0,ISNULL(MAX(KB_ID))=FALSE,MAX(KB_ID))+1 AS KB_ID,'" + Qk.Settings.fMADV + "','" + Qk.Settings.fMAHQ + "','N' FROM SXXK_DKHAIBAO");
				RefreshForm();
				// Resetting CurRowIndex forces LoadNoiDungKB to reload even though RefreshForm may
				// leave the same row index selected. The grid is ordered by KB_ID descending, so
				// the new package comes first when xLASTID is empty.
				CurRowIndex = 99999;
				LoadNoiDungKB();
				clsAll.ShowFlashMess("Đã tạo thành công!");
			}
			catch (Exception ex)
			{
				clsAll.ShowGlobalError(Name, ex);
			}
		}
		#endregion

		#region XOA KB
		private void btnXOA_Click(object sender, EventArgs e)
		{
			// When StopError is set on the button, the handler clears the flag and returns without
			// deleting anything.
			if (btnXOA.StopError)
			{
				btnXOA.StopError = false;
				return;
			}
			// Reads the id from the grid row rather than xKBID, so the confirmation names exactly
			// the row being deleted.
			string xID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
			DialogResult r = MessageBoxHelper.Show("Bạn có chắc chắn gói khai báo số '" + xID + "' không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (r == DialogResult.Yes)
			{
				// Both statements share one transaction. Either the materials are released and the
				// header row is deleted, or neither change is kept.
				OleDbConnection vConn = clsConn.getConnOLE();
				OleDbTransaction vTran = vConn.BeginTransaction();
				try
				{
					// Materials are detached by setting KB_ID to NULL before the package row is
					// removed, so they become free to join another package.
					clsDalOLE.AffectData("UPDATE SXXK_SNPL SET KB_ID=NULL WHERE KB_ID=" + xID, vConn, vTran);
					clsDalOLE.AffectData("DELETE * FROM SXXK_DKHAIBAO WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND KB_ID=" + xID, vConn, vTran);
					vTran.Commit();
					RefreshForm();
					CurRowIndex = 99999;
					LoadNoiDungKB();
					clsAll.ShowFlashMess("Đã xóa xong gói khai báo!");
				}
				catch (Exception ex)
				{
					vTran.Rollback();
					// Errors whose message contains "conflicted" go to the conflict dialog; any
					// other error shows its message and stack trace.
					if (ex.Message.Contains("conflicted"))
					{
						clsAll.ShowGlobalConflict("Gói khai báo", ex, true);
					}
					else
					{
						MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
					}
				}
				// The connection is closed on both the commit and the rollback path.
				vConn.Close();
			}
		}
		#endregion

		#region KHAI BAO
		private void btnKHAIBAO_Click(object sender, EventArgs e)
		{
			// A set StopError flag cancels this click after the flag is cleared.
			if (btnKHAIBAO.StopError)
			{
				btnKHAIBAO.StopError = false;
				return;
			}
			// Saves the current check marks first, through the save button's own handler, so the
			// submission uses what is on screen. That handler sets LastError on failure, and the
			// check below stops the submission when it does.
			btnCHONHANG.PerformClick();
			if (btnCHONHANG.LastError)
			{
				btnCHONHANG.LastError = false;
				return;
			}
			// Refuses to submit a package that has no linked material rows.
			if (Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_SNPL WHERE KB_ID=" + xKBID)) <= 0)
			{
				MessageBoxHelper.Show("Gói khai báo này không có nội dung, không thể khai báo!", eAlertType.CanhBao);
				return;
			}
			// Remembers this package so that RefreshForm can reselect it after the submit, poll or
			// confirm path rebinds the grid.
			xLASTID = xKBID;
			// A non-empty HQ_REFERENCE means a request for this package has already been sent. The
			// user then chooses between fetching the reply and submitting again.
			string xREF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			if (!string.IsNullOrEmpty(xREF))
			{
				DialogResult r = MessageBoxHelper.Show("Gói này đã khai báo tới Hải quan. Bạn muốn lấy phản hồi hay khai báo lại?", Qk.Settings.lLuaChon, eButtonType.CoKhong, "Phải Hồi", "Khai Lại", eAlertType.HoiDap);
				if (r == DialogResult.Yes)
				{
					// With a receipt number already stored, the Yes choice asks for confirmation
					// of the result; without one, it polls for the submission reply.
					if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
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
					// Any answer other than Yes leads to a fresh submission with a new reference.
					KHAIBAO();
				}
			}
			else
			{
				KHAIBAO();
			}
		}
		#endregion

		#region TU DUYET
		/// <summary>
		/// Opens the self-approve form for the selected package and passes it the package id, the
		/// entry date and the raw status code.
		/// </summary>
		private void btnTUDUYET_Click(object sender, EventArgs e)
		{
			if (btnTUDUYET.StopError)
			{
				btnTUDUYET.StopError = false;
				return;
			}
			frmSXTuDuyetGoiKB F = new frmSXTuDuyetGoiKB();
			F.xKBID = xKBID;
			xLASTID = xKBID;
			F.xNGAYNHAP = xNGAYNHAP;
			F.xTRANGTHAI = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
			DialogResult r = F.ShowDialog();
			// The list is refreshed only when the dialog returns Yes; any other result leaves the
			// grids as they are.
			if (r == DialogResult.Yes)
			{
				RefreshForm();
				CurRowIndex = 99999;
				LoadNoiDungKB();
			}
		}
		#endregion

		#region PHAN HOI
		/// <summary>
		/// Uses the same routing as the Yes branch of btnKHAIBAO_Click, but it is only allowed once
		/// a request has been sent for this package.
		/// </summary>
		private void btnPHANHOI_Click(object sender, EventArgs e)
		{
			if (btnPHANHOI.StopError)
			{
				btnPHANHOI.StopError = false;
				return;
			}
			xLASTID = xKBID;
			string xREF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			if (!string.IsNullOrEmpty(xREF))
			{
				if (!string.IsNullOrEmpty(grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString()))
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
				MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể lấy phản hồi!", eAlertType.CanhBao);
			}
		}
		#endregion

		#region HUY KB
		private void btnHUYKB_Click(object sender, EventArgs e)
		{
			if (btnHUYKB.StopError)
			{
				btnHUYKB.StopError = false;
				return;
			}
			// A cancel request is only sent for a package that has a stored HQ_REFERENCE.
			string xREF = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			if (!string.IsNullOrEmpty(xREF))
			{
				HUYKHAIBAO();
			}
			else
			{
				MessageBoxHelper.Show("Gói này chưa từng khai báo lần nào (do NSD tự duyệt) nên không thể hủy!", eAlertType.CanhBao);
			}
		}
		#endregion

		#region GHI NOI DUNG
		private void btnCHONHANG_Click(object sender, EventArgs e)
		{
			// Besides clearing StopError, this branch sets LastError, so a btnKHAIBAO_Click that
			// triggered this handler through PerformClick also stops.
			if (btnCHONHANG.StopError)
			{
				btnCHONHANG.StopError = false;
				btnCHONHANG.LastError = true;
				return;
			}
			OleDbConnection vConn = clsConn.getConnOLE();
			OleDbTransaction vTran = vConn.BeginTransaction();
			try
			{
				// Rewrites the package link of every row shown in the content grid inside one
				// transaction.
				for (int i = 0; i < grdListData.RowCount; i++)
				{
					// SqlText doubles any quote in the material code so that it fits inside the
					// quoted SQL literal.
					string xMA = SqlText(grdListData.Rows[i].Cells["MA_NPL"].Value.ToString());
					// Checked rows are attached to xKBID. Unchecked rows get KB_ID NULL, which
					// releases materials this package held and leaves already free ones unchanged.
					if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
					{
						clsDalOLE.AffectData("UPDATE SXXK_SNPL SET KB_ID=" + xKBID + " WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND MA_NPL='" + xMA + "'", vConn, vTran);
					}
					else
					{
						clsDalOLE.AffectData("UPDATE SXXK_SNPL SET KB_ID=NULL WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND MA_NPL='" + xMA + "'", vConn, vTran);
					}
				}
				// LastError is cleared only after a successful commit.
				vTran.Commit();
				btnCHONHANG.LastError = false;
				CurRowIndex = 99999;
				LoadNoiDungKB();
				clsAll.ShowFlashMess("Ghi thành công!");
			}
			catch (Exception ex)
			{
				vTran.Rollback();
				btnCHONHANG.LastError = true;
				clsAll.ShowGlobalError(Name, ex);
			}
			vConn.Close();
		}
		#endregion

		#region THOAT
		private void btnTHOAT_Click(object sender, EventArgs e)
		{
			Close();
		}
		#endregion

		#region SU KIEN TRONG LUOI
		/// <summary>
		/// Reloads the content grid when the selected row changes, then maps the hidden MA_TT
		/// status to a button state. Status 0 or empty gives 1, 1 gives 2, 2 gives 3, 3 gives 4, 4
		/// gives 5, and any other value falls back to 1.
		/// </summary>
		private void grdListGoiKB_SelectionChanged(object sender, EventArgs e)
		{
			try
			{
				// CurRowIndex blocks repeated reloads when SelectionChanged fires again on the
				// same row.
				if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
				{
					LoadNoiDungKB();
				}
				// When there is no current row, for example because the grid is empty, the access
				// here throws and the empty catch leaves the buttons as they are.
				string xTT = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
				if (string.IsNullOrEmpty(xTT) || xTT == "0")
				{
					KhoaTrangThai(1);
				}
				else if (xTT == "1")
				{
					KhoaTrangThai(2);
				}
				else if (xTT == "2")
				{
					KhoaTrangThai(3);
				}
				else if (xTT == "3")
				{
					KhoaTrangThai(4);
				}
				else if (xTT == "4")
				{
					KhoaTrangThai(5);
				}
				else
				{
					KhoaTrangThai(1);
				}
			}
			catch { }
		}

		/// <summary>
		/// Inverts every row's check mark. It only acts while the selected package has status "0",
		/// the only status in which the content grid lists free materials.
		/// </summary>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
			{
				for (int i = 0; i < grdListData.RowCount; i++)
				{
					grdListData.Rows[i].Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value);
				}
			}
		}

		/// <summary>
		/// The xCheck column is read-only, so a click on it is toggled here by hand, and only for
		/// packages with status "0".
		/// </summary>
		private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
			{
				// Skips header clicks (RowIndex -1) and clicks in other columns. The row is then
				// coloured white and black when checked and grey when not.
				if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
				{
					grdListData.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value);
					if (Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value))
					{
						grdListData.CurrentRow.DefaultCellStyle.BackColor = Color.White;
						grdListData.CurrentRow.DefaultCellStyle.ForeColor = Color.Black;
						grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = Color.White;
						grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Black;
					}
					else
					{
						grdListData.CurrentRow.DefaultCellStyle.BackColor = SystemColors.Control;
						grdListData.CurrentRow.DefaultCellStyle.ForeColor = Color.Gray;
						grdListData.CurrentRow.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
						grdListData.CurrentRow.DefaultCellStyle.SelectionForeColor = Color.Gray;
					}
				}
			}
		}

		/// <summary>
		/// After each rebind, colours every content row by its check state: white and black for
		/// materials in the package, grey for free ones.
		/// </summary>
		private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			for (int i = 0; i < grdListData.RowCount; i++)
			{
				if (Convert.ToBoolean(grdListData.Rows[i].Cells["xCheck"].Value))
				{
					grdListData.Rows[i].DefaultCellStyle.BackColor = Color.White;
					grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Black;
					grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = Color.White;
					grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Black;
				}
				else
				{
					grdListData.Rows[i].DefaultCellStyle.BackColor = SystemColors.Control;
					grdListData.Rows[i].DefaultCellStyle.ForeColor = Color.Gray;
					grdListData.Rows[i].DefaultCellStyle.SelectionBackColor = SystemColors.Control;
					grdListData.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Gray;
				}
			}
		}

		/// <summary>
		/// Colours the status text by MA_TT: green for 0 or empty, grey for 1 or 4, brown for 2 and
		/// red for 3. Other values keep the default colour.
		/// </summary>
		private void grdListGoiKB_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			for (int i = 0; i < grdListGoiKB.RowCount; i++)
			{
				string xMA_TT = grdListGoiKB.Rows[i].Cells["MA_TT"].Value.ToString();
				if (string.IsNullOrEmpty(xMA_TT) || xMA_TT == "0")
				{
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Green;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Green;
				}
				else if (xMA_TT == "1" || xMA_TT == "4")
				{
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Gray;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Gray;
				}
				else if (xMA_TT == "2")
				{
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Brown;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Brown;
				}
				else if (xMA_TT == "3")
				{
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.ForeColor = Color.Red;
					grdListGoiKB.Rows[i].Cells["TRANG_THAI"].Style.SelectionForeColor = Color.Red;
				}
			}
		}
		#endregion

		#region CAC HAM NOI BO
		/// <summary>
		/// Rebinds the package list for the current unit and office. SWITCH turns TRANG_THAI into a
		/// label, and the raw value is kept as MA_TT for the code to read.
		/// </summary>
		public void RefreshForm()
		{
			grdListGoiKB.DataSource = clsDalOLE.GetBindView("SELECT KB_ID,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI,TRANG_THAI AS MA_TT FROM SXXK_DKHAIBAO WHERE MA_DV='" + Qk.Settings.fMADV + "' AND MA_HQ='" + Qk.Settings.fMAHQ + "' AND LOAI_HANG='N' ORDER BY KB_ID DESC");
			try
			{
				// The cast and the reselection run inside a try. If the cast fails or no row
				// matches xLASTID, the position the rebinding gave is kept.
				BindingSource xBindingSource = (BindingSource)grdListGoiKB.DataSource;
				// Scans for the row whose KB_ID matches xLASTID and moves the binding position
				// there, which also makes it the current row.
				if (!string.IsNullOrEmpty(xLASTID))
				{
					for (int i = 0; i < grdListGoiKB.RowCount; i++)
					{
						if (grdListGoiKB.Rows[i].Cells["KB_ID"].Value.ToString() == xLASTID)
						{
							xBindingSource.Position = i;
							break;
						}
					}
				}
				else
				{
					xBindingSource.MoveFirst();
				}
			}
			catch { }
		}

		/// <summary>
		/// Loads the selected package into the content grid and updates xKBID, xNGAYNHAP and
		/// CurRowIndex. It does nothing when the current row index still equals CurRowIndex.
		/// </summary>
		private void LoadNoiDungKB()
		{
			try
			{
				if (grdListGoiKB.CurrentRow.Index != CurRowIndex)
				{
					xKBID = grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString();
					xNGAYNHAP = grdListGoiKB.CurrentRow.Cells["NGAY_NHAP"].Value.ToString();
					// Status "0" is the only case in which the contents can be edited, so free
					// materials are listed next to the assigned ones; other statuses show only
					// assigned rows.
					if (grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString() == "0")
					{
						// The union marks the package's rows True and the free rows of this unit
						// and office False. Access stores True as -1, so ascending xCheck lists
						// the package's own materials first.
						grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_NPL, TEN_NPL FROM SXXK_SNPL WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " UNION ALL SELECT False AS xCheck, MA_NPL,TEN_NPL FROM SXXK_SNPL WHERE MA_HQ='" + Qk.Settings.fMAHQ + "' AND MA_DV='" + Qk.Settings.fMADV + "' AND KB_ID IS NULL ORDER BY xCheck,MA_NPL");
					}
					else
					{
						grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_NPL, TEN_NPL FROM SXXK_SNPL WHERE KB_ID=" + grdListGoiKB.CurrentRow.Cells["KB_ID"].Value.ToString() + " ORDER BY MA_NPL");
					}
					// The group title shows the package id and date unless xKBID is empty or
					// "99999".
					if (string.IsNullOrEmpty(xKBID) || xKBID == "99999")
					{
						nGroupBox3.Text = "Nội dung của gói KB";
					}
					else
					{
						nGroupBox3.Text = "Nội dung của gói KB --> [" + xKBID + " ngày " + xNGAYNHAP + "]";
					}
					string xMA_TT = grdListGoiKB.CurrentRow.Cells["MA_TT"].Value.ToString();
					// For status 0 or 4, the declare button is disabled, together with the reply
					// button, when CheckExist reports no material rows. When this runs from
					// grdListGoiKB_SelectionChanged, KhoaTrangThai sets these buttons again
					// afterwards.
					if (xMA_TT == "0" || xMA_TT == "4")
					{
						if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM SXXK_SNPL WHERE KB_ID=" + xKBID))
						{
							btnKHAIBAO.Enabled = false;
							btnPHANHOI.Enabled = false;
						}
						else
						{
							btnKHAIBAO.Enabled = true;
						}
					}
					grdListGoiKB.Focus();
					// Recording the index last means a failure earlier in this method leaves
					// CurRowIndex unchanged, so the next call tries the load again.
					CurRowIndex = grdListGoiKB.CurrentRow.Index;
				}
			}
			catch
			{
				// On any failure the content grid is rebound with a fixed KB_ID filter, and errors
				// from that rebinding are swallowed too.
				try
				{
					grdListData.DataSource = clsDalOLE.GetBindView("SELECT True AS xCheck, MA_NPL, TEN_NPL FROM SXXK_SNPL WHERE KB_ID=99999");
				}
				catch { }
			}
		}

		/// <summary>
		/// Enables buttons by state. States 1 and 5 allow delete, declare and save; 2 allows
		/// declare and reply; 3 allows reply and cancel; 4 allows only reply. State 0 and any
		/// unlisted value leave all buttons unchanged.
		/// </summary>
		private void KhoaTrangThai(int xTYPE)
		{
			if (xTYPE == 0)
			{
				return;
			}
			if (xTYPE == 1 || xTYPE == 5)
			{
				btnXOA.Enabled = true;
				btnKHAIBAO.Enabled = true;
				btnPHANHOI.Enabled = false;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = true;
			}
			else if (xTYPE == 2)
			{
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = true;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = false;
			}
			else if (xTYPE == 3)
			{
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = false;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = true;
				btnCHONHANG.Enabled = false;
			}
			else if (xTYPE == 4)
			{
				btnXOA.Enabled = false;
				btnKHAIBAO.Enabled = false;
				btnPHANHOI.Enabled = true;
				btnHUYKB.Enabled = false;
				btnCHONHANG.Enabled = false;
			}
		}

		/// <summary>
		/// The flag is inverted for the panel: false shows the progress panel, with the label and
		/// bar reset, while a request runs, and true hides it.
		/// </summary>
		private void EnableControl(bool CanEdit)
		{
			lblSTATUSDG.Text = "";
			prgPrssDG.Value = 0;
			pSTATUS.Visible = !CanEdit;
		}

		/// <summary>
		/// Escapes a value for a single-quoted SQL literal by doubling quotes, so O'Ring becomes
		/// O''Ring; null is returned as null.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Submits the package and then polls for the reply. A status of 1 is written as soon as
		/// the request is accepted, so the later reply step can resume from the stored
		/// HQ_REFERENCE.
		/// </summary>
		private void KHAIBAO()
		{
			DialogResult o = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n      2. Loại danh mục:          'Danh sách NPL nhập khẩu'\r\nDữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
			if (o == DialogResult.Yes)
			{
				EnableControl(false);
				// DoEvents lets the status panel paint before the blocking service calls begin.
				Application.DoEvents();
				clsKB_SX_NPL KB = new clsKB_SX_NPL();
				clsObject.objFROMTO param;
				param = new clsObject.objFROMTO();
				// The payload carries only the materials currently linked to xKBID.
				DataSet ds = clsDalOLE.GetDataSet("SELECT MA_NPL,MA_HS,TEN_NPL,MA_DVT FROM SXXK_SNPL WHERE KB_ID=" + xKBID);
				param.MA_HQ = Qk.Settings.fMAHQ;
				param.TEN_HQ = Qk.Settings.fTENHQ;
				param.MA_DV = Qk.Settings.fMADV;
				param.TEN_DV = Qk.Settings.fTENDV;
				KB.FromTo = param;
				KB.ListHang = ds;
				// Every request gets a fresh MessageID. The upper-cased ReferenceID identifies
				// this submission in all later reply requests.
				KB.MessageID = Guid.NewGuid().ToString();
				KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string xSend = KB.KB_GET_SENDXML();
				try
				{
					lblSTATUSDG.Text = "Đang gửi dữ liệu khai báo...";
					clsPrivate.ProgressMe(prgPrssDG, 100, true);
					string xResult = clsKDTService.Send(xSend);
					#region XU LY CHUOI TRA VE DOI VOI DNG
					XmlDocument doc = new XmlDocument();
					doc.XmlResolver = null;
					doc.LoadXml(xResult);
					XmlNode xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
					string xErr = xn.Attributes["Err"].Value;
					string xTT = xn.Attributes["TrangThai"].Value;
					string xToValue = clsAll.T2U(xn.InnerText);
					#endregion
					// Both "yes" and "yes:system" count as a rejected request, and nothing is
					// written to the database in that case.
					if (xErr == "yes" || xErr == "yes:system")
					{
						EnableControl(true);
						MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "Khai Bao");
						// When the reply text contains the wrong-password phrase, the default form
						// is opened in the main window, its timer is started, and DialogResult is
						// set to No.
						if (xToValue.IndexOf("Sai mật khẩu hoặc") != -1)
						{
							frmDefault F = new frmDefault();
							frmMDIMain f_main = Qk.Settings.myMDIMain;
							F.LoadValues();
							f_main.LoadForm(F, false);
							F.timer1.Start();
							DialogResult = DialogResult.No;
						}
					}
					else
					{
						// Stores the reference, today's date and status 1 before polling. If no
						// reply arrives, the package stays at status 1 and btnPHANHOI can poll
						// again later.
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE KB_ID=" + xKBID);
						RefreshForm();
						lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
						// The reply request reuses the same ReferenceID under a new MessageID.
						KB.MessageID = Guid.NewGuid().ToString();
						xSend = KB.PH_GET_SENDXML();
						bool flag = false;
						// Polls at most 16 times, calling ProgressMe before each send. flag
						// records whether any reply ended the loop.
						for (int i = 1; i <= 16; i++)
						{
							clsPrivate.ProgressMe(prgPrssDG, 150000, true);
							xResult = clsKDTService.Send(xSend);
							doc.LoadXml(xResult);
							xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
							xErr = xn.Attributes["Err"].Value;
							xTT = xn.Attributes["TrangThai"].Value;
							xToValue = xn.InnerText;
							// An "Err=yes" reply only shows the reason and leaves the stored
							// status at 1.
							if (xErr == "yes")
							{
								xToValue = clsAll.T2U(xToValue);
								flag = true;
								EnableControl(true);
								MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "Khai Bao");
								break;
							}
							else if (xErr == "no" && xTT == "yes")
							{
								// A reply that is ready carries an SXXK node whose TRANG_THAI
								// reads "LOI" on rejection. Rejection resets the package to status
								// 0 and clears its reference.
								flag = true;
								xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
								xTT = xn.Attributes["TRANG_THAI"].Value;
								if (xTT.ToUpper() == "LOI")
								{
									xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
									xToValue = xn.InnerText;
									EnableControl(true);
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + xToValue + "'", Name, "Khai Bao");
									break;
								}
								// On acceptance the receipt number and year come from DU_LIEU. The
								// receipt date is the server's current day, converted by DateVN2US
								// before it is stored with status 2.
								xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
								string xSOTN = xn.Attributes["SO_TN"].Value;
								string xNAMTN = xn.Attributes["NAM_TN"].Value;
								string xNGAYTN = Convert.ToDateTime(Qk.Settings.ToDayOnServer).ToString("dd/MM/yyyy");
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SqlText(xSOTN) + "',NAM_TNDT='" + SqlText(xNAMTN) + "',NGAY_TNDT='" + clsAll.DateVN2US(xNGAYTN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
								EnableControl(true);
								RefreshForm();
								MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSOTN + "', ngày tiếp nhận '" + xNGAYTN + "'!", eAlertType.ThongTin);
								break;
							}
							else if (xErr == "yes:system" && xTT == "no")
							{
								// A system error reported with TrangThai "no" also resets the
								// package to status 0.
								flag = true;
								EnableControl(true);
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
								RefreshForm();
								MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xToValue, Name, "Khai Bao");
								break;
							}
						}
						// All 16 rounds ended without a conclusive reply, so the package keeps
						// status 1.
						if (!flag)
						{
							EnableControl(true);
							MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
						}
					}
				}
				catch (Exception ex)
				{
					EnableControl(true);
					MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Sends a cancel request built from the stored receipt number and the year of its receipt
		/// date, then polls up to 16 times as KHAIBAO does.
		/// </summary>
		private void HUYKHAIBAO()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_NPL KB = new clsKB_SX_NPL();
			clsObject.objFROMTO param;
			param = new clsObject.objFROMTO();
			param.MA_HQ = Qk.Settings.fMAHQ;
			param.TEN_HQ = Qk.Settings.fTENHQ;
			param.MA_DV = Qk.Settings.fMADV;
			param.TEN_DV = Qk.Settings.fTENDV;
			try
			{
				KB.FromTo = param;
				KB.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
				// NGAY_TNDT is shown in dd/MM/yyyy form, and it goes through DateVN2US before the
				// year is taken from it.
				KB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
				KB.MessageID = Guid.NewGuid().ToString();
				KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string xSend = KB.HUY_GET_SENDXML();
				#region HUY DIE
				lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				string xResult = clsKDTService.Send(xSend);
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xResult);
				XmlNode xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string xErr = xn.Attributes["Err"].Value;
				string xTT = xn.Attributes["TrangThai"].Value;
				string xToValue = clsAll.T2U(xn.InnerText);
				if (xErr == "yes" || xErr == "yes:system")
				{
					EnableControl(true);
					MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "Khai Bao");
					if (xToValue.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault F = new frmDefault();
						frmMDIMain f_main = Qk.Settings.myMDIMain;
						F.LoadValues();
						f_main.LoadForm(F, false);
						F.timer1.Start();
						DialogResult = DialogResult.No;
					}
				}
				else
				{
					// The new ReferenceID replaces the stored one, so later replies are matched to
					// the cancel request.
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB.ReferenceID + "' WHERE KB_ID=" + xKBID);
					lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
					KB.MessageID = Guid.NewGuid().ToString();
					xSend = KB.PH_GET_SENDXML();
					bool flag = false;
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(prgPrssDG, 150000, true);
						xResult = clsKDTService.Send(xSend);

						doc.LoadXml(xResult);
						xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
						xErr = xn.Attributes["Err"].Value;
						xTT = xn.Attributes["TrangThai"].Value;
						xToValue = clsAll.T2U(xn.InnerText);
						if (xErr == "yes")
						{
							flag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "Khai Bao");
							break;
						}
						else if (xErr == "no" && xTT == "yes")
						{
							flag = true;
							xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							xTT = xn.Attributes["TRANG_THAI"].Value;
							if (xTT.ToUpper() == "LOI")
							{
								xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								xToValue = xn.InnerText;
								EnableControl(true);
								RefreshForm();
								// A rejection whose text contains "đã được xử lý" is taken to mean
								// the package was already approved, and status 3 is stored. Any
								// other rejection leaves the data unchanged.
								if (xToValue.IndexOf("đã được xử lý") != -1)
								{
									clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
									RefreshForm();
									MessageBoxHelper.Show("Số tiếp nhận này đã được Hải quan duyệt, không thể hủy!", Name, "HuyKB");
									break;
								}
								else
								{
									MessageBoxHelper.Show("Hủy khai báo không thành công do lỗi sau: '" + xToValue + "'", Name, "HuyKB");
								}
								break;
							}
							// A successful cancel clears the reference, the receipt fields and the
							// declaration date, and resets the package to status 0 so it can be
							// edited again.
							clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
							EnableControl(true);
							RefreshForm();
							LoadNoiDungKB();
							MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
							break;
						}
						else if (xErr == "yes:system" && xTT == "no")
						{
							flag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xToValue, Name, "Khai Bao");
							break;
						}
					}
					if (!flag)
					{
						EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
				#endregion
			}
			catch (Exception ex)
			{
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Asks for the processing result of a submission that already has a receipt number. The
		/// reply maps to unchanged, refused (status 4) or approved (status 3).
		/// </summary>
		private void XACNHANKHAIBAO()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_NPL KB = new clsKB_SX_NPL();
			clsObject.objFROMTO param;
			param = new clsObject.objFROMTO();
			param.MA_HQ = Qk.Settings.fMAHQ;
			param.TEN_HQ = Qk.Settings.fTENHQ;
			param.MA_DV = Qk.Settings.fMADV;
			param.TEN_DV = Qk.Settings.fTENDV;
			KB.FromTo = param;
			KB.SoTNDT = grdListGoiKB.CurrentRow.Cells["SO_TNDT"].Value.ToString();
			KB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(grdListGoiKB.CurrentRow.Cells["NGAY_TNDT"].Value.ToString())).Year.ToString();
			KB.MessageID = Guid.NewGuid().ToString();
			KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
			string xSend = KB.XNKB_GET_SENDXML();
			try
			{
				lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				string xResult = clsKDTService.Send(xSend);
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xResult);
				XmlNode xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string xErr = xn.Attributes["Err"].Value;
				string xTT = xn.Attributes["TrangThai"].Value;
				string xToValue = clsAll.T2U(xn.InnerText);
				if (xErr == "yes" || xErr == "yes:system")
				{
					EnableControl(true);
					MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "XacNhanKB");
					if (xToValue.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault F = new frmDefault();
						frmMDIMain f_main = Qk.Settings.myMDIMain;
						F.LoadValues();
						f_main.LoadForm(F, false);
						F.timer1.Start();
						DialogResult = DialogResult.No;
					}
				}
				else
				{
					// Like HUYKHAIBAO, this stores the new ReferenceID before polling.
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE='" + KB.ReferenceID + "' WHERE KB_ID=" + xKBID);
					lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
					KB.MessageID = Guid.NewGuid().ToString();
					xSend = KB.PH_GET_SENDXML();
					bool flag = false;
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(prgPrssDG, 150000, true);
						xResult = clsKDTService.Send(xSend);
						doc.LoadXml(xResult);
						xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
						xErr = xn.Attributes["Err"].Value;
						xTT = xn.Attributes["TrangThai"].Value;
						xToValue = xn.InnerText;
						if (xErr == "yes")
						{
							xToValue = clsAll.T2U(xToValue);
							flag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "XacNhanKB");
							break;
						}
						else if (xErr == "no" && xTT == "yes")
						{
							flag = true;
							xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							xTT = xn.Attributes["TRANG_THAI"].Value;
							if (xTT.ToUpper() == "LOI")
							{
								xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								xToValue = xn.InnerText;
								EnableControl(true);
								RefreshForm();
								MessageBoxHelper.Show("Xác nhận khai báo không thành công do lỗi sau: '" + xToValue + "'", Name, "XacNhanKB");
								break;
							}
							EnableControl(true);
							xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
							// "CHUA_XU_LY" leaves the data unchanged, "TU_CHOI" clears the
							// reference and receipt fields and sets status 4, and any other value
							// sets status 3.
							string x = xn.Attributes["TRANG_THAI"].Value;
							if (x == "CHUA_XU_LY")
							{
								MessageBoxHelper.Show("Danh mục chưa được Hải quan duyệt!", eAlertType.CanhBao);
								break;
							}
							else if (x == "TU_CHOI")
							{
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE KB_ID=" + xKBID);
								RefreshForm();
								MessageBoxHelper.Show("Danh mục đã bị Hải quan từ chối!", eAlertType.BaoLoiMsg);
							}
							else
							{
								clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI=3 WHERE KB_ID=" + xKBID);
								RefreshForm();
								MessageBoxHelper.Show("Danh mục đã được Hải quan duyệt!", eAlertType.ThongTin);
							}
							break;
						}
						else if (xErr == "yes:system" && xTT == "no")
						{
							flag = true;
							EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xToValue, Name, "Khai Bao");
							break;
						}
					}
					if (!flag)
					{
						EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (Exception ex)
			{
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Sends one reply request for the stored HQ_REFERENCE without looping. The reply either
		/// records the receipt at status 2, resets the package to 0, or leaves it waiting.
		/// </summary>
		private void LAYPHANHOI()
		{
			EnableControl(false);
			Application.DoEvents();
			clsKB_SX_NPL KB = new clsKB_SX_NPL();
			clsObject.objFROMTO param;
			param = new clsObject.objFROMTO();
			param.MA_HQ = Qk.Settings.fMAHQ;
			param.TEN_HQ = Qk.Settings.fTENHQ;
			param.MA_DV = Qk.Settings.fMADV;
			param.TEN_DV = Qk.Settings.fTENDV;
			KB.FromTo = param;
			KB.MessageID = Guid.NewGuid().ToString();
			// The reference stored by KHAIBAO ties this request to the earlier submission.
			KB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DKHAIBAO WHERE KB_ID=" + xKBID);
			try
			{
				lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
				clsPrivate.ProgressMe(prgPrssDG, 100, true);
				string xSend = KB.PH_GET_SENDXML();
				string xResult = clsKDTService.Send(xSend);
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xResult);
				XmlNode xn = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string xErr = xn.Attributes["Err"].Value;
				string xTT = xn.Attributes["TrangThai"].Value;
				string xToValue = xn.InnerText;
				// Unlike the polling loops, an "Err=yes" reply here resets the package to status 0
				// unless the wrong-password path is taken.
				if (xErr == "yes")
				{
					xToValue = clsAll.T2U(xToValue);
					EnableControl(true);
					MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + xToValue + "'", Name, "Khai Bao");
					if (xToValue.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault F = new frmDefault();
						frmMDIMain f_main = Qk.Settings.myMDIMain;
						F.LoadValues();
						f_main.LoadForm(F, false);
						F.timer1.Start();
						DialogResult = DialogResult.No;
					}
					else
					{
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
						RefreshForm();
					}
				}
				else if (xErr == "no" && xTT == "yes")
				{
					xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
					xTT = xn.Attributes["TRANG_THAI"].Value;
					if (xTT.ToUpper() == "LOI")
					{
						xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
						xToValue = xn.InnerText;
						EnableControl(true);
						clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
						RefreshForm();
						MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + xToValue + "'", Name, "Khai Bao");
						return;
					}
					// The receipt is recorded exactly as in KHAIBAO: number and year from DU_LIEU,
					// the server's current date, and status 2.
					xn = doc.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
					string xSOTN = xn.Attributes["SO_TN"].Value;
					string xNAMTN = xn.Attributes["NAM_TN"].Value;
					string xNGAYTN = Convert.ToDateTime(Qk.Settings.ToDayOnServer).ToString("dd/MM/yyyy");
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET SO_TNDT='" + SqlText(xSOTN) + "',NAM_TNDT='" + SqlText(xNAMTN) + "',NGAY_TNDT='" + clsAll.DateVN2US(xNGAYTN) + "', TRANG_THAI=2 WHERE KB_ID=" + xKBID);
					EnableControl(true);
					RefreshForm();
					MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSOTN + "', ngày tiếp nhận '" + xNGAYTN + "'!", eAlertType.ThongTin);
				}
				else if (xErr == "yes:system" && xTT == "no")
				{
					EnableControl(true);
					clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE KB_ID=" + xKBID);
					RefreshForm();
					MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + xToValue, Name, "Khai Bao");
				}
				else
				{
					// Any other pair of Err and TrangThai values means the reply is not ready yet,
					// and nothing is written.
					EnableControl(true);
					MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
				}
			}
			catch (Exception ex)
			{
				EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
			}
		}
		#endregion
	}
}
