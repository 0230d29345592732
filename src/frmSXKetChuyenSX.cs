/*
 * Lets the user enter server details and list records from that database in a grid. The user ticks
 * rows and loads them through clsKetChuyen.NapTK. The connect button builds a connection string
 * from the four text boxes and binds the DanhSachTK result to the grid. The load button reuses
 * that stored string, so it depends on connect having run first.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmSXKetChuyenSX : nForm
    {
        BindingSource myBind = new BindingSource();
        /// <summary>
        /// Set by connect and reused by load. It is assigned before the try, so it keeps the new
        /// string even when the list call fails.
        /// </summary>
        string xChuoiKetNoi = "";

        public frmSXKetChuyenSX()
        {
            InitializeComponent();
        }

        private void btnKETNOI_Click(object sender, EventArgs e)
        {
            xChuoiKetNoi = clsKetChuyen.ChuoiKetNoi(txtSERVER.Text, txtDATABASE.Text, txtLOGIN.Text, txtPASSWORD.Text);
            try
            {
                myBind.DataSource = clsKetChuyen.DanhSachTK(xChuoiKetNoi, false);
                grdListData.DataSource = myBind;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The header row has RowIndex -1 and is skipped.
            if (e.RowIndex >= 0 && e.ColumnIndex == grdListData.Columns["xCheck"].Index)
            {
                // Convert.ToBoolean returns false for a null value, so a cell with no value
                // becomes checked on its first click.
                grdListData.CurrentRow.Cells["xCheck"].Value = (!Convert.ToBoolean(grdListData.CurrentRow.Cells["xCheck"].Value));
            }
        }

        private void btnNAP_Click(object sender, EventArgs e)
        {
            try
            {
                // The first callback reads four cells as strings and fetches a record over the
                // connection that NapTK supplies. A null cell throws and ends up in the catch
                // below. The second callback writes that record through GhiSXXK.
                int xDem = clsKetChuyen.NapTK(grdListData, xChuoiKetNoi,
                    (xDong, myConn) => clsObject.GETobjTKMDSXXK_HQ(xDong.Cells["SOTK"].Value.ToString(), xDong.Cells["MA_LH"].Value.ToString(), xDong.Cells["MA_HQ"].Value.ToString(), xDong.Cells["NAMDK"].Value.ToString(), myConn),
                    oTKMD => clsKetChuyen.GhiSXXK(oTKMD));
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
