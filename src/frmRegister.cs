/*
 * Registration and activation of the program for the current enterprise (menu "Đăng ký - kích hoạt
 * tài khoản", also opened when the vendor server says the enterprise is not registered). It shows
 * the enterprise from Settings and the registration state of each declaration kind (Settings.Active*,
 * read from SDONVI by clsReg.LayThongTinDangKy). Each button sends one vendor function through
 * clsNORLELIOService for the chosen kind and shows the server's answer: 001 register, 002 read the
 * registration, 004 lock (cancel) it, 020 activate with the typed key, which must first pass
 * clsReg.CheckKEY. Nothing here writes the registration state; after each answer it is read again
 * from SDONVI. The trial button opens frmRegisterTrial.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmRegister : nForm
    {
        public frmRegister()
        {
            InitializeComponent();
            this.txtMA_DV.Text = Settings.fMADV;
            this.txtTEN_DV.Text = Settings.fTENDV;
            this.txtDIA_CHI.Text = Settings.fDIACHI;
            this.txtSO_DT.Text = Settings.fSODT;
        }

        private void frmRegister_Load(object sender, EventArgs e)
        {
            ShowTrangThai();
        }

        // Loai hinh dang chon: KD, SX hoac GC
        private string LoaiHinh()
        {
            if (rSX.Checked) return "SX";
            if (rGC.Checked) return "GC";
            return "KD";
        }

        // Hien thi trang thai dang ky cua tung loai hinh
        private void ShowTrangThai()
        {
            lblKD.Text = TenTrangThai(Settings.ActiveKD);
            if (Settings.ActiveKD == "1" && !string.IsNullOrEmpty(Settings.ActiveKDSTOP))
            {
                lblKD.Text += " (đến " + Settings.ActiveKDSTOP + ")";
            }
            lblSX.Text = TenTrangThai(Settings.ActiveSX);
            lblGC.Text = TenTrangThai(Settings.ActiveGC);
        }

        private static string TenTrangThai(string xACTIVE)
        {
            if (xACTIVE == "1") return "Đã kích hoạt";
            if (xACTIVE == "2") return "Đang dùng thử";
            return "Chưa đăng ký";
        }

        // Gui mot chuc nang toi may chu NORLELIO va hien thi cau tra loi
        private void GuiNORLELIO(string xFunc, string xContent)
        {
            if (!clsService.IsNORLELIOAvailable())
            {
                MessageBoxHelper.Show("Không thể kết nối được tới máy chủ NORLELIO. Vui lòng kiểm tra lại đường truyền Internet.", eAlertType.CanhBao);
                return;
            }
            try
            {
                object strMSG = new clsNORLELIOService().Send<string>(xContent, xFunc);
                MessageBoxHelper.Show(Convert.ToString(strMSG), eAlertType.ThongTin);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi gửi yêu cầu tới máy chủ NORLELIO. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
            clsReg.LayThongTinDangKy();
            ShowTrangThai();
        }

        private void btnDANGKY_Click(object sender, EventArgs e)
        {
            if (btnDANGKY.StopError)
            {
                btnDANGKY.StopError = false;
                return;
            }
            StringBuilder sb_XML = new StringBuilder();
            sb_XML.AppendFormat("<LOAI_HINH>{0}</LOAI_HINH>", LoaiHinh());
            sb_XML.AppendFormat("<NGUOI_TEN>{0}</NGUOI_TEN>", clsAll.XMLAnTiError(txtNGUOI_TEN.Text));
            sb_XML.AppendFormat("<NGUOI_EMAIL>{0}</NGUOI_EMAIL>", clsAll.XMLAnTiError(txtNGUOI_EMAIL.Text));
            sb_XML.AppendFormat("<NGUOI_SODIDONG>{0}</NGUOI_SODIDONG>", clsAll.XMLAnTiError(txtNGUOI_SODIDONG.Text));
            GuiNORLELIO(clsNORLELIOService.REGISTER, sb_XML.ToString());
        }

        private void btnXEMDK_Click(object sender, EventArgs e)
        {
            GuiNORLELIO(clsNORLELIOService.GETREGISTER, string.Format("<LOAI_HINH>{0}</LOAI_HINH>", LoaiHinh()));
        }

        private void btnHUYDK_Click(object sender, EventArgs e)
        {
            if (MessageBoxHelper.Show("Bạn có chắc chắn muốn hủy đăng ký loại hình này của doanh nghiệp " + Settings.fMADV + " không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) == DialogResult.Yes)
            {
                GuiNORLELIO(clsNORLELIOService.SETLOCK, string.Format("<LOAI_HINH>{0}</LOAI_HINH>", LoaiHinh()));
            }
        }

        private void btnKICHHOAT_Click(object sender, EventArgs e)
        {
            if (btnKICHHOAT.StopError)
            {
                btnKICHHOAT.StopError = false;
                return;
            }
            string xKEY = txtMAKICHHOAT.Text.Trim();
            if (!new clsReg().CheckKEY(xKEY, Settings.fMADV))
            {
                MessageBoxHelper.Show("Mã kích hoạt không đúng. Vui lòng kiểm tra lại mã kích hoạt đã được cấp cho doanh nghiệp " + Settings.fMADV + "!", eAlertType.CanhBao);
                txtMAKICHHOAT.Focus();
                return;
            }
            StringBuilder sb_XML = new StringBuilder();
            sb_XML.AppendFormat("<LOAI_HINH>{0}</LOAI_HINH>", LoaiHinh());
            sb_XML.AppendFormat("<MA_KICHHOAT>{0}</MA_KICHHOAT>", clsAll.XMLAnTiError(xKEY));
            GuiNORLELIO(clsNORLELIOService.CHECKACTIVE, sb_XML.ToString());
        }

        private void btnDUNGTHU_Click(object sender, EventArgs e)
        {
            new frmRegisterTrial().ShowDialog();
            clsReg.LayThongTinDangKy();
            ShowTrangThai();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
