/*
 * Controls which commands the appendix form allows and exchanges the current appendix with the
 * remote service clsKDTService. KhoaTrangThai maps a state code to enabled controls, and LoadPKHD
 * derives that code from TRANG_THAI. KHAIBAO, HUYKHAIBAO, XACNHANKHAIBAO and LAYPHANHOI each build
 * a clsKB_GC_PK message, send it, and classify the reply by the Err and TrangThai attributes of
 * Envelope/Body/Content/Root. They write the outcome back to GC_DPHULUC (HQ_REFERENCE, receipt
 * number and date, TRANG_THAI). Each starts with EnableControl(false), and the branches inside
 * each try end with EnableControl(true).
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace VELBEVIK
{
    public partial class frmGCPhuLuc : nForm
    {
        /// <summary>
        /// There are six state codes. -1 means no contract, with every control off. 0 is a new
        /// unsaved appendix: create, find and save only. 1 and 5 are a saved appendix that can
        /// still be edited, declared and self-approved. 2 is sent and waiting, 3 has a receipt, and
        /// any other code is read-only with only the response query. btnTUDUYET is on in every
        /// state except -1 and 0.
        /// </summary>
        private void KhoaTrangThai(int xTYPE)
        {
            switch (xTYPE)
            {
                case -1:
                    this.nGroupBox3.Enabled = false;
                    this.btnTUDUYET.Enabled = false;
                    this.btnTAOPL.Enabled = false;
                    this.btnTIMPL.Enabled = false;
                    this.btnGHI.Enabled = false;
                    this.btnXOAPL.Enabled = false;
                    this.btnKHAIBAO.Enabled = false;
                    this.btnPHANHOI.Enabled = false;
                    this.btnHUYKB.Enabled = false;
                    this.mF9.Enabled = false;
                    this.mThemND.Enabled = false;
                    this.mXoaND.Enabled = false;
                    this.grdListData.Enabled = false;
                    break;

                case 0:
                    this.nGroupBox3.Enabled = true;
                    this.btnTUDUYET.Enabled = false;
                    this.btnTAOPL.Enabled = true;
                    this.btnTIMPL.Enabled = true;
                    this.btnGHI.Enabled = true;
                    this.btnXOAPL.Enabled = false;
                    this.btnKHAIBAO.Enabled = false;
                    this.btnPHANHOI.Enabled = false;
                    this.btnHUYKB.Enabled = false;
                    this.mF9.Enabled = true;
                    this.mThemND.Enabled = false;
                    this.mXoaND.Enabled = false;
                    this.grdListData.Enabled = true;
                    break;

                // This covers TRANG_THAI "0" (saved but not sent, or reset after a failed
                // exchange) and "4" (set when the confirmation reports a refusal). Both reopen
                // editing, deleting and sending.
                case 1:
                case 5:
                    this.nGroupBox3.Enabled = true;
                    this.btnTUDUYET.Enabled = true;
                    this.btnTAOPL.Enabled = true;
                    this.btnTIMPL.Enabled = true;
                    this.btnGHI.Enabled = true;
                    this.btnXOAPL.Enabled = true;
                    this.btnKHAIBAO.Enabled = true;
                    this.btnPHANHOI.Enabled = false;
                    this.btnHUYKB.Enabled = false;
                    this.mF9.Enabled = true;
                    this.mThemND.Enabled = true;
                    this.mXoaND.Enabled = true;
                    this.grdListData.Enabled = true;
                    break;

                // TRANG_THAI "1": the appendix was sent but has no receipt yet. Editing and delete
                // are off; declare stays on because btnKHAIBAO_Click offers to fetch the response.
                case 2:
                    this.nGroupBox3.Enabled = true;
                    this.btnTUDUYET.Enabled = true;
                    this.btnTAOPL.Enabled = true;
                    this.btnTIMPL.Enabled = true;
                    this.btnGHI.Enabled = false;
                    this.btnXOAPL.Enabled = false;
                    this.btnKHAIBAO.Enabled = true;
                    this.btnPHANHOI.Enabled = true;
                    this.btnHUYKB.Enabled = false;
                    this.mF9.Enabled = true;
                    this.mThemND.Enabled = false;
                    this.mXoaND.Enabled = false;
                    this.grdListData.Enabled = true;
                    break;

                // TRANG_THAI "2": a receipt number is stored, so the response button (which routes
                // to XACNHANKHAIBAO) and cancellation are available.
                case 3:
                    this.nGroupBox3.Enabled = true;
                    this.btnTUDUYET.Enabled = true;
                    this.btnTAOPL.Enabled = true;
                    this.btnTIMPL.Enabled = true;
                    this.btnGHI.Enabled = false;
                    this.btnXOAPL.Enabled = false;
                    this.btnKHAIBAO.Enabled = false;
                    this.btnPHANHOI.Enabled = true;
                    this.btnHUYKB.Enabled = true;
                    this.mF9.Enabled = true;
                    this.mThemND.Enabled = false;
                    this.mXoaND.Enabled = false;
                    this.grdListData.Enabled = true;
                    break;

                // Reached for code 4, which comes from TRANG_THAI "3" after the confirmation
                // reports approval; only the response query remains.
                default:
                    this.nGroupBox3.Enabled = true;
                    this.btnTUDUYET.Enabled = true;
                    this.btnTAOPL.Enabled = true;
                    this.btnTIMPL.Enabled = true;
                    this.btnGHI.Enabled = false;
                    this.btnXOAPL.Enabled = false;
                    this.btnKHAIBAO.Enabled = false;
                    this.btnPHANHOI.Enabled = true;
                    this.btnHUYKB.Enabled = false;
                    this.mF9.Enabled = true;
                    this.mThemND.Enabled = false;
                    this.mXoaND.Enabled = false;
                    this.grdListData.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Shows the pSTATUS panel with a cleared label and a zeroed progress bar while an exchange
        /// runs (CanEdit false), and hides it when CanEdit is true. It changes no other control.
        /// </summary>
        private void EnableControl(bool CanEdit)
        {
            lblSTATUSDG.Text = "";
            this.prgPrssDG.Value = 0;
            this.pSTATUS.Visible = !CanEdit;
        }
        /// <summary>
        /// Sends the full appendix after the user confirms, then polls for the receipt. The
        /// outgoing data is the contract, the appendix, and the content and content-detail datasets
        /// read through the _KDT getters.
        /// </summary>
        private void KHAIBAO()
        {
            DialogResult nQuyen = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + VELBEVIK.Qk.Settings.fTENDV + "'\r\n      2. Loại dữ liệu:               'Phụ lục hợp đồng gia công'" +
            "\r\nDữ liệu sẽ được gửi tới '" + VELBEVIK.Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
            // Only a Yes from the agree/cancel box proceeds; anything else returns without
            // touching the form.
            if (nQuyen == DialogResult.Yes)
            {
                EnableControl(false);
                // DoEvents lets the status panel paint before the blocking reads and sends.
                System.Windows.Forms.Application.DoEvents();
                clsKB_GC_PK myKB = new clsKB_GC_PK();
                clsObject.objFROMTO myFROMTO;
                myFROMTO = new clsObject.objFROMTO();
                // These reads happen before the try, so an exception from them is not handled by
                // this method's catch.
                clsObject.objHDGC myHDGC = clsObject.GETobjHDGC_KDT(ouHDGC.MA_HQ, ouHDGC.MA_DV, ouHDGC.HD_ID);
                clsObject.objPKHD myPKHD = clsObject.GETobjPKHD_KDT(ouPKHD.HD_ID, ouPKHD.PK_ID);
                DataSet myPKHDNOIDUNG = clsObject.GetDS_PKHD_NOIDUNG_KDT(ouPKHD.HD_ID, ouPKHD.PK_ID);
                DataSet myPKHDNOIDUNG_CHITIET = clsObject.GetDS_PKHD_NOIDUNG_CHITIET_KDT(ouPKHD.HD_ID, ouPKHD.PK_ID);
                myFROMTO.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
                myFROMTO.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
                myFROMTO.MA_DV = VELBEVIK.Qk.Settings.fMADV;
                myFROMTO.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
                // FromTo carries the fMAHQ/fTENHQ and fMADV/fTENDV values from Settings.
                myKB.FromTo = myFROMTO;
                myKB.myHDGC = myHDGC;
                myKB.myPKHD = myPKHD;
                myKB.ListPKHDNOIDUNG = myPKHDNOIDUNG;
                myKB.ListPKHDNOIDUNG_CHITIET = myPKHDNOIDUNG_CHITIET;
                // MessageID labels this one message. The upper-cased ReferenceID labels the
                // declaration itself; once stored in HQ_REFERENCE, it is what later response
                // queries point at.
                myKB.MessageID = Guid.NewGuid().ToString();
                myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
                string xSEND = myKB.KB_GET_SENDXML();
                try
                {
                    lblSTATUSDG.Text = "Đang gửi dữ liệu Phụ lục...";
                    clsPrivate.ProgressMe(prgPrssDG, 100, true);
                    string xND = VELBEVIK.clsKDTService.Send(xSEND);
                    XmlDocument myXmlDoc = new XmlDocument();
                    myXmlDoc.LoadXml(xND);
                    // Every reply is read from this node. Err and TrangThai classify it, and its
                    // inner text, passed through clsAll.T2U, is the message shown to the user. A
                    // missing node or attribute throws and ends in the catch.
                    XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                    string xERR = myNode.Attributes["Err"].Value;
                    string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                    string MSG = clsAll.T2U(myNode.InnerText);
                    // Err "yes" or "yes:system" on the send itself means the package was not
                    // accepted, and the database is left untouched. If the message contains the
                    // phrase 'Sai mật khẩu hoặc', frmDefault is also opened in the main MDI window
                    // and its timer is started.
                    if (xERR == "yes" || xERR == "yes:system")
                    {
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                        if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
                        {
                            frmDefault myfrm = new frmDefault();
                            frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
                            myfrm.LoadValues();
                            myMDIMain.LoadForm(myfrm, false);
                            myfrm.timer1.Start();
                        }
                    }
                    else
                    {
                        // The package was accepted. The code records the reference, today's date
                        // via Access date() and TRANG_THAI 1, and shows state 2 before polling. A
                        // poll that never resolves therefore leaves the appendix waiting for
                        // btnPHANHOI.
                        clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE='" + myKB.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1" +
                            " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                        KhoaTrangThai(2);
                        lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                        // Polls get a new MessageID but keep ReferenceID, so they ask about the
                        // package just sent.
                        myKB.MessageID = Guid.NewGuid().ToString();
                        xSEND = myKB.PH_GET_SENDXML();
                        bool IsSucced = false;
                        // Up to 16 polls. A reply that matches none of the three branches counts
                        // as still pending, and the loop continues.
                        for (int i = 1; i <= 16; i++)
                        {
                            clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                            xND = VELBEVIK.clsKDTService.Send(xSEND);
                            myXmlDoc.LoadXml(xND);
                            myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                            xERR = myNode.Attributes["Err"].Value;
                            xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                            MSG = clsAll.T2U(myNode.InnerText);
                            // Rejected: the TRANG_THAI 1 update is undone (reference and date
                            // cleared, status 0), and state 1 lets the user edit and send again.
                            if (xERR == "yes")
                            {
                                IsSucced = true;
                                EnableControl(true);
                                MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0" +
                                    " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                                KhoaTrangThai(1);
                                break;
                            }
                            else if (xERR == "no" && xTRANGTHAI == "yes")
                            {
                                IsSucced = true;
                                string xSTN = myNode.Attributes["SoTN"].Value;
                                string xSND = myNode.Attributes["NgayTN"].Value;
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC SET SO_TNDT='" + xSTN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(xSND).Replace("'", "''") + "',TRANG_THAI=2" +
                                    " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                                EnableControl(true);
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                                MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSTN + "', ngày tiếp nhận '" + xSND + "'!", eAlertType.ThongTin);
                                break;
                            }
                            else if (xERR == "yes:system" && xTRANGTHAI == "no")
                            {
                                IsSucced = true;
                                EnableControl(true);
                                MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0" +
                                    " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                                KhoaTrangThai(1);
                                break;
                            }
                        }
                        // If all 16 polls were pending, the row keeps TRANG_THAI 1 and its
                        // reference, so LAYPHANHOI can fetch the result later.
                        if (IsSucced == false)
                        {
                            EnableControl(true);
                            MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                        }
                    }
                }
                catch (Exception ex)
                {
                    // An exception after the acceptance update leaves TRANG_THAI 1 and the stored
                    // reference in place; only the panel is hidden.
                    EnableControl(true);
                    MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Asks the service to cancel a declaration and polls for the verdict. Unlike KHAIBAO,
        /// there is no confirmation box and the button state is not changed before polling.
        /// </summary>
        private void HUYKHAIBAO()
        {
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();
            clsKB_GC_PK myKB = new clsKB_GC_PK();
            clsObject.objFROMTO myFROMTO;
            myFROMTO = new clsObject.objFROMTO();
            clsObject.objHDGC myHDGC = clsObject.GETobjHDGC_KDT(ouHDGC.MA_HQ, ouHDGC.MA_DV, ouHDGC.HD_ID);
            clsObject.objPKHD myPKHD = clsObject.GETobjPKHD_KDT(ouPKHD.HD_ID, ouPKHD.PK_ID);
            myFROMTO.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFROMTO.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFROMTO.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFROMTO.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            myKB.FromTo = myFROMTO;
            myKB.myHDGC = myHDGC;
            myKB.myPKHD = myPKHD;
            myKB.MessageID = Guid.NewGuid().ToString();
            myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            string xSEND = myKB.HUY_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string xND = VELBEVIK.clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                if (xERR == "yes" || xERR == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                    if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault myfrm = new frmDefault();
                        frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
                        myfrm.LoadValues();
                        myMDIMain.LoadForm(myfrm, false);
                        myfrm.timer1.Start();
                    }
                }
                else
                {
                    // Accepted: HQ_REFERENCE is overwritten with the cancel request's reference,
                    // so the polls and any later query refer to the cancellation. TRANG_THAI stays
                    // as it was until the service confirms.
                    clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE='" + myKB.ReferenceID + "'" +
                        " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                    myKB.MessageID = Guid.NewGuid().ToString();
                    xSEND = myKB.PH_GET_SENDXML();
                    bool IsSucced = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        xND = VELBEVIK.clsKDTService.Send(xSEND);
                        myXmlDoc.LoadXml(xND);
                        myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                        xERR = myNode.Attributes["Err"].Value;
                        xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                        MSG = clsAll.T2U(myNode.InnerText);
                        // A rejected cancellation leaves the row unchanged apart from the new
                        // reference.
                        if (xERR == "yes")
                        {
                            IsSucced = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                            break;
                        }
                        else if (xERR == "no" && xTRANGTHAI == "yes")
                        {
                            // Cancellation confirmed: the reference, declaration date and receipt
                            // fields are cleared and TRANG_THAI returns to 0. The reload gives
                            // state 1, so the appendix is editable again.
                            IsSucced = true;
                            clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0" +
                            " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                            EnableControl(true);
                            LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                            MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                            break;
                        }
                        else if (xERR == "yes:system" && xTRANGTHAI == "no")
                        {
                            IsSucced = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    // No verdict after 16 polls; the row keeps the cancel reference and its
                    // previous status.
                    if (IsSucced == false)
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
        /// <summary>
        /// Asks whether an appendix that already has a receipt number has been approved. The
        /// reply's Status child decides the outcome, and its Megs child carries remarks that are
        /// appended to the message shown.
        /// </summary>
        private void XACNHANKHAIBAO()
        {
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();
            clsKB_GC_PK myKB = new clsKB_GC_PK();
            clsObject.objFROMTO myFROMTO;
            myFROMTO = new clsObject.objFROMTO();
            clsObject.objHDGC myHDGC = clsObject.GETobjHDGC_KDT(ouHDGC.MA_HQ, ouHDGC.MA_DV, ouHDGC.HD_ID);
            clsObject.objPKHD myPKHD = clsObject.GETobjPKHD_KDT(ouPKHD.HD_ID, ouPKHD.PK_ID);
            myFROMTO.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFROMTO.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFROMTO.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFROMTO.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            myKB.FromTo = myFROMTO;
            myKB.myHDGC = myHDGC;
            myKB.myPKHD = myPKHD;
            myKB.MessageID = Guid.NewGuid().ToString();
            myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            string xSEND = myKB.XNKB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 10000, true);
                string xND = VELBEVIK.clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                if (xERR == "yes" || xERR == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "XacNhanKB");
                    if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault myfrm = new frmDefault();
                        frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
                        myfrm.LoadValues();
                        myMDIMain.LoadForm(myfrm, false);
                        myfrm.timer1.Start();
                    }
                }
                else
                {
                    // As in HUYKHAIBAO, the new reference replaces HQ_REFERENCE before polling.
                    clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE='" + myKB.ReferenceID + "'" +
                        " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                    myKB.MessageID = Guid.NewGuid().ToString();
                    xSEND = myKB.PH_GET_SENDXML();
                    bool IsSucced = false;
                    for (int i = 1; i <= 16; i++)
                    {
                        clsPrivate.ProgressMe(prgPrssDG, 150000, true);
                        xND = VELBEVIK.clsKDTService.Send(xSEND);
                        myXmlDoc.LoadXml(xND);
                        myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                        xERR = myNode.Attributes["Err"].Value;
                        xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                        MSG = clsAll.T2U(myNode.InnerText);
                        // A message containing 'không tồn tại' is not treated as an error here.
                        // The next branch takes it whatever Err says, because && binds tighter
                        // than ||.
                        if (xERR == "yes" && !MSG.Contains("không tồn tại"))
                        {
                            IsSucced = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "XacNhanKB");
                            break;
                        }
                        else if (xERR == "no" && xTRANGTHAI == "yes" || MSG.Contains("không tồn tại"))
                        {
                            IsSucced = true;
                            EnableControl(true);
                            var trangThai = string.Empty;
                            var phanHoi = string.Empty;
                            var nodeTrangthai = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root/Status");
                            var nodePhanhoi = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root/Megs");
                            // Without a Status node, that phrase is read as status "3". With
                            // neither a Status node nor the phrase, trangThai stays empty and the
                            // code falls to the not-yet-approved message.
                            if (nodeTrangthai == null)
                            {
                                if (MSG.Contains("không tồn tại"))
                                {
                                    trangThai = "3";
                                }
                            }
                            else
                            {
                                trangThai = nodeTrangthai.InnerText;
                            }
                            if (nodePhanhoi != null)
                            {
                                phanHoi = nodePhanhoi.InnerText;
                            }
                            if (trangThai == "2") //Thành công
                            {
                                // Status "2" sets TRANG_THAI 3; LoadPKHD then selects state 4,
                                // leaving only the response button.
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC SET TRANG_THAI=3" +
                                    " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                                MessageBoxHelper.Show($"Phụ lục đã được duyệt." +
                                    $"{(string.IsNullOrEmpty(phanHoi) ? string.Empty : $"\r\nÝ kiến phản hồi của Hải quan:\r\n{phanHoi}")}", eAlertType.ThongTin);
                            }
                            //Lỗi, hủy khai báo
                            else if (trangThai == "3")
                            {
                                // Status "3" clears the reference and receipt fields and sets
                                // TRANG_THAI 4, which LoadPKHD maps to state 5, so the appendix
                                // can be corrected and resent.
                                clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4" +
                                    " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                                LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                                MessageBoxHelper.Show($"Phụ lục đã bị Hải quan từ chối." +
                                    $"{(string.IsNullOrEmpty(phanHoi) ? string.Empty : $"\r\nÝ kiến phản hồi của Hải quan:\r\n{phanHoi}")}", eAlertType.BaoLoiMsg);
                            }
                            //Chưa duyệt
                            else
                            {
                                // Any other status leaves the database untouched.
                                MessageBoxHelper.Show($"Phụ lục chưa được duyệt!" +
                                     $"{(string.IsNullOrEmpty(phanHoi) ? string.Empty : $"\r\nÝ kiến phản hồi của Hải quan:\r\n{phanHoi}")}", eAlertType.CanhBao);
                            }
                            // Any of these three outcomes ends polling.
                            break;
                        }
                        else if (xERR == "yes:system" && xTRANGTHAI == "no")
                        {
                            IsSucced = true;
                            EnableControl(true);
                            MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                            break;
                        }
                    }
                    if (IsSucced == false)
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
        /// <summary>
        /// Sends a single response query for the stored HQ_REFERENCE, with no polling loop, and
        /// applies the same outcomes as KHAIBAO's polling.
        /// </summary>
        private void LAYPHANHOI()
        {
            EnableControl(false);
            System.Windows.Forms.Application.DoEvents();
            clsKB_GC_PK myKB = new clsKB_GC_PK();
            clsObject.objFROMTO myFROMTO;
            myFROMTO = new clsObject.objFROMTO();
            myFROMTO.MA_HQ = VELBEVIK.Qk.Settings.fMAHQ;
            myFROMTO.TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ;
            myFROMTO.MA_DV = VELBEVIK.Qk.Settings.fMADV;
            myFROMTO.TEN_DV = VELBEVIK.Qk.Settings.fTENDV;
            myKB.FromTo = myFROMTO;
            myKB.MessageID = Guid.NewGuid().ToString();
            // The reference is read from the row rather than newly generated, so the query
            // concerns the package already sent.
            myKB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DPHULUC" +
                " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                string xSEND = myKB.PH_GET_SENDXML();
                string xND = VELBEVIK.clsKDTService.Send(xSEND);
                XmlDocument myXmlDoc = new XmlDocument();
                myXmlDoc.LoadXml(xND);
                XmlNode myNode = myXmlDoc.SelectSingleNode("Envelope/Body/Content/Root");
                string xERR = myNode.Attributes["Err"].Value;
                string xTRANGTHAI = myNode.Attributes["TrangThai"].Value;
                string MSG = clsAll.T2U(myNode.InnerText);
                // Unlike the polls in KHAIBAO, Err "yes" here also runs the password check. A
                // password failure keeps the row as it is; any other rejection resets it to
                // TRANG_THAI 0 and state 1.
                if (xERR == "yes")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + MSG + "'", this.Name, "Khai Bao");
                    if (MSG.IndexOf("Sai mật khẩu hoặc") != -1)
                    {
                        frmDefault myfrm = new frmDefault();
                        frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
                        myfrm.LoadValues();
                        myMDIMain.LoadForm(myfrm, false);
                        myfrm.timer1.Start();
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0" +
                            " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                        KhoaTrangThai(1);
                    }
                }
                else if (xERR == "no" && xTRANGTHAI == "yes")
                {
                    // Received: this is the same update as in KHAIBAO, giving TRANG_THAI 2 and
                    // state 3 after the reload.
                    string xSTN = myNode.Attributes["SoTN"].Value;
                    string xSND = myNode.Attributes["NgayTN"].Value;
                    clsDalOLE.AffectData("UPDATE GC_DPHULUC SET SO_TNDT='" + xSTN.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(xSND).Replace("'", "''") + "',TRANG_THAI=2" +
                        " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                    EnableControl(true);
                    LoadPKHD(ouPKHD.HD_ID, ouPKHD.PK_ID);
                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + xSTN + "', ngày tiếp nhận '" + xSND + "'!", eAlertType.ThongTin);
                }
                else if (xERR == "yes:system" && xTRANGTHAI == "no")
                {
                    // A service-side error rolls the row back to TRANG_THAI 0, like a rejection.
                    EnableControl(true);
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + MSG, this.Name, "Khai Bao");
                    clsDalOLE.AffectData("UPDATE GC_DPHULUC SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0" +
                        " WHERE HD_ID=" + ouHDGC.HD_ID + " AND PK_ID=" + ouPKHD.PK_ID);
                    KhoaTrangThai(1);
                }
                else
                {
                    // Anything else, including Err "yes:system" with TrangThai other than "no", is
                    // treated as still pending and leaves the row unchanged.
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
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
