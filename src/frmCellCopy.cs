/*
 * Shows a tiny topmost popup that turns a typed row number into the text of one cell of
 * myGridView. The caller must set myGridView and xColumns before showing it. Enter stores the cell
 * text in xResult and closes with Yes. Double-clicking the form or its label closes with No and
 * leaves xResult unchanged.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
    public class frmCellCopy : nForm
    {
        nTextBox txtValue;
        public nDataGridView myGridView;
        public int xRow;
        public int xColumns;
        public string xResult;
        nLabel lblTENCOT;
        private IContainer components;
        //'''''''''''''''''''''''''''''''''''''''
        public frmCellCopy()
        {
            InitializeComponent();
        }
        //_____________________________________________________________________
        private void frmCellCopy_Load(object sender, EventArgs e)
        {
        }
        //_____________________________________________________________________
        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    int xRow = Convert.ToInt32(txtValue.Text);
                    // The typed number is 1-based, so 3 reads Rows[2]. A parse error, an
                    // out-of-range row or an empty cell is swallowed, which leaves xResult as it
                    // was.
                    xResult = myGridView.Rows[xRow - 1].Cells[xColumns].Value.ToString();
                }
                catch { }
                // Setting DialogResult closes the modal form, and Yes is returned even after a
                // failed lookup.
                this.DialogResult = DialogResult.Yes;
            }
        }
        //_____________________________________________________________________
        private void lblTENCOT_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        //_____________________________________________________________________
        private void frmCellCopy_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        //_____________________________________________________________________
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (!(this.components == null))
                {
                    try
                    {
                        // The container owns txtValue and lblTENCOT, so disposing it frees both.
                        components.Dispose();
                    }
                    catch { }
                }
            }
            base.Dispose(disposing);
        }
        //_____________________________________________________________________
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtValue = new VELBEVIK.nTextBox(this.components);
            this.lblTENCOT = new VELBEVIK.nLabel(this.components);
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValue.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtValue.CặpĐôiComboBox = null;
            this.txtValue.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtValue.ĐộDàiTốiThiểu = 0;
            this.txtValue.KhóaDấuNháy = true;
            this.txtValue.KhoáGõPhímSố = true;
            this.txtValue.Location = new System.Drawing.Point(5, 24);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new System.Drawing.Size(96, 20);
            this.txtValue.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtValue.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtValue.TabIndex = 0;
            this.txtValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtValue_KeyDown);
            // 
            // lblTENCOT
            // 
            this.lblTENCOT.ForeColor = System.Drawing.Color.White;
            this.lblTENCOT.Location = new System.Drawing.Point(3, 0);
            this.lblTENCOT.Name = "lblTENCOT";
            this.lblTENCOT.Size = new System.Drawing.Size(98, 23);
            this.lblTENCOT.TabIndex = 20;
            this.lblTENCOT.Text = "Copy Từ Dòng Số";
            this.lblTENCOT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblTENCOT.DoubleClick += new System.EventHandler(this.lblTENCOT_DoubleClick);
            // 
            // frmCellCopy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(107, 50);
            this.ControlBox = false;
            this.Controls.Add(this.lblTENCOT);
            this.Controls.Add(this.txtValue);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.MàuChữ = true;
            this.Name = "frmCellCopy";
            this.Text = "";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.frmCellCopy_Load);
            this.DoubleClick += new System.EventHandler(this.frmCellCopy_DoubleClick);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.txtValue, 0);
            this.Controls.SetChildIndex(this.lblTENCOT, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
