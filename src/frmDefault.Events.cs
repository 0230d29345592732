/*
 * Event handlers of frmDefault's settings page for the declaring company, its customs office and
 * its connection. Two buttons back up and restore the customs user name and password through
 * clsNORLELIOService, keyed by the MD5 of a protection code that both sides hash the same way.
 * Another reads the proxy from the Internet Explorer settings in the registry. Picking a company
 * or a customs office re-reads the address, the contract list, the customs IP and the stored
 * account, but only while xAntiDoubleDV or xAntiDoubleHQ is true. The checkbox turns the backup
 * controls on and off together.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.Data;
using System.Web.Services.Protocols;
using Microsoft.Win32;

namespace VELBEVIK
{
    public partial class frmDefault : nForm
    {
        private void btnHELP_Click(object sender, EventArgs e)
        {
            DialogResult select = MessageBoxHelper.Show("HƯỚNG DẪN CÁCH CHỌN DOANH NGHIỆP KHAI BÁO: " + Environment.NewLine + "Bạn chỉ có thể thiết lập được doanh nghiệp khai báo khi doanh nghiệp đó đã được cập nhật vào danh sách từ chức năng [Danh Muc Chuẩn]>>[Doanh nghiệp xuất nhập khẩu]. Khi bắt đầu sử dụng chương trình, bạn dự định khai báo cho bao nhiêu doanh nghiệp thì vào chức năng đó để nhập danh sách các doanh nghiệp. Sau khi đã cập nhật xong, bạn mới sử dụng chức năng này để chọn doanh nghiệp từ danh sách. Nếu bạn không tìm thấy tên doanh nghiệp trong ô ComboBox bên trên nghĩa là doanh nghiệp chưa được nhập vào danh sách. Bạn có muốn chuyển qua chức năng cập nhật danh sách doanh nghiệp không?" + Environment.NewLine, Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            // Only a Yes answer goes on to HuongDanThongMinh; No or Esc leaves the page as it is.
            if (select == DialogResult.Yes)
            {
                this.HuongDanThongMinh();
            }
        }
        
        private void btnSYNCUP_Click(object sender, EventArgs e)
        {
            // When StopError is set, this click does nothing but clear it, so only the next click
            // runs the backup.
            if (btnSYNCUP.StopError)
            {
                btnSYNCUP.StopError = false;
                return;
            }

            DialogResult select = MessageBoxHelper.Show("Chú thích: Chức năng này sẽ sao lưu tên và mật khẩu kết nối với Hải quan lên Internet giúp bạn. Một khi dữ liệu đã được lưu trên Internet, với mã bảo vệ đúng, bạn có thể phục hồi về khi không mang theo phần mềm để khai báo hoặc phần mềm bị hư hại cần phải thực hiện lại từ đầu. Chức năng này cũng cho phép bạn không nhất thiết phải mang phần mềm khai báo này theo mình mà có thể thực hiện ở bất cứ đâu có Internet bằng cách tải phần mềm về, nhập mã doanh nghiệp, đơn vị Hải quan vào và đồng bộ phục hồi lại tài khoản kết nối. Bạn có muốn tiếp tục thực hiện sao lưu tài khoản kết nối tới Hải quan không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (select == DialogResult.Yes)
            {
                // Both fields must be non-empty, because the backup sends them to the service as
                // they stand.
                if (String.IsNullOrEmpty(txtHQUSER.Text) || String.IsNullOrEmpty(txtHQPASS.Text))
                {
                    MessageBoxHelper.Show("Tên tài khoản và mật khẩu hiện tại để trống, không thể sao lưu!", eAlertType.CanhBao);
                    return;
                }

                if (String.IsNullOrEmpty(txtSYNCPASS.Text))
                {
                    MessageBoxHelper.Show("Mã bảo vệ chống đánh cắp thông tin không được để trống!", eAlertType.CanhBao);
                    return;
                }

                try
                {
                    // The progress bar is set up and LoadVariable is called before the request is
                    // built, because xMACUCHQ is read into the XML after it.
                    clsPrivate.ProgressMe(prgPrss, 10000, Color.Red);
                    LoadVariable();
                    // The trimmed protection code is hashed, so " abc " and "abc" give the same
                    // key. The restore handler hashes it the same way, so the server can match the
                    // two.
                    var AUTHENKEY = clsSecurity.GetMD5(txtSYNCPASS.Text.Trim());

                    //Ket noi service cap nhat
                    clsNORLELIOService client = new clsNORLELIOService();

                    //Tao xml trinh dich
                    StringBuilder strXML = new StringBuilder();
                    strXML.AppendFormat("<MA_CUCHQ>{0}</MA_CUCHQ>", xMACUCHQ);
                    // SecurityElement.Escape turns <, >, &, quotes and apostrophes into entities,
                    // so a password such as a<b cannot break the XML fragment.
                    strXML.AppendFormat("<IP_USER>{0}</IP_USER>", System.Security.SecurityElement.Escape(txtHQUSER.Text));
                    strXML.AppendFormat("<IP_PASS>{0}</IP_PASS>", System.Security.SecurityElement.Escape(txtHQPASS.Text));
                    strXML.AppendFormat("<AUTHENKEY>{0}</AUTHENKEY>", AUTHENKEY);

                    // The service's answer is not read. Success is assumed unless Send throws, and
                    // any throw lands in the catch below.
                    client.Send<String>(strXML.ToString(), clsNORLELIOService.WRITECONFIG);
                    clsAll.ShowFlashMess("Đã sao lưu thành công!", 3);
                }
                catch
                {
                    MessageBoxHelper.Show("Không thể kết nối được với dịch vụ sao lưu. Có thể máy tính bạn đang sử dụng không có Internet hoặc dịch vụ tạm ngưng bảo trì. Xin vui lòng kiểm tra lại đường truyền Internet hoặc thực hiện lại sau!", eAlertType.CanhBao);
                }
            }
        }
        
        private void btnSYNDOWN_Click(object sender, EventArgs e)
        {
            if (btnSYNDOWN.StopError)
            {
                btnSYNDOWN.StopError = false;
                return;
            }

            // Unlike the backup, this only needs the protection code, because the user name and
            // password come back from the service.
            DialogResult select = MessageBoxHelper.Show("Chú thích: Chức năng này phục hồi lại tên và mật khẩu kết nối với Hải quan lên Internet mà bạn đã từng sao lưu trước đây. Bạn phải nhập đúng mã bảo vệ mới có thể phục hồi được tài khoản. Bạn có muốn tiếp tục thực hiện phục hồi tài khoản kết nối tới Hải quan không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (select == DialogResult.Yes)
            {
                if (String.IsNullOrEmpty(txtSYNCPASS.Text))
                {
                    MessageBoxHelper.Show("Mã bảo vệ chống đánh cắp thông tin không được để trống!", eAlertType.CanhBao);
                    return;
                }

                try
                {
                    clsPrivate.ProgressMe(prgPrss, 10000, Color.Red);
                    LoadVariable();
                    var AUTHENKEY = clsSecurity.GetMD5(txtSYNCPASS.Text.Trim());

                    //Ket noi service cap nhat
                    clsNORLELIOService client = new clsNORLELIOService();

                    // Only the AUTHENKEY element is sent, so a wrong code and a missing backup
                    // look the same to the user.
                    DataSet dt = client.Send<DataSet>(String.Format("<AUTHENKEY>{0}</AUTHENKEY>", AUTHENKEY), clsNORLELIOService.GETCONFIG) as DataSet;
                    // Only the first row of the first table is used. A null result, no table or no
                    // row all end in the "never backed up or wrong code" warning.
                    if (dt != null && dt.Tables.Count > 0 && dt.Tables[0].Rows.Count > 0)
                    {
                        // A missing IP_USER or IP_PASS column throws, and the catch below then
                        // reports it as a connection failure.
                        txtHQUSER.Text = dt.Tables[0].Rows[0]["IP_USER"].ToString();
                        txtHQPASS.Text = dt.Tables[0].Rows[0]["IP_PASS"].ToString();
                        clsAll.ShowFlashMess("Đã phục hồi thành công!", 3);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Bạn chưa từng sao lưu tài khoản kết nối với Hải quan (hoặc Mã bảo vệ không chính xác) nên không có thông tin để phục hồi. Hãy kiểm tra lại!", eAlertType.CanhBao);
                    }
                }
                catch
                {
                    MessageBoxHelper.Show("Không thể kết nối được với dịch vụ phục hồi. Có thể máy tính bạn đang sử dụng không có Internet hoặc dịch vụ tạm ngưng bảo trì. Xin vui lòng kiểm tra lại đường truyền Internet hoặc thực hiện lại sau!", eAlertType.CanhBao);
                }
            }
        }

        private void btnDETECTPROXY_Click(object sender, EventArgs e)
        {
            DialogResult select = MessageBoxHelper.Show("Chú thích: Proxy được hiểu đơn giản là một máy tính có kết nối Internet và chia sẻ Internet đó cho các máy còn lại trong mạng máy tính. Ở các công ty lớn, bộ phận tin học thường chỉ cho 1 máy tính kết nối trực tiếp với Internet và các máy khác muốn ra Internet phải thông qua máy tính kết nối đó. Để ra được Internet từ một máy bất kỳ, người ta thường thiết lập thông tin Proxy trong Internet Explorer và đa phần người sử dụng là không hiểu gì nhiều lắm về Proxy mà chỉ biết sử dụng. "
                                 + Environment.NewLine + "Phần mềm này có khả năng tự phát hiện ra Proxy mà bạn đã thiết lập trong Internet Explorer để cài đặt luôn cho bạn. Nếu Proxy có quản lý bằng user và password thì bạn nhập thêm vào 2 mục tương ứng. Trong trường hợp máy tính ra Internet trực tiếp mà bạn đặt Proxy thì cũng không ảnh hưởng gì vì phần mềm sẽ tự động phát hiện và điều chỉnh đường ra Internet!", eAlertType.ThongTin);
            // Detection runs only when the dialog answers Yes, which the single OK button gives.
            // Esc answers Cancel and skips it.
            if (select == DialogResult.Yes)
            {
                try
                {
                    // Registry.GetValue returns null when the key is missing, and Convert.ToString
                    // turns that into "", which falls to the "no proxy found" branch.
                    string str = Convert.ToString(Registry.GetValue("HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Internet Settings", "ProxyServer", ""));
                    if (!String.IsNullOrEmpty(str))
                    {
                        // A value holding "=" lists one proxy per protocol. For
                        // "http=proxy:8080;https=proxy2:443" the loop picks "http=proxy:8080".
                        // Without an http entry the first part is kept.
                        if (str.Contains("="))
                        {
                            String[] parts = str.Split(';');
                            str = parts[0];
                            foreach (String part in parts)
                            {
                                if (part.Trim().StartsWith("http=", StringComparison.OrdinalIgnoreCase)) { str = part.Trim(); break; }
                            }
                            // Everything up to and including the first "=" is dropped, so
                            // "http=proxy:8080" becomes "proxy:8080".
                            str = str.Substring(str.IndexOf("=") + 1);
                        }
                        // The last colon splits host from port, so "proxy:8080" gives "proxy" and
                        // "8080". Without a colon the whole text is the host and the port stays
                        // empty.
                        int seppos = str.LastIndexOf(":");
                        String prxip = seppos < 0 ? str : str.Substring(0, seppos);
                        String prxport = seppos < 0 ? "" : str.Substring(seppos + 1);

                        txtPROXYIP.Text = prxip;
                        txtPROXYPORT.Text = prxport;

                        clsAll.ShowFlashMess("Đọc Proxy thành công!", 3);
                    }
                    else
                    {
                        txtPROXYIP.Text = "";
                        txtPROXYPORT.Text = "";
                        clsAll.ShowFlashMess("Không có Proxy nào được tìm thấy!", 3);
                    }
                }
                catch
                {
                    txtPROXYIP.Text = "";
                    txtPROXYPORT.Text = "";
                    MessageBoxHelper.Show("Không thể đọc được thông tin Proxy!", eAlertType.CanhBao);
                }
            }
        }

        private void PictSTNV_Click(object sender, EventArgs e)
        {
            clsPrivate.SoTayNghiepVu("STNV_CAIDATTSKB.TXT");
        }

        private void cbxTENDV_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The flag lets this handler run only when it is true, so the company's data is not
            // re-read whenever the flag is false.
            if (xAntiDoubleDV)
            {
                try
                {
                    // The address is looked up by txtMADV's text, with apostrophes doubled so a
                    // code like O'K still forms a valid SQL literal.
                    DataSet ds = clsDalOLE.GetDataSet("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + txtMADV.Text.Replace("'", "''") + "'");
                    // With no matching row this throws, so the catch clears the address and the
                    // contract list, LoadVariable and LoadIPUserPass are all skipped.
                    txtDIACHI.Text = ds.Tables[0].Rows[0].ItemArray[0].ToString();
                    // The contract list depends on both the company and the selected customs
                    // office, so changing either one rebinds it.
                    cbxSOHD.DataSource = clsDalOLE.GetBindBox("SELECT HD_ID, SO_HD FROM GC_DHDGC WHERE MA_DV='" + txtMADV.Text.Replace("'", "''") + "' AND MA_HQ='" + Convert.ToString(cbxTENHQ.SelectedValue).Replace("'", "''") + "'");
                    LoadVariable();
                    LoadIPUserPass();
                }
                catch
                {
                    txtDIACHI.Text = "";
                }
            }
        }

        private void txtMADV_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Each keystroke re-queries the address. A failure leaves the field empty rather
                // than showing a stale address.
                txtDIACHI.Text = clsDalOLE.GetFValue("SELECT DIA_CHI FROM SDONVI WHERE MA_DV='" + txtMADV.Text.Replace("'", "''") + "'");
            }
            catch
            {
                txtDIACHI.Text = "";
            }
        }

        private void cbxTENHQ_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (xAntiDoubleHQ)
            {
                try
                {
                    // A failure to bind contracts is ignored, so the customs IP and the account
                    // are still loaded.
                    try
                    {
                        // Convert.ToString turns a null SelectedValue into "", so here no
                        // selection just filters on an empty office code.
                        cbxSOHD.DataSource = clsDalOLE.GetBindBox("SELECT HD_ID, SO_HD FROM GC_DHDGC WHERE MA_DV='" + txtMADV.Text.Replace("'", "''") + "' AND MA_HQ='" + Convert.ToString(cbxTENHQ.SelectedValue).Replace("'", "''") + "'");
                    }
                    catch
                    {
                    }

                    // Here SelectedValue.ToString() throws when nothing is selected, which sends
                    // control to the outer catch and clears the IP and the account.
                    DataSet ds = clsDalOLE.GetDataSet("SELECT IP_KTX FROM V1_SHAIQUAN WHERE MA_HQ='" + cbxTENHQ.SelectedValue.ToString().Replace("'", "''") + "'");
                    // The office's IP is kept in xIPVELBEVIK as well as shown in txtHQIP, and the
                    // outer catch resets both together.
                    xIPVELBEVIK = ds.Tables[0].Rows[0].ItemArray[0].ToString();

                    txtHQIP.Text = xIPVELBEVIK;
                    LoadVariable();
                    LoadIPUserPass();

                    // Asyn_ReadHQIP runs on its own thread after xIPVELBEVIK and the fields are
                    // set, so the handler returns without waiting for it.
                    Thread th = new Thread(Asyn_ReadHQIP);
                    th.Start();
                }
                catch
                {
                    xIPVELBEVIK = "";
                    txtHQIP.Text = "";
                    txtHQUSER.Text = "";
                    txtHQPASS.Text = "";
                }
            }
        }

        private void chkDENGHI_CheckedChanged(object sender, EventArgs e)
        {
            // The protection code and both sync buttons are enabled or disabled as one group, so a
            // sync can only start while the box is checked.
            txtSYNCPASS.Enabled = chkDENGHI.Checked;
            btnSYNCUP.Enabled = chkDENGHI.Checked;
            btnSYNDOWN.Enabled = chkDENGHI.Checked;

            if (chkDENGHI.Checked)
            {
                txtSYNCPASS.Focus();
                // The red background marks the protection code as the field to fill, and Gainsboro
                // greys it out again when the box is unchecked.
                txtSYNCPASS.BackColor = Color.Red;
            }
            else
            {
                txtSYNCPASS.BackColor = Color.Gainsboro;
            }
        }
    }
}
