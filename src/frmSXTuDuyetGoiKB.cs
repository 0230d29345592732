/*
 * Shows a declaration package's number, creation date and status, which the caller must set in
 * xKBID, xNGAYNHAP and xTRANGTHAI before the form loads. The user picks one of four radio buttons.
 * Saving writes the matching code "0" to "3" to SXXK_DKHAIBAO and closes with Yes; closing returns
 * No.
 */
using System;
using System.Data.SqlClient;
using System.Resources;
using System.Windows.Forms;
using System.Globalization;

namespace VELBEVIK
{
    public partial class frmSXTuDuyetGoiKB : VELBEVIK.nForm
    {
        public frmSXTuDuyetGoiKB()
        {
            InitializeComponent();
        }
        private void frmSXTuDuyetGoiKB_Load(object sender, EventArgs e)
        {
            txtSOTHEODOI.Text = xKBID;
            txtNGAYDK.Text = xNGAYNHAP;

            // Codes "0" to "3" map to chk1 to chk4. Any other value leaves chk1 checked, its
            // designer default.
            switch (xTRANGTHAI)
            {
                case "0":
                    chk1.Checked = true;
                    break;
                case "1":
                    chk2.Checked = true;
                    break;
                case "2":
                    chk3.Checked = true;
                    break;
                case "3":
                    chk4.Checked = true;
                    break;
            }

        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // The default "0" already covers chk1, so that branch is empty.
            string TRANGTHAI = "0";
            if (chk1.Checked==true)
            {

            }
            else if (chk2.Checked == true)
            {
                TRANGTHAI = "1";
            }
            else if (chk3.Checked == true)
            {
                TRANGTHAI = "2";
            }
            else if (chk4.Checked == true)
            {
                TRANGTHAI = "3";
            }
            try
            {
                long kbId;
                // Only a numeric xKBID reaches the WHERE clause. Otherwise nothing is saved, yet
                // the dialog still returns Yes.
                if (long.TryParse(xKBID, out kbId))
                {
                    clsDalOLE.AffectData("UPDATE SXXK_DKHAIBAO SET TRANG_THAI='" + TRANGTHAI + "' WHERE KB_ID=" + kbId.ToString(CultureInfo.InvariantCulture));
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show(ex.Message, eAlertType.BaoLoiMsg);
                return;
            }
            this.DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No; 
        }
    }
}
