/*
 * Sends an import declaration and its follow-up requests to a customs web service and keeps the
 * local DTOKHAIMD row in step with the replies. KHAIBAO declares, HUYKHAIBAO cancels,
 * XACNHANKHAIBAO asks for the registration result and LAYPHANHOI polls once. Each fills a
 * clsKB_KD_TKNK with the unit and office from Qk.Settings, sends XML through clsKDTService.Send
 * and reads the Err and TrangThai attributes of Envelope/Body/Content/Root. The first three send a
 * request, then keep its ReferenceID and take a fresh MessageID to poll up to 16 times, while
 * LAYPHANHOI reads the stored HQ_REFERENCE instead. TRANG_THAI moves between 0, 1 (sent), 2
 * (receipt), 3 (registered) and 4 (rejected), and KhoaTrangThai and LoadTKMD then decide which
 * buttons work. EnableControl(false) shows a busy panel, and the reply handlers and catch blocks
 * call EnableControl(true) to hide it.
 */
using System;using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Xml;


namespace VELBEVIK
{
    public partial class frmKDTKNK : nForm
    {
        /// <summary>
        /// Runs only after the user confirms the unit, the declaration type and the target office
        /// in the dialog; declining does nothing.
        /// </summary>
        void KHAIBAO()
        {
            if (MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n      2. Loại hình tờ khai:       '" + cbxTENLH.Text + "'\r\nDữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao) == DialogResult.Yes)
            {
                tabControl1.SelectTab("T1");

                // Passing false shows the busy panel and clears the status line, and DoEvents lets
                // the panel paint before the blocking calls below.
                EnableControl(false);

                System.Windows.Forms.Application.DoEvents();

                clsKB_KD_TKNK KB = new clsKB_KD_TKNK();

                clsObject.objFROMTO FROMTO = new clsObject.objFROMTO();

                DataSet DsHang, DsHangTKTG;

                // Header and valuation data are read by the TK_ID of the declaration held in
                // ouTKMD, so LoadTKMD must have set it.
                clsObject.objTKMD myTKMD = clsObject.GETobjTKMD_KDT(ouTKMD.TK_ID);

                clsObject.objTKTG myTKTG = clsObject.GETobjTKTG_KDT(ouTKMD.TK_ID);

                // Both goods queries sort by STT, so the goods list and the valuation list come
                // out in the same line order.
                DsHang = clsDalOLE.GetDataSet("SELECT MA_HS, TEN_HANG,NUOC_XX,LUONG,MA_DVT,DGIA_KB, TRIGIA_KB,DGIA_TT,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,TL_PHU_THU,THUE_XNK,THUE_TTDB,THUE_VAT,PHU_THU FROM DHANGMDDK WHERE TK_ID=" + ouTKMD.TK_ID + " ORDER BY STT");

                DsHangTKTG = clsDalOLE.GetDataSet("SELECT STT,GIA_HOADON,TT_GIANTIEP,TRA_TRUOC,PHI_HOAHONG,PHI_BAOBI,PHI_DONGGOI,TRGIUP,TRGIUP_NHIENLIEU,TRGIUP_CONGCU,TRGIUP_NGUYENLIEU,TRGIUP_THIETKE,BAN_QUYEN,THU_DUOC,PHI_VC,PHI_BH,PHI_BH_NDIA,PHI_PSINH,TIEN_LAI,THUE_LPHI,GIAM_GIA,TRIGIA_NGTE,TRIGIA_VND FROM V1_DHANGTKTG_PP1 WHERE TK_ID=" + ouTKMD.TK_ID + " ORDER BY STT");

                FROMTO.MA_HQ = Qk.Settings.fMAHQ;

                FROMTO.TEN_HQ = Qk.Settings.fTENHQ;

                FROMTO.MA_DV = Qk.Settings.fMADV;

                FROMTO.TEN_DV = Qk.Settings.fTENDV;

                KB.FromTo = FROMTO;

                KB.myTKMD = myTKMD;

                KB.myTKTG = myTKTG;

                KB.ListHangTKMD = DsHang;

                KB.ListHangTKTG = DsHangTKTG;



                // MessageID identifies this single message. ReferenceID, in upper case, identifies
                // the exchange: the polling requests reuse it, and it is stored in HQ_REFERENCE
                // once the service accepts.
                KB.MessageID = Guid.NewGuid().ToString();

                KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                // KB_GET_SENDXML builds the message from the properties assigned above, so all of
                // them must be set before this call.
                string SEND = KB.KB_GET_SENDXML();

                try
                {
                    lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";

                    clsPrivate.ProgressMe(prgPrssDG, 100, true);

                    // Send blocks the UI thread until the service answers. A malformed reply, or
                    // one without the Root node or one of the read attributes, throws and ends in
                    // the catch below.
                    string RECEV = clsKDTService.Send(SEND);

                    XmlDocument doc = new XmlDocument();

                    doc.LoadXml(RECEV);

                    XmlNode nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");

                    string ErrMes = nodeRoot.Attributes["Err"].Value;

                    string TT = nodeRoot.Attributes["TrangThai"].Value;

                    string REASON = clsAll.T2U(nodeRoot.InnerText);

                    // Err of yes or yes:system on the first reply means the request was refused
                    // outright, so nothing is written to the database.
                    if (ErrMes == "yes" || ErrMes == "yes:system")
                    {
                        EnableControl(true);

                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "Khai Bao");

                        // When the reason text contains this phrase, frmDefault is loaded into the
                        // main MDI window and its timer is started.
                        if (REASON.Contains("Sai mật khẩu hoặc"))
                        {
                            frmDefault frmDefault = new frmDefault();
                            frmMDIMain newMDIMain = Qk.Settings.myMDIMain;

                            frmDefault.LoadValues();
                            newMDIMain.LoadForm(frmDefault, false);

                            frmDefault.timer1.Start();
                        }
                    }
                    else
                    {
                        // On acceptance the row stores the ReferenceID, the Jet date() of today
                        // and TRANG_THAI 1. KhoaTrangThai(2) then locks editing but leaves declare
                        // and response enabled.
                        clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=\'" + KB.ReferenceID + "\',NGAY_KB=date(),TRANG_THAI=1 WHERE TK_ID=" + ouTKMD.TK_ID);

                        KhoaTrangThai(2);

                        lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                        // Only MessageID changes. The declaration's ReferenceID is kept so that
                        // the response request asks about the same exchange.
                        KB.MessageID = Guid.NewGuid().ToString();

                        SEND = KB.PH_GET_SENDXML();

                        bool phanHoi = false;

                        // Polls at most 16 times, and each pass first calls ProgressMe with
                        // 150000. A reply matching none of the three branches, such as Err no with
                        // TrangThai no, just leads to the next pass.
                        for (int i = 1; i <= 16; i++)
                        {
                            clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                            RECEV = clsKDTService.Send(SEND);

                            doc.LoadXml(RECEV);
                            nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");
                            ErrMes = nodeRoot.Attributes["Err"].Value;
                            TT = nodeRoot.Attributes["TrangThai"].Value;
                            REASON = clsAll.T2U(nodeRoot.InnerText);

                            // Err yes at this stage rejects the declaration after it was accepted.
                            // The row goes back to TRANG_THAI 0 with its reference and send date
                            // cleared, and KhoaTrangThai(1) reopens editing.
                            if (ErrMes == "yes")
                            {
                                phanHoi = true;
                                EnableControl(true);

                                MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "Khai Bao");

                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);

                                KhoaTrangThai(1);

                                break;
                            }

                            else if (ErrMes == "no" && TT == "yes")
                            {

                                phanHoi = true;

                                // Err no with TrangThai yes carries the receipt number, year and
                                // date as Root attributes.
                                string SO_TN = nodeRoot.Attributes["SO_TN"].Value;

                                string NAM_TN = nodeRoot.Attributes["NAM_TN"].Value;

                                string Ngay_TN = nodeRoot.Attributes["Ngay_TN"].Value;

                                // Single quotes in the returned values are doubled before they go
                                // into the SQL text, and Ngay_TN passes through DateVN2US.
                                // Registration fields are cleared and TRANG_THAI becomes 2.
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT=\'" + SO_TN.Replace("'", "''")
                                    + "\',NAM_TNDT=\'" + NAM_TN.Replace("'", "''") + "\',NGAY_TNDT=\'"
                                    + clsAll.DateVN2US(Ngay_TN) + "\',TRANG_THAI=2 WHERE TK_ID=" + ouTKMD.TK_ID);

                                // LuongTK goes up by one for each receipt handled here, and the
                                // new value is written to SDONVI.LUONG_TK for the current unit.
                                Qk.Settings.LuongTK++;

                                clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK=\'" + Qk.Settings.LuongTK + "\'" + " WHERE MA_DV=\'" + Qk.Settings.fMADV + "\'");



                                EnableControl(true);

                                // Reloading shows the stored status. With TRANG_THAI 2, LoadTKMD
                                // calls KhoaTrangThai(3), which enables response and cancel.
                                LoadTKMD(ouTKMD.TK_ID);

                                Qk.Settings.myMDIMain.SendToKhaiToSerVer(ouTKMD.MA_LH);

                                MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + Ngay_TN + "'!", eAlertType.ThongTin);

                                break;
                            }
                            else if (ErrMes == "yes:system" && TT == "no")
                            {
                                // yes:system ends the loop only together with TrangThai no. With
                                // any other TrangThai it counts as undecided and polling goes on.
                                phanHoi = true;

                                EnableControl(true);

                                MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + REASON, this.Name, "Khai Bao");

                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);

                                KhoaTrangThai(1);

                                break;
                            }
                        }

                        // phanHoi is still false only when all 16 replies were undecided. The
                        // status stays 1, and KhoaTrangThai(2) has left the response button
                        // enabled for a later try.
                        if (!phanHoi)
                        {
                            EnableControl(true);
                            MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                        }
                    }
                }


                catch (Exception EE)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + EE.Message, this.Name, EE.StackTrace);
                }
            }
        }
        /// <summary>
        /// Asks the service to cancel the declaration named by the receipt number and year shown on
        /// the form. Unlike KHAIBAO, it shows no confirmation dialog first.
        /// </summary>
        void HUYKHAIBAO()
        {
            tabControl1.SelectTab("T1");

            EnableControl(false);

            System.Windows.Forms.Application.DoEvents();

            clsKB_KD_TKNK KB = new clsKB_KD_TKNK();

            clsObject.objFROMTO FROMTO = new clsObject.objFROMTO();

            FROMTO.MA_HQ = Qk.Settings.fMAHQ;

            FROMTO.TEN_HQ = Qk.Settings.fTENHQ;

            FROMTO.MA_DV = Qk.Settings.fMADV;

            FROMTO.TEN_DV = Qk.Settings.fTENDV;



            try
            {
                KB.FromTo = FROMTO;

                KB.SoTNDT = txtSOTNDT.Text;

                // The receipt year comes from the displayed receipt date after DateVN2US. If the
                // result cannot be parsed, Convert.ToDateTime throws and the catch reports it.
                KB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();

                KB.MessageID = Guid.NewGuid().ToString();

                KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string SEND = KB.HUY_GET_SENDXML();



                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";

                clsPrivate.ProgressMe(prgPrssDG, 100, true);

                string RECEV = clsKDTService.Send(SEND);

                XmlDocument doc = new XmlDocument();

                doc.LoadXml(RECEV);

                XmlNode nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string ErrMes = nodeRoot.Attributes["Err"].Value;

                string TT = nodeRoot.Attributes["TrangThai"].Value;

                string REASON = clsAll.T2U(nodeRoot.InnerText);

                // A refusal on the first reply writes nothing. The password phrase opens
                // frmDefault, as in KHAIBAO.
                if (ErrMes == "yes" || ErrMes == "yes:system")
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "Khai Bao");

                    if (REASON.Contains("Sai mật khẩu hoặc"))
                    {
                        frmDefault frmDefault = new frmDefault();
                        frmMDIMain newMDIMain = Qk.Settings.myMDIMain;

                        frmDefault.LoadValues();
                        newMDIMain.LoadForm(frmDefault, false);

                        frmDefault.timer1.Start();
                    }
                }
                else
                {
                    // On acceptance only the reference changes. TRANG_THAI and the receipt data
                    // stay until the cancel result arrives, and a later LAYPHANHOI polls with this
                    // new reference.
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=\'" + KB.ReferenceID + "\' WHERE TK_ID=" + ouTKMD.TK_ID);

                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                    KB.MessageID = Guid.NewGuid().ToString();

                    SEND = KB.PH_GET_SENDXML();

                    bool phanHoi = false;

                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                        RECEV = clsKDTService.Send(SEND);

                        doc.LoadXml(RECEV);
                        nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");
                        ErrMes = nodeRoot.Attributes["Err"].Value;
                        TT = nodeRoot.Attributes["TrangThai"].Value;
                        REASON = clsAll.T2U(nodeRoot.InnerText);

                        // A rejected cancel only shows the reason and leaves the row as it was.
                        if (ErrMes == "yes")
                        {
                            phanHoi = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "Khai Bao");

                            break;
                        }

                        else if (ErrMes == "no" && TT == "yes")
                        {

                            phanHoi = true;

                            // An accepted cancel wipes the reference, registration, send and
                            // receipt fields and sets TRANG_THAI to 0. The reload then calls
                            // KhoaTrangThai(1), so editing is allowed again.
                            clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);
                            EnableControl(true);

                            LoadTKMD(ouTKMD.TK_ID);

                            MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);

                            break;
                        }
                        else if (ErrMes == "yes:system" && TT == "no")
                        {
                            // As in KHAIBAO, yes:system ends polling only with TrangThai no; here
                            // the row is left unchanged.
                            phanHoi = true;

                            EnableControl(true);

                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + REASON, this.Name, "Khai Bao");

                            break;
                        }
                    }

                    // After 16 undecided replies, the new reference stays in HQ_REFERENCE with the
                    // old status.
                    if (!phanHoi)
                    {
                        EnableControl(true);

                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }

            catch (Exception EE)
            {
                EnableControl(true);

                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + EE.Message, this.Name, EE.StackTrace);
            }
        }
        /// <summary>
        /// Asks the service whether the received declaration has been registered. It uses the same
        /// receipt number and year as HUYKHAIBAO but builds the message with XNKB_GET_SENDXML.
        /// </summary>
        void XACNHANKHAIBAO()
        {
            tabControl1.SelectTab("T1");

            EnableControl(false);

            System.Windows.Forms.Application.DoEvents();

            clsKB_KD_TKNK KB = new clsKB_KD_TKNK();

            clsObject.objFROMTO FROMTO = new clsObject.objFROMTO();

            FROMTO.MA_HQ = Qk.Settings.fMAHQ;

            FROMTO.TEN_HQ = Qk.Settings.fTENHQ;

            FROMTO.MA_DV = Qk.Settings.fMADV;

            FROMTO.TEN_DV = Qk.Settings.fTENDV;

            KB.FromTo = FROMTO;

            try
            {
                KB.SoTNDT = txtSOTNDT.Text;

                KB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();

                KB.MessageID = Guid.NewGuid().ToString();

                KB.ReferenceID = Guid.NewGuid().ToString().ToUpper();

                string SEND = KB.XNKB_GET_SENDXML();

                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";

                clsPrivate.ProgressMe(prgPrssDG, 100, true);

                string RECEV = clsKDTService.Send(SEND);

                XmlDocument doc = new XmlDocument();

                doc.LoadXml(RECEV);

                XmlNode nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string ErrMes = nodeRoot.Attributes["Err"].Value;

                string TT = nodeRoot.Attributes["TrangThai"].Value;

                // TRANGTHAI in upper case is a different attribute from TrangThai, because XML
                // names are case-sensitive. It may be absent: the failed lookup throws, the empty
                // catch swallows it, and STT keeps its earlier value, which starts empty.
                string STT = string.Empty;
                try
                {
                    STT = nodeRoot.Attributes["TRANGTHAI"].Value;
                }
                catch { }

                string REASON = clsAll.T2U(nodeRoot.InnerText);



                if (ErrMes == "yes" || ErrMes == "yes:system")
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "XacNhanKB");


                    if (REASON.Contains("Sai mật khẩu hoặc"))
                    {
                        frmDefault frmDefault = new frmDefault();
                        frmMDIMain newMDIMain = Qk.Settings.myMDIMain;

                        frmDefault.LoadValues();
                        newMDIMain.LoadForm(frmDefault, false);

                        frmDefault.timer1.Start();
                    }
                }
                else
                {
                    // As in HUYKHAIBAO, acceptance stores only the new reference.
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=\'" + KB.ReferenceID + "\' WHERE TK_ID=" + ouTKMD.TK_ID);

                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                    KB.MessageID = Guid.NewGuid().ToString();

                    SEND = KB.PH_GET_SENDXML();

                    bool phanHoi = false;

                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                        RECEV = clsKDTService.Send(SEND);

                        doc.LoadXml(RECEV);
                        nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");
                        ErrMes = nodeRoot.Attributes["Err"].Value;
                        TT = nodeRoot.Attributes["TrangThai"].Value;
                        // Inside the loop, a reply without TRANGTHAI keeps the STT of the previous
                        // reply instead of clearing it.
                        try
                        {
                            STT = nodeRoot.Attributes["TRANGTHAI"].Value;
                        }
                        catch { }
                        REASON = clsAll.T2U(nodeRoot.InnerText);

                        if (ErrMes == "yes")
                        {
                            phanHoi = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "XacNhanKB");
                            break;
                        }

                        else if (ErrMes == "no" && TT == "yes")
                        {
                            phanHoi = true;
                            EnableControl(true);
                            // Once Err is no and TrangThai is yes, STT decides the outcome. A
                            // value of 2 stores registration data with TRANG_THAI 3, 3 clears the
                            // receipt and sets TRANG_THAI 4, and any other value only warns.
                            if (STT == "2")
                            {
                                string SOTK = nodeRoot.Attributes["SOTK"].Value;

                                string NAMDK = nodeRoot.Attributes["NAMDK"].Value;

                                string NGAYDK = nodeRoot.Attributes["NGAYDK"].Value;

                                // Registration values are quoted the same way as receipt values.
                                // After the reload, TRANG_THAI 3 maps to KhoaTrangThai(4), which
                                // leaves response and cancel enabled.
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=\'" + SOTK.Replace("'", "''") + "\',NAMDK=\'" + NAMDK.Replace("'", "''") + "\',NGAY_DK=\'"
                                    + clsAll.DateVN2US(NGAYDK) + "\',TRANG_THAI=3 WHERE TK_ID=" + ouTKMD.TK_ID);

                                LoadTKMD(ouTKMD.TK_ID);

                                // The customs comment is appended on new lines only when REASON is
                                // not empty.
                                MessageBoxHelper.Show(String.Format("Tờ khai đã được Hải quan duyệt. Số tờ khai là [{0}], ngày đăng ký [{1}]{2}",
                                                         SOTK, NGAYDK,
                                                         string.IsNullOrEmpty(REASON) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", REASON)),
                                                         eAlertType.ThongTin);

                                break;
                            }
                            else if (STT == "3")
                            {

                                //Xóa số tiếp nhận trả về
                                clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE TK_ID=" + ouTKMD.TK_ID);

                                // TRANG_THAI 4 maps to KhoaTrangThai(5), which enables editing,
                                // saving and declaring again just like mode 1.
                                LoadTKMD(ouTKMD.TK_ID);

                                //Hien thi y kien phan hoi nhan dc tu hai quan
                                MessageBoxHelper.Show(String.Format("Tờ khai đã bị Hải quan từ chối.{0}",
                                                         string.IsNullOrEmpty(REASON) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", REASON)),
                                                         eAlertType.BaoLoiMsg);

                                break;

                            }

                            else
                            {
                                // Any other STT, including an empty one when the attribute never
                                // arrived, ends polling with a warning and changes nothing in the
                                // database.
                                MessageBoxHelper.Show(String.Format("Tờ khai chưa được duyệt!{0}",
                                                        string.IsNullOrEmpty(REASON) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", REASON)),
                                                        eAlertType.CanhBao);
                                break;

                            }
                        }
                        else if (ErrMes == "yes:system" && TT == "no")
                        {
                            phanHoi = true;

                            EnableControl(true);

                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + REASON, this.Name, "Khai Bao");

                            break;
                        }
                    }

                    // If all 16 replies were undecided, the reference written above stays for a
                    // later LAYPHANHOI.
                    if (!phanHoi)
                    {
                        EnableControl(true);

                        MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                    }
                }
            }

            catch (Exception EE)
            {
                EnableControl(true);

                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + EE.Message, this.Name, EE.StackTrace);
            }
        }
        /// <summary>
        /// Makes a single poll for the pending request, with a new MessageID and the reference the
        /// last accepted request stored. KHAIBAO, HUYKHAIBAO and XACNHANKHAIBAO all write it.
        /// </summary>
        void LAYPHANHOI()
        {
            tabControl1.SelectTab("T1");

            EnableControl(false);

            System.Windows.Forms.Application.DoEvents();

            clsKB_KD_TKNK KB = new clsKB_KD_TKNK();

            clsObject.objFROMTO FROMTO = new clsObject.objFROMTO();

            FROMTO.MA_HQ = Qk.Settings.fMAHQ;

            FROMTO.TEN_HQ = Qk.Settings.fTENHQ;

            FROMTO.MA_DV = Qk.Settings.fMADV;

            FROMTO.TEN_DV = Qk.Settings.fTENDV;



            KB.FromTo = FROMTO;

            KB.MessageID = Guid.NewGuid().ToString();



            KB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM DTOKHAIMD WHERE TK_ID=" + ouTKMD.TK_ID);



            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";

                // ProgressMe gets 10000 here, against 150000 for each pass of the polling loops.
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);

                string SEND = KB.PH_GET_SENDXML();

                string RECEV = clsKDTService.Send(SEND);

                XmlDocument doc = new XmlDocument();

                doc.LoadXml(RECEV);

                XmlNode nodeRoot = doc.SelectSingleNode("Envelope/Body/Content/Root");

                string ErrMes = nodeRoot.Attributes["Err"].Value;

                string TT = nodeRoot.Attributes["TrangThai"].Value;

                string REASON = clsAll.T2U(nodeRoot.InnerText);

                // Only Err yes is tested in this branch. yes:system is handled further down and
                // only together with TrangThai no.
                if (ErrMes == "yes")
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + REASON + "'", this.Name, "Khai Bao");

                    // With the password phrase the row is left untouched and frmDefault opens. Any
                    // other reason resets the row to TRANG_THAI 0 and reopens editing.
                    if (REASON.Contains("Sai mật khẩu hoặc"))
                    {
                        frmDefault frmDefault = new frmDefault();
                        frmMDIMain newMDIMain = Qk.Settings.myMDIMain;

                        frmDefault.LoadValues();
                        newMDIMain.LoadForm(frmDefault, false);

                        frmDefault.timer1.Start();
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);

                        KhoaTrangThai(1);
                    }
                }

                else if (ErrMes == "no" && TT == "yes")
                {

                    // The receipt is stored the same way as in KHAIBAO, except that LuongTK is not
                    // raised and the main window is not notified.
                    string SO_TN = nodeRoot.Attributes["SO_TN"].Value;

                    string NAM_TN = nodeRoot.Attributes["NAM_TN"].Value;

                    string Ngay_TN = nodeRoot.Attributes["Ngay_TN"].Value;



                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT=\'" + SO_TN.Replace("'", "''")
                        + "\',NAM_TNDT=\'" + NAM_TN.Replace("'", "''") + "\',NGAY_TNDT=\'"
                        + clsAll.DateVN2US(Ngay_TN) + "\',TRANG_THAI=2 WHERE TK_ID=" + ouTKMD.TK_ID);



                    EnableControl(true);

                    LoadTKMD(ouTKMD.TK_ID);

                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + Ngay_TN + "'!", eAlertType.ThongTin);
                }

                else if (ErrMes == "yes:system" && TT == "no")
                {
                    EnableControl(true);

                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + REASON, this.Name, "Khai Bao");

                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + ouTKMD.TK_ID);

                    KhoaTrangThai(1);
                }

                else
                {
                    // Any other combination, such as Err no with TrangThai no, or yes:system with
                    // TrangThai yes, is treated as no decision yet, and the row stays as it was.
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);

                }

            }

            catch (Exception EE)
            {
                EnableControl(true);

                MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + EE.Message, this.Name, EE.StackTrace);
            }
        }
     

        /// <summary>
        /// Toggles the MIENTHUEXNK and MIENTHUEVAT check cells of the clicked row, then passes the
        /// same event on to grdListData_CellEndEdit. Any exception is ignored.
        /// </summary>
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (e.RowIndex >= 0)
                {
                    if (e.ColumnIndex == MIENTHUEXNK.Index || e.ColumnIndex == MIENTHUEVAT.Index)
                    {
                        // Both cells become false when they are null or DBNull, because
                        // Convert.ToBoolean throws on DBNull. This runs for either column, so one
                        // click can also set up the other cell.
                        if (grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value == null || grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value == DBNull.Value)
                        {
                            grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value = false;
                        }

                        if (grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value == null || grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value == DBNull.Value)
                        {
                            grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value = false;
                        }
                        if (e.ColumnIndex == MIENTHUEVAT.Index)
                        {
                            bool v = Convert.ToBoolean(grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value);
                            grdListData.Rows[e.RowIndex].Cells["MIENTHUEVAT"].Value = !v;
                        }

                        if (e.ColumnIndex == MIENTHUEXNK.Index)
                        {
                            bool v = Convert.ToBoolean(grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value);
                            grdListData.Rows[e.RowIndex].Cells["MIENTHUEXNK"].Value = !v;
                        }

                        // Setting a cell Value in code raises no CellEndEdit event, so the handler
                        // is called here directly with the click's arguments.
                        grdListData_CellEndEdit(grdListData, e);
                    }
                }
            }
            catch { }
        }
    }
}
