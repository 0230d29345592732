/*
 * Handles the export declaration's exchanges with the customs service: sending it, cancelling it,
 * asking for its processing result, and fetching a pending reply. Each action builds a
 * clsKB_SX_TKXK with unit and customs codes from Qk.Settings, sends one XML message through
 * clsKDTService, and reads the Err and TrangThai attributes of the reply's Root node. The first
 * three actions then poll up to 16 times with PH_GET_SENDXML under the same ReferenceID, which is
 * also saved to HQ_REFERENCE. LAYPHANHOI sends a single such poll using the saved value. Outcomes
 * are written to SXXK_DTOKHAIMD, whose TRANG_THAI takes the values 0, 1, 2, 3 and 4.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml;

namespace VELBEVIK
{
	public partial class frmSXTKXK : nForm
	{
		/// <summary>
		/// Confirms with the user, then sends the declaration and records TRANG_THAI 1 on
		/// acceptance. Polling then ends with a receipt (2), an error (back to 0), a system error,
		/// or 16 unmatched polls, the last two leaving the record at 1.
		/// </summary>
		private void KHAIBAO()
		{
			DialogResult dialogResult = MessageBoxHelper.Show("Chú ý: Bạn nên kiểm tra qua các thông tin sau đây để tránh sai sót nhầm lẫn không cần thiết:\r\n      1. Doanh nghiệp khai:   '" + Qk.Settings.fTENDV + "'\r\n      2. Loại hình tờ khai:       '" + this.cbxTENLH.Text + "'\r\nDữ liệu sẽ được gửi tới '" + Qk.Settings.fTENHQ + "'. Bạn có đồng ý không?", Qk.Settings.lThongBao, eButtonType.DongYHuyBo, eAlertType.CanhBao);
			if (dialogResult == DialogResult.Yes)
			{
				this.tabControl1.SelectTab("T1");
				this.EnableControl(false);
				Application.DoEvents();
				clsKB_SX_TKXK clsKB = new clsKB_SX_TKXK();
				clsObject.objFROMTO fromTO = default(clsObject.objFROMTO);
				// The declaration header and goods list are loaded by TK_ID before sending, and
				// goods lines are sent in STT order.
				clsObject.objTKMD objTKMD = clsObject.GETobjTKMD_KDT_SXXK(this.ouTKMD.TK_ID);
				DataSet dataSet = clsDalOLE.GetDataSet("SELECT MA_HANG,MA_HS, TEN_HANG,NUOC_XX,LUONG,MA_DVT,DGIA_KB, TRIGIA_KB,DGIA_TT,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,THUE_XNK,THUE_TTDB,THUE_VAT,TL_PHU_THU,PHU_THU FROM SXXK_DHANGMDDK WHERE TK_ID=" + this.ouTKMD.TK_ID + " ORDER BY STT");
				fromTO.MA_HQ = Qk.Settings.fMAHQ;
				fromTO.TEN_HQ = Qk.Settings.fTENHQ;
				fromTO.MA_DV = Qk.Settings.fMADV;
				fromTO.TEN_DV = Qk.Settings.fTENDV;
				clsKB.FromTo = fromTO;
				clsKB.Declaration = objTKMD;
				clsKB.ListHangTKMD = dataSet;
				clsKB.MessageID = Guid.NewGuid().ToString();
				// ReferenceID is upper-cased and kept for every poll of this declaration, while
				// each message gets its own MessageID.
				clsKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string strContentKB = clsKB.KB_GET_SENDXML();
				try
				{
					this.lblSTATUSDG.Text = "Đang gửi dữ liệu tờ khai...";
					clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
					string strResult = clsKDTService.Send(strContentKB);
					XmlDocument xmlDocument = new XmlDocument();
					xmlDocument.LoadXml(strResult);
					// Every reply is read the same way: the Err and TrangThai attributes on Root,
					// plus its text converted by clsAll.T2U. A reply missing these throws into the
					// catch.
					XmlNode root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
					XmlNode node;
					string err = root.Attributes["Err"].Value;
					string stt = root.Attributes["TrangThai"].Value;
					string msg = clsAll.T2U(root.InnerText);
					if (err == "yes" || err == "yes:system")
					{
						// A rejected first send leaves the database untouched. When the text
						// contains the fixed phrase tested below, frmDefault is loaded into the
						// main MDI window and its timer is started.
						this.EnableControl(true);
						MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "Khai Bao");
						if (msg.IndexOf("Sai mật khẩu hoặc") != -1)
						{
							frmDefault frmDefault = new frmDefault();
							frmMDIMain myMDIMain = Qk.Settings.myMDIMain;
							frmDefault.LoadValues();
							myMDIMain.LoadForm(frmDefault, false);
							frmDefault.timer1.Start();
						}
					}
					else
					{
						// Acceptance stores the reference, the database's date() and TRANG_THAI 1
						// before any polling, so LAYPHANHOI can resume from it later.
						clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + clsKB.ReferenceID + "',NGAY_KB=date(),TRANG_THAI=1 WHERE TK_ID=" + this.ouTKMD.TK_ID);
						this.KhoaTrangThai(2);
						this.lblSTATUSDG.Text = "Đã gửi thành công, đang chờ phản hồi...";
						clsKB.MessageID = Guid.NewGuid().ToString();
						strContentKB = clsKB.PH_GET_SENDXML();
						bool coPhanHoi = false;
						// Each poll first runs ProgressMe on the progress bar. An Err/TrangThai
						// pair that matches no branch falls through to the next poll.
						for (int i = 1; i <= 16; i++)
						{
							clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
							strResult = clsKDTService.Send(strContentKB);
							xmlDocument.LoadXml(strResult);
							root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
							err = root.Attributes["Err"].Value;
							stt = root.Attributes["TrangThai"].Value;
							msg = clsAll.T2U(root.InnerText);
							if (err == "yes")
							{
								// A rejection during polling resets the record to TRANG_THAI 0 and
								// clears its reference and declaration date.
								coPhanHoi = true;
								this.EnableControl(true);
								MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "Khai Bao");
								clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
								this.KhoaTrangThai(1);
								break;
							}
							if (err == "no" && stt == "yes")
							{
								coPhanHoi = true;
								root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
								// stt is reused for the SXXK status. LOI in any letter case means
								// customs returned an error text in TT_LOI.
								stt = root.Attributes["TRANG_THAI"].Value;
								if (stt.ToUpper() == "LOI")
								{
									node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
									msg = node.InnerText;
									this.EnableControl(true);
									clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
									this.KhoaTrangThai(1);
									MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + msg + "'", base.Name, "Khai Bao");
									break;
								}
								node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
								string SO_TN = node.Attributes["SO_TN"].Value;
								string NAM_TN = node.Attributes["NAM_TN"].Value;
								// The receipt date is taken from Qk.Settings.ToDayOnServer, not
								// from the reply. It is shown as dd/MM/yyyy and converted by
								// DateVN2US for the SQL.
								string NGAY_TN = Convert.ToDateTime(Qk.Settings.ToDayOnServer).ToString("dd/MM/yyyy");
								clsDalOLE.AffectData(string.Concat(new string[]
								{
									"UPDATE SXXK_DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='",
									SO_TN.Replace("'", "''"),
									"',NAM_TNDT='",
									NAM_TN.Replace("'", "''"),
									"',NGAY_TNDT='",
									clsAll.DateVN2US(NGAY_TN),
									"',TRANG_THAI=2 WHERE TK_ID=",
									this.ouTKMD.TK_ID.ToString()
								}));
								// LuongTK is increased once per successful declaration and
								// persisted to SDONVI for this unit.
								Qk.Settings.LuongTK++;
								clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + Qk.Settings.LuongTK.ToString() + "' WHERE MA_DV='" + Qk.Settings.fMADV.Replace("'", "''") + "'");
								this.EnableControl(true);
								this.LoadTKMD(this.ouTKMD.TK_ID);
								Qk.Settings.myMDIMain.SendToKhaiToSerVer(this.ouTKMD.MA_LH);
								MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + NGAY_TN + "'!", eAlertType.ThongTin);
								break;
							}
							if (err == "yes:system" && stt == "no")
							{
								// A customs system error stops polling without touching the
								// record, which stays at TRANG_THAI 1.
								coPhanHoi = true;
								this.EnableControl(true);
								MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + msg, base.Name, "Khai Bao");
								break;
							}
						}
						if (!coPhanHoi)
						{
							// No matching reply within 16 polls: the record keeps TRANG_THAI 1 and
							// its reference for a later reply request.
							this.EnableControl(true);
							MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
						}
					}
				}
				catch (Exception ex)
				{
					this.EnableControl(true);
					MessageBoxHelper.Show("Có lỗi khi thực hiện khai báo. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
				}
			}
		}

		/// <summary>
		/// Asks customs to cancel the declaration, identified by its receipt number and receipt
		/// year. There is no confirmation prompt. An accepted request only replaces HQ_REFERENCE,
		/// and TRANG_THAI changes only when a poll reports that the cancellation succeeded.
		/// </summary>
		private void HUYKHAIBAO()
		{
			this.tabControl1.SelectTab("T1");
			this.EnableControl(false);
			Application.DoEvents();
			clsKB_SX_TKXK clsKB = new clsKB_SX_TKXK();
			clsObject.objFROMTO fromTO = default(clsObject.objFROMTO);
			fromTO.MA_HQ = Qk.Settings.fMAHQ;
			fromTO.TEN_HQ = Qk.Settings.fTENHQ;
			fromTO.MA_DV = Qk.Settings.fMADV;
			fromTO.TEN_DV = Qk.Settings.fTENDV;
			try
			{
				clsKB.FromTo = fromTO;
				clsKB.SoTNDT = this.txtSOTNDT.Text;
				// Only the year of the receipt date is sent. The text is converted by DateVN2US
				// and parsed by Convert.ToDateTime, and text that will not parse throws into the
				// catch before anything is sent.
				clsKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(this.txtNGAYTNDT.Text)).Year.ToString();
				clsKB.MessageID = Guid.NewGuid().ToString();
				clsKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string strContentKB = clsKB.HUY_GET_SENDXML();
				this.lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
				clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
				string strResult = clsKDTService.Send(strContentKB);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(strResult);
				XmlNode root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
				string err = root.Attributes["Err"].Value;
				string stt = root.Attributes["TrangThai"].Value;
				string msg = clsAll.T2U(root.InnerText);
				// A rejected cancel request changes nothing in the database. The fixed phrase
				// tested below opens frmDefault, as in KHAIBAO.
				if (err == "yes" || err == "yes:system")
				{
					this.EnableControl(true);
					MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "Khai Bao");
					if (msg.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault frmDefault = new frmDefault();
						frmMDIMain myMDIMain = Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
				}
				else
				{
					// The cancel request's reference replaces the one stored at declaration time,
					// so later reply requests follow the cancellation rather than the original
					// send.
					clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + clsKB.ReferenceID + "' WHERE TK_ID=" + this.ouTKMD.TK_ID);
					this.lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
					clsKB.MessageID = Guid.NewGuid().ToString();
					strContentKB = clsKB.PH_GET_SENDXML();
					bool coPhanHoi = false;
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
						strResult = clsKDTService.Send(strContentKB);
						xmlDocument.LoadXml(strResult);
						root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
						err = root.Attributes["Err"].Value;
						stt = root.Attributes["TrangThai"].Value;
						msg = clsAll.T2U(root.InnerText);
						if (err == "yes")
						{
							// A rejection during polling only shows the message. The record keeps
							// its state, and HQ_REFERENCE keeps the cancel reference.
							coPhanHoi = true;
							this.EnableControl(true);
							MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "Khai Bao");
							break;
						}
						if (err == "no" && stt == "yes")
						{
							coPhanHoi = true;
							root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							stt = root.Attributes["TRANG_THAI"].Value;
							if (stt.ToUpper() == "LOI")
							{
								XmlNode node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								msg = node.InnerText;
								this.EnableControl(true);
								// When the error text contains the fixed phrase tested below, the
								// user is offered a choice to click btnPHANHOI programmatically.
								// Otherwise the error is simply shown.
								if (msg.IndexOf("đã được xử lý") != -1)
								{
									DialogResult dialogResult = MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt, không thể hủy! Bạn có muốn lấy số tờ khai về không?", Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.BaoLoiMsg);
									if (dialogResult == DialogResult.Yes)
									{
										this.btnPHANHOI.PerformClick();
									}
								}
								else
								{
									MessageBoxHelper.Show("Hủy khai báo không thành công do lỗi sau: '" + msg + "'", base.Name, "HuyKB");
								}
							}
							else
							{
								// A successful cancel clears the reference, the receipt and
								// registration fields and the declaration date, and returns
								// TRANG_THAI to 0.
								clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
								this.EnableControl(true);
								this.LoadTKMD(this.ouTKMD.TK_ID);
								MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
							}
							break;
						}
						if (err == "yes:system" && stt == "no")
						{
							coPhanHoi = true;
							this.EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + msg, base.Name, "Khai Bao");
							break;
						}
					}
					// Without a matching reply the record keeps the cancel reference and its
					// earlier TRANG_THAI.
					if (!coPhanHoi)
					{
						this.EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (Exception ex)
			{
				this.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Asks customs for the current processing result of a received declaration and applies it.
		/// An error text resets the record to 0 and CHUA_XU_LY changes nothing. TU_CHOI sets
		/// TRANG_THAI 4, and a reply carrying SO_TK stores the registration number and date with
		/// TRANG_THAI 3.
		/// </summary>
		private void XACNHANKHAIBAO()
		{
			this.tabControl1.SelectTab("T1");
			this.EnableControl(false);
			Application.DoEvents();
			clsKB_SX_TKXK clsKB = new clsKB_SX_TKXK();
			clsObject.objFROMTO fromTO = default(clsObject.objFROMTO);
			fromTO.MA_HQ = Qk.Settings.fMAHQ;
			fromTO.TEN_HQ = Qk.Settings.fTENHQ;
			fromTO.MA_DV = Qk.Settings.fMADV;
			fromTO.TEN_DV = Qk.Settings.fTENDV;
			try
			{
				clsKB.FromTo = fromTO;
				clsKB.SoTNDT = this.txtSOTNDT.Text;
				// The receipt year is parsed from txtNGAYTNDT in the same way as for a cancel, so
				// a malformed date ends in the catch before sending.
				clsKB.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(this.txtNGAYTNDT.Text)).Year.ToString();
				clsKB.MessageID = Guid.NewGuid().ToString();
				clsKB.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string strContentKB = clsKB.XNKB_GET_SENDXML();
				this.lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
				clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
				string strResult = clsKDTService.Send(strContentKB);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(strResult);
				XmlNode root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
				XmlNode node;
				string err = root.Attributes["Err"].Value;
				string stt = root.Attributes["TrangThai"].Value;
				string msg = clsAll.T2U(root.InnerText);
				if (err == "yes" || err == "yes:system")
				{
					this.EnableControl(true);
					MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "XacNhanKB");
					if (msg.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault frmDefault = new frmDefault();
						frmMDIMain myMDIMain = Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
				}
				else
				{
					// Only HQ_REFERENCE is updated on acceptance, so the polls and a later
					// LAYPHANHOI use this request's reference.
					clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE='" + clsKB.ReferenceID + "' WHERE TK_ID=" + this.ouTKMD.TK_ID);
					this.lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
					clsKB.MessageID = Guid.NewGuid().ToString();
					strContentKB = clsKB.PH_GET_SENDXML();
					bool coPhanHoi = false;
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
						strResult = clsKDTService.Send(strContentKB);
						xmlDocument.LoadXml(strResult);
						root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
						err = root.Attributes["Err"].Value;
						stt = root.Attributes["TrangThai"].Value;
						msg = clsAll.T2U(root.InnerText);
						if (err == "yes")
						{
							coPhanHoi = true;
							this.EnableControl(true);
							MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "XacNhanKB");
							break;
						}
						if (err == "no" && stt == "yes")
						{
							coPhanHoi = true;
							root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
							stt = root.Attributes["TRANG_THAI"].Value;
							if (stt.ToUpper() == "LOI")
							{
								// An SXXK status of LOI resets the record to 0, clearing its
								// reference and declaration date, and shows the TT_LOI text.
								node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
								msg = node.InnerText;
								this.EnableControl(true);
								clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
								this.KhoaTrangThai(1);
								MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + msg + "'", base.Name, "Khai Bao");
							}
							else
							{
								this.EnableControl(true);
								node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
								// The DU_LIEU node's own TRANG_THAI attribute decides the outcome.
								// It is compared case-sensitively, unlike the LOI check above.
								string TRANG_THAI = node.Attributes["TRANG_THAI"].Value;
								if (TRANG_THAI == "CHUA_XU_LY")
								{
									MessageBoxHelper.Show("Tờ khai chưa được Hải quan duyệt!", eAlertType.CanhBao);
								}
								else if (TRANG_THAI == "TU_CHOI")
								{
									// A refusal clears the reference and sets TRANG_THAI 4, and
									// the form is reloaded to show it.
									clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL, TRANG_THAI=4 WHERE TK_ID=" + this.ouTKMD.TK_ID);
									this.LoadTKMD(this.ouTKMD.TK_ID);
									MessageBoxHelper.Show("Tờ khai đã bị Hải quan từ chối.", eAlertType.BaoLoiMsg);
								}
								else
								{
									this.EnableControl(true);
									// Registration details are used only when SO_TK is present. A
									// reply with only SO_TN gets a warning, and one with neither
									// shows nothing.
									if (node.Attributes["SO_TK"] != null)
									{
										string SO_TK = node.Attributes["SO_TK"].Value;
										string MA_LH = node.Attributes["MA_LH"].Value;
										string NAM_DK = node.Attributes["NAM_DK"].Value;
										string NGAY_DK = node.Attributes["NGAY_DK"].Value;
										// NGAY_DK is parsed with Convert.ToDateTime, reformatted
										// as dd/MM/yyyy and then converted by DateVN2US for the
										// SQL. Single quotes in the number and year are doubled.
										clsDalOLE.AffectData(string.Concat(new string[]
										{
											"UPDATE SXXK_DTOKHAIMD SET SOTK='",
											SO_TK.Replace("'", "''"),
											"',NAMDK='",
											NAM_DK.Replace("'", "''"),
											"',NGAY_DK='",
											clsAll.DateVN2US(Convert.ToDateTime(NGAY_DK).ToString("dd/MM/yyyy")),
											"',TRANG_THAI=3 WHERE TK_ID=",
											this.ouTKMD.TK_ID.ToString()
										}));
										this.LoadTKMD(this.ouTKMD.TK_ID);
										MessageBoxHelper.Show("Tờ khai đã được Hải quan duyệt. Số tờ khai là [" + SO_TK + "/" + MA_LH + "/" + NAM_DK + "], ngày đăng ký [" + Convert.ToDateTime(NGAY_DK).ToString("dd/MM/yyyy") + "]", eAlertType.ThongTin);
									}
									else if (node.Attributes["SO_TN"] != null)
									{
										MessageBoxHelper.Show("Tờ khai chưa được Hải quan duyệt!", eAlertType.CanhBao);
									}
								}
							}
							break;
						}
						if (err == "yes:system" && stt == "no")
						{
							coPhanHoi = true;
							this.EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + msg, base.Name, "Khai Bao");
							break;
						}
					}
					if (!coPhanHoi)
					{
						this.EnableControl(true);
						// Without a matching reply in 16 polls, the record keeps its state and the
						// new reference.
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (Exception ex)
			{
				this.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Sends one reply request for the reference saved in HQ_REFERENCE, to be used after
		/// polling ended without an answer. It does not loop, so a still-pending result only
		/// produces the warning again.
		/// </summary>
		private void LAYPHANHOI()
		{
			this.tabControl1.SelectTab("T1");
			this.EnableControl(false);
			Application.DoEvents();
			clsKB_SX_TKXK clsKB = new clsKB_SX_TKXK();
			clsObject.objFROMTO fromTO = default(clsObject.objFROMTO);
			fromTO.MA_HQ = Qk.Settings.fMAHQ;
			fromTO.TEN_HQ = Qk.Settings.fTENHQ;
			fromTO.MA_DV = Qk.Settings.fMADV;
			fromTO.TEN_DV = Qk.Settings.fTENDV;
			clsKB.FromTo = fromTO;
			clsKB.MessageID = Guid.NewGuid().ToString();
			// ReferenceID comes from the database rather than a new GUID, so the field must still
			// hold the reference of the last accepted request.
			clsKB.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + this.ouTKMD.TK_ID.ToString());
			try
			{
				this.lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
				clsPrivate.ProgressMe(this.prgPrssDG, 10000, true);
				string strContentKB = clsKB.PH_GET_SENDXML();
				string strResult = clsKDTService.Send(strContentKB);
				XmlDocument xmlDocument = new XmlDocument();
				xmlDocument.LoadXml(strResult);
				XmlNode root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root");
				XmlNode node;
				string err = root.Attributes["Err"].Value;
				string stt = root.Attributes["TrangThai"].Value;
				string msg = clsAll.T2U(root.InnerText);
				if (err == "yes")
				{
					// Err "yes" resets the record to 0 unless the text contains the fixed phrase
					// tested below. In that case frmDefault is opened and the record is left
					// alone.
					this.EnableControl(true);
					MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + msg + "'", base.Name, "Khai Bao");
					if (msg.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						frmDefault frmDefault = new frmDefault();
						frmMDIMain myMDIMain = Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
					else
					{
						clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
						this.KhoaTrangThai(1);
					}
				}
				else if (err == "no" && stt == "no")
				{
					// Err "no" with TrangThai "no" means the result is not ready yet. Nothing is
					// changed, so the request can be repeated.
					this.EnableControl(true);
					MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
				}
				else
				{
					// Any other pair, Err "yes:system" included, is read as a processed result
					// through the SXXK node.
					root = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK");
					stt = root.Attributes["TRANG_THAI"].Value;
					if (stt.ToUpper() == "LOI")
					{
						node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU/TT_LOI");
						msg = node.InnerText;
						this.EnableControl(true);
						clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE TK_ID=" + this.ouTKMD.TK_ID);
						this.KhoaTrangThai(1);
						MessageBoxHelper.Show("Khai báo không thành công do lỗi sau: '" + msg + "'", base.Name, "Khai Bao");
					}
					else
					{
						// A receipt is stored as in KHAIBAO, with TRANG_THAI 2. This path does not
						// change LuongTK and does not call SendToKhaiToSerVer.
						node = xmlDocument.SelectSingleNode("Envelope/Body/Content/Root/SXXK/DU_LIEU");
						string SO_TN = node.Attributes["SO_TN"].Value;
						string NAM_TN = node.Attributes["NAM_TN"].Value;
						string NGAY_TN = Convert.ToDateTime(Qk.Settings.ToDayOnServer).ToString("dd/MM/yyyy");
						clsDalOLE.AffectData(string.Concat(new string[]
						{
							"UPDATE SXXK_DTOKHAIMD SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='",
							SO_TN.Replace("'", "''"),
							"',NAM_TNDT='",
							NAM_TN.Replace("'", "''"),
							"',NGAY_TNDT='",
							clsAll.DateVN2US(NGAY_TN),
							"',TRANG_THAI=2 WHERE TK_ID=",
							this.ouTKMD.TK_ID.ToString()
						}));
						this.EnableControl(true);
						this.LoadTKMD(this.ouTKMD.TK_ID);
						MessageBoxHelper.Show("Khai báo thành công. Số tiếp nhận là '" + SO_TN + "', ngày tiếp nhận '" + NGAY_TN + "'!", eAlertType.ThongTin);
					}
				}
			}
			catch (Exception ex)
			{
				this.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}
	}
}
