/*
 * Version history: LoadData reads the upgrade library (SAIHISTORY, filled from the vendor server
 * by frmMDIMain's update thread) newest version first into the grid; selecting a row shows that
 * version's description in the box beside it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmLichSuNangCap : nForm
    {
        public frmLichSuNangCap()
        {
            InitializeComponent();
        }

        // Doc danh sach cac phien ban
        public void LoadData()
        {
            try
            {
                bsData.DataSource = clsDalOLE.GetDataSet("SELECT STT,VER_NO,Format$(VER_DATE,'dd/MM/yyyy') AS VER_DATE,VER_DESC FROM SAIHISTORY ORDER BY VER_NO DESC,STT DESC").Tables[0];
                txtVERSION.Text = "Phiên bản đang dùng: " + VELBEVIK.Qk.Settings.VersionNumber + " (" + VELBEVIK.Qk.Settings.VersionDate + ")";
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc nội dung các phiên bản. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        // hien thi noi dung phien ban dang chon
        private void grdListData_SelectionChanged(object sender, EventArgs e)
        {
            if (bsData.Current != null)
            {
                DataRow current = (bsData.Current as DataRowView).Row;
                txtVER_DESC.Rtf = clsAll.RTFErrorSkip(current["VER_DESC"].ToString(), false);
            }
            else
            {
                txtVER_DESC.Text = string.Empty;
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
