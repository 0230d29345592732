/*
 * Connects to a second database from the server, database, login and password boxes, lists its
 * declarations in grdListData, and loads them into a contract picked through frmGCChonHD.
 * Connecting sets xChuoiKetNoi and choosing a contract sets xHDID; loading needs both and refuses
 * to run while xHDID is empty. clsKetChuyen.NapTK receives the grid and two callbacks: one builds
 * a declaration from a row's TKID, MA_LH and MA_HQ cells over a given connection, and one writes
 * it against xHDID.
 */
using System;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmGCKetChuyenGCECUS : nForm
    {
        BindingSource myBind = new BindingSource();
        /// <summary>
        /// Built before the try in btnKETNOI_Click, so it keeps the new value even if listing
        /// fails.
        /// </summary>
        string xChuoiKetNoi = "";
        /// <summary>
        /// Chosen contract id; empty means none chosen, which btnNAP_Click rejects.
        /// </summary>
        string xHDID = "";

        public frmGCKetChuyenGCECUS()
        {
            InitializeComponent();
        }

        private void btnKETNOI_Click(object sender, EventArgs e)
        {
            xChuoiKetNoi = clsKetChuyen.ChuoiKetNoi(txtSERVER.Text, txtDATABASE.Text, txtLOGIN.Text, txtPASSWORD.Text);
            try
            {
                myBind.DataSource = clsKetChuyen.DanhSachTK(xChuoiKetNoi, true);
                grdListData.DataSource = myBind;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void btnCHONHD_Click(object sender, EventArgs e)
        {
            frmGCChonHD oFrm = new frmGCChonHD();
            // Only Yes counts as a choice; any other result keeps the previous contract and its
            // number.
            if (oFrm.ShowDialog() == DialogResult.Yes)
            {
                xHDID = oFrm.SelectedHDID;
                txtSOHD.Text = clsObject.GETobjHDGC(Settings.fMAHQ, Settings.fMADV, xHDID).SO_HD;
            }
        }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex -1 is the header row, so header clicks are ignored.
            if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
            {
                // Convert.ToBoolean(null) is false, so a never-set cell becomes checked on the
                // first click.
                grdListData.CurrentRow.Cells["xCheck"].Value = (!Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value));
            }
        }

        private void btnNAP_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(xHDID))
            {
                MessageBoxHelper.Show("Xin vui lòng chọn hợp đồng trước khi nạp tờ khai!", eAlertType.CanhBao);
                return;
            }
            try
            {
                int xDem = clsKetChuyen.NapTK(grdListData, xChuoiKetNoi,
                    (xDong, myConn) => clsObject.GETobjTKMDSXXK_ECUS(xDong.Cells["TKID"].Value.ToString(), xDong.Cells["MA_LH"].Value.ToString(), xDong.Cells["MA_HQ"].Value.ToString(), myConn),
                    oTKMD => clsKetChuyen.GhiGC(xHDID, oTKMD));
                // xDem is the count NapTK returns, shown to the user.
                clsAll.ShowFlashMess("Đã nạp xong " + xDem + " tờ khai!");
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
