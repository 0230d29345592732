/*
 * Lets the user pick one record of the list loaded for HD_ID. Load fills the main grid through the
 * shared binding source and preselects the row whose PK_ID equals PKID, and both text boxes filter
 * that same source. Each selection change reloads the second grid with the rows for the current
 * PK_ID. Enter, double-click or the choose button stores the current PK_ID in SelectedPKID and
 * returns DialogResult.Yes, while Escape returns No. HD_ID, SO_HD and PKID must be set before the
 * form loads.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmGCChonPL : nForm
    {
        public string HD_ID;
        public string SO_HD;
        public string PKID;
        public string SelectedPKID;
        System.Windows.Forms.BindingSource myBind = new System.Windows.Forms.BindingSource();
        public frmGCChonPL()
        {
            InitializeComponent();
        }
        private void frmGCChonPL_Load(object sender, System.EventArgs e)
        {
            txtSOHD.Text = SO_HD;
            myBind.DataSource = clsObject.GetDS_PKHD(HD_ID).Tables[0];
            grdListData.DataSource = myBind;
            // Nếu có PKID truyền vào thì tìm và select dòng đó
            if (!string.IsNullOrEmpty(PKID))
            {
                // The loop has no break, so if several rows match, the last one wins. Rows 2 and 5
                // matching leaves Position at 5.
                for (int i = 0; i < grdListData.RowCount; i++)
                {
                    if (grdListData.Rows[i].Cells["PK_ID"].Value.ToString() == PKID)
                    {
                        myBind.Position = i;
                    }
                }
            }
            else { myBind.MoveFirst(); }
        }
        private void txtSOPK_TextChanged(object sender, System.EventArgs e)
        {
            // Assigning Filter replaces any PK_ID filter set by the other box, so only the box
            // edited last narrows the list.
            myBind.Filter = " SO_PK like '%" + clsAll.EscapeLikeValue(txtSOPK.Text) + "%'";
        }
        private void txtPKID_TextChanged(object sender, System.EventArgs e)
        {
            // If the expression is rejected, it falls back to a pattern matching every non-null
            // SO_PK.
            try { myBind.Filter = " PK_ID ='" + txtPKID.Text + "'"; }
            catch { myBind.Filter = " SO_PK like '%%'"; }
        }
        private void grdListData_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectPK();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
            }
        }
        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SelectPK();
        }
        private void txtSOPK_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectPK();
            }
            else if (e.KeyCode == Keys.Escape)
            {
                DialogResult = DialogResult.No;
            }
        }
        /// <summary>
        /// Reads the grid's current row, which follows the binding position. When filtering leaves
        /// no rows, it returns No.
        /// </summary>
        private void SelectPK()
        {
            if (grdListData.RowCount > 0)
            {
                SelectedPKID = grdListData.CurrentRow.Cells["PK_ID"].Value.ToString();
                DialogResult = DialogResult.Yes;
            }
            else { DialogResult = DialogResult.No; }
        }
        private void dongCSToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.No;
        }
        private void grdListData_SelectionChanged(object sender, System.EventArgs e)
        {

            try
            {
                // When HD_ID or PK_ID does not parse as a long, or there is no current row, the
                // catch empties this grid.
                grdNOIDUNG.DataSource = clsDalOLE.GetBindView("SELECT TEN_LPK FROM V1_GC_DPHULUC_NOIDUNG WHERE HD_ID=" + long.Parse(HD_ID) + " AND PK_ID=" + long.Parse(grdListData.CurrentRow.Cells["PK_ID"].Value.ToString()) + " ORDER BY MA_LPK");
            }
            catch { grdNOIDUNG.DataSource = null; }
        }
        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            // Closes without setting DialogResult, leaving SelectedPKID unchanged.
            Dispose();
        }
        private void btnGHI_Click(object sender, System.EventArgs e)
        {
            SelectPK();
        }

    }
}
