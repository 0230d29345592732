/*
 * Lets the logged-in user change their password. On a click it checks that the two new entries
 * match, then confirms the old password by counting SUSERINFO rows with this login name and the
 * MD5 of the old entry. If a row matches, it stores the MD5 of the new entry and closes the form.
 * Only the user name passes through SqlQuote; the hashes go into the SQL as returned.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmPassChange : VELBEVIK.nForm
    {
        public frmPassChange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so O'Hara
        /// becomes O''Hara; null becomes empty text.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // When StopError is true, the click only clears the flag and returns, so the next
            // click goes through.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return ;
            }

            // The two new entries are compared before any database call, so a mismatch never
            // reaches SUSERINFO.
            if (txtPass1.Text != txtPass2.Text)
            {
                MessageBoxHelper.Show("Hai mật khẩu không giống nhau, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return ;
            }

            try
            {
                // The update runs only when the login name and the old-password hash together
                // match a row.
                if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM SUSERINFO WHERE LOGIN_NAME='" + SqlQuote(VELBEVIK.Qk.Settings.myUserName) + "' AND PASS_WORD='" + clsSecurity.GetMD5(txtOldPass.Text) + "'"))
                {
                    clsDalOLE.AffectData("UPDATE SUSERINFO SET PASS_WORD='" + clsSecurity.GetMD5(txtPass1.Text) + "' WHERE LOGIN_NAME='" + SqlQuote(VELBEVIK.Qk.Settings.myUserName) + "'");
                    // The form closes before the success message is shown.
                    this.Close();
                    MessageBoxHelper.Show("Đổi mật khẩu thành công. Mật khẩu mới sẽ được áp dụng kể từ lần đăng nhập sau!", VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongY, eAlertType.ThongTin);
                }
                else
                {
                    MessageBoxHelper.Show("Mật khẩu cũ nhập không đúng, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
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
