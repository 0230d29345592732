/*
 * Drives one export declaration, identified by ouTKMD.TK_ID, through its exchanges with the
 * customs service: submitting it, cancelling it, asking for its confirmation, and fetching a
 * pending reply. Every exchange follows the same steps: disable the form, build an XML request
 * with a clsKB_KD_TKXK object, pass it to clsKDTService.Send, and read the Err and TrangThai
 * attributes of the Envelope/Body/Content/Root node in the reply. Submission, cancellation and
 * confirmation then poll with PH_GET_SENDXML up to 16 times until a final answer arrives. Results
 * are written to DTOKHAIMD as TRANG_THAI values 0 to 4, HQ_REFERENCE and receipt or registration
 * fields, and LAYPHANHOI later reads back the HQ_REFERENCE stored here.
 */
#region define

using System;
using System.Data;
using System.Windows.Forms;
using VELBEVIK.Qk;

#endregion

namespace VELBEVIK
{
    public partial class frmKDTKXK : nForm
    {

        #region Private methods

        /// <summary>
        /// Khai bao to khai
        /// </summary>

        private void KHAIBAO()
        {
            // Shows the unit name and declaration type for the user to check before sending. Only
            // a Yes answer goes on; any other answer leaves the method without touching the form
            // or the database.
            DialogResult cs = MessageBoxHelper.Show(
            	"Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n" +
                "      1. Doanh nghiệp khai:   '" + Settings.fTENDV + "'\r\n      2. Loại hình tờ khai:       '" + cbxTENLH.Text + "'\r\n" +
            	"Dữ liệu sẽ được gửi tới '" + Settings.fTENHQ + "'. Bạn có đồng ý không?",
            	Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);

            if (cs == DialogResult.Yes)
            {
                // Switches to tab T1 and disables the controls first, and DoEvents then processes
                // pending window messages so this change is drawn before the blocking sends below.
                // Each path through the try and catch turns the controls back on.
                tabControl1.SelectTab("T1");

                EnableControl(false); Application.DoEvents();

                // A single clsKB_KD_TKXK object carries the whole exchange. Its fields are filled
                // here, and the same object then builds the submission and, with a fresh
                // MessageID, the follow-up poll.
                clsKB_KD_TKXK KB_SendClass = new clsKB_KD_TKXK();
                clsObject.objFROMTO myFROMTO = new clsObject.objFROMTO();

                // Lay thong tin To khai
                clsObject.objTKMD myTKMD = clsObject.GETobjTKMD_KDT(ouTKMD.TK_ID);
                // Both item sets are filtered by the same TK_ID and ordered by STT, so the lines
                // reach the message builder in their entry sequence. Goods lines come from
                // DHANGMDDK and valuation lines come from the V1_DHANGTKTG_PP1 view.
                clsObject.objTKTG myTKTG = clsObject.GETobjTKTG_KDT(ouTKMD.TK_ID);
                DataSet ListHangTKMD = clsDalOLE.GetDataSet(
                                                             "SELECT MA_HS, TEN_HANG,NUOC_XX,LUONG,MA_DVT,DGIA_KB, TRIGIA_KB,DGIA_TT,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,THUE_XNK,THUE_TTDB,THUE_VAT,TL_PHU_THU,PHU_THU FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID + " ORDER BY STT");

                DataSet ListHangTKTG = clsDalOLE.GetDataSet(
                                                              "SELECT STT,GIA_HOADON,TT_GIANTIEP,TRA_TRUOC,PHI_HOAHONG,PHI_BAOBI,PHI_DONGGOI,TRGIUP,TRGIUP_NHIENLIEU,TRGIUP_CONGCU,TRGIUP_NGUYENLIEU,TRGIUP_THIETKE,BAN_QUYEN,THU_DUOC,PHI_VC,PHI_BH,PHI_BH_NDIA,PHI_PSINH,TIEN_LAI,THUE_LPHI,GIAM_GIA,TRIGIA_NGTE,TRIGIA_VND FROM V1_DHANGTKTG_PP1 WHERE TK_ID="       + ouTKMD.TK_ID + " ORDER BY STT");

                // The sender and receiver block comes entirely from the Settings values for the
                // customs office and the declaring unit, not from the declaration row.
                myFROMTO.MA_HQ = Settings.fMAHQ;
                myFROMTO.TEN_HQ = Settings.fTENHQ;
                myFROMTO.MA_DV = Settings.fMADV;
                myFROMTO.TEN_DV = Settings.fTENDV;

                KB_SendClass.FromTo = myFROMTO;
                KB_SendClass.myTKMD = myTKMD;
                KB_SendClass.myTKTG = myTKTG;
                KB_SendClass.ListHangTKMD = ListHangTKMD;
                KB_SendClass.ListHangTKTG = ListHangTKTG;
                // MessageID identifies this single message. The upper-cased ReferenceID is stored
                // in HQ_REFERENCE once the submission is accepted, and LAYPHANHOI later loads it
                // from there.
                KB_SendClass.MessageID = Guid.NewGuid().ToString();

                KB_SendClass.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                // Builds the submission text from the fields set above, so every assignment must
                // come before this call.
                string str = KB_SendClass.KB_GET_SENDXML();

                try
                {
                    // Gui yeu cau khai bao


                    lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
                    // ProgressMe receives the progress bar and 100 before the first send, while
                    // each polling pass below passes 150000 instead.
                    clsPrivate.ProgressMe(prgPrssDG, 100, true);
                    string strResult = clsKDTService.Send(str);

                    System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                    doc.LoadXml(strResult);
                    // The reply must contain this Root node with both an Err and a TrangThai
                    // attribute. If either is missing, the dereference throws and the catch
                    // reports the exception. The node's text passes through clsAll.T2U before it
                    // is shown.
                    System.Xml.XmlNode myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                    string Err = myNode.Attributes["Err"].Value;
                    string trangthai = myNode.Attributes["TrangThai"].Value;
                    string errString = clsAll.T2U(myNode.InnerText);

                    // In the first reply, an Err of "yes" or "yes:system" counts as a rejection
                    // whatever TrangThai holds, and this branch writes nothing to the database.
                    if (Err == "yes" || Err == "yes:system") // Co loi xay ra
                    {
                        EnableControl(true);

                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "Khai Bao");
                        // When the error text contains the wrong-password phrase, a frmDefault
                        // form is loaded into the main MDI window and its timer is started. The
                        // declaration row stays unchanged.
                        if (errString.IndexOf("Sai mật khẩu hoặc") != -1)
                        {
                            frmDefault obj = new frmDefault();
                            frmMDIMain frmMDMain = Settings.myMDIMain;
                            obj.LoadValues();
                            frmMDMain.LoadForm(obj, false);
                            obj.timer1.Start();
                        }

                        // Thoat khoi ham
                    }
                    else
                    {
                        // Gui yeu cau thanh cong
                        clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE='" + KB_SendClass.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE TK_ID=" + ouTKMD.TK_ID);
                        // Acceptance has just been recorded: the new ReferenceID goes into
                        // HQ_REFERENCE, NGAY_KB takes the database date() and TRANG_THAI becomes
                        // 1. KhoaTrangThai is then called with 2.
                        KhoaTrangThai(2);
                        lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";

                        // Lay ket qua tra ve
                        KB_SendClass.MessageID = Guid.NewGuid().ToString();
                        // Only MessageID is renewed. ReferenceID stays the value just stored, on
                        // the same object that now builds the poll request.
                        str = KB_SendClass.PH_GET_SENDXML();
                        bool issent = false;
                        // Polls at most 16 times. issent becomes true on the first final answer,
                        // and the loop then breaks. For example, if replies 1 to 3 carry Err "no"
                        // with TrangThai "no" and reply 4 carries Err "no" with TrangThai "yes",
                        // the receipt is recorded at i = 4 and the loop stops.
                        for (int i = 1; i <= 16; i++)
                        {
                            clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                            strResult = clsKDTService.Send(str);

                            doc.LoadXml(strResult);
                            myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                            // Each reply is loaded into the same XmlDocument, replacing its
                            // earlier content. A missing attribute throws and ends the whole
                            // method in the catch.
                            Err = myNode.Attributes["Err"].Value;
                            trangthai = myNode.Attributes["TrangThai"].Value;
                            errString = clsAll.T2U(myNode.InnerText);

                            // Inside the loop, only Err "yes" is an outright failure. "yes:system"
                            // ends the loop only when TrangThai is "no", and every other
                            // combination leads to another poll.
                            if (Err == "yes") // Co loi xay ra
                            {
                                issent = true;
                                EnableControl(true);

                                MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "Khai Bao");

                                // Reverses the acceptance: HQ_REFERENCE and NGAY_KB are cleared,
                                // TRANG_THAI goes back to 0, and KhoaTrangThai is then called with
                                // 1.
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                                KhoaTrangThai(1);

                                break; // Thoat khoi vong lap
                            }
                            else
                            {
                                if ((Err == "no") && (trangthai == "yes")) // Dang ky thanh cong
                                {
                                    issent = true;
                                    // The receipt number, year and date come from the SO_TN,
                                    // NAM_TN and Ngay_TN attributes. Each one must be present, or
                                    // the access throws.
                                    string SO_TN = myNode.Attributes["SO_TN"].Value;
                                    string NAM_TN = myNode.Attributes["NAM_TN"].Value;
                                    string Ngay_TN = myNode.Attributes["Ngay_TN"].Value;

                                    // Stores the receipt data with TRANG_THAI 2 and clears SOTK,
                                    // NAMDK and NGAY_DK. The date passes through clsAll.DateVN2US,
                                    // and each received text goes through SqlText so that an
                                    // apostrophe is doubled instead of ending the SQL literal.
                                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + SqlText(SO_TN) + "',NAM_TNDT='" + SqlText(NAM_TN) + "',NGAY_TNDT='" + SqlText(clsAll.DateVN2US(Ngay_TN)) + "',TRANG_THAI=2 WHERE TK_ID=" + ouTKMD.TK_ID);
                                    // The in-memory counter is incremented first and then written
                                    // for the current unit, so both hold the same value. A count
                                    // of 41 becomes 42 in Settings and '42' in SDONVI.LUONG_TK.
                                    Settings.LuongTK++;
                                    clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + Settings.LuongTK + "' WHERE MA_DV='" + SqlText(Settings.fMADV) + "'");

                                    EnableControl(true);
                                    // Reloads the declaration from the database so the form shows
                                    // the stored receipt data. The declaration type code is then
                                    // passed to the main window's SendToKhaiToSerVer.
                                    LoadTKMD(ouTKMD.TK_ID);
                                    Settings.myMDIMain.SendToKhaiToSerVer(ouTKMD.MA_LH);

                                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + Ngay_TN + "'!", eAlertType.ThongTin);
                                    break;
                                }
                                else if (Err == "yes:system" && trangthai == "no") // Loi he thong
                                {
                                    // A system error paired with TrangThai "no" resets the row in
                                    // the same way as an outright failure.
                                    issent = true;
                                    EnableControl(true);

                                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + errString, this.Name, "Khai Bao");

                                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                                    KhoaTrangThai(1);

                                    break; // Thoat khoi vong lap
                                }
                            }
                        } // for (int i = 1; i <= 16; i++)

                        // Ket thuc khai bao
                        if (issent == false)
                        {
                            // Reached after 16 polls without a final answer. The row keeps
                            // TRANG_THAI 1 and its HQ_REFERENCE, so LAYPHANHOI can query with that
                            // stored reference later.
                            EnableControl(true);
                            MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                        }
                    } // if (Err != "yes" && Err != "yes:system")
                }
                catch (Exception ex)
                {
                    // Any exception raised in the try, such as a failed send or a malformed reply,
                    // is shown together with its stack trace. The database keeps whatever the last
                    // completed UPDATE wrote.
                    EnableControl(true);
                    MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }

            return;
        }

        /// <summary>
        /// Huy truyen khai bao
        /// </summary>

        private void HUYKHAIBAO()
        {

            // Follows the same send-then-poll steps as KHAIBAO, but the request comes from
            // HUY_GET_SENDXML. It needs no item data, only the receipt number and receipt year
            // taken from the form.
            tabControl1.SelectTab("T1");

            EnableControl(false); Application.DoEvents();

            clsKB_KD_TKXK KB_SendClass = new clsKB_KD_TKXK();
            clsObject.objFROMTO myFROMTO = new clsObject.objFROMTO();

            myFROMTO.MA_HQ = Settings.fMAHQ;
            myFROMTO.TEN_HQ = Settings.fTENHQ;
            myFROMTO.MA_DV = Settings.fMADV;
            myFROMTO.TEN_DV = Settings.fTENDV;

            try
            {
                KB_SendClass.FromTo = myFROMTO;
                KB_SendClass.SoTNDT = txtSOTNDT.Text;

                // The receipt year comes from the date in txtNGAYTNDT after clsAll.DateVN2US. Text
                // that Convert.ToDateTime cannot parse throws, and the catch then re-enables the
                // controls.
                KB_SendClass.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();

                KB_SendClass.MessageID = Guid.NewGuid().ToString();

                KB_SendClass.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string str = KB_SendClass.HUY_GET_SENDXML();

                // Gui yeu cau khai bao
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string strResult = clsKDTService.Send(str);

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(strResult);
                System.Xml.XmlNode myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string err = myNode.Attributes["Err"].Value;
                string trangthai = myNode.Attributes["TrangThai"].Value;
                string errString = clsAll.T2U(myNode.InnerText);

                // A rejected first reply leaves the row untouched, so the receipt fields and
                // TRANG_THAI keep the values they had before the request.
                if (err == "yes" || err == "yes:system") // Co loi xay ra
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "Khai Bao");
                    if (errString.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault obj = new frmDefault();
                        frmMDIMain frmMDMain = Settings.myMDIMain;
                        obj.LoadValues();
                        frmMDMain.LoadForm(obj, false);
                        obj.timer1.Start();
                    }

                    // Thoat khoi ham
                }
                else
                {
                    // Gui yeu cau hung thanh cong
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE='" + KB_SendClass.ReferenceID + "' WHERE TK_ID=" + ouTKMD.TK_ID);
                    // Only HQ_REFERENCE has just been overwritten, with the cancellation's new
                    // reference. TRANG_THAI and the receipt fields keep their values until the
                    // cancellation is confirmed.
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";

                    // Lay ket qua tra ve
                    KB_SendClass.MessageID = Guid.NewGuid().ToString();
                    str = KB_SendClass.PH_GET_SENDXML();
                    bool issent = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        strResult = clsKDTService.Send(str);

                        doc.LoadXml(strResult);
                        myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                        err = myNode.Attributes["Err"].Value;
                        trangthai = myNode.Attributes["TrangThai"].Value;
                        errString = clsAll.T2U(myNode.InnerText);

                        // During polling, a failure or a system error only reports the message.
                        // The row keeps the cancellation reference and its earlier status.
                        if (err == "yes") // Co loi xay ra
                        {
                            issent = true;
                            EnableControl(true);

                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "Khai Bao");

                            break; // Thoat khoi vong lap
                        }
                        else
                        {
                            if ((err == "no") && (trangthai == "yes")) // Huy thanh cong
                            {
                                issent = true;
                                // A confirmed cancellation clears the reference, the registration
                                // fields, NGAY_KB and the receipt fields, and sets TRANG_THAI to
                                // 0, the same value the reset branches elsewhere use.
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);

                                EnableControl(true);
                                LoadTKMD(ouTKMD.TK_ID);

                                MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                                break;
                            }
                            else if (err == "yes:system" && trangthai == "no") // Loi he thong
                            {
                                issent = true;
                                EnableControl(true);

                                MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + errString, this.Name, "Khai Bao");

                                break; // Thoat khoi vong lap
                            }
                        }
                    } // for (int i = 1; i <= 16; i++)

                    // Ket thuc huy khai bao
                    if (!issent)
                    {
                        // After 16 unanswered polls, the row still holds the cancellation
                        // reference in HQ_REFERENCE and its earlier status.
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                } // if (err != "yes" && err != "yes:system")
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }

            return;
        }

        /// <summary>
        /// Xac nhan khai bao
        /// </summary>

        private void XACNHANKHAIBAO()
        {

            // Sends a confirmation request built by XNKB_GET_SENDXML from the receipt number and
            // receipt year, then polls like the other operations. Its replies may carry a second
            // status in the upper-case TRANGTHAI attribute.
            tabControl1.SelectTab("T1");

            EnableControl(false); Application.DoEvents();

            clsKB_KD_TKXK KB_SendClass = new clsKB_KD_TKXK();
            clsObject.objFROMTO myFROMTO = new clsObject.objFROMTO();

            myFROMTO.MA_HQ = Settings.fMAHQ;
            myFROMTO.TEN_HQ = Settings.fTENHQ;
            myFROMTO.MA_DV = Settings.fMADV;
            myFROMTO.TEN_DV = Settings.fTENDV;
            KB_SendClass.FromTo = myFROMTO;
            try
            {
                KB_SendClass.SoTNDT = txtSOTNDT.Text;
                KB_SendClass.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                KB_SendClass.MessageID = Guid.NewGuid().ToString();
                KB_SendClass.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string str = KB_SendClass.XNKB_GET_SENDXML();

                // Gui yeu cau khai bao
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string strResult = clsKDTService.Send(str);

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(strResult);
                System.Xml.XmlNode myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string err = myNode.Attributes["Err"].Value;
                string trangthai = myNode.Attributes["TrangThai"].Value;
                string trangthai2 = "";
                // TRANGTHAI is optional. When it is absent, the collection indexer returns null,
                // reading .Value throws, and the empty catch leaves trangthai2 as it was, here an
                // empty string.
                try
                {
                    trangthai2 = myNode.Attributes["TRANGTHAI"].Value;
                }
                catch { }
                string errString = clsAll.T2U(myNode.InnerText);


                // As in KHAIBAO, either error value in the first reply stops the operation without
                // writing to the database.
                if (err == "yes" || err == "yes:system") // Co loi xay ra
                {

                    EnableControl(true);

                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "XacNhanKB");
                    if (errString.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault obj = new frmDefault();
                        frmMDIMain frmMDMain = Settings.myMDIMain;
                        obj.LoadValues();
                        frmMDMain.LoadForm(obj, false);
                        obj.timer1.Start();
                    }
                    // Thoat khoi ham
                }
                else
                {
                    // Gui yeu cau hung thanh cong
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE='" + KB_SendClass.ReferenceID + "' WHERE TK_ID=" + ouTKMD.TK_ID);
                    // HQ_REFERENCE now holds this request's reference, and the reply alone decides
                    // any change to TRANG_THAI.
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";

                    // Lay ket qua tra ve
                    KB_SendClass.MessageID = Guid.NewGuid().ToString();
                    str = KB_SendClass.PH_GET_SENDXML();
                    bool issent = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                        strResult = clsKDTService.Send(str);

                        doc.LoadXml(strResult);
                        myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                        err = myNode.Attributes["Err"].Value;
                        trangthai = myNode.Attributes["TrangThai"].Value;
                        // When a reply lacks TRANGTHAI, trangthai2 keeps the value read from an
                        // earlier reply, so its value can come from a previous answer rather than
                        // this one.
                        try
                        {
                            trangthai2 = myNode.Attributes["TRANGTHAI"].Value;
                        }
                        catch { }

                        errString = clsAll.T2U(myNode.InnerText);


                        if (err == "yes") // Co loi xay ra
                        {
                            issent = true;
                            EnableControl(true);

                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "XacNhanKB");

                            break; // Thoat khoi vong lap
                        }

                        else if ((err == "no") && (trangthai == "yes")) // Dang ky thanh cong
                        {
                            // Any reply with Err "no" and TrangThai "yes" ends the loop, whatever
                            // trangthai2 holds. That value only decides what is written.
                            issent = true;
                            EnableControl(true);
                            // A trangthai2 of "2" stores the SOTK, NAMDK and NGAYDK attributes
                            // with TRANG_THAI 3. A value of "3" clears the reference and receipt
                            // fields and sets TRANG_THAI 4. Any other value, including empty,
                            // changes nothing and only shows a warning.
                            if (trangthai2 == "2") // Duoc Hai quan Dong ý cho khai báo,mở phiếu XNK cho DN Tạo chứng từ XK.
                            {
                                string RSOTK = myNode.Attributes["SOTK"].Value;
                                string RNAMDK = myNode.Attributes["NAMDK"].Value;
                                string RNGAYDK = myNode.Attributes["NGAYDK"].Value;
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK='" + SqlText(RSOTK) + "',NAMDK='" + SqlText(RNAMDK) + "',NGAY_DK='" + SqlText(clsAll.DateVN2US(RNGAYDK)) + "',TRANG_THAI=3 WHERE TK_ID=" + ouTKMD.TK_ID);
                                LoadTKMD(ouTKMD.TK_ID);
                                // The reply's inner text is appended as a remark only when it is
                                // not empty.
                                MessageBoxHelper.Show(string.Format("Tờ khai đã được Hải quan duyệt. Số tờ khai là [{0}], ngày đăng ký [{1}]{2}", RSOTK, RNGAYDK, string.IsNullOrEmpty(errString) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", errString)), eAlertType.ThongTin);
                                break;
                            }
                            else if (trangthai2 == "3") // bị Hai quan không cho khai báo
                            {
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE TK_ID=" + ouTKMD.TK_ID);
                                LoadTKMD(ouTKMD.TK_ID);
                                MessageBoxHelper.Show(string.Format("Tờ khai đã bị Hải quan từ chối.{0}", string.IsNullOrEmpty(errString) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", errString)), eAlertType.BaoLoiMsg);
                                break;
                            }
                            else // Chua duoc Hai quan duyet
                            {
                                MessageBoxHelper.Show(string.Format("Tờ khai chưa được duyệt!{0}", string.IsNullOrEmpty(errString) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", errString)), eAlertType.CanhBao);
                                break;
                            }

                        }
                        else if (err == "yes:system" && trangthai == "no") // Loi he thong
                        {
                            issent = true;
                            EnableControl(true);

                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + errString, this.Name, "Khai Bao");

                            break; // Thoat khoi vong lap
                        }

                    } // for (int i = 1; i <= 16; i++)

                    // Ket thuc xac nhan khai bao
                    if (!issent)
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                } // if (err != "yes" && err != "yes:system")
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }

            return;
        }

        /// <summary>
        /// Lay phan hoi
        /// </summary>

        private void LAYPHANHOI()
        {
            // Sends a single reply request without polling. It uses the reference stored in
            // HQ_REFERENCE instead of a new one and reads the answer as a reply to a submission.
            tabControl1.SelectTab("T1");

            EnableControl(false); Application.DoEvents();

            clsKB_KD_TKXK KB_SendClass = new clsKB_KD_TKXK();
            clsObject.objFROMTO myFROMTO = new clsObject.objFROMTO();
            myFROMTO.MA_HQ = Settings.fMAHQ;
            myFROMTO.TEN_HQ = Settings.fTENHQ;
            myFROMTO.MA_DV = Settings.fMADV;
            myFROMTO.TEN_DV = Settings.fTENDV;
            KB_SendClass.FromTo = myFROMTO;
            KB_SendClass.MessageID = Guid.NewGuid().ToString();
            // GetFValue reads HQ_REFERENCE for this TK_ID, as written by whichever operation above
            // stored it last.
            KB_SendClass.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);

            try
            {
                // Gui yeu cau
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);
                string str = KB_SendClass.PH_GET_SENDXML();
                string strResult = clsKDTService.Send(str);

                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.LoadXml(strResult);
                System.Xml.XmlNode myNode = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string Err = myNode.Attributes["Err"].Value;
                string trangthai = myNode.Attributes["TrangThai"].Value;
                string errString = clsAll.T2U(myNode.InnerText);

                // Only Err "yes" counts as a failure here. A wrong-password message opens
                // frmDefault and keeps the row, while any other error clears the reference and
                // NGAY_KB and sets TRANG_THAI 0.
                if (Err == "yes") // Co loi xay ra
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + errString + "'", this.Name, "Khai Bao");
                    if (errString.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault obj = new frmDefault();
                        frmMDIMain frmMDMain = Settings.myMDIMain;
                        obj.LoadValues();
                        frmMDMain.LoadForm(obj, false);
                        obj.timer1.Start();
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                        KhoaTrangThai(1);
                    }
                }
                else if ((Err == "no") && (trangthai == "yes")) // Dang ky thanh cong
                {
                    string SO_TN = myNode.Attributes["SO_TN"].Value;
                    string NAM_TN = myNode.Attributes["NAM_TN"].Value;
                    string Ngay_TN = myNode.Attributes["Ngay_TN"].Value;

                    // Writes the same receipt fields as the success branch of KHAIBAO, but does
                    // not increment Settings.LuongTK or call SendToKhaiToSerVer.
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + SqlText(SO_TN) + "',NAM_TNDT='" + SqlText(NAM_TN) + "',NGAY_TNDT='" + SqlText(clsAll.DateVN2US(Ngay_TN)) + "',TRANG_THAI=2 WHERE TK_ID=" + ouTKMD.TK_ID);

                    EnableControl(true);
                    LoadTKMD(ouTKMD.TK_ID);

                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + Ngay_TN + "'!", eAlertType.ThongTin);
                }
                else if ((Err == "yes:system" && trangthai == "no")) // Loi he thong
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + errString, this.Name, "Khai Bao");

                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                    KhoaTrangThai(1);
                }
                else
                {
                    // Covers every other combination, such as Err "no" with TrangThai "no", or
                    // "yes:system" with TrangThai "yes". The row is left as it is.
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }

            return;
        }

        /// <summary>
        /// Chuan hoa chuoi dua vao cau lenh SQL
        /// </summary>

        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string, and each single quote is doubled
            // so the value stays inside a quoted SQL literal. For example, A'B becomes A''B.
            return Convert.ToString(value).Replace("'", "''");
        }
        #endregion

    }
}
