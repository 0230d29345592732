/*
 * Form whose cancel button clears the current user's stored default values, resets the print
 * offsets in the registry, then calls GetDefault for that user.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace VELBEVIK
{
	public partial class frmDefault : nForm
	{
		private string xMACUCHQ = "";
		private string xIPVELBEVIK = "";
		private string xMADV = "";

		public frmDefault()
		{
			InitializeComponent();
		}

		private void frmDefault_Load(object sender, System.EventArgs e)
		{
			xAntiDoubleDV = true;
			xAntiDoubleHQ = true;
		}

		private void btnCanCel_Click(object sender, System.EventArgs e)
		{
			clsPrivate.ProgressMe(prgPrss,100,Color.Red);
			// Single quotes in the user name are doubled so it stays inside the SQL string
			// literal, and a null name becomes an empty string.
			clsDalOLE.AffectData("UPDATE SMACDINH SET GIA_TRI='' WHERE LOGIN_NAME='" + (Qk.Settings.myUserName ?? "").Replace("'", "''") +"'");
			clsAll.SetRegValue("LeftPrint","26" );
			clsAll.SetRegValue("TopPrint","17" );
			clsDalOLE.GetDefault(Qk.Settings.myUserName);
			MessageBoxHelper.Show("Đã huỷ toàn bộ các thiết lập mặc định!",eAlertType.ThongTin);
		}
	}
}
