/*
 * Lists the products of the current MA_HQ and MA_DV that have no norm rows yet, then copies the
 * norm rows of the product in ouSP onto the one the user picks. LoadData fills the grid through
 * myBind1, and typing in txtHSLOC filters it by product code. Double-click in the grid and Enter
 * in either control all route to the Copy button. The form ends with DialogResult Yes after a copy
 * and No on exit, and xMASP keeps the chosen target code.
 */
#region Using directives

using System;
using System.Windows.Forms;

#endregion Using directives

namespace VELBEVIK
{
    public partial class frmSXDinhMucCopy : nForm
    {
        public frmSXDinhMucCopy()
        {
            InitializeComponent();
        }

        private static string EscapeSql(object value)
        {
            // Doubles single quotes so values can sit inside SQL string literals; A'B becomes
            // A''B, and null becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Left empty, so the grid stays unfilled until LoadData is called.
        /// </summary>
        private void frmSXDinhMucCopy_Load(object sender, EventArgs e)
        {                        
        }

        public void LoadData()
        {
            txtHSLOC.SelectAll();
            try
            {
                // Excludes any product already present in V1_SXXK_DDINHMUC_DISTINCT for the same
                // MA_HQ and MA_DV, so only products lacking norms are offered.
                myBind1.DataSource = clsDalOLE.GetBindView("SELECT MA_SP,TEN_SP FROM SXXK_SSP WHERE MA_HQ='" + EscapeSql(VELBEVIK.Qk.Settings.fMAHQ) + "' AND MA_DV='" + EscapeSql(VELBEVIK.Qk.Settings.fMADV) + "' AND MA_SP NOT IN (SELECT MA_SP FROM V1_SXXK_DDINHMUC_DISTINCT WHERE MA_HQ='" + EscapeSql(VELBEVIK.Qk.Settings.fMAHQ) + "' AND MA_DV='" + EscapeSql(VELBEVIK.Qk.Settings.fMADV) + "')  ORDER BY MA_SP");                
                grdRIENG.DataSource = myBind1;                
            }
            catch (Exception E) { clsAll.ShowGlobalError(this.Name, E); }
        }

        private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            btnGHI.PerformClick();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            try
            {
                // With no current row, CurrentRow is null and the access throws; the error is
                // shown instead of copying.
                xMASP = grdRIENG.CurrentRow.Cells["MA_SP"].Value.ToString();
                // Reads the source rows by ouSP.MA_SP and writes them under the selected code,
                // keeping MA_NPL, DM_SD and TL_HH. ouSP.MA_SP must be set before the click.
                clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_HQ,MA_DV,MA_SP,MA_NPL,DM_SD,TL_HH) SELECT MA_HQ,MA_DV,'" + EscapeSql(xMASP) + "',MA_NPL,DM_SD,TL_HH FROM SXXK_DDINHMUC WHERE MA_HQ='" + EscapeSql(VELBEVIK.Qk.Settings.fMAHQ) + "' AND MA_DV='" + EscapeSql(VELBEVIK.Qk.Settings.fMADV) + "' AND MA_SP='" + EscapeSql(ouSP.MA_SP) + "'");
                clsAll.ShowFlashMess("Sao chép thành công!");
                this.DialogResult = DialogResult.Yes;
            }
            catch (Exception E) { clsAll.ShowGlobalError(this.Name, E); }
        }

        private void grdRIENG_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter )
            {
                btnGHI.PerformClick();
            }
        }

        private void txtHSLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Keeps rows whose MA_SP contains the typed text, so "A1" shows XA10 and A1B.
                // Errors from setting the filter are ignored, and the previous filter stays.
                myBind1.Filter = " MA_SP LIKE '%" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";                
            }
            catch { }
        }

        private void txtHSLOC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btnGHI.PerformClick();
            }
        }
    }
}
