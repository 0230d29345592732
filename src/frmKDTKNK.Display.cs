/*
 * Shows one import declaration on the form and sets which actions are allowed. RefreshForm clears
 * the form for a new declaration and can reload the lookup lists. LoadTKMD fills the form from
 * clsObject.GETobjTKMD into ouTKMD and loads the goods through LoadHangTKMD; both methods finish
 * in KhoaTrangThai. LoadTKMD maps stored TRANG_THAI values 0–4 to lock modes 1–5 and anything else
 * to mode 0, the mode RefreshForm uses for an unsaved declaration. TinhTongThue and TinhLaiTriGia
 * total grid columns into the tax box and into the TONGTGKB, TONGTGTT and CPHI1USD fields.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public partial class frmKDTKNK : nForm
	{
		/// <summary>
		/// When ReloadCBX is true, the lookup lists are reloaded over one connection, and the
		/// finally closes it even if a query throws. When it is false, only the entry fields are
		/// reset.
		/// </summary>
		public void RefreshForm(bool ReloadCBX)
		{
			try
			{
				if (ReloadCBX)
				{
					OleDbConnection oneDB = clsConn.getConnOLE();
					try
					{
					Application.DoEvents();
					// Codes from Settings are null-coalesced and have single quotes doubled before
					// they go into the SQL text.
					this.txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + (Settings.fMAHQ ?? "").Replace("'", "''") + "'", oneDB);
					this.txtTENHQ.Text = Settings.fTENHQ;
					this.txtMADV.Text = Settings.fMADV;
					// The unit's address from SDONVI goes on a second line under its name.
					this.txtTENDV.Text = Settings.fTENDV + "\r\n" + clsDalOLE.GetFValue("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + (Settings.fMADV ?? "").Replace("'", "''") + "'", oneDB);
					// Only declaration types whose MA_LH starts with N are listed.
					this.cbxTENLH.DataSource = clsDalOLE.GetBindBox("SELECT MA_LH,TEN_LH FROM SLHINHMD WHERE MA_LH LIKE 'N%' AND HIEN_THI=1 ORDER BY TEN_LH", oneDB);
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
					this.MA_DVT.DataSource = clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT", oneDB);
					this.MA_DVT.ValueMember = "MA_DVT";
					this.MA_DVT.DisplayMember = "TEN_DVT";
					}
					finally
					{
						oneDB.Close();
					}
				}
				// txtTENDT, txtMALH, cbxTENCK, cbxDKGH, txtMANT and cbxTENPTTT take their defaults
				// from the fTKN_ settings; the other fields are cleared or set to zero.
				this.txtTENDT.Text = Settings.fTKN_DOITAC;
				this.txtMAUT.Text = "";
				this.txtTENUT.Text = "";
				this.txtMADL.Text = "";
				this.txtTENDL.Text = "";
				this.txtTENCH.Text = "";
				this.txtMALH.Text = Settings.fTKN_MALH;
				this.txtSOGP.Text = "";
				this.txtNGAYGP.Text = "";
				this.txtNGAYHHGP.Text = "";
				this.txtSOHD.Text = "";
				this.txtNGAYKYHD.Text = "";
				this.txtNGAYHHHD.Text = "";
				this.txtSOHDTM.Text = "";
				this.txtNGAYHDTM.Text = "";
				this.cbxTENPTVT.Text = "";
				this.txtSOHIEUPTVT.Text = "";
				this.txtNGAYPTVT.Text = "";
				this.txtSOVTDON.Text = "";
				this.txtNGAYVTDON.Text = "";
				this.txtMANUOC.Text = "";
				this.txtCANGXEP.Text = "";
				this.cbxTENCK.SelectedValue = Settings.fTKN_CK;
				this.cbxDKGH.SelectedValue = Settings.fTKN_DKGH;
				this.txtMANT.Text = Settings.fTKN_NGTE;
				this.cbxTENPTTT.SelectedValue = Settings.fTKN_PTTT;
				this.txtTYGIA.Text = "0";
				this.txtCHUNGTU.Text = "";
				this.txtSOKIEN.Text = "0";
				this.txtTRLUONG.Text = "0";
				this.txtCONT20.Text = "0";
				this.txtCONT40.Text = "0";
				this.txtPHIVC.Text = "0";
				this.txtPHIBH.Text = "0";
				// Both totals show 0.00 and then the currency code just put in txtMANT, so this
				// line must stay after that assignment.
				this.txtTONGTGNT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " " + this.txtMANT.Text;
				this.txtTONGTGTT.Text = Convert.ToDecimal(0).ToString("#,##0.00") + " VND";
				this.txtSOTK.Text = "";
				this.txtNGAYDK.Text = "";
				// The next TK_ID is the unit's largest TK_ID plus one. SWITCH turns a null MAX (no
				// rows yet) into 0, so the first declaration gets 1, and one after TK_ID 41 gets
				// 42.
				this.txtTKID.Text = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM DTOKHAIMD WHERE MA_DV='" + (Settings.fMADV ?? "").Replace("'", "''") + "'");
				this.txtSOPL.Text = "0";
				this.txtTRTHAI.Text = "chưa xác định";
				this.txtSOTNDT.Text = "";
				this.txtNGAYTNDT.Text = "";
				// Mode 0 allows only saving. ChếĐộUpdate is set false here and true in LoadTKMD.
				this.KhoaTrangThai(0);
				this.txtTENDT.Focus();
				this.btnGHI.ChếĐộUpdate = false;
			}
			catch (Exception ex)
			{
				clsAll.ShowGlobalError(base.Name, ex);
			}
		}

        /// <summary>
        /// Any failure, including a missing office row below, is reported through ShowGlobalError
        /// and can leave the form partly filled.
        /// </summary>
        public void LoadTKMD(string TKID)
        {
            try
            {
                Application.DoEvents();
                this.ouTKMD = clsObject.GETobjTKMD(TKID);
                this.txtTENDT.Text = this.ouTKMD.DV_DT;
                this.txtMAUT.Text = this.ouTKMD.MA_DVUT;
                this.txtTENUT.Text = this.ouTKMD.TEN_DVUT;
                this.txtMADL.Text = this.ouTKMD.MA_DLY;
                this.txtTENDL.Text = this.ouTKMD.TEN_DLY;
                this.txtTENCH.Text = this.ouTKMD.TENCH;
                this.txtMALH.Text = this.ouTKMD.MA_LH;
                this.txtSOGP.Text = this.ouTKMD.SO_GP;
                this.txtNGAYGP.Text = this.ouTKMD.NGAY_GP;
                this.txtNGAYHHGP.Text = this.ouTKMD.NGAY_HHGP;
                this.txtSOHD.Text = this.ouTKMD.SO_HD;
                this.txtNGAYKYHD.Text = this.ouTKMD.NGAY_HD;
                this.txtNGAYHHHD.Text = this.ouTKMD.NGAY_HHHD;
                this.txtSOHDTM.Text = this.ouTKMD.SO_HDTM;
                this.txtNGAYHDTM.Text = this.ouTKMD.NGAY_HDTM;
                this.cbxTENPTVT.SelectedValue = this.ouTKMD.MA_PTVT;
                this.txtSOHIEUPTVT.Text = this.ouTKMD.TEN_PTVT;
                this.txtNGAYPTVT.Text = this.ouTKMD.NGAYDEN;
                this.txtSOVTDON.Text = this.ouTKMD.VAN_DON;
                this.txtNGAYVTDON.Text = this.ouTKMD.NGAY_VANDON;
                this.txtMANUOC.Text = this.ouTKMD.NUOC_XK;
                this.txtCANGXEP.Text = this.ouTKMD.CANGNN;
                this.cbxTENCK.SelectedValue = this.ouTKMD.MA_CK;
                this.cbxDKGH.SelectedValue = this.ouTKMD.MA_GH;
                this.txtMANT.Text = this.ouTKMD.MA_NT;
                this.cbxTENPTTT.SelectedValue = this.ouTKMD.MA_PTTT;
                this.txtTYGIA.Text = this.ouTKMD.TYGIA_VND;
                this.txtCHUNGTU.Text = this.ouTKMD.CHUNG_TU;
                this.txtSOKIEN.Text = this.ouTKMD.SO_KIEN;
                this.txtTRLUONG.Text = this.ouTKMD.TR_LUONG;
                this.txtCONT20.Text = this.ouTKMD.SO_CONTAINER;
                this.txtCONT40.Text = this.ouTKMD.SO_CONTAINER40;
                this.txtSOTK.Text = this.ouTKMD.SOTK;
                this.txtNGAYDK.Text = this.ouTKMD.NGAY_DK;
                this.txtTKID.Text = this.ouTKMD.TK_ID;
                this.txtSOPL.Text = this.ouTKMD.SO_PLTK;
                this.txtPHIVC.Text = this.ouTKMD.PHI_VC;
                this.txtPHIBH.Text = this.ouTKMD.PHI_BH;
                // Both Convert.ToDecimal and the #,##0.00 format follow the current culture.
                this.txtTONGTGNT.Text = Convert.ToDecimal(this.ouTKMD.TONG_TGKB).ToString("#,##0.00") + " " + this.txtMANT.Text;
                this.txtTONGTGTT.Text = Convert.ToDecimal(this.ouTKMD.TONG_TGTT).ToString("#,##0.00") + " VND";
                // A declaration filed with an office other than the current one shows that
                // office's names in red. Rows[0] throws if V1_SHAIQUAN has no row for that MA_HQ.
                if (!string.IsNullOrEmpty(this.ouTKMD.MA_HQ) && this.ouTKMD.MA_HQ != Settings.fMAHQ)
                {
                    DataSet dataSet = clsDalOLE.GetDataSet("SELECT TEN_HQ,TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + this.ouTKMD.MA_HQ.Replace("'", "''") + "'");
                    this.txtTENHQ.Text = dataSet.Tables[0].Rows[0]["TEN_HQ"].ToString();
                    this.txtTENCUC.Text = dataSet.Tables[0].Rows[0]["TEN_CUC"].ToString();
                    this.txtTENHQ.ForeColor = Color.Red;
                    dataSet.Dispose();
                }
                else
                {
                    this.txtTENCUC.Text = clsDalOLE.GetFValue("SELECT TEN_CUC FROM V1_SHAIQUAN WHERE MA_HQ='" + (Settings.fMAHQ ?? "").Replace("'", "''") + "'");
                    this.txtTENHQ.Text = Settings.fTENHQ;
                    this.txtTENHQ.ForeColor = Color.Black;
                }
                this.txtTENDT.Focus();
                this.btnGHI.ChếĐộUpdate = true;
                this.LoadHangTKMD(this.ouTKMD.TK_ID);
                this.txtSOTNDT.Text = this.ouTKMD.SO_TNDT;
                this.txtNGAYTNDT.Text = this.ouTKMD.NGAY_TNDT;
                // Status text and colour come from clsPrivate. The branches below move each
                // TRANG_THAI up one lock mode, so 2 gives mode 3, which enables response and
                // cancel.
                this.txtTRTHAI.Text = clsPrivate.GetTTKB(this.ouTKMD.TRANG_THAI);
                this.txtTRTHAI.ForeColor = clsPrivate.GetColor(this.ouTKMD.TRANG_THAI);
                if (this.ouTKMD.TRANG_THAI == "0")
                {
                    this.KhoaTrangThai(1);
                }
                else if (this.ouTKMD.TRANG_THAI == "1")
                {
                    this.KhoaTrangThai(2);
                }
                else if (this.ouTKMD.TRANG_THAI == "2")
                {
                    this.KhoaTrangThai(3);
                }
                else if (this.ouTKMD.TRANG_THAI == "3")
                {
                    this.KhoaTrangThai(4);
                }
                else if (this.ouTKMD.TRANG_THAI == "4")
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

        /// <summary>
        /// Unbinding first and turning AutoGenerateColumns off keeps the designer columns, so the
        /// goods table binds only through their property names.
        /// </summary>
        private void LoadHangTKMD(string TK_ID)
        {
            try
            {
                this.grdListData.DataSource = null;
                BindingSource bindingSource = new BindingSource();
                bindingSource.DataSource = clsObject.GetDS_HANGTK(TK_ID).Tables[0];
                this.grdListData.AutoGenerateColumns = false;
                this.grdListData.DataSource = bindingSource;
                this.TinhTongThue();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
            }
        }

		/// <summary>
		/// Sums THUE_TONG over the data rows and skips the new-row placeholder. For example, rows
		/// of 1200000 and 300000 show as 1,500,000 VND, with the group separator taken from the
		/// culture.
		/// </summary>
		private void TinhTongThue()
		{
			decimal Thue = 0;
			for (int i = 0; i < this.grdListData.Rows.Count; i++)
			{
				if (this.grdListData.Rows[i].IsNewRow)
				{
					continue;
				}
				Thue += Convert.ToDecimal(this.grdListData.Rows[i].Cells["THUE_TONG"].Value);
			}
			this.txtTONGTHUE.Text = Thue.ToString("#,##0") + " VND";
		}

		/// <summary>
		/// Unlike TinhTongThue, this loop does not skip the new-row placeholder. With a TRIGIA_KB
		/// total of 1000, PHIVC 50, PHIBH 10 and TYGIA 2: chiPhi is 60, TONGTGTT is (1000 + 60) × 2
		/// = 2120, and CPHI1USD is 60 / 1000 = 0.06.
		/// </summary>
		private void TinhLaiTriGia()
		{
			this.TONGTGKB = 0;
			for (int i = 0; i < this.grdListData.Rows.Count; i++)
			{
				this.TONGTGKB += Convert.ToDecimal(this.grdListData.Rows[i].Cells["TRIGIA_KB"].Value);
			}
			// Empty or non-numeric fee or rate text makes Convert.ToDecimal throw, and this method
			// has no handler of its own.
			decimal chiPhi = Convert.ToDecimal(this.txtPHIVC.Text) + Convert.ToDecimal(this.txtPHIBH.Text);
			this.TONGTGTT = (this.TONGTGKB + chiPhi) * Convert.ToDecimal(this.txtTYGIA.Text);
			this.CPHI1USD = 0;
			// The check avoids dividing by zero when the goods total is 0; CPHI1USD then stays 0.
			if (this.TONGTGKB > 0)
			{
				this.CPHI1USD = chiPhi / this.TONGTGKB;
			}
		}

		/// <summary>
		/// Mode 0, a new unsaved declaration, allows only saving. Modes 1 and 5 allow editing,
		/// delete, declare, print and copy. Mode 2 allows declare and response with the grid
		/// read-only, and mode 3 allows response and cancel. Any other value allows only response,
		/// print and copy.
		/// </summary>
		private void KhoaTrangThai(int xTYPE)
		{
			if (xTYPE == 0)
			{
				this.isHotKey = true;
				this.isLock = false;
				this.btnGHI.Enabled = true;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = false;
				this.btnPHANHOI.Enabled = false;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = false;
				this.btnTKTGPP1.Enabled = false;
				this.btnCOPY.Enabled = false;
				this.chkCOPYLIST.Enabled = false;
				this.grdListData.ReadOnly = false;
				// In the editable modes, STT, TRIGIA_TT, the three tax columns and THUE_TONG stay
				// read-only while the rest of the grid can be edited.
				this.grdListData.Columns["STT"].ReadOnly = true;
				this.grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
				this.grdListData.Columns["THUE_XNK"].ReadOnly = true;
				this.grdListData.Columns["THUE_TTDB"].ReadOnly = true;
				this.grdListData.Columns["THUE_VAT"].ReadOnly = true;
				this.grdListData.Columns["THUE_TONG"].ReadOnly = true;
			}
			else if (xTYPE == 1 || xTYPE == 5)
			{
				this.isHotKey = true;
				this.isLock = false;
				this.btnGHI.Enabled = true;
				this.btnXOATK.Enabled = true;
				this.btnKHAIBAO.Enabled = true;
				this.btnPHANHOI.Enabled = false;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = true;
				this.btnTKTGPP1.Enabled = true;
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
				this.isHotKey = false;
				this.isLock = true;
				this.btnGHI.Enabled = false;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = true;
				this.btnPHANHOI.Enabled = true;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = true;
				this.btnTKTGPP1.Enabled = true;
				this.btnCOPY.Enabled = true;
				this.chkCOPYLIST.Enabled = true;
				this.grdListData.ReadOnly = true;
			}
			else if (xTYPE == 3)
			{
				this.isHotKey = false;
				this.isLock = true;
				this.btnGHI.Enabled = false;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = false;
				this.btnPHANHOI.Enabled = true;
				this.btnHUYKB.Enabled = true;
				this.btnIN.Enabled = true;
				this.btnTKTGPP1.Enabled = true;
				this.btnCOPY.Enabled = true;
				this.chkCOPYLIST.Enabled = true;
				this.grdListData.ReadOnly = true;
			}
			else
			{
				this.isHotKey = false;
				this.isLock = true;
				this.btnGHI.Enabled = false;
				this.btnXOATK.Enabled = false;
				this.btnKHAIBAO.Enabled = false;
				this.btnPHANHOI.Enabled = true;
				this.btnHUYKB.Enabled = false;
				this.btnIN.Enabled = true;
				this.btnTKTGPP1.Enabled = true;
				this.btnCOPY.Enabled = true;
				this.chkCOPYLIST.Enabled = true;
				this.grdListData.ReadOnly = true;
			}
		}

		/// <summary>
		/// false shows the busy panel and true hides it. Both clear the status text and reset the
		/// progress bar, so callers set lblSTATUSDG after passing false.
		/// </summary>
		private void EnableControl(bool CanEdit)
		{
			this.lblSTATUSDG.Text = "";
			this.prgPrssDG.Value = 0;
			this.pSTATUS.Visible = !CanEdit;
		}

		/// <summary>
		/// Red marks an error message and blue any other message.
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
	}
}
