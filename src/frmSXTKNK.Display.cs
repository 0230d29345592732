/*
 * Loads one record into the form and sets how much of it can be changed. LoadTKMD fetches the
 * record into the shared ouTKMD field and copies its values into the header controls. It then
 * binds the record's item rows to grdListData through a BindingSource and totals their THUE_TONG
 * column. It finishes by mapping the record's TRANG_THAI code to a KhoaTrangThai level, which sets
 * the isHotKey flag, the enabled buttons and the grid's read-only state. The other handlers of
 * this form read that flag and ouTKMD. Smaller helpers recompute the value totals into the
 * TONGTGKB, TONGTGTT and CPHI1USD fields, drive the status label and panel, and open a partner
 * chooser.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace VELBEVIK
{
    public partial class frmSXTKNK : nForm
    {
        /// <summary>
        /// Any exception from the fetch, the copying, the item load or the status mapping goes to
        /// clsAll.ShowGlobalError. A failure partway through therefore leaves the controls partly
        /// filled, with the previous button states still in place.
        /// </summary>
        public void LoadTKMD(string TKID)
        {
            try
            {
                // Lets pending window messages run before the fetch blocks the UI thread.
                System.Windows.Forms.Application.DoEvents();
                // ouTKMD is the form-wide current record. The copy, delete, approve and tab
                // handlers in the other partial file read its TK_ID, so it must be assigned before
                // any of them run.
                ouTKMD = clsObject.GETobjTKMDSXXK(TKID);

                txtTENDT.Text = ouTKMD.DV_DT;

                txtMAUT.Text = ouTKMD.MA_DVUT;
                txtTENUT.Text = ouTKMD.TEN_DVUT;
                txtMADL.Text = ouTKMD.MA_DLY;
                txtTENDL.Text = ouTKMD.TEN_DLY;
                txtTENCH.Text = ouTKMD.TENCH;
                txtMALH.Text = ouTKMD.MA_LH;

                txtSOGP.Text = ouTKMD.SO_GP;
                txtNGAYGP.Text = ouTKMD.NGAY_GP;
                txtNGAYHHGP.Text = ouTKMD.NGAY_HHGP;
                txtSOHD.Text = ouTKMD.SO_HD;
                txtNGAYKYHD.Text = ouTKMD.NGAY_HD;
                txtNGAYHHHD.Text = ouTKMD.NGAY_HHHD;
                txtSOHDTM.Text = ouTKMD.SO_HDTM;
                txtNGAYHDTM.Text = ouTKMD.NGAY_HDTM;

                cbxTENPTVT.SelectedValue = ouTKMD.MA_PTVT;
                txtSOHIEUPTVT.Text = ouTKMD.TEN_PTVT;
                txtNGAYPTVT.Text = ouTKMD.NGAYDEN;
                txtSOVTDON.Text = ouTKMD.VAN_DON;
                txtNGAYVTDON.Text = ouTKMD.NGAY_VANDON;
                txtMANUOC.Text = ouTKMD.NUOC_XK;
                txtCANGXEP.Text = ouTKMD.CANGNN;

                cbxTENCK.SelectedValue = ouTKMD.MA_CK;
                cbxDKGH.SelectedValue = ouTKMD.MA_GH;
                txtMANT.Text = ouTKMD.MA_NT;
                cbxTENPTTT.SelectedValue = ouTKMD.MA_PTTT;
                txtTYGIA.Text = ouTKMD.TYGIA_VND;
                txtCHUNGTU.Text = ouTKMD.CHUNG_TU;
                txtSOKIEN.Text = ouTKMD.SO_KIEN;
                txtTRLUONG.Text = ouTKMD.TR_LUONG;
                txtCONT20.Text = ouTKMD.SO_CONTAINER;
                txtCONT40.Text = ouTKMD.SO_CONTAINER40;
                txtSOTK.Text = ouTKMD.SOTK;
                txtNGAYDK.Text = ouTKMD.NGAY_DK;
                txtTKID.Text = ouTKMD.TK_ID;
                txtSOPL.Text = ouTKMD.SO_PLTK;
                txtPHIVC.Text = ouTKMD.PHI_VC;
                txtPHIBH.Text = ouTKMD.PHI_BH;

                // The stored totals are converted to decimal and formatted with group separators
                // and two decimals under the current culture. For example, 1234.5 becomes
                // "1,234.50" followed by a space and the currency code. txtMANT has already been
                // filled above, so the suffix matches this record.
                txtTONGTGNT.Text = Convert.ToDecimal(ouTKMD.TONG_TGKB).ToString("#,##0.00") + " " + txtMANT.Text;
                txtTONGTGTT.Text = Convert.ToDecimal(ouTKMD.TONG_TGTT).ToString("#,##0.00") + " VND";
                
                txtTENDT.Focus();
                // RefreshForm sets this flag to false for a blank record. Setting it to true here
                // is what distinguishes a loaded record for btnGHI.
                btnGHI.ChếĐộUpdate = true;

                // Items load after the header. LoadHangTKMD also refreshes txtTONGTHUE from the
                // newly bound rows.
                LoadHangTKMD(ouTKMD.TK_ID);

                txtSOTNDT.Text = ouTKMD.SO_TNDT;
                txtNGAYTNDT.Text = ouTKMD.NGAY_TNDT;

                txtTRTHAI.Text = clsPrivate.GetTTKB(ouTKMD.TRANG_THAI);
                txtTRTHAI.ForeColor = clsPrivate.GetColor(ouTKMD.TRANG_THAI);

                // Status codes "0" to "4" map to levels 1 to 5. Any other value, including null,
                // maps to level 0, the level used for a blank record. KhoaTrangThai treats levels
                // 1 and 5 the same way.
                if (ouTKMD.TRANG_THAI == "0")
                {
                    KhoaTrangThai(1);
                }
                else if (ouTKMD.TRANG_THAI == "1")
                {
                    KhoaTrangThai(2);
                }
                else if (ouTKMD.TRANG_THAI == "2")
                {
                    KhoaTrangThai(3);
                }
                else if (ouTKMD.TRANG_THAI == "3")
                {
                    KhoaTrangThai(4);
                }
                else if (ouTKMD.TRANG_THAI == "4")
                {
                    KhoaTrangThai(5);
                }
                else
                {
                    KhoaTrangThai(0);
                }
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }

        /// <summary>
        /// Binds the first table of the returned DataSet. AutoGenerateColumns is false, so only the
        /// columns defined on the grid are shown, and they pick their data by property name. If the
        /// query throws, the grid keeps its previous source and only a message is shown.
        /// </summary>
        private void LoadHangTKMD(string TK_ID)
        {
            try
            {
                BindingSource bs = new BindingSource();
                bs.DataSource = clsObject.GetDS_HANGTK_SXXK(TK_ID).Tables[0];

                grdListData.AutoGenerateColumns = false;
                grdListData.DataSource = bs;

                // Runs after the new source is assigned, so the tax sum covers the rows just
                // loaded.
                TinhTongThue();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Không đọc được thông tin hàng tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Sums THUE_TONG over every grid row and rounds the result to whole units for display. For
        /// example, cells 1000.4 and 2000.3 give 3000.7, shown as "3,001 VND". A row whose cell
        /// value is null adds 0, because Convert.ToDecimal(null) returns 0.
        /// </summary>
        private void TinhTongThue()
        {
            decimal thue = 0;
            for (int j = 0; j < grdListData.Rows.Count; j++)
            {
                thue += Convert.ToDecimal(grdListData.Rows[j].Cells["THUE_TONG"].Value);
            }
            txtTONGTHUE.Text = thue.ToString("#,##0") + " VND";
        }

        /// <summary>
        /// Recomputes three form fields from the grid and the header boxes. Text that is not
        /// numeric in the fee or rate boxes throws, and nothing here catches it.
        /// </summary>
        private void TinhLaiTriGia()
        {
            TONGTGKB = 0;
            for (int j = 0; j < grdListData.Rows.Count; j++)
            {
                TONGTGKB += Convert.ToDecimal(grdListData.Rows[j].Cells["TRIGIA_KB"].Value);
            }

            // Example: with items summing to 1000, transport fee 30 and insurance 20, phi is 50.
            // TONGTGTT is then (1000 + 50) * rate, and with a rate of 23000 that is 24,150,000.
            decimal phi = Convert.ToDecimal(txtPHIVC.Text) + Convert.ToDecimal(txtPHIBH.Text);

            TONGTGTT = (TONGTGKB + phi) * Convert.ToDecimal(txtTYGIA.Text);

            CPHI1USD = 0;
            // CPHI1USD is the fee per unit of declared value, 50 / 1000 = 0.05 in the example
            // above. It stays 0 when the item total is 0 or less, which avoids dividing by zero.
            if (TONGTGKB > 0)
            {
                CPHI1USD = phi / TONGTGKB;
            }
        }

        /// <summary>
        /// Sets the lock level. Levels 0, 1 and 5 set isHotKey to true and leave the grid editable,
        /// while the derived price and tax columns stay read-only. Level 0 enables only save.
        /// Levels 1 and 5 also enable delete, declare, print and copy. Levels 2, 3 and 4 clear
        /// isHotKey and make the whole grid read-only. Each of those levels enables a different mix
        /// of the declare, response and cancel buttons. The named columns must exist on the grid,
        /// or the editable branches throw.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            if (xTYPE == 0)
            {
                isHotKey = true;
                btnGHI.Enabled = true;
                btnXOATK.Enabled = false;
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = false;
                btnHUYKB.Enabled = false;
                btnIN.Enabled = false;
                btnCOPY.Enabled = false;
                chkCOPYLIST.Enabled = false;

                grdListData.ReadOnly = false;
                grdListData.Columns["STT"].ReadOnly = true;
                grdListData.Columns["MA_HANG"].ReadOnly = true;
                grdListData.Columns["MA_DVT"].ReadOnly = true;
                grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                grdListData.Columns["THUE_XNK"].ReadOnly = true;
                grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                grdListData.Columns["THUE_VAT"].ReadOnly = true;
                grdListData.Columns["THUE_TONG"].ReadOnly = true;
            }
            else if (xTYPE == 1 || xTYPE == 5)
            {
                isHotKey = true;
                btnGHI.Enabled = true;
                btnXOATK.Enabled = true;
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = false;
                btnHUYKB.Enabled = false;
                btnIN.Enabled = true;
                btnCOPY.Enabled = true;
                chkCOPYLIST.Enabled = true;

                grdListData.ReadOnly = false;
                grdListData.Columns["STT"].ReadOnly = true;
                grdListData.Columns["MA_HANG"].ReadOnly = true;
                grdListData.Columns["MA_DVT"].ReadOnly = true;
                grdListData.Columns["TRIGIA_TT"].ReadOnly = true;
                grdListData.Columns["THUE_XNK"].ReadOnly = true;
                grdListData.Columns["THUE_TTDB"].ReadOnly = true;
                grdListData.Columns["THUE_VAT"].ReadOnly = true;
                grdListData.Columns["THUE_TONG"].ReadOnly = true;
                return;
            }
            else if (xTYPE == 2)
            {
                isHotKey = false;
                btnGHI.Enabled = false;
                btnXOATK.Enabled = false;
                btnKHAIBAO.Enabled = true;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnIN.Enabled = true;
                btnCOPY.Enabled = true;
                chkCOPYLIST.Enabled = true;

                grdListData.ReadOnly = true;
            }
            else if (xTYPE == 3)
            {
                isHotKey = false;
                btnGHI.Enabled = false;
                btnXOATK.Enabled = false;
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = true;
                btnIN.Enabled = true;
                btnCOPY.Enabled = true;
                chkCOPYLIST.Enabled = true;

                grdListData.ReadOnly = true;
            }
            else
            {
                isHotKey = false;
                btnGHI.Enabled = false;
                btnXOATK.Enabled = false;
                btnKHAIBAO.Enabled = false;
                btnPHANHOI.Enabled = true;
                btnHUYKB.Enabled = false;
                btnIN.Enabled = true;
                btnCOPY.Enabled = true;
                chkCOPYLIST.Enabled = true;

                grdListData.ReadOnly = true;
            }
            return;
        }

        /// <summary>
        /// Clears the status text, resets the progress bar, and shows the pSTATUS panel only while
        /// CanEdit is false.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            lblSTATUSDG.Text = "";
            prgPrssDG.Value = 0;
            pSTATUS.Visible = !CanEdit;
        }

        /// <summary>
        /// Shows the message in red when Err is true and in blue otherwise.
        /// </summary>
        private void ShowStatus(string strMess, bool Err)
        {
            if (Err)
            {
                this.lblSTATUSDG.ForeColor = System.Drawing.Color.Red;
            }
            else
            {
                this.lblSTATUSDG.ForeColor = System.Drawing.Color.Blue;
            }
            lblSTATUSDG.Text = strMess;
        }

        /// <summary>
        /// Opens the chooser modally, passes the current partner text as the search term and this
        /// form as myParent3. The using block disposes the dialog after it closes.
        /// </summary>
        private void mF2_Click(object sender, EventArgs e)
        {
            using (frmKDChonDoiTac frm = new frmKDChonDoiTac()
            {
                xSTT = 3,
                xFind = txtTENDT.Text,
                myParent3 = this
            })
            {
                frm.ShowDialog();
            }
        }
    }
}
