/*
 * Shows the header of the grid's current column when the form loads, then on Enter searches that
 * column through the grid's BindingSource and moves its position to the match before closing with
 * Yes. Double-clicking the label or the form closes it with No. myGridView must be set before the
 * form loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VELBEVIK
{
    public class frmCellSearch : VELBEVIK.nForm
    {
        /// <summary>
        /// Set by the caller before showing the form. If it is null or has no current cell, the
        /// caught exceptions leave the label blank and Enter only closes the form.
        /// </summary>
        public nDataGridView myGridView;
        private System.ComponentModel.IContainer components;
        private nTextBox txtValue;
        private nLabel lblTENCOT;

        public frmCellSearch()
        {
            InitializeComponent();
        }

        private void frmCellSearch_Load(object sender, EventArgs e)
        {
            try
            {
                lblTENCOT.Text = "Tìm theo: " + myGridView.Columns[myGridView.CurrentCell.ColumnIndex].HeaderText;
            }
            catch
            {
            }
        }

        private void txtValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    string _IndexColumn = myGridView.Columns[myGridView.CurrentCell.ColumnIndex].Name;
                    // The cast throws unless the grid is bound through a BindingSource, and the
                    // catch then skips the move.
                    BindingSource bindingsource = (BindingSource)myGridView.DataSource;
                    int _Index = bindingsource.Find(_IndexColumn, txtValue.Text);
                    if (_Index < 0)
                    {
                        this.DialogResult = DialogResult.No;
                        return;
                    }
                    bindingsource.Position = _Index;
                }
                catch
                {
                }
                // Set even when the search failed, so Enter always closes the form.
                this.DialogResult = DialogResult.Yes;
            }
        }

        private void lblTENCOT_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        private void frmCellSearch_DoubleClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txtValue = new nTextBox(this.components);
            this.lblTENCOT = new nLabel(this.components);
            this.SuspendLayout();
            // 
            // txtValue
            // 
            this.txtValue.BackColor = Color.FromArgb(255, 255, 192);
            this.txtValue.BorderStyle = BorderStyle.FixedSingle;
            this.txtValue.CặpĐôiComboBox = null;
            this.txtValue.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtValue.ĐộDàiTốiThiểu = 0;
            this.txtValue.KhóaDấuNháy = true;
            this.txtValue.Location = new Point(5, 24);
            this.txtValue.Name = "txtValue";
            this.txtValue.Size = new Size(139, 20);
            this.txtValue.SốMax = 100000000000000m;
            this.txtValue.SốMin = 0m;
            this.txtValue.TabIndex = 0;
            this.txtValue.KeyDown += new KeyEventHandler(this.txtValue_KeyDown);
            // 
            // lblTENCOT
            // 
            this.lblTENCOT.ForeColor = Color.White;
            this.lblTENCOT.Location = new Point(3, 0);
            this.lblTENCOT.Name = "lblTENCOT";
            this.lblTENCOT.Size = new Size(142, 23);
            this.lblTENCOT.TabIndex = 20;
            this.lblTENCOT.TextAlign = ContentAlignment.MiddleCenter;
            this.lblTENCOT.DoubleClick += new EventHandler(this.lblTENCOT_DoubleClick);
            // 
            // frmCellSearch
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(192, 0, 0);
            this.ClientSize = new Size(149, 50);
            this.ControlBox = false;
            this.Controls.Add(this.lblTENCOT);
            this.Controls.Add(this.txtValue);
            this.Cursor = Cursors.Default;
            this.ForeColor = SystemColors.ControlText;
            this.MàuChữ = true;
            this.Name = "frmCellSearch";
            this.Text = "";
            this.TopMost = true;
            this.Load += new EventHandler(this.frmCellSearch_Load);
            this.DoubleClick += new EventHandler(this.frmCellSearch_DoubleClick);
            this.Controls.SetChildIndex(this.txtValue, 0);
            this.Controls.SetChildIndex(this.lblTENCOT, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
