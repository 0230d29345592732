/*
 * Introduction to the program (menu "Giới thiệu NORLELIO.KTX!"): on load it writes the program's
 * name, version and date from Settings, the declaration kinds it serves and, for the commercial
 * edition, the commercial notice of the HELP resources into the read-only box; the button closes it.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmHelp : nForm
    {
        public frmHelp()
        {
            InitializeComponent();
        }

        private void frmHelp_Load(object sender, EventArgs e)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(Settings.SoftwareName + " - Khai báo Hải quan điện tử từ xa");
            sb.AppendLine("Phiên bản: " + Settings.VersionNumber + " ngày " + Settings.VersionDate);
            sb.AppendLine();
            sb.AppendLine("Chương trình dùng để khai báo Hải quan điện tử cho các loại hình:");
            sb.AppendLine("  - Kinh doanh (tờ khai nhập khẩu, xuất khẩu, tờ khai trị giá);");
            sb.AppendLine("  - Nhập sản xuất xuất khẩu (nguyên phụ liệu, sản phẩm, định mức, tờ khai);");
            sb.AppendLine("  - Gia công (hợp đồng, phụ lục, định mức, tờ khai).");
            if (Settings.ThuongMai)
            {
                sb.AppendLine();
                sb.AppendLine(HELP.ThongBaoThuongMai);
            }
            txtNOIDUNG.Rtf = clsAll.RTFErrorSkip(sb.ToString(), false);
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
