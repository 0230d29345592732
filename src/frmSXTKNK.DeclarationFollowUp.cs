/*
 * Handles three exchanges with the customs declaration service for the declaration held in ouTKMD:
 * cancelling it, confirming it, and fetching the reply to an earlier submission. Each method
 * disables the form's controls and fills a clsKB_SX_TKNK with the office and enterprise from
 * Settings. It then sends XML through clsKDTService.Send and reads the Err and TrangThai
 * attributes of Envelope/Body/Content/Root in the reply. Cancel and confirm store a new
 * ReferenceID in HQ_REFERENCE, then poll up to 16 times; LAYPHANHOI reads that stored reference
 * back and asks once. Outcomes are written to SXXK_DTOKHAIMD for ouTKMD.TK_ID.
 */
using System;
using System.Windows.Forms;
using System.Web;
using System.IO.Ports;
using Microsoft.Win32;
using System.Security.Principal;
using System.Diagnostics;
using System.Xml;


namespace VELBEVIK
{
    public partial class frmSXTKNK : nForm
    {
        //Nhận phản hồi hủy khai báo
        private void HUYKHAIBAO()
        {
            //Trở về tab 1
            tabControl1.SelectTab("T1");
            // Controls stay disabled for the whole exchange; each branch inside the try, and the
            // catch, turns them back on before showing its message.
            EnableControl(false);
            // Lets the window repaint with the tab switch and the disabled controls before the
            // blocking service calls start.
            Application.DoEvents();
            clsKB_SX_TKNK mKB = new clsKB_SX_TKNK();
            clsObject.objFROMTO mFT = new clsObject.objFROMTO();
            // The sender header comes from the current customs office and enterprise in Settings
            // and is used by both messages of this exchange.
            mFT.MA_HQ = Qk.Settings.fMAHQ;
            mFT.TEN_HQ = Qk.Settings.fTENHQ;
            mFT.MA_DV = Qk.Settings.fMADV;
            mFT.TEN_DV = Qk.Settings.fTENDV;
            try
            {
                mKB.FromTo = mFT;
                mKB.SoTNDT = txtSOTNDT.Text;
                // Only the year of the receipt date in txtNGAYTNDT is sent, together with SoTNDT.
                // The text passes through DateVN2US before parsing, and a failed conversion lands
                // in the catch below.
                mKB.NamTNDT = System.Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                mKB.MessageID = System.Guid.NewGuid().ToString();
                // Each message gets a fresh MessageID, while ReferenceID names the whole request.
                // It is stored in HQ_REFERENCE below so later reply requests, including
                // LAYPHANHOI, can refer to it.
                mKB.ReferenceID = System.Guid.NewGuid().ToString().ToUpper();
                string sendXML = mKB.HUY_GET_SENDXML();
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string returnXML = clsKDTService.Send(sendXML);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(returnXML);
                // SelectSingleNode is called without a namespace manager, so these paths match
                // only namespace-free elements. A missing node returns null, and the attribute
                // read then throws into the catch.
                XmlNode envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
                string Err = envelope.Attributes["Err"].Value;
            	string TrangThai = envelope.Attributes["TrangThai"].Value;
                string noiDungPhanHoi = clsAll.T2U(envelope.InnerText);
                // On the first reply, both 'yes' and 'yes:system' mean the request was refused;
                // any other value counts as accepted and polling starts.
                if(Err == "yes" || Err == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + noiDungPhanHoi + "'", this.Name, "Khai Bao");
                    // When the reply text contains the wrong-password phrase, frmDefault is loaded
                    // into the main MDI window and its timer is started.
                    if (noiDungPhanHoi.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault abc = new frmDefault();
                        frmMDIMain mMainF = VELBEVIK.Qk.Settings.myMDIMain;
                        abc.LoadValues();
                        mMainF.LoadForm(abc, false);
                        abc.timer1.Start();
                    }
                }
                else
                {
                    // The reference is saved before polling, so a later LAYPHANHOI can still ask
                    // about this request if no poll gets an answer. ReferenceID is a GUID, so only
                    // hex digits and dashes enter the SQL text.
                    clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + mKB.ReferenceID + "' WHERE TK_ID=" + ouTKMD.TK_ID);
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                    mKB.MessageID = System.Guid.NewGuid().ToString();
                    // The reply request is built once, and the same XML is sent on every pass of
                    // the loop.
                    sendXML = mKB.PH_GET_SENDXML();
                    bool result = false;
                    // At most 16 polls are made. A reply with Err 'no' and TrangThai 'no', or any
                    // pair not tested below, moves on to the next pass. result is set only by
                    // branches that also end the loop.
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        returnXML = clsKDTService.Send(sendXML);
                        xmlDocument.LoadXml(returnXML);
                        envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
                        Err = envelope.Attributes["Err"].Value;
                        TrangThai = envelope.Attributes["TrangThai"].Value;
                        noiDungPhanHoi = clsAll.T2U(envelope.InnerText);
                        if (Err == "yes")
                        {
                            result = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + noiDungPhanHoi + "'", this.Name, "Khai Bao");
                            break;
                        }
                        else if (Err == "no" && TrangThai == "yes")
                        {
                            // Err 'no' with TrangThai 'yes' means an answer is ready; the
                            // TRANG_THAI of its SXXK element decides between an error notice and a
                            // completed cancellation.
                            result = true;
                            envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                            TrangThai = envelope.Attributes["TRANG_THAI"].Value;
                            //Thong bao LOI
                            if (TrangThai.ToUpper() == "LOI")
                            {
                                envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                                noiDungPhanHoi = envelope.InnerText;
                                EnableControl(true);
                                // An error text containing 'đã được xử lý' offers to fetch the
                                // declaration number instead. Yes raises btnPHANHOI's Click
                                // handlers; No ends the loop without another message.
                                if (noiDungPhanHoi.IndexOf("đã được xử lý") != -1)
                                {
                                    DialogResult _rs = MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt, không thể hủy! Bạn có muốn lấy số tờ khai về không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.BaoLoiMsg);
                                    if (_rs != DialogResult.Yes)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        btnPHANHOI.PerformClick();
                                        break;
                                    }
                                }
                                MessageBoxHelper.Show("Hủy khai báo không thành công do lỗi sau: '" + noiDungPhanHoi + "'", this.Name, "HuyKB");
                                break;
                            }
                            else
                            {
                                // Any status other than LOI is taken as a completed cancellation.
                                // The customs number, registration and receipt fields are cleared,
                                // TRANG_THAI is set to 0, and the declaration is reloaded.
                                clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                                EnableControl(true);
                                LoadTKMD(ouTKMD.TK_ID);
                                MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                                break;
                            }
                        }
                        else if (Err == "yes:system" && TrangThai == "no")
                        {
                            // 'yes:system' is treated as a service-side failure only when paired
                            // with TrangThai 'no'; with any other TrangThai, polling continues.
                            result = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + noiDungPhanHoi, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    // Reached when all 16 polls passed without a reply that any branch handles.
                    if (!result)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            } 
        }
        
        //Gửi xác nhận khai báo
        private void XACNHANKHAIBAO()
        {
            //Trở về tab 1
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_SX_TKNK mKB = new clsKB_SX_TKNK();
            clsObject.objFROMTO mFT = new clsObject.objFROMTO();
            mFT.MA_HQ = Qk.Settings.fMAHQ;
            mFT.TEN_HQ = Qk.Settings.fTENHQ;
            mFT.MA_DV = Qk.Settings.fMADV;
            mFT.TEN_DV = Qk.Settings.fTENDV;
            try
            {
                mKB.FromTo = mFT;
                mKB.SoTNDT = txtSOTNDT.Text;
                // Uses the same inputs as the cancel request; only the message builder differs.
                mKB.NamTNDT = System.Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                mKB.MessageID = System.Guid.NewGuid().ToString();
                mKB.ReferenceID = System.Guid.NewGuid().ToString().ToUpper();
                string sendXML = mKB.XNKB_GET_SENDXML();
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string returnXML = clsKDTService.Send(sendXML);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(returnXML);
                XmlNode envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
                string Err = envelope.Attributes["Err"].Value;
                string TrangThai = envelope.Attributes["TrangThai"].Value;
                string noiDungPhanHoi = clsAll.T2U(envelope.InnerText);
                if (Err == "yes" || Err == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + noiDungPhanHoi + "'", this.Name, "XacNhanKB");
                    if (noiDungPhanHoi.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault abc = new frmDefault();
                        frmMDIMain mMainF = VELBEVIK.Qk.Settings.myMDIMain;
                        abc.LoadValues();
                        mMainF.LoadForm(abc, false);
                        abc.timer1.Start();
                    }
                }
                else
                {
                    // As with cancelling, the reference is stored before polling so the reply can
                    // still be fetched later.
                    clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + mKB.ReferenceID + "' WHERE TK_ID=" + ouTKMD.TK_ID);
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                    mKB.MessageID = System.Guid.NewGuid().ToString();
                    sendXML = mKB.PH_GET_SENDXML();
                    bool result = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        returnXML = clsKDTService.Send(sendXML);
                        xmlDocument.LoadXml(returnXML);
                        envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
                        Err = envelope.Attributes["Err"].Value;
                        TrangThai = envelope.Attributes["TrangThai"].Value;
                        noiDungPhanHoi = clsAll.T2U(envelope.InnerText);
                        if (Err == "yes")
                        {
                            result = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + noiDungPhanHoi + "'", this.Name, "XacNhanKB");
                            break;
                        }
                        else if (Err == "no" && TrangThai == "yes")
                        {
                            result = true;
                            envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                            TrangThai = envelope.Attributes["TRANG_THAI"].Value;
                            //Thong bao LOI
                            if (TrangThai.ToUpper() == "LOI")
                            {
                                envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                                noiDungPhanHoi = envelope.InnerText;
                                EnableControl(true);
                                // An error notice clears HQ_REFERENCE and NGAY_KB, sets TRANG_THAI
                                // to 0 and calls KhoaTrangThai(1), the same reset LAYPHANHOI
                                // performs on an error notice.
                                clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                                KhoaTrangThai(1);
                                MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + noiDungPhanHoi + "'", this.Name, "Khai Bao");
                                break;
                            }
                            else
                            {
                                EnableControl(true);
                                // In a non-error answer, the review status sits on the DU_LIEU
                                // element. CHUA_XU_LY and TU_CHOI are handled first, then the
                                // presence of SO_TK or SO_TN decides.
                                envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                                string TRANG_THAI = envelope.Attributes["TRANG_THAI"].Value;
                                // A not-yet-reviewed answer ends polling at once rather than
                                // waiting for a later pass.
                                if (TRANG_THAI == "CHUA_XU_LY")
                                {
                                    MessageBoxHelper.Show("Tờ khai chưa được Hải quan duyệt!", eAlertType.CanhBao);
                                    break;
                                }
                                if (TRANG_THAI == "TU_CHOI")
                                {
                                    // A refusal clears the reference, sets TRANG_THAI to 4 and
                                    // reloads the declaration.
                                    clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL, TRANG_THAI=4 WHERE TK_ID=" + ouTKMD.TK_ID);
                                    LoadTKMD(ouTKMD.TK_ID);
                                    MessageBoxHelper.Show("Tờ khai đã bị Hải quan từ chối.", eAlertType.BaoLoiMsg);
                                    break;
                                }
                                EnableControl(true);
                                // SO_TK being present means approval: the number, year and
                                // registration date are stored with TRANG_THAI 3. NGAY_DK is
                                // parsed, written as dd/MM/yyyy and passed through DateVN2US for
                                // the SQL literal, and quotes in the strings are doubled so they
                                // stay inside their literals.
                                if (envelope.Attributes["SO_TK"] != null)
                                {
                                    string SoTK = envelope.Attributes["SO_TK"].Value;
                                    string MaLH = envelope.Attributes["MA_LH"].Value;
                                    string NAM_DK = envelope.Attributes["NAM_DK"].Value;
                                    string NGAY_DK = envelope.Attributes["NGAY_DK"].Value;
                                    clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET SOTK='" + SoTK.Replace("'", "''") + "',NAMDK='" + NAM_DK.Replace("'", "''") + "',NGAY_DK='" + clsAll.DateVN2US(System.Convert.ToDateTime(NGAY_DK).ToString("dd/MM/yyyy")) + "',TRANG_THAI=3 WHERE TK_ID=" + ouTKMD.TK_ID);
                                    LoadTKMD(ouTKMD.TK_ID);
                                    MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt. Số tờ khai là [" + SoTK + "/" + MaLH + "/" + NAM_DK + "], ngày đăng ký [" + System.Convert.ToDateTime(NGAY_DK).ToString("dd/MM/yyyy") + "]", eAlertType.ThongTin);
                                    break;
                                }
                                else if (envelope.Attributes["SO_TN"] != null)
                                {
                                    MessageBoxHelper.Show("Tờ khai chưa được Hải quan duyệt!", eAlertType.CanhBao);
                                    break;
                                }
                                // An answer with neither SO_TK nor SO_TN still ends the loop.
                                // Because result is already true, no further message is shown.
                                break;
                            }
                        }
                        else if (Err == "yes:system" && TrangThai == "no")
                        {
                            result = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + noiDungPhanHoi, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (!result)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            } 
        }
        
        //Nhận phản hồi khai báo
        private void LAYPHANHOI()
        {
            //Trở về tab 1
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_SX_TKNK mKB = new clsKB_SX_TKNK();
            clsObject.objFROMTO mFT = new clsObject.objFROMTO();
            mFT.MA_HQ = Qk.Settings.fMAHQ;
            mFT.TEN_HQ = Qk.Settings.fTENHQ;
            mFT.MA_DV = Qk.Settings.fMADV;
            mFT.TEN_DV = Qk.Settings.fTENDV;
            mKB.FromTo = mFT;
            mKB.MessageID = System.Guid.NewGuid().ToString();
            // The reference is read from the database row rather than made new, so this asks about
            // the request last stored there. This read happens before the try block.
            mKB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);
            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);
                string sendXML = mKB.PH_GET_SENDXML();
                string returnXML = clsKDTService.Send(sendXML);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(returnXML);
                XmlNode envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
                string Err = envelope.Attributes["Err"].Value;
                string TrangThai = envelope.Attributes["TrangThai"].Value;
                string noiDungPhanHoi = clsAll.T2U(envelope.InnerText);
                // Only 'yes' counts as a refusal here; 'yes:system' falls through to the last
                // branch and is read as an answer.
                if (Err == "yes")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + noiDungPhanHoi + "'", this.Name, "Khai Bao");
                    if (noiDungPhanHoi.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault abc = new frmDefault();
                        frmMDIMain mMainF = VELBEVIK.Qk.Settings.myMDIMain;
                        abc.LoadValues();
                        mMainF.LoadForm(abc, false);
                        abc.timer1.Start();
                    }
                    else
                    {
                        // Any refusal other than a wrong password resets the declaration to
                        // TRANG_THAI 0, with its reference and NGAY_KB cleared, and
                        // KhoaTrangThai(1) is called.
                        clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                        KhoaTrangThai(1);
                    }
                }
                else if(Err == "no" && TrangThai == "no")
                {
                    // When Err and TrangThai are both 'no', nothing is written, so the same stored
                    // reference can be asked about again.
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
                else
                {
                    envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
                    TrangThai = envelope.Attributes["TRANG_THAI"].Value;
                    //Thong bao LOI
                    if (TrangThai.ToUpper() == "LOI")
                    {
                        envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
                        noiDungPhanHoi = envelope.InnerText;
                        EnableControl(true);
                        clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                        KhoaTrangThai(1);
                        MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + noiDungPhanHoi + "'", this.Name, "Khai Bao");
                        
                    }
                    else
                    {
                        // A non-error answer is a receipt. Its SO_TN and NAM_TN are stored with
                        // TRANG_THAI 2, and any earlier declaration number and registration date
                        // are cleared.
                        envelope = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
                        string SoTN = envelope.Attributes["SO_TN"].Value;
                        string NAM_TN = envelope.Attributes["NAM_TN"].Value;
                        // The receipt date is today's date from Settings.ToDayOnServer, not a
                        // value from the reply. It is formatted dd/MM/yyyy for the message and
                        // passed through DateVN2US for the SQL literal.
                        DateTime NGAY_TN = System.Convert.ToDateTime(VELBEVIK.Qk.Settings.ToDayOnServer);
                        String NGAYTN = NGAY_TN.ToString("dd/MM/yyyy");
                        clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + SoTN.Replace("'", "''") + "',NAM_TNDT='" + NAM_TN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(NGAYTN) + "',TRANG_THAI=2 WHERE TK_ID=" + ouTKMD.TK_ID);                        
                        EnableControl(true);
                        LoadTKMD(ouTKMD.TK_ID);                      
                        MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SoTN + "', ngày tiếp nhận '" + NGAYTN + "'!", eAlertType.ThongTin);                        
                    }
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            } 
        }
    }
}
