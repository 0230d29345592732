/*
 * Declares the fields of one partial form derived from nForm and releases them on disposal. The
 * fields are group boxes, labels, text and masked text boxes, buttons, a data grid, three grid
 * text columns, two context menus, two progress controls, a status panel and a picture box.
 */
using System.Windows.Forms;
namespace VELBEVIK
{
	public partial class frmGCPhuLuc : nForm
	{
		/// <summary>
		/// Holds components that need disposal. It is null unless assigned, and Dispose checks for
		/// that.
		/// </summary>
		private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox2;
        private nGroupBox nGroupBox4;
        private nGroupBox nGroupBox3;
        private nMaskTextBox txtNGAYKY;
        private nTextBox txtSOHD;
        private nLabel nLabel4;
        private nDataGridView grdListData;
        private nLabel nLabel7;
        private nLabel nLabel6;
        private nLabel nLabel2;
        private nTextBox txtVANBAN;
        private nTextBox txtGHICHU;
        private nTextBox txtSOTHEODOI;
        private nLabel nLabel3;
        private nLabel nLabel10;
        private nButton btnGHI;
        private nButton btnXOAPL;
        private ContextMenuStrip contextXuLy;
        private ToolStripMenuItem mThemND;
        private ToolStripMenuItem mXoaND;
        private ContextMenuStrip contextGlobal;
        private ToolStripMenuItem mF10;
        private ToolStripMenuItem mF9;
        private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
        private nButton btnCHONHD;
        private nLabel nLabel5;
        private nMaskTextBox txtNGAYPK;
        private nMaskTextBox txtNGAYNHAP;
        private nTextBox txtNGUOIDUYET;
        private nLabel nLabel11;
        private nLabel nLabel1;
        private nButton btnTIMPL;
        private nButton btnTAOPL;
        private nGroupBox nGroupBox1;
        private nMaskTextBox txtNGAYTN;
        private nLabel nLabel9;
        private nTextBox txtSOTNDT;
        private nLabel nLabel15;
        private nLabel txtTRTHAI;
        private nLabel lblTRTHAI;
        private nTextBox txtSOPK;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewTextBoxColumn MA_LPK;
        private DataGridViewTextBoxColumn TEN_LPK;
        private nButton btnNXT;
        private nButton btnPRE;
        private nButton btnHUY;
        private nButton btnPHANHOI;
        private nButton btnKHAIBAO;
        private nButton btnHUYKB;
        private Panel pSTATUS;
        private ctrSmProgress prgPrssDG;
        private nLabel lblSTATUSDG;
        private nButton btnTUDUYET;
        private PictureBox PictSTNV;

        /// <summary>
        /// Only the explicit path, where disposing is true, touches the container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Any exception thrown while disposing the container is discarded, so control
                // still reaches base.Dispose.
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            // Runs on every path, including when disposing is false or the container is null.
            base.Dispose(disposing);
        }
	}
}
