/*
 * The dialog behind MessageBoxHelper. MessageBoxHelper fills pictureBox1 and label1, sizes the
 * form around label1 (measuring long texts with the hidden, auto-sized lblInvisible), shows
 * either PanelOKOnly or PanelYesNo under the text and calls ShowDialog. btnOKOnly and btnYes
 * answer Yes, btnNo answers No, and Esc (the inherited btnESCAPE) answers Cancel. xTOP and xLEFT
 * put the dialog at a chosen place instead of the centre of the screen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
	public class dlgMessageBox : nForm
	{
		public PictureBox pictureBox1;
		public Label label1;
		public Label lblInvisible;
		public Panel PanelOKOnly;
		public Panel PanelYesNo;
		public nButton btnOKOnly;
		public nButton btnYes;
		public nButton btnNo;

		public dlgMessageBox()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Top of the dialog on the screen; setting it stops the dialog from being centred.
		/// </summary>
		public int xTOP
		{
			get { return this.Top; }
			set
			{
				this.StartPosition = FormStartPosition.Manual;
				this.Top = value;
			}
		}

		/// <summary>
		/// Left of the dialog on the screen; setting it stops the dialog from being centred.
		/// </summary>
		public int xLEFT
		{
			get { return this.Left; }
			set
			{
				this.StartPosition = FormStartPosition.Manual;
				this.Left = value;
			}
		}

		private void dlgMessageBox_Load(object sender, EventArgs e)
		{
			// Enter presses the button of the visible panel, unless the caller chose one.
			if (this.AcceptButton == null)
			{
				this.AcceptButton = this.PanelOKOnly.Visible ? (IButtonControl)this.btnOKOnly : this.btnYes;
			}
			((Control)this.AcceptButton).Select();
		}

		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.label1 = new Label();
			this.lblInvisible = new Label();
			this.PanelOKOnly = new Panel();
			this.PanelYesNo = new Panel();
			this.btnOKOnly = new nButton();
			this.btnYes = new nButton();
			this.btnNo = new nButton();
			((ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.PanelOKOnly.SuspendLayout();
			this.PanelYesNo.SuspendLayout();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Location = new Point(12, 12);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(32, 32);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
			this.pictureBox1.TabStop = false;
			// 
			// label1
			// 
			this.label1.BackColor = Color.Transparent;
			this.label1.Location = new Point(54, 14);
			this.label1.Name = "label1";
			this.label1.Size = new Size(200, 17);
			// 
			// lblInvisible
			// 
			this.lblInvisible.AutoSize = true;
			this.lblInvisible.Location = new Point(54, 14);
			this.lblInvisible.Name = "lblInvisible";
			this.lblInvisible.Visible = false;
			// 
			// btnOKOnly
			// 
			this.btnOKOnly.DialogResult = DialogResult.Yes;
			this.btnOKOnly.Location = new Point(2, 2);
			this.btnOKOnly.Name = "btnOKOnly";
			this.btnOKOnly.Size = new Size(76, 27);
			this.btnOKOnly.Text = "Đồng ý";
			this.btnOKOnly.TextAlign = ContentAlignment.MiddleCenter;
			this.btnOKOnly.VôHiệuDisable = true;
			// 
			// PanelOKOnly
			// 
			this.PanelOKOnly.BackColor = Color.Transparent;
			this.PanelOKOnly.Controls.Add(this.btnOKOnly);
			this.PanelOKOnly.Name = "PanelOKOnly";
			this.PanelOKOnly.Size = new Size(80, 31);
			// 
			// btnYes
			// 
			this.btnYes.DialogResult = DialogResult.Yes;
			this.btnYes.Location = new Point(2, 2);
			this.btnYes.Name = "btnYes";
			this.btnYes.Size = new Size(76, 27);
			this.btnYes.Text = "Đồng ý";
			this.btnYes.TextAlign = ContentAlignment.MiddleCenter;
			this.btnYes.VôHiệuDisable = true;
			// 
			// btnNo
			// 
			this.btnNo.DialogResult = DialogResult.No;
			this.btnNo.Location = new Point(86, 2);
			this.btnNo.Name = "btnNo";
			this.btnNo.Size = new Size(76, 27);
			this.btnNo.Text = "Hủy bỏ";
			this.btnNo.TextAlign = ContentAlignment.MiddleCenter;
			this.btnNo.VôHiệuDisable = true;
			// 
			// PanelYesNo
			// 
			this.PanelYesNo.BackColor = Color.Transparent;
			this.PanelYesNo.Controls.Add(this.btnYes);
			this.PanelYesNo.Controls.Add(this.btnNo);
			this.PanelYesNo.Name = "PanelYesNo";
			this.PanelYesNo.Size = new Size(164, 31);
			this.PanelYesNo.Visible = false;
			// 
			// dlgMessageBox
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new Size(270, 80);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblInvisible);
			this.Controls.Add(this.PanelOKOnly);
			this.Controls.Add(this.PanelYesNo);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.HìnhNền = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new Size(240, 110);
			this.MàuChữ = true;
			this.MàuNền = true;
			this.Name = "dlgMessageBox";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Load += new EventHandler(this.dlgMessageBox_Load);
			((ISupportInitialize)(this.pictureBox1)).EndInit();
			this.PanelOKOnly.ResumeLayout(false);
			this.PanelYesNo.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
