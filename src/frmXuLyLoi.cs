/*
 * Shows two caller-supplied strings in read-only boxes: set xErrorMessage and xErrorGuiLine before
 * showing the form, because the Load handler copies them only once. The close button sets
 * DialogResult to Yes, which closes a modal dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace VELBEVIK
{
	public class frmXuLyLoi : nForm
	{
		private IContainer components;
		private nButton btnTHOAT;
		private nRichTextBox txtERRMESS;
		private nRichTextBox txtERRGUIDE;

		/// <summary>
		/// Both default to empty, so a field left unset shows a blank box.
		/// </summary>
		public string xErrorMessage= "";
		public string xErrorGuiLine= "";
		public frmXuLyLoi()
		{
			InitializeComponent();
		}

		private void btnTHOAT_Click(object sender, System.EventArgs e)
		{
			// A caller of ShowDialog receives Yes, and this is the only place in the class that
			// sets a result.
			DialogResult = DialogResult.Yes;
        }

		protected override void Dispose( bool disposing )
		{
			// The disposing check leaves managed components alone when called from a finalizer.
			if(disposing && components != null)
			{
				// Any disposal exception is swallowed so base.Dispose still runs.
				try {components.Dispose();} catch {}
			}
			
			base.Dispose(disposing);
		}
		/// <summary>
		/// Each SetChildIndex call moves its control to index 0, so txtERRGUIDE ends up frontmost
		/// in the z-order.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.btnTHOAT = new nButton(this.components);
			this.txtERRMESS = new nRichTextBox(this.components);
			this.txtERRGUIDE = new nRichTextBox(this.components);
			this.SuspendLayout();
			// 
			// btnTHOAT
			// 
			this.btnTHOAT.Anchor = (System.Windows.Forms.AnchorStyles.Bottom);
			this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
			this.btnTHOAT.CâuThôngBáoLỗi = "";
			this.btnTHOAT.ĐộCao = true;
			this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
			this.btnTHOAT.Image = ((System.Drawing.Image)(VELBEVIK.Properties.Resources.Thoat));
			this.btnTHOAT.Location = new System.Drawing.Point(214, 355);
			this.btnTHOAT.MàuChữ = true;
			this.btnTHOAT.MàuNền = true;
			this.btnTHOAT.Name = "btnTHOAT";
			this.btnTHOAT.PhạmViKiểmTra = null;
			this.btnTHOAT.Size = new System.Drawing.Size(129, 27);
			this.btnTHOAT.TabIndex = 2;
			this.btnTHOAT.TabStop = false;
			this.btnTHOAT.Text = "Kết Thúc";
			this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			this.btnTHOAT.UseVisualStyleBackColor = false;
			this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
			// 
			// txtERRMESS
			// 
			this.txtERRMESS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txtERRMESS.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtERRMESS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtERRMESS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtERRMESS.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.txtERRMESS.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.txtERRMESS.Location = new System.Drawing.Point(4, 3);
			this.txtERRMESS.Name = "txtERRMESS";
			this.txtERRMESS.ReadOnly = true;
			this.txtERRMESS.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.txtERRMESS.Size = new System.Drawing.Size(550, 70);
			this.txtERRMESS.TabIndex = 0;
			this.txtERRMESS.TabStop = false;
			this.txtERRMESS.Text = "";
			// 
			// txtERRGUIDE
			// 
			this.txtERRGUIDE.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right);
			this.txtERRGUIDE.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtERRGUIDE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtERRGUIDE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
			this.txtERRGUIDE.Font = new System.Drawing.Font("Tahoma", 9.75F);
			this.txtERRGUIDE.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(64)), ((System.Byte)(0)));
			this.txtERRGUIDE.Location = new System.Drawing.Point(4, 75);
			this.txtERRGUIDE.Name = "txtERRGUIDE";
			this.txtERRGUIDE.ReadOnly = true;
			this.txtERRGUIDE.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
			this.txtERRGUIDE.Size = new System.Drawing.Size(550, 274);
			this.txtERRGUIDE.TabIndex = 1;
			this.txtERRGUIDE.TabStop = false;
			this.txtERRGUIDE.Text = "";
			// 
			// frmXuLyLoi
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(559, 387);
			this.Controls.Add(this.txtERRGUIDE);
			this.Controls.Add(this.txtERRMESS);
			this.Controls.Add(this.btnTHOAT);
			this.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Name = "frmXuLyLoi";
			this.Text = " NORLELIO.INTEL - Tự động học và giải thích lỗi";
			this.TopMost = true;
			this.Load += new System.EventHandler(this.frmXuLyLoi_Load);
			this.Controls.SetChildIndex(this.btnESCAPE, 0);
			this.Controls.SetChildIndex(this.btnTHOAT, 0);
			this.Controls.SetChildIndex(this.txtERRMESS, 0);
			this.Controls.SetChildIndex(this.txtERRGUIDE, 0);
			this.ResumeLayout(false);

		}

		private void frmXuLyLoi_Load(object sender, System.EventArgs e)
		{
			txtERRMESS.Text = xErrorMessage;
			txtERRGUIDE.Text = xErrorGuiLine;
		}
	}
}
