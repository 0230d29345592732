/*
 * About the program (OTacGia_Click): shows the program's name, version and date from Settings and
 * the vendor's contacts shown on the main page; the button closes it.
 */
using System;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmAbout : nForm
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        private void frmAbout_Load(object sender, EventArgs e)
        {
            txtTENPM.Text = Settings.SoftwareName;
            txtPHIENBAN.Text = "Phiên bản: " + Settings.VersionNumber + " ngày " + Settings.VersionDate;
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
