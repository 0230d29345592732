using System;
using System.Windows.Forms;

namespace DormitoryApp
{
    public partial class frmPassChange : _nForm.nForm
    {
        public frmPassChange()
        {
            InitializeComponent();
        }

        private static string SqlQuote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return ;
            }

            if (txtPass1.Text.Trim() != txtPass2.Text.Trim())
            {
                MessageBoxHelper.Show("Hai mật khẩu không giống nhau, xin vui lòng kiểm tra lại!", _nMsg.eAlertType.CanhBao);
                return ;
            }

            try
            {
                if (OleDbDataAccess.CheckExist("SELECT COUNT(*) FROM SUSERINFO WHERE LOGIN_NAME='" + SqlQuote(Config.Settings.myUserName) + "' AND PASS_WORD='" + _Library.clsSecurity.GetMD5(txtOldPass.Text) + "'"))
                {
                    OleDbDataAccess.AffectData("UPDATE SUSERINFO SET PASS_WORD='" + _Library.clsSecurity.GetMD5(txtPass1.Text) + "' WHERE LOGIN_NAME='" + SqlQuote(Config.Settings.myUserName) + "'");
                    this.Close();
                    MessageBoxHelper.Show("Đổi mật khẩu thành công. Mật khẩu mới sẽ được áp dụng kể từ lần đăng nhập sau!", Config.Settings.lThongBao, _nMsg.eButtonType.DongY, _nMsg.eAlertType.ThongTin);
                }
                else
                {
                    MessageBoxHelper.Show("Mật khẩu cũ nhập không đúng, xin vui lòng kiểm tra lại!", _nMsg.eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi ghi thông tin vào bảng SUSERINFO. " +
                    "Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void frmPassChange_Load(object sender, EventArgs e)
        {

        }
    }
}
