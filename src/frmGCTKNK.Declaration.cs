/*
 * Four operations on one GC_DTOKHAI row, keyed by ouTKGC.HD_ID and ouTKGC.TK_ID, exchange XML with
 * the remote service through clsKDTService.Send: submitting it, cancelling it, requesting its
 * confirmation, and fetching a single reply. Each builds a clsKB_GC_TKNK with unit and office
 * codes from Qk.Settings, disables the form, sends one request and reads the Err and TrangThai
 * attributes of Envelope/Body/Content/Root. The three sending operations then poll up to 16 times
 * with PH_GET_SENDXML, reusing the ReferenceID they stored in HQ_REFERENCE, while LAYPHANHOI reads
 * that stored value back instead. Replies set TRANG_THAI to 0, 1, 2, 3 or 4, and LoadTKGC reloads
 * the row after the final outcomes. Every path inside the try blocks, the catch included, ends
 * with EnableControl(true).
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;
using System.Security.Cryptography.X509Certificates;

namespace VELBEVIK
{
	public partial class frmGCTKNK : nForm
	{
		#region System Functions

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// Components are disposed only on an explicit dispose, and any exception they
				// throw is swallowed so that base.Dispose below still runs.
				if(components != null)
				{
					try{ components.Dispose(); }
					catch{}
				}
			}
			base.Dispose( disposing );
		}
        #endregion

		#region KetNoiKhaiBao
        /// <summary>
        /// Submits the declaration after the user confirms the unit name and type shown in the
        /// prompt; any answer but Yes returns before a control is disabled or a request is made. It
        /// then sends KB_GET_SENDXML once and, if accepted, polls for the outcome.
        /// </summary>
        private void KHAIBAO()
        {
            if (MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n      2. Loại hình tờ khai:       '" + cbxTENLH.Text + "'\r\nDữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao) != DialogResult.Yes)
                return;

            tabControl1.SelectTab("T1");
            EnableControl(false);
            // DoEvents lets the disabled state repaint before the blocking network calls below.
            Application.DoEvents();
            clsKB_GC_TKNK myKB = new clsKB_GC_TKNK();
            clsObject.objFROMTO oFT = new clsObject.objFROMTO();
            // This lookup, the item query and KB_GET_SENDXML run before the try block, so an
            // exception from them reaches the caller rather than the handler below, with the
            // controls still disabled.
            clsObject.objTKMDGC myTKMD = clsObject.GETobjTKMDGC_KDT(ouTKGC.HD_ID, ouTKGC.TK_ID);
            // Item rows come from the table that clsPrivate.GetTableName picks for LOAI_HANG,
            // ordered by MA_PHU, and are handed over whole as a DataSet.
            DataSet dsHANG = clsDalOLE.GetDataSet("SELECT MA_HS,MA_HANG,TEN_HANG,NUOC_XX,MA_DVT,LUONG,DGIA_KB, TRIGIA_KB FROM " + clsPrivate.GetTableName(ouTKGC.LOAI_HANG) + " WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID + " ORDER BY MA_PHU");
            oFT.MA_HQ = Qk.Settings.fMAHQ;
            oFT.TEN_HQ = Qk.Settings.fTENHQ;
            oFT.MA_DV = Qk.Settings.fMADV;
            oFT.TEN_DV = Qk.Settings.fTENDV;
            myKB.FromTo = oFT;
            myKB.myTKMD = myTKMD;
            myKB.ListHangTKMD = dsHANG;

            // MessageID is new for every request, while ReferenceID stays for the whole exchange:
            // it is stored in HQ_REFERENCE and reused by the polls and by LAYPHANHOI.
            myKB.MessageID = Guid.NewGuid().ToString();
            // Uppercased GUID text holds only hex digits and hyphens, so it is quoted into the SQL
            // below without escaping.
            myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            String strSend = myKB.KB_GET_SENDXML();
            try
            {
                lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
                // ProgressMe gets 100 before this first send and 150000 before each poll.
                clsPrivate.ProgressMe(prgPrssDG, 100, true);
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);

                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");

                // The names are crossed: local TrangThai holds the Err attribute and local Err
                // holds the TrangThai attribute, and every test below uses the locals. A missing
                // Root node or attribute throws NullReferenceException, which the catch reports.
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                // A rejection of the submission itself changes no data and only unlocks the form.
                // Any other Err value, 'no' included, is treated as accepted.
                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    // When the reply text contains this phrase, a new frmDefault is loaded into
                    // the MDI main form and its timer started, besides the message.
                    if (Megs.IndexOf("Sai mật khẩu hoặc")!= -1)
                    {
                        frmDefault frmLogin = new frmDefault();
                        frmMDIMain frmMDIMain = Qk.Settings.myMDIMain;
                        frmLogin.LoadValues();
                        frmMDIMain.LoadForm(frmLogin, false);
                        frmLogin.timer1.Start();
                    }
                    return;
                }
                else
                {
                    // Acceptance marks the row TRANG_THAI=1, sets NGAY_KB through the SQL date()
                    // function and stores the reference that LAYPHANHOI later reads back.
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE='" + myKB.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                    KhoaTrangThai(2);
                    lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
                }

                // The poll request keeps the submission's ReferenceID and only gets a new
                // MessageID.
                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();
                bool bFlag = false;

                // At most 16 rounds. Three branches set bFlag and break; a reply matching none,
                // such as 'yes:system' with a TrangThai attribute other than 'no', just moves on
                // to the next round.
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                    strRecv = clsKDTService.Send(strSend);
                    xmlTemp.LoadXml(strRecv);

                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");

                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    // A rejection while polling undoes the acceptance update, back to TRANG_THAI=0
                    // with no reference or date, and calls KhoaTrangThai(1).
                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                        KhoaTrangThai(1);
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")// Phan hoi thong bao
                    {
                        bFlag = true;
                        String strSoTNDK = xmlRoot.Attributes["SoTN"].Value;
                        String strNgayTNDK = xmlRoot.Attributes["NgayTN"].Value;
                        // The SoTN and NgayTN values have single quotes doubled before going into
                        // the SQL, NgayTN passes through DateVN2US, and SOTK, NAMDK and NGAY_DK
                        // are cleared while TRANG_THAI becomes 2.
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + strSoTNDK.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(strNgayTNDK).Replace("'", "''") + "',TRANG_THAI=2 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

                        // The counter in Qk.Settings is raised first and then saved as text in
                        // SDONVI for unit fMADV; for example 41 becomes 42 and LUONG_TK is set to
                        // '42'.
                        Qk.Settings.LuongTK += 1;
                        clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + Qk.Settings.LuongTK + "' WHERE MA_DV='" + Qk.Settings.fMADV + "'");
                        EnableControl(true);
                        LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);

                        // SendToKhaiToSerVer is called with the type code MA_LH after the row is
                        // reloaded and before the success message.
                        Qk.Settings.myMDIMain.SendToKhaiToSerVer(ouTKGC.MA_LH);
                        MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + strSoTNDK + "', ngày tiếp nhận '" + strNgayTNDK + "'!", eAlertType.ThongTin);
                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                        KhoaTrangThai(1);
                        break;
                    }
                }
                // All 16 polls went unmatched, so the row stays at TRANG_THAI=1 with its reference
                // and LAYPHANHOI can ask again.
                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                // The stack trace is passed as the third argument; database updates already made
                // before the exception stay in place.
                MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }
 
        /// <summary>
        /// Requests cancellation with the receipt number and year taken from the form fields rather
        /// than the database, and with no confirmation prompt. Unlike KHAIBAO it sends no item data
        /// and changes the row's status only on a final success.
        /// </summary>
        private void HUYKHAIBAO()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKNK myKB = new clsKB_GC_TKNK();
            clsObject.objFROMTO oFT = new clsObject.objFROMTO();
            oFT.MA_HQ = Qk.Settings.fMAHQ;
            oFT.TEN_HQ = Qk.Settings.fTENHQ;
            oFT.MA_DV = Qk.Settings.fMADV;
            oFT.TEN_DV = Qk.Settings.fTENDV;
            try
            {
                myKB.FromTo = oFT;
                myKB.SoTNDT = txtSOTNDT.Text;
				// The year comes from txtNGAYTNDT converted by DateVN2US and parsed by
				// Convert.ToDateTime; an empty or unparseable field throws inside the try and is
				// reported by the catch.
				myKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                myKB.MessageID = Guid.NewGuid().ToString();
                myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
                String strSend = myKB.HUY_GET_SENDXML();

                lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);

                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);

                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    if (Megs.IndexOf("Sai mật khẩu hoặc")!= -1)
                    {
                        frmDefault frmLogin = new frmDefault();
                        frmMDIMain frmMDIMain = Qk.Settings.myMDIMain;
                        frmLogin.LoadValues();
                        frmMDIMain.LoadForm(frmLogin, false);
                        frmLogin.timer1.Start();
                    }
                    return;
                }
                else
                {
                    // Acceptance only replaces HQ_REFERENCE with the new ReferenceID; TRANG_THAI
                    // and the receipt fields stay as they are until the outcome arrives.
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE='" + myKB.ReferenceID + "' WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                    lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
                }

                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();
                bool bFlag = false;

                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                    strRecv = clsKDTService.Send(strSend);
                    xmlTemp.LoadXml(strRecv);

                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");

                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    // A rejected cancellation leaves the row untouched, unlike the reset KHAIBAO
                    // performs in the same case.
                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")
                    {
                        bFlag = true;
                        // A successful cancellation clears the reference, registration, submission
                        // and receipt fields together and sets TRANG_THAI=0.
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                        EnableControl(true);
                        LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);
                        MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        break;
                    }
                }

                // After 16 unmatched polls the row keeps the new HQ_REFERENCE with no status
                // change.
                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Asks for the verdict on a declaration that already has a receipt number, taking that
        /// number and its year from the form as HUYKHAIBAO does, then polls for a reply whose
        /// verdict sits in Root's Status and Megs child nodes.
        /// </summary>
        private void XACNHANKHAIBAO()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKNK myKB = new clsKB_GC_TKNK();
            clsObject.objFROMTO oFT = new clsObject.objFROMTO();
            oFT.MA_HQ = Qk.Settings.fMAHQ;
            oFT.TEN_HQ = Qk.Settings.fTENHQ;
            oFT.MA_DV = Qk.Settings.fMADV;
            oFT.TEN_DV = Qk.Settings.fTENDV;
            myKB.FromTo = oFT;
            try
            {
                myKB.SoTNDT = txtSOTNDT.Text;
                myKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(txtNGAYTNDT.Text)).Year.ToString();
                myKB.MessageID = Guid.NewGuid().ToString();
                myKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
                String strSend = myKB.XNKB_GET_SENDXML();
                lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);

                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);

                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                if (TrangThai == "yes" || TrangThai == "yes:system")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "XacNhanKB");
                    if (Megs.IndexOf("Sai mật khẩu hoặc")!= -1)
                    {
                        frmDefault frmLogin = new frmDefault();
                        frmMDIMain frmMDIMain = Qk.Settings.myMDIMain;
                        frmLogin.LoadValues();
                        frmMDIMain.LoadForm(frmLogin, false);
                        frmLogin.timer1.Start();
                    }
                    return;
                }
                else
                {
                    // The new ReferenceID is stored so that the polls below and a later LAYPHANHOI
                    // ask about this request.
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE='" + myKB.ReferenceID + "' WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                    lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
                }

                myKB.MessageID = Guid.NewGuid().ToString();
                strSend = myKB.PH_GET_SENDXML();

                bool bFlag = false;
                for (int i = 1; i <= 16; i++)
                {
                    clsPrivate.ProgressMe(prgPrssDG, 150000, true);

                    strRecv = clsKDTService.Send(strSend);

                    xmlTemp.LoadXml(strRecv);

                    xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                    TrangThai = xmlRoot.Attributes["Err"].Value;
                    Err = xmlRoot.Attributes["TrangThai"].Value;
                    Megs = clsAll.T2U(xmlRoot.InnerText);

                    if (TrangThai == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "XacNhanKB");
                        break;
                    }
                    else if (TrangThai == "no" && Err == "yes")
                    {
                        bFlag = true;
                        EnableControl(true);
                        // On a final reply the verdict is read from child nodes rather than
                        // attributes; a missing node throws and reaches the catch.
                        XmlNode xmlNode1 = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root/Status");
                        XmlNode xmlNode2 = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root/Megs");

                        String strStatus = xmlNode1.InnerText;
                        String strMegs = xmlNode2.InnerText;
                        // Status text chooses the result: '2' writes SOTK, NGAY_DK and NAMDK with
                        // TRANG_THAI=3, '3' clears the reference and receipt fields with
                        // TRANG_THAI=4, and any other value only warns. Each of the three ends the
                        // polling, the still-pending case included.
                        if (strStatus == "2")
                        {
                            String strSoTK = xmlNode1.Attributes["SoTK"].Value;
                            String strNgayDK = xmlNode1.Attributes["NgayDK"].Value;
                            // NgayDK goes through DateVN2US twice, once stored as text and once
                            // parsed so that only its Year goes into NAMDK; quotes in SoTK and the
                            // date text are doubled.
                            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK='" + strSoTK.Replace("'", "''") + "',NGAY_DK='" + clsAll.DateVN2US(strNgayDK).Replace("'", "''") + "',NAMDK='" + Convert.ToDateTime(clsAll.DateVN2US(strNgayDK)).Year + "', TRANG_THAI=3 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                            LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);
							// The reply's Megs text is appended to the message only when it is not
							// empty.
							MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt. Số tờ khai là [" + strSoTK + "], ngày đăng ký [" + strNgayDK + "]" + (string.IsNullOrEmpty(strMegs) ? string.Empty : ("\r\nÝ kiến phản hồi của Hải quan:\r\n" + strMegs)), eAlertType.ThongTin);
                        }
                        else if (strStatus == "3")
                        {
                            clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                            LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);
							MessageBoxHelper.Show("Tờ khai đã bị Hải quan từ chối." + (string.IsNullOrEmpty(strMegs) ? string.Empty : ("\r\nÝ kiến phản hồi của Hải quan:\r\n" + strMegs)), eAlertType.BaoLoiMsg);
                        }
                        else
                            MessageBoxHelper.Show("Tờ khai chưa được duyệt!" + (string.IsNullOrEmpty(strMegs) ? string.Empty : ("\r\nÝ kiến phản hồi của Hải quan:\r\n" + strMegs)), eAlertType.CanhBao);

                        break;
                    }
                    else if (TrangThai == "yes:system" && Err == "no")
                    {
                        bFlag = true;
                        EnableControl(true);
                        MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                        break;
                    }
                }

                if (!bFlag)
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
                }
            }
            catch (Exception ex)
            {
                EnableControl(true);
                MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Makes a single reply request, without polling, for the reference an earlier send stored
        /// in HQ_REFERENCE, and applies the submission outcome to the row. A reply matching none of
        /// the branches only shows the retry warning.
        /// </summary>
        private void LAYPHANHOI()
        {
            tabControl1.SelectTab("T1");
            EnableControl(false);
            Application.DoEvents();
            clsKB_GC_TKNK myKB = new clsKB_GC_TKNK();
            clsObject.objFROMTO oFT = new clsObject.objFROMTO();
            oFT.MA_HQ = Qk.Settings.fMAHQ;
            oFT.TEN_HQ = Qk.Settings.fTENHQ;
            oFT.MA_DV = Qk.Settings.fMADV;
            oFT.TEN_DV = Qk.Settings.fTENDV;
            myKB.FromTo = oFT;
            myKB.MessageID = Guid.NewGuid().ToString();
            // ReferenceID is read back from the row instead of being generated, while MessageID is
            // still new; the reply therefore concerns whichever exchange last stored its
            // reference.
            myKB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

            try
            {
                lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
                clsPrivate.ProgressMe(prgPrssDG, 100, true);

                String strSend = myKB.PH_GET_SENDXML();
                String strRecv = clsKDTService.Send(strSend);

                XmlDocument xmlTemp = new XmlDocument();
                xmlTemp.LoadXml(strRecv);

                XmlNode xmlRoot = xmlTemp.SelectSingleNode("Envelope/Body/Content/Root");
                String TrangThai = xmlRoot.Attributes["Err"].Value;
                String Err = xmlRoot.Attributes["TrangThai"].Value;
                String Megs = clsAll.T2U(xmlRoot.InnerText);

                // Only 'yes' counts as a rejection here; 'yes:system' falls to the later branch,
                // which also requires the TrangThai attribute to be 'no'.
                if (TrangThai == "yes")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + Megs + "'", this.Name, "Khai Bao");
                    // On the matched phrase the row is left as it is; any other rejection resets
                    // it to TRANG_THAI=0 and calls KhoaTrangThai(1).
                    if (Megs.IndexOf("Sai mật khẩu hoặc")!= -1)
                    {
                        frmDefault frmLogin = new frmDefault();
                        frmMDIMain frmMDIMain = Qk.Settings.myMDIMain;
                        frmLogin.LoadValues();
                        frmMDIMain.LoadForm(frmLogin, false);
                        frmLogin.timer1.Start();
                    }
                    else
                    {
                        clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                        KhoaTrangThai(1);
                    }
                }
                else if (TrangThai == "no" && Err == "yes")// Phan hoi thong bao
                {
                    // The row update matches KHAIBAO's receipt branch, but LuongTK is not raised
                    // and SendToKhaiToSerVer is not called.
                    String strSoTNDK = xmlRoot.Attributes["SoTN"].Value;
                    String strNgayTNDK = xmlRoot.Attributes["NgayTN"].Value;
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='" + strSoTNDK.Replace("'", "''") + "',NGAY_TNDT='" + clsAll.DateVN2US(strNgayTNDK).Replace("'", "''") + "',TRANG_THAI=2 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);

                    EnableControl(true);
                    LoadTKGC(ouTKGC.HD_ID, ouTKGC.TK_ID);

                    MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + strSoTNDK + "', ngày tiếp nhận '" + strNgayTNDK + "'!", eAlertType.ThongTin);
                }
                else if (TrangThai == "yes:system" && Err == "no")
                {
                    EnableControl(true);
                    MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + Megs, this.Name, "Khai Bao");
                    clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + ouTKGC.HD_ID + " AND TK_ID=" + ouTKGC.TK_ID);
                    KhoaTrangThai(1);
                }
                else
                {
                    // Any other reply, including 'yes:system' with a TrangThai attribute other
                    // than 'no', leaves the row unchanged.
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
        #endregion
	}
}
