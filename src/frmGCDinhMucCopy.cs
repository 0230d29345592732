/*
 * Lists the products of the same contract (ouSP.HD_ID) that have no norm rows yet, lets the user
 * filter them by code, and copies every norm row of ouSP.MA_SP onto the chosen product. The caller
 * must set ouSP and then call LoadData, since the query reads ouSP. Double-click, or Enter in the
 * grid or the filter box, all go through the Copy button's click handler. The outcome comes back
 * through DialogResult: Yes after a copy, No on exit.
 */
using System;
using System.Windows.Forms;
using VELBEVIK;

namespace VELBEVIK
{
    public partial class frmGCDinhMucCopy : nForm
    {
        /// <summary>
        /// LoadData replaces this binding, and the filter box filters the new instance.
        /// </summary>
        private BindingSource myBind1 = new BindingSource();
        public clsObject.objSPGC ouSP;
        public string xMASP = "";

        public frmGCDinhMucCopy()
        {
            InitializeComponent();
        }

        private void frmGCDinhMucCopy_Load(System.Object sender, System.EventArgs e)
        {
        }

        public void LoadData()
        {
            txtHSLOC.SelectAll();
            try
            {
                // Products already present in V1_GC_DDINHMUC_DISTINCT are left out, so a product
                // with any norm row is never offered as a target.
                myBind1 = clsDalOLE.GetBindView("SELECT MA_SP,TEN_SP FROM GC_SSP WHERE HD_ID=" + ouSP.HD_ID + " AND MA_SP NOT IN " + "(SELECT MA_SP FROM V1_GC_DDINHMUC_DISTINCT WHERE HD_ID=" + ouSP.HD_ID + ") " + " ORDER BY MA_SP");
                grdRIENG.DataSource = myBind1;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void grdRIENG_CellDoubleClick(System.Object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            btnGHI.PerformClick();
        }

        private void btnTHOAT_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            try
            {

                // With no current row (for example, a filter that matches nothing), this throws
                // and the catch shows the error, leaving the dialog open.
                xMASP = grdRIENG.CurrentRow.Cells["MA_SP"].Value.ToString();
                // Copies the rows with the same HD_ID, changing only MA_SP; single quotes are
                // doubled inside the literals.
                clsDalOLE.AffectData("INSERT INTO GC_DDINHMUC(HD_ID,MA_SP,MA_NPL,DM_SD,TL_HH) SELECT HD_ID,'" + xMASP.Replace("'", "''") + "',MA_NPL,DM_SD,TL_HH FROM GC_DDINHMUC WHERE HD_ID=" + ouSP.HD_ID + " AND MA_SP='" + (ouSP.MA_SP + "").Replace("'", "''") + "'");
                clsAll.ShowFlashMess("Sao chép thành công!");
                DialogResult = DialogResult.Yes;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void grdRIENG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnGHI.PerformClick();
            }
        }

        private void txtHSLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Matches codes containing the text, so "A1" keeps "XA10"; an empty box shows all
                // rows, and filter errors are ignored.
                myBind1.Filter = " MA_SP LIKE '%" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
            }
            catch
            {
            }
        }

        private void txtHSLOC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnGHI.PerformClick();
            }
        }
    }
}
