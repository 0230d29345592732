/*
 * Shows the contracts returned by clsObject.GetDS_HDGC for the current Settings customs and unit
 * codes, lets the user narrow them by contract number, and closes with a result. Enter in the text
 * box or grid, a double-click or the Chọn button all go through SelectHD, which sets SelectedHDID
 * and returns Yes. Escape returns No.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Web;
using System.Web.Services;
using VELBEVIK.Qk;


namespace VELBEVIK
{
    public partial class frmGCChonHD : nForm
    {
        BindingSource myBind = new BindingSource();
        public frmGCChonHD()
        {
            InitializeComponent();
        }

        private void frmGCChonHD_Load(object sender, EventArgs e)
        {
            txtTENDV.Text = Settings.fTENDV ;
            // The grid is bound through myBind, so the filter and the Position set below act on
            // the grid.
            myBind.DataSource = clsObject.GetDS_HDGC(Settings.fMAHQ,Settings.fMADV).Tables[0];
            grdListData.DataSource = myBind;                        
            // Preselects the row whose HD_ID equals Settings.fHDID. If nothing matches, the
            // position stays at the first row.
            for (int i = 0; i < grdListData.RowCount; i++)
            {
                if (grdListData.Rows[i].Cells["HD_ID"].Value.ToString() == Settings.fHDID)
                {
                    myBind.Position = i;
                }
            }
        }

        private void txtSOHD_TextChanged(object sender, EventArgs e)
        {
            // Rebuilds the filter on every keystroke as a substring match. For example, typing 12
            // gives SO_HD like '%12%'.
            myBind.Filter = " SO_HD like '%" + clsAll.EscapeLikeValue(txtSOHD.Text) + "%'";
        }

        private void grdListData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectHD();
                
            }
            else if(e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
            }
        } 
        

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectHD();
        }

        private void txtSOHD_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectHD();

            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
            }
        }

  
        public string SelectedHDID;

        private void SelectHD()
        {
            // An empty grid, such as when the filter matches nothing, ends the dialog with No.
            if (grdListData.RowCount > 0)
            {
                SelectedHDID = grdListData.CurrentRow.Cells["HD_ID"].Value.ToString() ;
                // A ticked checkbox stores the choice in Settings, so the next load preselects it.
                if (chkLUON.Checked)
                {
                    VELBEVIK.Qk.Settings.fHDID = SelectedHDID;
                    Settings.fTUYETDOI = "X";
                }
                DialogResult = DialogResult.Yes;
            }
            else
            {
                DialogResult = DialogResult.No;
            }            
        }

        private void dongCSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            SelectHD();
        }

    }
}
