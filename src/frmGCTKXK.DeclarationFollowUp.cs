/*
 * Runs three exchanges with the customs service for one export processing declaration: a cancel
 * request, a confirm request, and a one-off response fetch. Each builds a clsKB_GC_TKXK message
 * with sender and receiver details from Settings and sends its XML through clsKDTService.Send. It
 * then reads the Err and TrangThai attributes of Envelope/Body/Content/Root and writes the outcome
 * to the GC_DTOKHAI row keyed by ouTKGC.HD_ID and TK_ID. Cancel and confirm post a request, save
 * its ReferenceID in HQ_REFERENCE, then poll with a PH message; LAYPHANHOI polls once using that
 * saved reference.
 */
using System;
using System.Windows.Forms;
using VELBEVIK.Qk;
using System.Xml;

namespace VELBEVIK
{
	public partial class frmGCTKXK : VELBEVIK.nForm
	{
		/// <summary>
		/// Sends a cancel request; if the first reply accepts it, polls for the final result and,
		/// on success, wipes the declaration's registration and receipt data back to state 0.
		/// </summary>
		private void HUYKHAIBAO()
		{
			this.tabControl1.SelectTab("T1");
			base.EnableControl(false);
			// Lets the disabled controls repaint, since the network calls that follow block the UI
			// thread until they return.
			Application.DoEvents();
			clsKB_GC_TKXK _GC_TKXK = new clsKB_GC_TKXK();
			_GC_TKXK.FromTo = new clsObject.objFROMTO
			{
				MA_HQ = VELBEVIK.Qk.Settings.fMAHQ,
				TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ,
				MA_DV = VELBEVIK.Qk.Settings.fMADV,
				TEN_DV = VELBEVIK.Qk.Settings.fTENDV
			};
			try
			{
				_GC_TKXK.SoTNDT = this.txtSOTNDT.Text;
				// Takes only the year of the receipt date, e.g. a field showing 05/03/2020 yields
				// "2020"; an empty or malformed date throws and ends in the catch block with no
				// request sent.
				_GC_TKXK.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(this.txtNGAYTNDT.Text)).Year.ToString();
				_GC_TKXK.MessageID = Guid.NewGuid().ToString();
				// This upper-cased reference is what gets saved in HQ_REFERENCE and is later read
				// back by LAYPHANHOI to ask about this same request.
				_GC_TKXK.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string sndxml = _GC_TKXK.HUY_GET_SENDXML();
				this.lblSTATUSDG.Text = "Đang gửi yêu cầu hủy...";
				clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
				string rspxml = clsKDTService.Send(sndxml);
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(rspxml);
				// A reply without this node or without the Err or TrangThai attribute throws a
				// NullReferenceException, which the catch block reports.
				XmlNode itemFault = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string err = itemFault.Attributes["Err"].Value;
				string trangThai = itemFault.Attributes["TrangThai"].Value;
				string faultString = clsAll.T2U(itemFault.InnerText);
				// At this first stage "yes:system" counts as failure whatever TrangThai says;
				// inside the polling loop it only counts when TrangThai is "no".
				if (err == "yes" || err == "yes:system")
				{
					base.EnableControl(true);
					MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + faultString + "'", base.Name, "Khai Bao");
					// A wrong-password reply also opens frmDefault in the MDI main window and
					// starts its timer.
					if (faultString.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						VELBEVIK.frmDefault frmDefault = new VELBEVIK.frmDefault();
						VELBEVIK.frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
				}
				else
				{
					// The reference is saved before polling so that, if polling gives up, the Phản
					// hồi button can still ask about this request.
					clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE='" + _GC_TKXK.ReferenceID + "' WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
					this.lblSTATUSDG.Text = "Đã gửi yêu cầu hủy, đang chờ kết quả...";
					// The poll message gets its own MessageID once; the same PH XML is then resent
					// unchanged on every pass.
					_GC_TKXK.MessageID = Guid.NewGuid().ToString();
					sndxml = _GC_TKXK.PH_GET_SENDXML();
					bool phanHoi = false;
					// At most 16 passes. A pass ends the loop on Err "yes" (failure), on Err "no"
					// with TrangThai "yes" (success), or on "yes:system" with TrangThai "no". Any
					// other combination goes on to the next pass.
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
						rspxml = clsKDTService.Send(sndxml);
						doc.LoadXml(rspxml);
						itemFault = doc.SelectSingleNode("Envelope/Body/Content/Root");
						err = itemFault.Attributes["Err"].Value;
						trangThai = itemFault.Attributes["TrangThai"].Value;
						faultString = clsAll.T2U(itemFault.InnerText);
						if (err == "yes")
						{
							phanHoi = true;
							base.EnableControl(true);
							MessageBoxHelper.Show("Hủy khai báo không thành công vì lý do sau: '" + faultString + "'", base.Name, "Khai Bao");
							break;
						}
						else
						{
							if (err == "no" && trangThai == "yes")
							{
								phanHoi = true;
								// A successful cancel clears the reference, number, registration,
								// declaration and receipt fields and sets TRANG_THAI to 0, then
								// reloads the form from the database.
								clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL, SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,NGAY_KB=NULL,SO_TNDT=NULL,NAM_TNDT=NULL,NGAY_TNDT=NULL,TRANG_THAI=0 WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
								base.EnableControl(true);
								this.LoadTKGC(this.ouTKGC.HD_ID, this.ouTKGC.TK_ID);
								MessageBoxHelper.Show("Hủy khai báo thành công!", eAlertType.ThongTin);
								break;
							}
							else
							{
								if (err == "yes:system" && trangThai == "no")
								{
									phanHoi = true;
									base.EnableControl(true);
									MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + faultString, base.Name, "Khai Bao");
									break;
								}
							}
						}
					}
					// Reached when all 16 passes got no decisive reply; HQ_REFERENCE stays set, so
					// a later response fetch can still resolve it.
					if (!phanHoi)
					{
						base.EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu cầu hủy nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (Exception ex)
			{
				base.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện hủy khai báo. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Same send-then-poll shape as HUYKHAIBAO but sends the XNKB request. On success it reads
		/// the Status and Megs children of Root to decide what to store.
		/// </summary>
		private void XACNHANKHAIBAO()
		{
			this.tabControl1.SelectTab("T1");
			base.EnableControl(false);
			Application.DoEvents();
			clsKB_GC_TKXK _GC_TKXK = new clsKB_GC_TKXK();
			_GC_TKXK.FromTo = new clsObject.objFROMTO
			{
				MA_HQ = VELBEVIK.Qk.Settings.fMAHQ,
				TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ,
				MA_DV = VELBEVIK.Qk.Settings.fMADV,
				TEN_DV = VELBEVIK.Qk.Settings.fTENDV
			};
			try
			{
				_GC_TKXK.SoTNDT = this.txtSOTNDT.Text;
				_GC_TKXK.NamTNDT = Convert.ToDateTime(clsAll.DateVN2US(this.txtNGAYTNDT.Text)).Year.ToString();
				_GC_TKXK.MessageID = Guid.NewGuid().ToString();
				_GC_TKXK.ReferenceID = Guid.NewGuid().ToString().ToUpper();
				string sndxml = _GC_TKXK.XNKB_GET_SENDXML();
				this.lblSTATUSDG.Text = "Đang gửi yêu cầu xác nhận khai báo...";
				clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
				string rspxml = clsKDTService.Send(sndxml);
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(rspxml);
				XmlNode itemFault = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string err = itemFault.Attributes["Err"].Value;
				string trangThai = itemFault.Attributes["TrangThai"].Value;
				string faultString = clsAll.T2U(itemFault.InnerText);
				if (err == "yes" || err == "yes:system")
				{
					base.EnableControl(true);
					MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + faultString + "'", base.Name, "XacNhanKB");
					if (faultString.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						VELBEVIK.frmDefault frmDefault = new VELBEVIK.frmDefault();
						VELBEVIK.frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
				}
				else
				{
					clsDalOLE.AffectData(string.Concat(new object[]
					{
						"UPDATE GC_DTOKHAI SET HQ_REFERENCE='",
						_GC_TKXK.ReferenceID,
						"' WHERE HD_ID=",
						this.ouTKGC.HD_ID,
						" AND TK_ID=",
						this.ouTKGC.TK_ID
					}));
					this.lblSTATUSDG.Text = "Đang chờ kết quả xác nhận khai báo...";
					_GC_TKXK.MessageID = Guid.NewGuid().ToString();
					sndxml = _GC_TKXK.PH_GET_SENDXML();
					bool phanHoi = false;
					for (int i = 1; i <= 16; i++)
					{
						clsPrivate.ProgressMe(this.prgPrssDG, 150000, true);
						rspxml = clsKDTService.Send(sndxml);
						doc.LoadXml(rspxml);
						itemFault = doc.SelectSingleNode("Envelope/Body/Content/Root");
						err = itemFault.Attributes["Err"].Value;
						trangThai = itemFault.Attributes["TrangThai"].Value;
						faultString = clsAll.T2U(itemFault.InnerText);
						if (err == "yes")
						{
							phanHoi = true;
							base.EnableControl(true);
							MessageBoxHelper.Show("Xác nhận khai báo không thành công vì lý do sau: '" + faultString + "'", base.Name, "XacNhanKB");
							break;
						}
						else
						{
							// Every Status value sets phanHoi and breaks, so any successful reply
							// ends polling. Status "2" and "3" update the row, while other values
							// only show a warning.
							if (err == "no" && trangThai == "yes")
							{
								phanHoi = true;
								base.EnableControl(true);
								XmlNode xmlStatus = doc.SelectSingleNode("Envelope/Body/Content/Root/Status");
								XmlNode xmlmegs = doc.SelectSingleNode("Envelope/Body/Content/Root/Megs");
								string rspStatus = xmlStatus.InnerText;
								string rspMegs = xmlmegs.InnerText;
								// Status "2" stores SOTK and NGAY_DK from the Status attributes,
								// NAMDK as the year of NgayDK, and TRANG_THAI 3.
								if (rspStatus == "2")
								{
									string soTK = xmlStatus.Attributes["SoTK"].Value;
									string ngayTK = xmlStatus.Attributes["NgayDK"].Value;
									// Single quotes are doubled because the values are placed
									// inside SQL string literals.
									clsDalOLE.AffectData(string.Concat(new object[]
									{
										"UPDATE GC_DTOKHAI SET SOTK='",
										soTK.Replace("'", "''"),
										"',NGAY_DK='",
										clsAll.DateVN2US(ngayTK).Replace("'", "''"),
										"',NAMDK='",
										Convert.ToDateTime(clsAll.DateVN2US(ngayTK)).Year,
										"',TRANG_THAI=3 WHERE HD_ID=",
										this.ouTKGC.HD_ID,
										" AND TK_ID=",
										this.ouTKGC.TK_ID
									}));
									this.LoadTKGC(this.ouTKGC.HD_ID, this.ouTKGC.TK_ID);
									// The Megs text is appended under a heading only when it is
									// non-empty; the same pattern is used in the other two
									// messages.
									MessageBoxHelper.Show(string.Format("Tờ khai đã được Hải quan duyệt. Số tờ khai là [{0}], ngày đăng ký [{1}]{2}", soTK, ngayTK, (string.IsNullOrEmpty(rspMegs) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", rspMegs))), eAlertType.ThongTin);
									break;
								}
								else
								{
									if (rspStatus == "3")
									{
										// Status "3" clears HQ_REFERENCE and the receipt fields
										// and sets TRANG_THAI to 4, keeping any SOTK already
										// stored.
										clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL, SO_TNDT=NULL, NAM_TNDT=NULL, NGAY_TNDT=NULL, TRANG_THAI=4 WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
										this.LoadTKGC(this.ouTKGC.HD_ID, this.ouTKGC.TK_ID);
										MessageBoxHelper.Show(string.Format("Tờ khai đã bị Hải quan từ chối.{0}", (string.IsNullOrEmpty(rspMegs) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", rspMegs))), eAlertType.BaoLoiMsg);
										break;
									}
									else
									{
										// Breaks instead of polling again, so a still-pending
										// status is reported once and the user must act again.
										MessageBoxHelper.Show(string.Format("Tờ khai chưa được duyệt!{0}", (string.IsNullOrEmpty(rspMegs) ? string.Empty : string.Format("\r\nÝ kiến phản hồi của Hải quan:\r\n{0}", rspMegs))), eAlertType.CanhBao);
										break;
									}
								}
							}
							else
							{
								if (err == "yes:system" && trangThai == "no")
								{
									phanHoi = true;
									base.EnableControl(true);
									MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + faultString, base.Name, "Khai Bao");
									break;
								}
							}
						}
					}
					if (!phanHoi)
					{
						base.EnableControl(true);
						MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được yêu xác nhận khai báo nhưng không có phản hồi!", eAlertType.CanhBao);
					}
				}
			}
			catch (Exception ex)
			{
				base.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện xác nhận khai báo. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Sends one PH request for the reference stored in GC_DTOKHAI, with no polling loop.
		/// Depending on the reply it records the receipt number, resets the row to state 0, or asks
		/// the user to retry.
		/// </summary>
		private void LAYPHANHOI()
		{
			this.tabControl1.SelectTab("T1");
			base.EnableControl(false);
			Application.DoEvents();
			clsKB_GC_TKXK _GC_TKXK = new clsKB_GC_TKXK();
			_GC_TKXK.FromTo = new clsObject.objFROMTO
			{
				MA_HQ = VELBEVIK.Qk.Settings.fMAHQ,
				TEN_HQ = VELBEVIK.Qk.Settings.fTENHQ,
				MA_DV = VELBEVIK.Qk.Settings.fMADV,
				TEN_DV = VELBEVIK.Qk.Settings.fTENDV
			};
			_GC_TKXK.MessageID = Guid.NewGuid().ToString();
			// Runs before the try block, so a database failure here propagates to the caller with
			// the controls still disabled.
			_GC_TKXK.ReferenceID = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM GC_DTOKHAI WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
			try
			{
				this.lblSTATUSDG.Text = "Đang lấy thông tin phản hồi...";
				clsPrivate.ProgressMe(this.prgPrssDG, 100, true);
				string sndxml = _GC_TKXK.PH_GET_SENDXML();
				string rspxml = clsKDTService.Send(sndxml);
				XmlDocument doc = new XmlDocument();
				doc.LoadXml(rspxml);
				XmlNode itemFault = doc.SelectSingleNode("Envelope/Body/Content/Root");
				string err = itemFault.Attributes["Err"].Value;
				string trangThai = itemFault.Attributes["TrangThai"].Value;
				string faultString = clsAll.T2U(itemFault.InnerText);
				if (err == "yes")
				{
					base.EnableControl(true);
					MessageBoxHelper.Show("Khai báo không thành công vì lý do sau: '" + faultString + "'", base.Name, "Khai Bao");
					// The wrong-password case leaves the row untouched; any other rejection resets
					// the row and calls KhoaTrangThai(1).
					if (faultString.IndexOf("Sai mật khẩu hoặc") != -1)
					{
						VELBEVIK.frmDefault frmDefault = new VELBEVIK.frmDefault();
						VELBEVIK.frmMDIMain myMDIMain = VELBEVIK.Qk.Settings.myMDIMain;
						frmDefault.LoadValues();
						myMDIMain.LoadForm(frmDefault, false);
						frmDefault.timer1.Start();
					}
					else
					{
						clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
						this.KhoaTrangThai(1);
					}
				}
				else
				{
					// Acceptance reads SoTN and NgayTN from Root attributes, clears any
					// registration number and date, stores the receipt data and sets TRANG_THAI to
					// 2.
					if (err == "no" && trangThai == "yes")
					{
						string soTN = itemFault.Attributes["SoTN"].Value;
						string ngayTN = itemFault.Attributes["NgayTN"].Value;
						clsDalOLE.AffectData(string.Concat(new object[]
						{
							"UPDATE GC_DTOKHAI SET SOTK=NULL,NAMDK=NULL,NGAY_DK=NULL,SO_TNDT='",
							soTN.Replace("'", "''"),
							"',NGAY_TNDT='",
							clsAll.DateVN2US(ngayTN).Replace("'", "''"),
							"',TRANG_THAI=2 WHERE HD_ID=",
							this.ouTKGC.HD_ID,
							" AND TK_ID=",
							this.ouTKGC.TK_ID
						}));
						base.EnableControl(true);
						this.LoadTKGC(this.ouTKGC.HD_ID, this.ouTKGC.TK_ID);
						MessageBoxHelper.Show(string.Concat(new string[]
						{
							"Khai báo thành công. Số tiếp nhận là '",
							soTN,
							"', ngày tiếp nhận '",
							ngayTN,
							"'!"
						}), eAlertType.ThongTin);
					}
					else
					{
						if (err == "yes:system" && trangThai == "no")
						{
							base.EnableControl(true);
							MessageBoxHelper.Show("Thực hiện không thành công do lỗi hệ thống của Hải quan như sau: '" + faultString, base.Name, "Khai Bao");
							clsDalOLE.AffectData("UPDATE GC_DTOKHAI SET HQ_REFERENCE=NULL,NGAY_KB=NULL,TRANG_THAI=0 WHERE HD_ID=" + this.ouTKGC.HD_ID + " AND TK_ID=" + this.ouTKGC.TK_ID);
							this.KhoaTrangThai(1);
						}
						else
						{
							// Any other Err/TrangThai combination leaves the database unchanged so
							// the same reference can be queried again.
							base.EnableControl(true);
							MessageBoxHelper.Show("Hệ thống của Hải quan đã nhận được dữ liệu nhưng chưa có phản hồi. Nhấn nút 'Phản hồi' để thử lại!", eAlertType.CanhBao);
						}
					}
				}
			}
			catch (Exception ex)
			{
				base.EnableControl(true);
				MessageBoxHelper.Show("Có lỗi khi thực hiện lấy phản hồi. Nội dung lỗi: " + ex.Message, base.Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Exceptions from disposing the designer components are swallowed so that base.Dispose
		/// always runs.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				try
				{
					this.components.Dispose();
				}
				catch
				{
				}
			}
			base.Dispose(disposing);
		}
	}
}
