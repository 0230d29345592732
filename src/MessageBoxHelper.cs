/*
 * Static overloads each build a fresh dlgMessageBox, pick an image from an eAlertType and show the
 * text with single quotes turned into double quotes. They then size the text label from the text's
 * length and its CR and LF characters, size the form around the label, centre a button panel below
 * it and show the dialog modally. The error alert types also write the text to the log through
 * clsAll.WriteLog before the dialog opens. One overload instead looks up cause-and-remedy guidance
 * in the SAIERROR table for the calling form, logs the error and shows it in frmXuLyLoi. No state
 * is kept between calls apart from the Settings values they read or write.
 */
using System;
using Settings = VELBEVIK.Qk.Settings;
using System.Windows.Forms;
using VELBEVIK.Properties;
using System.Data;
namespace VELBEVIK
{
	/// <summary>
	/// Summary description for MessageBoxHelper.
	/// </summary>
	public class MessageBoxHelper
	{

		/// <summary>
		/// Shows the text with the default image, Settings.lThongBao as caption and an OK button,
		/// and returns the result the dialog closes with. A null text throws at the Replace call.
		/// Unlike the later overloads, this one puts no 700 cap on the form height.
		/// </summary>
		public static DialogResult Show(string text)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();
			frmMessageBox.pictureBox1.Image=Resources.defaultx;

            frmMessageBox.Text = Settings.lThongBao;	//Translate

			// Each single quote becomes a double quote only in the shown text; the sizing below
			// measures the original text, which has the same length.
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			// icount_enter counts every CR and every LF on its own, so a Windows line end "\r\n"
			// adds 2; "Line1\r\nLine2" gives a count of 2.
			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				// The one-character substring becomes a char whose code is stored in the int j,
				// and code 13 is a carriage return.
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				// This LF test also runs on every character, which is why a CR followed by an LF
				// counts twice.
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			// Texts of up to 100 characters, including an empty text, keep the label's own
			// measured width; longer texts get the fixed-width wrapped layout below.
			if(icount_text<=100)
			{
				// With AutoSize on, the label takes its preferred width for the text. That width
				// is read and kept after AutoSize is switched off, so the height can then be set
				// by hand without the label resizing itself.
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				// The height is 28 plus 11 per break character, so "Line1\r\nLine2" gives 28 +
				// 2*11 = 50.
				frmMessageBox.label1.Height = 28 + icount_enter*11;
			}
			else
			{
				// For longer text, label1 takes the width of lblInvisible once it holds only the
				// first 100 characters, so the rest of the text wraps under that line, and the
				// width is kept at 414 or more.
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				// The height adds 15 per full hundred characters and 2 per break character. For
				// example, 250 characters with one "\r\n" give 22 + 2*15 + 2*2 = 56, and the form
				// then becomes 56 + 88 = 144 high.
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			// The form is a fixed 70 wider and 88 taller than the label, so a 414-wide label gives
			// a 484-wide form.
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			
			/*---------------------------Begin---------------------------*/

			frmMessageBox.PanelOKOnly.Visible=true;
			frmMessageBox.PanelYesNo.Visible=false;
			// The OK panel sits 10 below the label's bottom edge and is centred on the form's
			// outer width using integer halves. A 484-wide form and a 100-wide panel put it at 242
			// - 50 = 192.
			frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
			frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);


			return ShowAndDispose(frmMessageBox);
		}


		/// <summary>
		/// This overload uses the same layout as the one-argument version, except that the image
		/// comes from the alert type, short texts start from a base height of 17 instead of 28, and
		/// tall forms are capped.
		/// </summary>
		public static DialogResult Show(string text, eAlertType icon)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();

			// BaoLoiNang and BaoLoiMsg show the stop image and log the text before the dialog
			// opens; HoiDap and any unlisted value get the default image.
			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.BaoLoiMsg:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nhe
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
            frmMessageBox.Text = Settings.lThongBao;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				// With a base of 17, "Line1\r\nLine2" gives 17 + 22 = 39, so the form is 127 high.
				frmMessageBox.label1.Height = 17+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			// A form taller than 700 is cut to 700 and its label to 620. For example, 4200
			// characters with no breaks give a label of 22 + 42*15 = 652 and a form of 740, which
			// is reduced here.
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	
			/*---------------------------Begin---------------------------*/

			frmMessageBox.PanelOKOnly.Visible=true;
			frmMessageBox.PanelYesNo.Visible=false;
			// The panel is placed after the cap, so it follows the reduced label height: label top
			// + 620 + 10.
			frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
			frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);
	

			return ShowAndDispose(frmMessageBox);
		}

		/// <summary>
		/// This overload is chosen when the second argument is a string and the third is an
		/// eAlertType. It shows the text with a type-chosen image, Settings.lThongBao as caption
		/// and an OK button.
		/// </summary>
		public static DialogResult Show(string text, string ChuThich, eAlertType icon)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();

			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.BaoLoiMsg:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nhe
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
            frmMessageBox.Text = Settings.lThongBao;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				frmMessageBox.label1.Height = 17+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				// A 150-character text with no breaks gets 22 + 1*15 = 37, so the form is 125
				// high.
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	
			/*---------------------------Begin---------------------------*/

			frmMessageBox.PanelOKOnly.Visible=true;
			frmMessageBox.PanelYesNo.Visible=false;
			frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
			frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);
	

			return ShowAndDispose(frmMessageBox);
		}

		/// <summary>
		/// This overload is chosen when the second and third arguments are both strings. Instead of
		/// dlgMessageBox it opens frmXuLyLoi with the error text and any guidance found for
		/// frmName, and returns that form's dialog result.
		/// </summary>
		public static DialogResult Show(string text, string frmName, string ErrorSource)                        // SAIERROR
		{
			DataSet findError = clsDalOLE.GetDataSet("SELECT CLICK_NAME, DEF_BEFOR, DEF_APTER, REASON, TODO FROM SAIERROR WHERE FORM_NAME='" + (frmName ?? string.Empty).Replace("'", "''") + "'") ;
			string ErrorGuidLine=string.Empty;
			// The flag is reset before the search, so it ends as 1 only when this call finds a
			// match; with no rows, or no matching row, it stays 0.
			Settings.CurrentErrorLearned = "0";
            for (int i = 0; i < findError.Tables[0].Rows.Count; i++)
			{
				string Def_before = findError.Tables[0].Rows[i].ItemArray[1].ToString();
				string Def_after = findError.Tables[0].Rows[i].ItemArray[2].ToString();
				// A row matches when the error text contains both its DEF_BEFOR and DEF_APTER
				// strings, anywhere and in either order. The first matching row wins and the loop
				// stops.
				if (text.IndexOf(Def_before)!=-1 && text.IndexOf(Def_after)!=-1 )
				{
					ErrorGuidLine="1. Nguyên nhân:\r\n" + findError.Tables[0].Rows[i].ItemArray[3].ToString() + "\r\n\r\n2. Cách xử lý:\r\n" + findError.Tables[0].Rows[i].ItemArray[4].ToString();
					Settings.CurrentErrorLearned = "1";
					break;
				}
			}
			// The error is logged with the form name and source whether or not guidance was found.
			clsAll.WriteLog(text, frmName,ErrorSource);
			frmXuLyLoi frmXuLyLoi = new frmXuLyLoi();
			frmXuLyLoi.xErrorMessage=text;
			frmXuLyLoi.xErrorGuiLine=ErrorGuidLine;

			return ShowAndDispose(frmXuLyLoi);
		}

		/// <summary>
		/// This overload takes the caller's caption, button set and image type, and HoiDap gets the
		/// question image here.
		/// </summary>
		public static DialogResult Show(string text, string caption, eButtonType buttons, eAlertType icon)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();

			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.BaoLoiMsg:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nhe
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.HoiDap:
					frmMessageBox.pictureBox1.Image=Resources.Questionx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
			frmMessageBox.Text = caption;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				frmMessageBox.label1.Height = 17+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	

			/*---------------------------Begin---------------------------*/
			switch (buttons)
			{
				// DongY shows only the OK panel, and the other three button sets use the yes/no
				// panel in the same position. A value outside these four cases changes neither
				// panel, so both keep the dialog's own visibility.
				case eButtonType.DongY:
					frmMessageBox.PanelOKOnly.Visible=true;
					frmMessageBox.PanelYesNo.Visible=false;
					frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);
					
					break;
				// DongYHuyBo keeps the btnYes and btnNo texts as the dialog defines them.
				case eButtonType.DongYHuyBo:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					break;
				case eButtonType.CoKhong:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text="Có";
					frmMessageBox.btnNo.Text="Không";

					break;
				// QuyetThoi replaces the caller's caption with a fixed one and turns the message
				// red, then labels the buttons Quyết and Thôi.
				case eButtonType.QuyetThoi:
					frmMessageBox.Text="Chú Ý!";
					frmMessageBox.label1.ForeColor=System.Drawing.Color.Red;
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text="Quyết";
					frmMessageBox.btnNo.Text="Thôi";

					break;

			}
			
			return ShowAndDispose(frmMessageBox);
		}

		/// <summary>
		/// This overload matches the four-argument version, except that CoKhong labels btnYes with
		/// btn1 and btnNo with btn2; the other button sets ignore both. BaoLoiMsg has no case here,
		/// so it gets the default image and no log entry.
		/// </summary>
		public static DialogResult Show(string text, string caption, eButtonType buttons,string btn1, string btn2, eAlertType icon)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();

			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.HoiDap:
					frmMessageBox.pictureBox1.Image=Resources.Questionx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
			frmMessageBox.Text = caption;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				frmMessageBox.label1.Height = 17+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	

			/*---------------------------Begin---------------------------*/
			switch (buttons)
			{
				case eButtonType.DongY:
					frmMessageBox.PanelOKOnly.Visible=true;
					frmMessageBox.PanelYesNo.Visible=false;
					frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);
					
					break;
				case eButtonType.DongYHuyBo:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					break;
				case eButtonType.CoKhong:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text=btn1;
					frmMessageBox.btnNo.Text=btn2;

					break;
				case eButtonType.QuyetThoi:
					frmMessageBox.Text="Chú Ý!";
					frmMessageBox.label1.ForeColor=System.Drawing.Color.Red;
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text="Quyết";
					frmMessageBox.btnNo.Text="Thôi";

					break;

			}
			
			return ShowAndDispose(frmMessageBox);
		}

		/// <summary>
		/// In this colour variant, bgColor fills the form and color is applied to the message and
		/// all three buttons. As in the btn1/btn2 overload, BaoLoiMsg gets the default image and is
		/// not logged.
		/// </summary>
		public static DialogResult Show(string text, string caption, eButtonType buttons, eAlertType icon, System.Drawing.Color color, System.Drawing.Color bgColor)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();
			frmMessageBox.BackColor=bgColor;
			// The background image is cleared so that the plain bgColor shows.
			frmMessageBox.BackgroundImage=null;
			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.HoiDap:
					frmMessageBox.pictureBox1.Image=Resources.Questionx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
			frmMessageBox.Text = caption;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());
			frmMessageBox.label1.ForeColor=color;
			frmMessageBox.btnOKOnly.ForeColor=color;
			frmMessageBox.btnYes.ForeColor=color;
			frmMessageBox.btnNo.ForeColor=color;

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				// Short texts use a base height of 28 here, as in the one-argument overload.
				frmMessageBox.label1.Height = 28+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	

			/*---------------------------Begin---------------------------*/
			switch (buttons)
			{
				case eButtonType.DongY:
					frmMessageBox.PanelOKOnly.Visible=true;
					frmMessageBox.PanelYesNo.Visible=false;
					frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);
					
					break;
				case eButtonType.DongYHuyBo:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					break;
				case eButtonType.CoKhong:
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text="Có";
					frmMessageBox.btnNo.Text="Không";
					break;
				case eButtonType.QuyetThoi:
					// QuyetThoi here makes btnNo the accept button, so pressing Enter picks Thôi.
					// The message keeps the caller's colour instead of turning red.
					frmMessageBox.AcceptButton=frmMessageBox.btnNo;
					frmMessageBox.Text="Chú Ý!";
					frmMessageBox.PanelOKOnly.Visible=false;
					frmMessageBox.PanelYesNo.Visible=true;
					frmMessageBox.PanelYesNo.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
					frmMessageBox.PanelYesNo.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelYesNo.Width/2);
					frmMessageBox.btnYes.Text="Quyết";
					frmMessageBox.btnNo.Text="Thôi";
					break;

			}
			
			return ShowAndDispose(frmMessageBox);
		}


		/// <summary>
		/// This overload shows an OK button only, with btnESCAPE hidden, and returns nothing
		/// because the dialog result is dropped. When isRandomPosition is true, the dialog gets
		/// xTOP and xLEFT values taken from the clock.
		/// </summary>
		public static void Show(string text, eAlertType icon, bool isRandomPosition)
		{
			dlgMessageBox frmMessageBox = new dlgMessageBox();

			switch (icon)
			{
				case eAlertType.BaoLoiNang:
					frmMessageBox.pictureBox1.Image=Resources.stopx;
					clsAll.WriteLog(text);	//-- Ghi log loi nang
					break;
				case eAlertType.ThongTin:
					frmMessageBox.pictureBox1.Image=Resources.Informationx;
					break;
				case eAlertType.CanhBao:
					frmMessageBox.pictureBox1.Image=Resources.Warningx;
					break;
				default:
					frmMessageBox.pictureBox1.Image=Resources.defaultx;
					break;
			}
            frmMessageBox.Text = Settings.lThongBao;	//Translate
			frmMessageBox.label1.Text = text.Replace("'",Convert.ToChar(34).ToString());

			/*Tính Width và Height cho label1*/
			/*---------------------------Begin---------------------------*/

			int i, icount_text=text.Length;

			int j, icount_enter=0;

			for(i=0; i<icount_text; i++)
			{
				j=Convert.ToChar(text.Substring(i, 1));
				if(j==13)
				{
					icount_enter=icount_enter+1;
				}
				string j1;
				j1 = text.Substring(i, 1);
				if(j1=="\n")
				{
					icount_enter=icount_enter+1;
				}
			}

			
			if(icount_text<=100)
			{
				frmMessageBox.label1.AutoSize = true;
				int iWidthLabel1=frmMessageBox.label1.Width;
				frmMessageBox.label1.AutoSize = false;
				frmMessageBox.label1.Width = iWidthLabel1;
				frmMessageBox.label1.Height = 17+ icount_enter*11;
			}
			else
			{
				frmMessageBox.lblInvisible.Text=text.Substring(0, 100);
				frmMessageBox.label1.Width=frmMessageBox.lblInvisible.Width;

				if(frmMessageBox.label1.Width<414)
				{
					frmMessageBox.label1.Width=414;
				}
				frmMessageBox.label1.Height=22+(icount_text/100)*15+icount_enter*2;
			}

			/*---------------------------End---------------------------*/

			/*Tính Width và Height cho Form frmMessageBox*/
			/*---------------------------Begin---------------------------*/

			frmMessageBox.Width = frmMessageBox.label1.Width+70;
			frmMessageBox.Height = frmMessageBox.label1.Height+88;
			if(frmMessageBox.Height>700)
			{
				frmMessageBox.Height=700;
				frmMessageBox.label1.Height=620;
			}	
			/*---------------------------Begin---------------------------*/

			frmMessageBox.PanelOKOnly.Visible=true;
			frmMessageBox.PanelYesNo.Visible=false;
			
			frmMessageBox.btnESCAPE.Visible=false;
			frmMessageBox.PanelOKOnly.Top=frmMessageBox.label1.Top+frmMessageBox.label1.Height+10;
			frmMessageBox.PanelOKOnly.Left=Convert.ToInt32(frmMessageBox.Width/2)-Convert.ToInt32(frmMessageBox.PanelOKOnly.Width/2);

			if(isRandomPosition)
			{
				/*random runtime for position*/
				/*--------------------------------START--------------------------------*/
				int randomX= DateTime.Now.Millisecond,randomY= DateTime.Now.Millisecond;
				// Both offsets are the current millisecond, from 0 to 999, each read on its own.
				if(randomX<0){randomX =0;}
				if(randomY<0){randomY =0;}
				// randomX becomes xTOP and is kept to at most the primary working-area height
				// minus 80; randomY becomes xLEFT and is kept to at most the working-area width
				// minus 200. At millisecond 950 on a 1040 by 1920 area both stay 950, while on a
				// 768-high area randomX drops to 688.
				if(randomX>System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height -80)
				{
					randomX=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height-80;
				}
				if(randomY>System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width - 200)
				{
					randomY=System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width-200;
				}
				frmMessageBox.xTOP=randomX; 
				frmMessageBox.xLEFT=randomY; 
				
				/*--------------------------------END--------------------------------*/
			}
			ShowAndDispose(frmMessageBox);
		}

		private static DialogResult ShowAndDispose(Form form)
		{
			using (form)
			{
				return form.ShowDialog();
			}
		}


	}
}
