/*
 * Copies declarations from another database into this program. The connect button builds a
 * connection string from the four text boxes and lists declarations in the grid. Clicks on the
 * xCheck column tick rows, and the load button passes the grid to clsKetChuyen.NapTK together with
 * a loader and a writer. Connect must run first, because xChuoiKetNoi starts empty and is set only
 * there.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmKDKetChuyenKDECUS : nForm
    {
        BindingSource myBind = new BindingSource();
        string xChuoiKetNoi = "";

        public frmKDKetChuyenKDECUS()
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

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
            {
                // Convert.ToBoolean turns an unset (null) cell into false, so the first click on a
                // fresh row ticks it.
                grdListData.CurrentRow.Cells["xCheck"].Value = (!Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value));
            }
        }

        private void btnNAP_Click(object sender, EventArgs e)
        {
            try
            {
                // The first lambda builds a declaration object from the row's TKID, MA_LH and
                // MA_HQ cells over the connection NapTK supplies, and the second writes it through
                // GhiKD. xDem is the count NapTK returns.
                int xDem = clsKetChuyen.NapTK(grdListData, xChuoiKetNoi,
                    (xDong, myConn) => clsObject.GETobjTKMDKD_ECUS(xDong.Cells["TKID"].Value.ToString(), xDong.Cells["MA_LH"].Value.ToString(), xDong.Cells["MA_HQ"].Value.ToString(), myConn),
                    oTKMD => clsKetChuyen.GhiKD(oTKMD));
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
