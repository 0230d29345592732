/*
 * Collects a feedback type, a subject area and free text, and posts them as XML elements to a web
 * service. On load it makes sure the unit code and name settings exist, opening a settings dialog
 * if either is empty. The radio-button handlers store the current choices in the Tags of the two
 * group boxes, and SendFeedBack reads those Tags. Before any handler runs, the Tags set in the
 * designer already match the radio buttons that start checked.
 */
using System;
using System.Text;
using System.Windows.Forms;
using VELBEVIK.Qk;
namespace VELBEVIK
{
    public partial class frmFeedBackSend : nForm
    {
        public frmFeedBackSend()
        {
            InitializeComponent();
        }

        //[Thực thi khi khởi tạo giao diện]
        private void frmFeedBackSend_Load(object sender, EventArgs e)
        {
            lblMaDV.Text = lblTenDV.Text = string.Empty;            

            //Neu la lan dau su dung chuong trinh
            if (string.IsNullOrEmpty(Settings.fMADV) || string.IsNullOrEmpty(Settings.fTENDV))
            {
                frmDefault x = new frmDefault();
                x.TênĐạiDiện = string.Empty;
                x.LoadValues();
                x.timer2.Start();
                x.ShowDialog();
            }

            // Checked again because the dialog may close without both values being saved, in which
            // case sending stays disabled.
            if (string.IsNullOrEmpty(Settings.fMADV) || string.IsNullOrEmpty(Settings.fTENDV))
            {
                btnSendFeedBack.Enabled = false;

                lblMaDV.Text = "Vui lòng cài đặt mã doanh nghiệp sử dụng.";
                lblTenDV.Text = "Vui lòng cài đặt tên doanh nghiệp sử dụng.";
            }
            else
            {
                lblMaDV.Text = Settings.fMADV;
                lblTenDV.Text = Settings.fTENDV;
            }
        }

        //[Thực hiện khi nhấn nút Gửi ý kiến]
        private void btnSendFeedBack_Click(object sender, EventArgs e)
        {
            // While StopError is set, a click only sets LastError and clears the flag, so a later
            // click goes on to send.
            if (btnSendFeedBack.StopError)
            {
                btnSendFeedBack.LastError = true;
                btnSendFeedBack.StopError = false;
                return;
            }
            SendFeedBack();
        }

        //Hàm thực hiện gửi nội dung phản hồi/đóng góp/thắc mắc
        private void SendFeedBack()
        {
            try
            {
                clsNORLELIOService ws = new clsNORLELIOService();
                StringBuilder strP = new StringBuilder();

                // The area text and the message are escaped before being put into the XML.
                strP.AppendFormat("<LINH_VUC>{0}</LINH_VUC>", clsAll.XMLAnTiError(nGroupBox1.Tag.ToString()));
                strP.AppendFormat("<QUESTION>{0}</QUESTION>", clsAll.XMLAnTiError(txtContent.Text));
                strP.AppendFormat("<ANSWER></ANSWER>"); 
                // Holds the Tag of the checked type button, for example "1" when rPhanLoai3 is
                // checked.
                strP.AppendFormat("<TRONGSO>{0}</TRONGSO>", nGroupBox2.Tag);

                string ret = ws.Send<string>(strP.ToString(), clsNORLELIOService.WRITEQUESTION) as string;
                bool ok;
                // Only a reply that parses as true counts as success; any other reply is shown as
                // it is.
                if (!bool.TryParse(ret, out ok) || !ok) 
                {
                    MessageBox.Show(ret);
                }
                else
                {
                    // Yes clears the text so the user can send another; any other answer closes
                    // the form.
                    if (MessageBoxHelper.Show("Cảm ơn quý khách hàng đã gửi ý kiến đóng góp cho chúng tôi.\nĐể tiếp tục đóng góp ý kiến nhấn [Tiếp], để đóng màn hình nhấn [Thoát].", Settings.lLuaChon, eButtonType.CoKhong, "Tiếp", "Thoát", eAlertType.HoiDap) == DialogResult.Yes)
                    {
                        txtContent.Text = string.Empty;
                    }
                    else
                        Close();
                }
            }
            catch
            {
                // Any exception while sending ends here with a generic message asking the user to
                // try again.
                MessageBoxHelper.Show("Có lỗi xảy ra trong quá trình gửi ý kiến đóng góp. Bạn vui lòng chờ vài giây sau đó nhấn lại nút [Gửi ý kiến].", eAlertType.BaoLoiMsg);
            }
        }

        //Hàm thực hiện lưu lại Lĩnh vực phản hồi
        private void rLinhVuc1_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both the button that is cleared and the one that is checked,
            // so only the checked one updates the Tag.
            if ((sender as RadioButton).Checked)
            {
                nGroupBox1.Tag = (sender as RadioButton).Text;
            }
        }        

        //Hàm thực hiện lưu lại Loại phản hồi
        private void rPhanLoai3_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                nGroupBox2.Tag = (sender as RadioButton).Tag;
            }
        }
    }
}
