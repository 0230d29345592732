/*
 * Hosts the application's main MDI window: a menu bar, a toolbar and a status strip whose handlers
 * open feature forms through LoadForm, either modally or as MDI children that a hidden tab strip
 * switches between. On load it registers itself in Qk.Settings.myMDIMain, locks the menus, shows
 * the login dialog, starts a background announcement fetch, and starts the update and marquee
 * timers. Worker threads do the network work: connectivity and licence checks, declaration-count
 * reports, error logs, the data-file upload, program downloads, and pulls of the error, question
 * and history libraries into local tables through clsDalOLE. Status label texts, control Tags and
 * the fields xMaLH and hienThiMsg carry shared state between the timers, the handlers and these
 * threads.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Threading;
using AnalogClockControl;
using System.Reflection;

namespace VELBEVIK
{
	/// <summary>
	/// Main MDI container. Every feature form is opened through LoadForm, and background threads
	/// write their results back into this window's labels and settings.
	/// </summary>
	public class frmMDIMain : System.Windows.Forms.Form
	{
#region Fields of Class
        /// <summary>
        /// Customs-type code sent with the declaration count. SendToKhaiToSerVer sets it just
        /// before it starts SEND_LUONGTK, which falls back to ALL when it is null or empty. All
        /// sends share this one field, so a send uses whatever the most recent call stored.
        /// </summary>
        private string xMaLH="ALL";
        //Bool for show msg after auto download if is true.
        private bool hienThiMsg = false;
        #region Auto generated code
        private System.ComponentModel.IContainer components;
		/// <summary>
		/// Hidden tab strip docked at the bottom. LoadForm looks for an existing page by form Name,
		/// and the SelectedIndexChanged handler switches between this tabbed view and the start
		/// panel.
		/// </summary>
		internal System.Windows.Forms.TabControl tabStatus;
		internal System.Windows.Forms.StatusStrip statusStrip;
		internal System.Windows.Forms.ToolStripSplitButton toolStripSplitButton1;
		internal System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
		/// <summary>
		/// Besides hosting the main menu, its Tag is the on/off flag that tmCLICKHERE_Tick flips to
		/// blink the setup prompt.
		/// </summary>
		internal System.Windows.Forms.MenuStrip menuStrip1;
		internal System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripMenuItem OHethong;
		private System.Windows.Forms.ToolStripMenuItem OmDangNhap;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem đổiMậtKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quảnTrịChươngTrìnhToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem mCaiDatNgamDinh;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem OmTatChuongTrinh;
		private System.Windows.Forms.ToolStripMenuItem khaiThácThôngTinToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem trợGiúpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OTroGiup;
		private System.Windows.Forms.ToolStripMenuItem cụcHảiQuanCácTỉnhToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem đơnVịHảiQuanCửaKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem đơnVịTínhToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem loạiHìnhXuấtNhậpKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem phươngTiệnVậnTảiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nướcXuấtXứToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem cửaKhẩuXếpDỡHàngToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem aPhươngThứcThanhToánToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem bĐồngTiềnThanhToánToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton1;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton6;
		private System.Windows.Forms.ToolStripButton ObtnThoat;
		private System.Windows.Forms.ToolStripMenuItem OTacGia;
		private System.Windows.Forms.ToolStripMenuItem quảnLýNhómVàQuyềnHạnToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem quảnLýNgườiDùngToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xemNhậtKýLỗiToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
		private System.Windows.Forms.ToolStripMenuItem truyVấnDữLiệuBằngTSQLToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OmDangKy;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem OtoolStripMenuItem4;
		private System.Windows.Forms.ContextMenuStrip contextChangeWindow;
		private System.Windows.Forms.ToolStripMenuItem khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem OtoolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
		private System.Windows.Forms.ToolStripMenuItem traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem biểuThuếXuấtNhậpKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
		private System.Windows.Forms.ToolStripMenuItem quảnLýTàiKhoảnTiềnGửiToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
		/// <summary>
		/// Status text that other methods read back as state: 'Tốt' means reachable, and several
		/// checks compare against these exact strings.
		/// </summary>
		public System.Windows.Forms.ToolStripStatusLabel txtINTERNET;
		public nLabel txtTENDV;
        public nLabel txtCHICUC;
		/// <summary>
		/// Start panel, shown only while no tab pages exist. tabStatus_SelectedIndexChanged hides
		/// it and shows it again.
		/// </summary>
		public System.Windows.Forms.Panel pnelMAIN;
		public nLabel nLabel7;
		public nLabel nLabel19;
		public nLabel nLabel18;		
		public nLabel txtDATE;
		private AnalogClock analogClock1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
		/// <summary>
		/// tmUPDATE_Tick starts the library sync only when this text is 'Tốt' or 'detecting...',
		/// and SendLogToSerVer sends only when it is 'Tốt'. Changing the wording written by
		/// UPDATE_LUONGTK changes that behaviour.
		/// </summary>
		private System.Windows.Forms.ToolStripStatusLabel txtAISERVICE;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
		private System.Windows.Forms.ToolStripStatusLabel txtHQSERIVCE;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
		private System.Windows.Forms.ToolStripMenuItem đăngKýDanhMụcNguyênLiệuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem đăngKýDanhMụcSảnPhẩmToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
		private System.Windows.Forms.ToolStripMenuItem đăngKýĐịnhMứcToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
		private System.Windows.Forms.ToolStripMenuItem đăngKýTờKhaiNhậpSXXKToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem đăngKýTờKhaiXuấtSXXKToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hàngKinhDoanhToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hàngSảnXuấtXuấtKhẩuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem hàngGiaCôngToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem6;
		private System.Windows.Forms.ToolStripMenuItem đăngKýHợpĐồngGiaCôngToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiChuyểnTiếpNhậpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
		private System.Windows.Forms.ToolStripMenuItem kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem;
		private System.Windows.Forms.ToolStripLabel toolStripLabel1;
		private System.Windows.Forms.ToolStripLabel toolStripLabel2;
		private System.Windows.Forms.ToolStripButton toolStripButton9;
		private System.Windows.Forms.ToolStripButton toolStripButton8;
		private System.Windows.Forms.ToolStripLabel toolStripLabel3;
		private System.Windows.Forms.ToolStripButton toolStripButton7;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
		private System.Windows.Forms.ToolStripMenuItem nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem7;
        public nLabel txtDIACHI;
        public nLabel nLabel17;
        public nLabel nLabel6;
        public nLabel nLabel11;
        public nLabel txtCUCHQ;
        public nLabel txtMADV;
        public nLabel lblDIACHI;
        public nLabel lblTENDV;
        public nLabel lblMADV;
		private System.Windows.Forms.ToolStripMenuItem OmoolStripMenuItem8;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
		private System.Windows.Forms.ToolStripMenuItem cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem;
		private System.Windows.Forms.ToolStripButton toolStripButton10;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem8;
        /// <summary>
        /// Tag holds 'INPUT' or 'CONFIG', as set by ClickHere, and it decides which form a click
        /// opens.
        /// </summary>
        public nLabel txtCLICKHERE;
        public nLabel txtCONFIG;
        /// <summary>
        /// Blinks the prompt every 300 ms while ClickHere finds setup incomplete. ClickHere stops
        /// it once setup is complete.
        /// </summary>
        private System.Windows.Forms.Timer tmCLICKHERE;
        public nLabel txtHANSD;
        public nLabel nLabel1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripMenuItem xTruyềnDữLiệuQuaInternetToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator22;
        private System.Windows.Forms.ToolStripMenuItem xTruyềnDữLiệuQuaInternetToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator23;
        private System.Windows.Forms.ToolStripMenuItem xTruyềnDữLiệuQuaInternetToolStripMenuItem2;
		internal System.Windows.Forms.ToolStripMenuItem mDoanhNghiepXNK;
		/// <summary>
		/// Fires once, 20 s after load, because its tick handler stops it before starting
		/// UPDATE_START.
		/// </summary>
		private System.Windows.Forms.Timer tmUPDATE;
		private System.Windows.Forms.ToolStripMenuItem OoolStripMenuItem9;
		private System.Windows.Forms.ToolStripMenuItem OoolStripMenuItem10;
        public nLabel txtVERSION;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        public nLabel txtVERDATE;
        public nLabel nLabel5;
        public nLabel nLabel4;
        public nLabel nLabel3;
        public nLabel nLabel2;
		private System.Windows.Forms.ToolStripLabel txtAiSync;
		/// <summary>
		/// Counter that UPDATE_START parses with Convert.ToInt32 and raises by one per inserted
		/// library row, so its text must stay an integer.
		/// </summary>
		private System.Windows.Forms.ToolStripLabel txtSyncNo;
		/// <summary>
		/// 80 ms toggler for the version panel. GetStatus starts it when it finds the blink flag
		/// file.
		/// </summary>
		public System.Windows.Forms.Timer tmBLINK;
		/// <summary>
		/// Scrolling message filled from the error-library reply in UPDATE_START. tmMarquee moves
		/// it left.
		/// </summary>
		public nLabel txtMAQEE;
		/// <summary>
		/// The first tick comes after 30 s. After that it runs every 20 ms until txtMAQEE is empty.
		/// </summary>
		public System.Windows.Forms.Timer tmMarquee;
		private System.Windows.Forms.ToolStripMenuItem mSXXK;
		private System.Windows.Forms.ToolStripMenuItem mGC;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
		private System.Windows.Forms.ToolStripMenuItem OCheck4Update;
		private System.Windows.Forms.ToolStripMenuItem OCheckError;
		private System.Windows.Forms.ToolStripMenuItem OSenData4CheckError;
		private System.Windows.Forms.ToolStripMenuItem OXemHuongDanLoi;
        public nLabel nLabel8;
        private System.Windows.Forms.LinkLabel lblCheck;
        private System.Windows.Forms.LinkLabel lblGopY;
        private System.Windows.Forms.LinkLabel lblDSGopY;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem mnuBaoCaoNPLTonSX;
        private System.Windows.Forms.ToolStripMenuItem mnuBaoCaoNPLTonGC;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label3;
        private ToolStripMenuItem OThongBao;
        public PictureBox pTeamViewer;
        private ToolStripMenuItem nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem;
#endregion

		#endregion

        #region Methods of Class

		/// <summary>
		/// Disposes the designer components when called from Dispose(). Any exception from the
		/// component or base disposal is swallowed, so teardown of the form always continues.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing)
			{
				if(components != null)
				{
					try{
						components.Dispose();
					}
					catch{}
				}
			}
			try{
				base.Dispose(disposing);
			}
			catch{}
		}
		/// <summary>
		/// Builds the layout: the five-level menu, the toolbar, the status strip, the hidden tab
		/// strip, the start panel and four timers. Several menu items start invisible or disabled.
		/// Several toolbar buttons reuse the Click handlers of menu items, so changing one of those
		/// handlers changes both entry points.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMDIMain));
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.OHethong = new System.Windows.Forms.ToolStripMenuItem();
			this.OmDangNhap = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.đổiMậtKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quảnTrịChươngTrìnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.quảnLýNgườiDùngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xemNhậtKýLỗiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.mCaiDatNgamDinh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			this.OtoolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.OmTatChuongTrinh = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			this.đăngKýĐịnhMứcToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mSXXK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mGC = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.khaiThácThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hàngKinhDoanhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBaoCaoNPLTonSX = new System.Windows.Forms.ToolStripMenuItem();
			this.hàngGiaCôngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.mnuBaoCaoNPLTonGC = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.trợGiúpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cụcHảiQuanCácTỉnhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.mDoanhNghiepXNK = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.đơnVịTínhToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.phươngTiệnVậnTảiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nướcXuấtXứToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.cửaKhẩuXếpDỡHàngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aPhươngThứcThanhToánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bĐồngTiềnThanhToánToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.OTroGiup = new System.Windows.Forms.ToolStripMenuItem();
			this.OmDangKy = new System.Windows.Forms.ToolStripMenuItem();
			this.OmoolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.OoolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			this.OtoolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.OCheckError = new System.Windows.Forms.ToolStripMenuItem();
			this.OSenData4CheckError = new System.Windows.Forms.ToolStripMenuItem();
			this.OXemHuongDanLoi = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
			this.OCheck4Update = new System.Windows.Forms.ToolStripMenuItem();
			this.OoolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			this.OThongBao = new System.Windows.Forms.ToolStripMenuItem();
			this.OTacGia = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			this.ObtnThoat = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.txtAiSync = new System.Windows.Forms.ToolStripLabel();
			this.txtSyncNo = new System.Windows.Forms.ToolStripLabel();
			this.tabStatus = new System.Windows.Forms.TabControl();
			this.statusStrip = new System.Windows.Forms.StatusStrip();
			this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSplitButton();
			this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtINTERNET = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtAISERVICE = new System.Windows.Forms.ToolStripStatusLabel();
			this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
			this.txtHQSERIVCE = new System.Windows.Forms.ToolStripStatusLabel();
			this.contextChangeWindow = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.pnelMAIN = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblDSGopY = new System.Windows.Forms.LinkLabel();
			this.lblGopY = new System.Windows.Forms.LinkLabel();
			this.lblCheck = new System.Windows.Forms.LinkLabel();
			this.nLabel8 = new VELBEVIK.nLabel(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.txtVERDATE = new VELBEVIK.nLabel(this.components);
			this.txtVERSION = new VELBEVIK.nLabel(this.components);
			this.panel1 = new System.Windows.Forms.Panel();
			this.txtDATE = new VELBEVIK.nLabel(this.components);
			this.analogClock1 = new AnalogClockControl.AnalogClock();
			this.txtTENDV = new VELBEVIK.nLabel(this.components);
			this.nLabel19 = new VELBEVIK.nLabel(this.components);
			this.nLabel7 = new VELBEVIK.nLabel(this.components);
			this.txtMAQEE = new VELBEVIK.nLabel(this.components);
			this.nLabel18 = new VELBEVIK.nLabel(this.components);
			this.txtCHICUC = new VELBEVIK.nLabel(this.components);
			this.txtDIACHI = new VELBEVIK.nLabel(this.components);
			this.txtMADV = new VELBEVIK.nLabel(this.components);
			this.nLabel5 = new VELBEVIK.nLabel(this.components);
			this.nLabel4 = new VELBEVIK.nLabel(this.components);
			this.txtHANSD = new VELBEVIK.nLabel(this.components);
			this.nLabel3 = new VELBEVIK.nLabel(this.components);
			this.nLabel2 = new VELBEVIK.nLabel(this.components);
			this.nLabel1 = new VELBEVIK.nLabel(this.components);
			this.lblDIACHI = new VELBEVIK.nLabel(this.components);
			this.lblTENDV = new VELBEVIK.nLabel(this.components);
			this.txtCLICKHERE = new VELBEVIK.nLabel(this.components);
			this.txtCONFIG = new VELBEVIK.nLabel(this.components);
			this.lblMADV = new VELBEVIK.nLabel(this.components);
			this.nLabel17 = new VELBEVIK.nLabel(this.components);
			this.nLabel6 = new VELBEVIK.nLabel(this.components);
			this.nLabel11 = new VELBEVIK.nLabel(this.components);
			this.txtCUCHQ = new VELBEVIK.nLabel(this.components);
			this.tmCLICKHERE = new System.Windows.Forms.Timer(this.components);
			this.tmUPDATE = new System.Windows.Forms.Timer(this.components);
			this.tmBLINK = new System.Windows.Forms.Timer(this.components);
			this.tmMarquee = new System.Windows.Forms.Timer(this.components);
			this.pTeamViewer = new System.Windows.Forms.PictureBox();
			this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.statusStrip.SuspendLayout();
			this.contextChangeWindow.SuspendLayout();
			this.pnelMAIN.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pTeamViewer)).BeginInit();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OHethong,
            this.toolStripMenuItem3,
            this.toolStripMenuItem5,
            this.toolStripMenuItem6,
            this.khaiThácThôngTinToolStripMenuItem,
            this.toolStripMenuItem2,
            this.trợGiúpToolStripMenuItem,
            this.OTroGiup});
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(804, 24);
			this.menuStrip1.TabIndex = 1;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// OHethong
			// 
			this.OHethong.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OmDangNhap,
            this.toolStripSeparator1,
            this.đổiMậtKhẩuToolStripMenuItem,
            this.quảnTrịChươngTrìnhToolStripMenuItem,
            this.toolStripSeparator2,
            this.mCaiDatNgamDinh,
            this.toolStripMenuItem7,
            this.OtoolStripMenuItem4,
            this.toolStripSeparator3,
            this.OmTatChuongTrinh});
			this.OHethong.Name = "OHethong";
			this.OHethong.Size = new System.Drawing.Size(65, 20);
			this.OHethong.Text = "&Hệ Thống";
			// 
			// OmDangNhap
			// 
			this.OmDangNhap.Image = global::VELBEVIK.Properties.Resources.ChangeFaceHover;
			this.OmDangNhap.Name = "OmDangNhap";
			this.OmDangNhap.Size = new System.Drawing.Size(234, 22);
			this.OmDangNhap.Text = "&1- Đăng nhập hệ thống";
			this.OmDangNhap.Click += new System.EventHandler(this.XmDangNhap_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
			// 
			// đổiMậtKhẩuToolStripMenuItem
			// 
			this.đổiMậtKhẩuToolStripMenuItem.Name = "đổiMậtKhẩuToolStripMenuItem";
			this.đổiMậtKhẩuToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.đổiMậtKhẩuToolStripMenuItem.Text = "&2- Đổi mật khẩu đăng nhập";
			this.đổiMậtKhẩuToolStripMenuItem.Click += new System.EventHandler(this.đổiMậtKhẩuToolStripMenuItem_Click);
			// 
			// quảnTrịChươngTrìnhToolStripMenuItem
			// 
			this.quảnTrịChươngTrìnhToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.quảnLýNhómVàQuyềnHạnToolStripMenuItem,
            this.quảnLýNgườiDùngToolStripMenuItem,
            this.xemNhậtKýLỗiToolStripMenuItem,
            this.toolStripSeparator8,
            this.truyVấnDữLiệuBằngTSQLToolStripMenuItem});
			this.quảnTrịChươngTrìnhToolStripMenuItem.Name = "quảnTrịChươngTrìnhToolStripMenuItem";
			this.quảnTrịChươngTrìnhToolStripMenuItem.Size = new System.Drawing.Size(234, 22);
			this.quảnTrịChươngTrìnhToolStripMenuItem.Text = "&3- Quản trị chương trình";
			// 
			// quảnLýNhómVàQuyềnHạnToolStripMenuItem
			// 
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.btn_AddFile;
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem.Name = "quảnLýNhómVàQuyềnHạnToolStripMenuItem";
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem.Text = "&1- Quản lý nhóm và quyền hạn";
			this.quảnLýNhómVàQuyềnHạnToolStripMenuItem.Click += new System.EventHandler(this.quảnLýNhómVàQuyềnHạnToolStripMenuItem_Click);
			// 
			// quảnLýNgườiDùngToolStripMenuItem
			// 
			this.quảnLýNgườiDùngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.group;
			this.quảnLýNgườiDùngToolStripMenuItem.Name = "quảnLýNgườiDùngToolStripMenuItem";
			this.quảnLýNgườiDùngToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.quảnLýNgườiDùngToolStripMenuItem.Text = "&2- Quản lý người dùng";
			this.quảnLýNgườiDùngToolStripMenuItem.Click += new System.EventHandler(this.quảnLýNgườiDùngToolStripMenuItem_Click);
			// 
			// xemNhậtKýLỗiToolStripMenuItem
			// 
			this.xemNhậtKýLỗiToolStripMenuItem.Name = "xemNhậtKýLỗiToolStripMenuItem";
			this.xemNhậtKýLỗiToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.xemNhậtKýLỗiToolStripMenuItem.Text = "&3- Xem nhật ký lỗi";
			this.xemNhậtKýLỗiToolStripMenuItem.Click += new System.EventHandler(this.xemNhậtKýLỗiToolStripMenuItem_Click);
			// 
			// toolStripSeparator8
			// 
			this.toolStripSeparator8.Name = "toolStripSeparator8";
			this.toolStripSeparator8.Size = new System.Drawing.Size(219, 6);
			this.toolStripSeparator8.Visible = false;
			// 
			// truyVấnDữLiệuBằngTSQLToolStripMenuItem
			// 
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.Name = "truyVấnDữLiệuBằngTSQLToolStripMenuItem";
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.F12)));
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.ShowShortcutKeys = false;
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.Size = new System.Drawing.Size(222, 22);
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.Text = "&4- Truy vấn dữ liệu bằng TSQL";
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.Visible = false;
			this.truyVấnDữLiệuBằngTSQLToolStripMenuItem.Click += new System.EventHandler(this.truyVấnDữLiệuBằngTSQLToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(231, 6);
			// 
			// mCaiDatNgamDinh
			// 
			this.mCaiDatNgamDinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mCaiDatNgamDinh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mCaiDatNgamDinh.Image = global::VELBEVIK.Properties.Resources.TK;
			this.mCaiDatNgamDinh.Name = "mCaiDatNgamDinh";
			this.mCaiDatNgamDinh.ShortcutKeys = System.Windows.Forms.Keys.F10;
			this.mCaiDatNgamDinh.Size = new System.Drawing.Size(234, 22);
			this.mCaiDatNgamDinh.Text = "&4- Cài đặt thông số khai báo";
			this.mCaiDatNgamDinh.Click += new System.EventHandler(this.càiĐặtThôngTinNgầmĐịnhToolStripMenuItem_Click);
			// 
			// toolStripMenuItem7
			// 
			this.toolStripMenuItem7.Name = "toolStripMenuItem7";
			this.toolStripMenuItem7.Size = new System.Drawing.Size(234, 22);
			this.toolStripMenuItem7.Text = "&5- Dọn rác và nén cơ sở dữ liệu";
			this.toolStripMenuItem7.Click += new System.EventHandler(this.toolStripMenuItem7_Click);
			// 
			// OtoolStripMenuItem4
			// 
			this.OtoolStripMenuItem4.Name = "OtoolStripMenuItem4";
			this.OtoolStripMenuItem4.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)));
			this.OtoolStripMenuItem4.ShowShortcutKeys = false;
			this.OtoolStripMenuItem4.Size = new System.Drawing.Size(234, 22);
			this.OtoolStripMenuItem4.Text = "(hidden) Đóng cửa sổ hiện tại";
			this.OtoolStripMenuItem4.Visible = false;
			this.OtoolStripMenuItem4.Click += new System.EventHandler(this.OtoolStripMenuItem4_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
			// 
			// OmTatChuongTrinh
			// 
			this.OmTatChuongTrinh.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OmTatChuongTrinh.Image = global::VELBEVIK.Properties.Resources.end;
			this.OmTatChuongTrinh.Name = "OmTatChuongTrinh";
			this.OmTatChuongTrinh.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Q)));
			this.OmTatChuongTrinh.Size = new System.Drawing.Size(234, 22);
			this.OmTatChuongTrinh.Text = "&6- Tắt chương trình";
			this.OmTatChuongTrinh.Click += new System.EventHandler(this.OmTatChuongTrinh_Click);
			// 
			// toolStripMenuItem3
			// 
			this.toolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem,
            this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem,
            this.toolStripSeparator21,
            this.xTruyềnDữLiệuQuaInternetToolStripMenuItem,
            this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem});
			this.toolStripMenuItem3.Name = "toolStripMenuItem3";
			this.toolStripMenuItem3.Size = new System.Drawing.Size(119, 20);
			this.toolStripMenuItem3.Text = "Loại Hình &Kinh Doanh";
			// 
			// tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem
			// 
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.contract;
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Name = "tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem";
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F1)));
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Text = "&1- Đăng ký Tờ khai Nhập khẩu";
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem.Click += new System.EventHandler(this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem_Click);
			// 
			// tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem
			// 
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.thanhly;
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Name = "tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem";
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Text = "&2- Đăng ký Tờ khai Xuất khẩu";
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem.Click += new System.EventHandler(this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem_Click);
			// 
			// toolStripSeparator21
			// 
			this.toolStripSeparator21.Name = "toolStripSeparator21";
			this.toolStripSeparator21.Size = new System.Drawing.Size(281, 6);
			this.toolStripSeparator21.Visible = false;
			// 
			// xTruyềnDữLiệuQuaInternetToolStripMenuItem
			// 
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem.Name = "xTruyềnDữLiệuQuaInternetToolStripMenuItem";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem.Text = "&3- Truyền nhận dữ liệu Tờ khai qua Internet";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem.Visible = false;
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem.Click += new System.EventHandler(this.xTruyềnDữLiệuQuaInternetToolStripMenuItem_Click);
			// 
			// toolStripMenuItem5
			// 
			this.toolStripMenuItem5.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem,
            this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem,
            this.toolStripSeparator11,
            this.đăngKýĐịnhMứcToolStripMenuItem,
            this.toolStripSeparator12,
            this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem,
            this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem,
            this.toolStripSeparator15,
            this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem,
            this.mSXXK,
            this.toolStripSeparator22,
            this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1});
			this.toolStripMenuItem5.Name = "toolStripMenuItem5";
			this.toolStripMenuItem5.Size = new System.Drawing.Size(117, 20);
			this.toolStripMenuItem5.Text = "Loại Hình &Nhập SXXK";
			// 
			// đăngKýDanhMụcNguyênLiệuToolStripMenuItem
			// 
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem.Name = "đăngKýDanhMụcNguyênLiệuToolStripMenuItem";
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F1)));
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem.Text = "&1- Đăng ký danh mục Nguyên liệu";
			this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem.Click += new System.EventHandler(this.đăngKýDanhMụcNguyênLiệuToolStripMenuItem_Click);
			// 
			// đăngKýDanhMụcSảnPhẩmToolStripMenuItem
			// 
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem.Name = "đăngKýDanhMụcSảnPhẩmToolStripMenuItem";
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F2)));
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem.Text = "&2- Đăng ký danh mục Sản phẩm";
			this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem.Click += new System.EventHandler(this.đăngKýDanhMụcSảnPhẩmToolStripMenuItem_Click);
			// 
			// toolStripSeparator11
			// 
			this.toolStripSeparator11.Name = "toolStripSeparator11";
			this.toolStripSeparator11.Size = new System.Drawing.Size(281, 6);
			// 
			// đăngKýĐịnhMứcToolStripMenuItem
			// 
			this.đăngKýĐịnhMứcToolStripMenuItem.Name = "đăngKýĐịnhMứcToolStripMenuItem";
			this.đăngKýĐịnhMứcToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
			this.đăngKýĐịnhMứcToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.đăngKýĐịnhMứcToolStripMenuItem.Text = "&3- Đăng ký Định mức";
			this.đăngKýĐịnhMứcToolStripMenuItem.Click += new System.EventHandler(this.đăngKýĐịnhMứcToolStripMenuItem_Click);
			// 
			// toolStripSeparator12
			// 
			this.toolStripSeparator12.Name = "toolStripSeparator12";
			this.toolStripSeparator12.Size = new System.Drawing.Size(281, 6);
			// 
			// đăngKýTờKhaiNhậpSXXKToolStripMenuItem
			// 
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem.Name = "đăngKýTờKhaiNhậpSXXKToolStripMenuItem";
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F4)));
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem.Text = "&4- Đăng ký Tờ khai Nhập SXXK";
			this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem.Click += new System.EventHandler(this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem_Click);
			// 
			// đăngKýTờKhaiXuấtSXXKToolStripMenuItem
			// 
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem.Name = "đăngKýTờKhaiXuấtSXXKToolStripMenuItem";
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F5)));
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem.Text = "&5- Đăng ký Tờ khai Xuất SXXK";
			this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem.Click += new System.EventHandler(this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem_Click);
			// 
			// toolStripSeparator15
			// 
			this.toolStripSeparator15.Name = "toolStripSeparator15";
			this.toolStripSeparator15.Size = new System.Drawing.Size(281, 6);
			this.toolStripSeparator15.Visible = false;
			// 
			// kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem
			// 
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.Name = "kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem";
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F12)));
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.ShowShortcutKeys = false;
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.Text = "&6- Nạp dữ liệu từ SXXK của Hải quan";
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.Visible = false;
			this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem.Click += new System.EventHandler(this.kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem_Click);
			// 
			// mSXXK
			// 
			this.mSXXK.ForeColor = System.Drawing.Color.Purple;
			this.mSXXK.Name = "mSXXK";
			this.mSXXK.Size = new System.Drawing.Size(284, 22);
			this.mSXXK.Text = "&6- Nạp dữ liệu từ ECUS-X của TCHQ";
			this.mSXXK.Click += new System.EventHandler(this.mSXXK_Click);
			// 
			// toolStripSeparator22
			// 
			this.toolStripSeparator22.Name = "toolStripSeparator22";
			this.toolStripSeparator22.Size = new System.Drawing.Size(281, 6);
			this.toolStripSeparator22.Visible = false;
			// 
			// xTruyềnDữLiệuQuaInternetToolStripMenuItem1
			// 
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1.Name = "xTruyềnDữLiệuQuaInternetToolStripMenuItem1";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1.Size = new System.Drawing.Size(284, 22);
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1.Text = "&7- Truyền nhận dữ liệu SXXK qua Internet";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem1.Visible = false;
			// 
			// toolStripMenuItem6
			// 
			this.toolStripMenuItem6.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.đăngKýHợpĐồngGiaCôngToolStripMenuItem,
            this.toolStripMenuItem8,
            this.toolStripSeparator13,
            this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1,
            this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1,
            this.toolStripSeparator14,
            this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem,
            this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem,
            this.toolStripSeparator6,
            this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem,
            this.mGC,
            this.toolStripSeparator23,
            this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2});
			this.toolStripMenuItem6.Name = "toolStripMenuItem6";
			this.toolStripMenuItem6.Size = new System.Drawing.Size(108, 20);
			this.toolStripMenuItem6.Text = "Loại Hình &Gia Công";
			// 
			// đăngKýHợpĐồngGiaCôngToolStripMenuItem
			// 
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem.Name = "đăngKýHợpĐồngGiaCôngToolStripMenuItem";
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F1)));
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem.Text = "&1- Hợp đồng Gia công Xuất Khẩu";
			this.đăngKýHợpĐồngGiaCôngToolStripMenuItem.Click += new System.EventHandler(this.đăngKýHợpĐồngGiaCôngToolStripMenuItem_Click);
			// 
			// toolStripMenuItem8
			// 
			this.toolStripMenuItem8.Name = "toolStripMenuItem8";
			this.toolStripMenuItem8.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F2)));
			this.toolStripMenuItem8.Size = new System.Drawing.Size(293, 22);
			this.toolStripMenuItem8.Text = "&2- Phụ Lục Hợp đồng Gia công";
			this.toolStripMenuItem8.Click += new System.EventHandler(this.toolStripMenuItem8_Click);
			// 
			// toolStripSeparator13
			// 
			this.toolStripSeparator13.Name = "toolStripSeparator13";
			this.toolStripSeparator13.Size = new System.Drawing.Size(290, 6);
			// 
			// tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1
			// 
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1.Name = "tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1";
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F3)));
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1.Size = new System.Drawing.Size(293, 22);
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1.Text = "&3- Tờ khai Gia công Nhập khẩu";
			this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1.Click += new System.EventHandler(this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1_Click);
			// 
			// tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1
			// 
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1.Name = "tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1";
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1.Size = new System.Drawing.Size(293, 22);
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1.Text = "&4- Tờ khai Gia công Xuất khẩu";
			this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1.Click += new System.EventHandler(this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1_Click);
			// 
			// toolStripSeparator14
			// 
			this.toolStripSeparator14.Name = "toolStripSeparator14";
			this.toolStripSeparator14.Size = new System.Drawing.Size(290, 6);
			// 
			// tờKhaiChuyểnTiếpNhậpToolStripMenuItem
			// 
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem.Name = "tờKhaiChuyểnTiếpNhậpToolStripMenuItem";
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F5)));
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem.Text = "&5- Tờ khai GC Chuyển tiếp Nhập";
			this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem.Click += new System.EventHandler(this.tờKhaiChuyểnTiếpNhậpToolStripMenuItem_Click);
			// 
			// tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem
			// 
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem.Name = "tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem";
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F6)));
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem.Text = "&6- Tờ khai GC Chuyển tiếp Xuất";
			this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem.Click += new System.EventHandler(this.tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(290, 6);
			this.toolStripSeparator6.Visible = false;
			// 
			// nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem
			// 
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.Name = "nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem";
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F12)));
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.ShowShortcutKeys = false;
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.Size = new System.Drawing.Size(293, 22);
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.Text = "&7- Nạp dữ liệu từ GIACONG của Hải quan";
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.Visible = false;
			this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem.Click += new System.EventHandler(this.nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem_Click);
			// 
			// mGC
			// 
			this.mGC.ForeColor = System.Drawing.Color.Purple;
			this.mGC.Name = "mGC";
			this.mGC.Size = new System.Drawing.Size(293, 22);
			this.mGC.Text = "&7- Nạp dữ liệu từ ECUS-G của TCHQ";
			this.mGC.Click += new System.EventHandler(this.mGC_Click);
			// 
			// toolStripSeparator23
			// 
			this.toolStripSeparator23.Name = "toolStripSeparator23";
			this.toolStripSeparator23.Size = new System.Drawing.Size(290, 6);
			this.toolStripSeparator23.Visible = false;
			// 
			// xTruyềnDữLiệuQuaInternetToolStripMenuItem2
			// 
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2.Name = "xTruyềnDữLiệuQuaInternetToolStripMenuItem2";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2.Size = new System.Drawing.Size(293, 22);
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2.Text = "&8- Truyền nhận dữ liệu Gia Công qua Internet";
			this.xTruyềnDữLiệuQuaInternetToolStripMenuItem2.Visible = false;
			// 
			// khaiThácThôngTinToolStripMenuItem
			// 
			this.khaiThácThôngTinToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hàngKinhDoanhToolStripMenuItem,
            this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem,
            this.hàngGiaCôngToolStripMenuItem});
			this.khaiThácThôngTinToolStripMenuItem.Name = "khaiThácThôngTinToolStripMenuItem";
			this.khaiThácThôngTinToolStripMenuItem.Size = new System.Drawing.Size(127, 20);
			this.khaiThácThôngTinToolStripMenuItem.Text = "Theo &Dõi Thanh Khoản";
			// 
			// hàngKinhDoanhToolStripMenuItem
			// 
			this.hàngKinhDoanhToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem,
            this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem});
			this.hàngKinhDoanhToolStripMenuItem.Name = "hàngKinhDoanhToolStripMenuItem";
			this.hàngKinhDoanhToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.hàngKinhDoanhToolStripMenuItem.Text = "&1- Hàng Kinh Doanh";
			// 
			// xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem
			// 
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem.Name = "xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem";
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem.Text = "&1- Xem danh sách tờ khai nhập khẩu";
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem.Click += new System.EventHandler(this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem_Click);
			// 
			// xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem
			// 
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem.Name = "xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem";
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem.Size = new System.Drawing.Size(247, 22);
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem.Text = "&2- Xem danh sách tờ khai xuất khẩu";
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem.Click += new System.EventHandler(this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem_Click);
			// 
			// hàngSảnXuấtXuấtKhẩuToolStripMenuItem
			// 
			this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1,
            this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1,
            this.mnuBaoCaoNPLTonSX});
			this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem.Name = "hàngSảnXuấtXuấtKhẩuToolStripMenuItem";
			this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.hàngSảnXuấtXuấtKhẩuToolStripMenuItem.Text = "&2- Hàng Sản Xuất Xuất Khẩu";
			// 
			// xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1
			// 
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1.Name = "xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1";
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1.Text = "&1- Xem danh sách tờ khai nhập khẩu";
			this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1.Click += new System.EventHandler(this.xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1_Click);
			// 
			// xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1
			// 
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1.Name = "xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1";
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1.Size = new System.Drawing.Size(247, 22);
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1.Text = "&2- Xem danh sách tờ khai xuất khẩu";
			this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1.Click += new System.EventHandler(this.xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1_Click);
			// 
			// mnuBaoCaoNPLTonSX
			// 
			this.mnuBaoCaoNPLTonSX.Name = "mnuBaoCaoNPLTonSX";
			this.mnuBaoCaoNPLTonSX.Size = new System.Drawing.Size(247, 22);
			this.mnuBaoCaoNPLTonSX.Text = "&3- Báo cáo NPL Tồn";
			this.mnuBaoCaoNPLTonSX.Click += new System.EventHandler(this.mnuBaoCaoNPLTonSX_Click);
			// 
			// hàngGiaCôngToolStripMenuItem
			// 
			this.hàngGiaCôngToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBaoCaoNPLTonGC});
			this.hàngGiaCôngToolStripMenuItem.Name = "hàngGiaCôngToolStripMenuItem";
			this.hàngGiaCôngToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
			this.hàngGiaCôngToolStripMenuItem.Text = "&3- Hàng Gia Công";
			// 
			// mnuBaoCaoNPLTonGC
			// 
			this.mnuBaoCaoNPLTonGC.Name = "mnuBaoCaoNPLTonGC";
			this.mnuBaoCaoNPLTonGC.Size = new System.Drawing.Size(167, 22);
			this.mnuBaoCaoNPLTonGC.Text = "&1- Báo cáo NPL Tồn";
			this.mnuBaoCaoNPLTonGC.Click += new System.EventHandler(this.mnuBaoCaoNPLTonGC_Click);
			// 
			// toolStripMenuItem2
			// 
			this.toolStripMenuItem2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem4,
            this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem,
            this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem,
            this.toolStripSeparator9,
            this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem});
			this.toolStripMenuItem2.Name = "toolStripMenuItem2";
			this.toolStripMenuItem2.Size = new System.Drawing.Size(95, 20);
			this.toolStripMenuItem2.Text = "&Công Cụ Hỗ Trợ";
			this.toolStripMenuItem2.Visible = false;
			// 
			// toolStripMenuItem4
			// 
			this.toolStripMenuItem4.Enabled = false;
			this.toolStripMenuItem4.Name = "toolStripMenuItem4";
			this.toolStripMenuItem4.Size = new System.Drawing.Size(259, 22);
			this.toolStripMenuItem4.Text = "&1- Đồng bộ dữ liệu với Kho lưu trữ";
			// 
			// traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem
			// 
			this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem.Enabled = false;
			this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem.Name = "traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem";
			this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.traCứuVănBảnPhápLuậtHảiQuanToolStripMenuItem.Text = "&2- Tra cứu Văn bản pháp luật Hải quan";
			// 
			// biểuThuếXuấtNhậpKhẩuToolStripMenuItem
			// 
			this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem.Enabled = false;
			this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem.Name = "biểuThuếXuấtNhậpKhẩuToolStripMenuItem";
			this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.biểuThuếXuấtNhậpKhẩuToolStripMenuItem.Text = "&3- Tra cứu Biểu thuế Xuất nhập khẩu";
			// 
			// toolStripSeparator9
			// 
			this.toolStripSeparator9.Name = "toolStripSeparator9";
			this.toolStripSeparator9.Size = new System.Drawing.Size(256, 6);
			// 
			// quảnLýTàiKhoảnTiềnGửiToolStripMenuItem
			// 
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem.Enabled = false;
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem.Name = "quảnLýTàiKhoảnTiềnGửiToolStripMenuItem";
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem.Size = new System.Drawing.Size(259, 22);
			this.quảnLýTàiKhoảnTiềnGửiToolStripMenuItem.Text = "&4- Quản lý tài khoản dịch vụ Online";
			// 
			// trợGiúpToolStripMenuItem
			// 
			this.trợGiúpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cụcHảiQuanCácTỉnhToolStripMenuItem,
            this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem,
            this.toolStripSeparator4,
            this.mDoanhNghiepXNK,
            this.toolStripSeparator5,
            this.đơnVịTínhToolStripMenuItem,
            this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem,
            this.phươngTiệnVậnTảiToolStripMenuItem,
            this.nướcXuấtXứToolStripMenuItem,
            this.cửaKhẩuXếpDỡHàngToolStripMenuItem,
            this.aPhươngThứcThanhToánToolStripMenuItem,
            this.bĐồngTiềnThanhToánToolStripMenuItem,
            this.toolStripMenuItem1,
            this.toolStripSeparator19,
            this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem});
			this.trợGiúpToolStripMenuItem.Name = "trợGiúpToolStripMenuItem";
			this.trợGiúpToolStripMenuItem.Size = new System.Drawing.Size(100, 20);
			this.trợGiúpToolStripMenuItem.Text = "Danh &Mục Chuẩn";
			// 
			// cụcHảiQuanCácTỉnhToolStripMenuItem
			// 
			this.cụcHảiQuanCácTỉnhToolStripMenuItem.Name = "cụcHảiQuanCácTỉnhToolStripMenuItem";
			this.cụcHảiQuanCácTỉnhToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.cụcHảiQuanCácTỉnhToolStripMenuItem.Text = "&1- Cục Hải quan các Tỉnh, Thành phố";
			this.cụcHảiQuanCácTỉnhToolStripMenuItem.Click += new System.EventHandler(this.cụcHảiQuanCácTỉnhToolStripMenuItem_Click);
			// 
			// đơnVịHảiQuanCửaKhẩuToolStripMenuItem
			// 
			this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem.Name = "đơnVịHảiQuanCửaKhẩuToolStripMenuItem";
			this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem.Text = "&2- Đơn vị Hải quan ";
			this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem.Click += new System.EventHandler(this.đơnVịHảiQuanCửaKhẩuToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(247, 6);
			// 
			// mDoanhNghiepXNK
			// 
			this.mDoanhNghiepXNK.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.mDoanhNghiepXNK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.mDoanhNghiepXNK.Image = global::VELBEVIK.Properties.Resources.ChangeFaceHover;
			this.mDoanhNghiepXNK.Name = "mDoanhNghiepXNK";
			this.mDoanhNghiepXNK.Size = new System.Drawing.Size(250, 22);
			this.mDoanhNghiepXNK.Text = "&3- Doanh nghiệp xuất nhập khẩu";
			this.mDoanhNghiepXNK.Click += new System.EventHandler(this.doanhNghiệpXuấtNhậpKhẩuToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(247, 6);
			// 
			// đơnVịTínhToolStripMenuItem
			// 
			this.đơnVịTínhToolStripMenuItem.Name = "đơnVịTínhToolStripMenuItem";
			this.đơnVịTínhToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.đơnVịTínhToolStripMenuItem.Text = "&4- Đơn vị tính";
			this.đơnVịTínhToolStripMenuItem.Click += new System.EventHandler(this.đơnVịTínhToolStripMenuItem_Click);
			// 
			// loạiHìnhXuấtNhậpKhẩuToolStripMenuItem
			// 
			this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem.Name = "loạiHìnhXuấtNhậpKhẩuToolStripMenuItem";
			this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem.Text = "&5- Loại hình xuất nhập khẩu";
			this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem.Click += new System.EventHandler(this.loạiHìnhXuấtNhậpKhẩuToolStripMenuItem_Click);
			// 
			// phươngTiệnVậnTảiToolStripMenuItem
			// 
			this.phươngTiệnVậnTảiToolStripMenuItem.Name = "phươngTiệnVậnTảiToolStripMenuItem";
			this.phươngTiệnVậnTảiToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.phươngTiệnVậnTảiToolStripMenuItem.Text = "&6- Phương tiện vận tải";
			this.phươngTiệnVậnTảiToolStripMenuItem.Click += new System.EventHandler(this.phươngTiệnVậnTảiToolStripMenuItem_Click);
			// 
			// nướcXuấtXứToolStripMenuItem
			// 
			this.nướcXuấtXứToolStripMenuItem.Name = "nướcXuấtXứToolStripMenuItem";
			this.nướcXuấtXứToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.nướcXuấtXứToolStripMenuItem.Text = "&7- Nước xuất xứ";
			this.nướcXuấtXứToolStripMenuItem.Click += new System.EventHandler(this.nướcXuấtXứToolStripMenuItem_Click);
			// 
			// cửaKhẩuXếpDỡHàngToolStripMenuItem
			// 
			this.cửaKhẩuXếpDỡHàngToolStripMenuItem.Name = "cửaKhẩuXếpDỡHàngToolStripMenuItem";
			this.cửaKhẩuXếpDỡHàngToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.cửaKhẩuXếpDỡHàngToolStripMenuItem.Text = "&8- Cảng xếp dỡ hàng";
			this.cửaKhẩuXếpDỡHàngToolStripMenuItem.Click += new System.EventHandler(this.cửaKhẩuXếpDỡHàngToolStripMenuItem_Click);
			// 
			// aPhươngThứcThanhToánToolStripMenuItem
			// 
			this.aPhươngThứcThanhToánToolStripMenuItem.Name = "aPhươngThứcThanhToánToolStripMenuItem";
			this.aPhươngThứcThanhToánToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.aPhươngThứcThanhToánToolStripMenuItem.Text = "&9- Phương thức thanh toán";
			this.aPhươngThứcThanhToánToolStripMenuItem.Click += new System.EventHandler(this.aPhươngThứcThanhToánToolStripMenuItem_Click);
			// 
			// bĐồngTiềnThanhToánToolStripMenuItem
			// 
			this.bĐồngTiềnThanhToánToolStripMenuItem.Name = "bĐồngTiềnThanhToánToolStripMenuItem";
			this.bĐồngTiềnThanhToánToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.bĐồngTiềnThanhToánToolStripMenuItem.Text = "&A- Nguyên Tệ thanh toán";
			this.bĐồngTiềnThanhToánToolStripMenuItem.Click += new System.EventHandler(this.bĐồngTiềnThanhToánToolStripMenuItem_Click);
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Size = new System.Drawing.Size(250, 22);
			this.toolStripMenuItem1.Text = "&B- Điều kiện giao hàng";
			this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
			// 
			// toolStripSeparator19
			// 
			this.toolStripSeparator19.Name = "toolStripSeparator19";
			this.toolStripSeparator19.Size = new System.Drawing.Size(247, 6);
			// 
			// cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem
			// 
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem.Name = "cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem";
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem.Size = new System.Drawing.Size(250, 22);
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem.Text = "&C- Danh mục Mặt hàng gia công";
			this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem.Click += new System.EventHandler(this.cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem_Click);
			// 
			// OTroGiup
			// 
			this.OTroGiup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OmDangKy,
            this.OmoolStripMenuItem8,
            this.toolStripSeparator7,
            this.OoolStripMenuItem10,
            this.OtoolStripMenuItem2,
            this.OCheckError,
            this.toolStripSeparator20,
            this.OCheck4Update,
            this.OoolStripMenuItem9,
            this.toolStripSeparator18,
            this.OThongBao,
            this.OTacGia});
			this.OTroGiup.Name = "OTroGiup";
			this.OTroGiup.Size = new System.Drawing.Size(75, 20);
			this.OTroGiup.Text = "Dịch Vụ NORLELIO";
			// 
			// OmDangKy
			// 
			this.OmDangKy.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OmDangKy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.OmDangKy.Name = "OmDangKy";
			this.OmDangKy.Size = new System.Drawing.Size(261, 22);
			this.OmDangKy.Text = "&1- Đăng ký - kích hoạt tài khoản";
			this.OmDangKy.Click += new System.EventHandler(this.ODangKy_Click);
			// 
			// OmoolStripMenuItem8
			// 
			this.OmoolStripMenuItem8.Name = "OmoolStripMenuItem8";
			this.OmoolStripMenuItem8.Size = new System.Drawing.Size(261, 22);
			this.OmoolStripMenuItem8.Text = "&2- Thủ tục thanh toán phí bản quyền";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(258, 6);
			// 
			// OoolStripMenuItem10
			// 
			this.OoolStripMenuItem10.Name = "OoolStripMenuItem10";
			this.OoolStripMenuItem10.Size = new System.Drawing.Size(261, 22);
			this.OoolStripMenuItem10.Text = "&3- Gửi ý kiến thắc mắc, góp ý";
			this.OoolStripMenuItem10.Click += new System.EventHandler(this.OoolStripMenuItem10_Click);
			// 
			// OtoolStripMenuItem2
			// 
			this.OtoolStripMenuItem2.Name = "OtoolStripMenuItem2";
			this.OtoolStripMenuItem2.Size = new System.Drawing.Size(261, 22);
			this.OtoolStripMenuItem2.Text = "&4- Thư viện tổng hợp ý kiến và giải đáp";
			this.OtoolStripMenuItem2.Click += new System.EventHandler(this.OtoolStripMenuItem2_Click);
			// 
			// OCheckError
			// 
			this.OCheckError.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OSenData4CheckError,
            this.OXemHuongDanLoi});
			this.OCheckError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.OCheckError.Name = "OCheckError";
			this.OCheckError.Size = new System.Drawing.Size(261, 22);
			this.OCheckError.Text = "&5- Kiểm tra lỗi dữ liệu";
			// 
			// OSenData4CheckError
			// 
			this.OSenData4CheckError.Name = "OSenData4CheckError";
			this.OSenData4CheckError.Size = new System.Drawing.Size(236, 22);
			this.OSenData4CheckError.Text = "&1- Gửi dữ liệu để kiểm tra lỗi";
			this.OSenData4CheckError.Click += new System.EventHandler(this.OSenData4CheckError_Click);
			// 
			// OXemHuongDanLoi
			// 
			this.OXemHuongDanLoi.Name = "OXemHuongDanLoi";
			this.OXemHuongDanLoi.Size = new System.Drawing.Size(236, 22);
			this.OXemHuongDanLoi.Text = "&2- Xem nội hướng dẫn nội dung lỗi";
			this.OXemHuongDanLoi.Click += new System.EventHandler(this.OXemHuongDanLoi_Click);
			// 
			// toolStripSeparator20
			// 
			this.toolStripSeparator20.Name = "toolStripSeparator20";
			this.toolStripSeparator20.Size = new System.Drawing.Size(258, 6);
			// 
			// OCheck4Update
			// 
			this.OCheck4Update.Name = "OCheck4Update";
			this.OCheck4Update.Size = new System.Drawing.Size(261, 22);
			this.OCheck4Update.Text = "&6- Kiểm tra phiên bản mới";
			this.OCheck4Update.Click += new System.EventHandler(this.OCheck4Update_Click);
			// 
			// OoolStripMenuItem9
			// 
			this.OoolStripMenuItem9.Name = "OoolStripMenuItem9";
			this.OoolStripMenuItem9.Size = new System.Drawing.Size(261, 22);
			this.OoolStripMenuItem9.Text = "&7- Nội dung các phiên bản nâng cấp";
			this.OoolStripMenuItem9.Click += new System.EventHandler(this.toolStripMenuItem9_Click);
			// 
			// toolStripSeparator18
			// 
			this.toolStripSeparator18.Name = "toolStripSeparator18";
			this.toolStripSeparator18.Size = new System.Drawing.Size(258, 6);
			// 
			// OThongBao
			// 
			this.OThongBao.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.OThongBao.ForeColor = System.Drawing.Color.Blue;
			this.OThongBao.Name = "OThongBao";
			this.OThongBao.Size = new System.Drawing.Size(261, 22);
			this.OThongBao.Text = "&8- Thông báo từ NORLELIO";
			this.OThongBao.Click += new System.EventHandler(this.OThongBao_Click);
			// 
			// OTacGia
			// 
			this.OTacGia.Name = "OTacGia";
			this.OTacGia.Size = new System.Drawing.Size(261, 22);
			this.OTacGia.Text = "&9- Giới thiệu NORLELIO.KTX!";
			this.OTacGia.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
			// 
			// toolStrip1
			// 
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton10,
            this.toolStripButton3,
            this.toolStripButton6,
            this.ObtnThoat,
            this.toolStripSeparator10,
            this.toolStripLabel1,
            this.toolStripButton2,
            this.toolStripButton4,
            this.toolStripSeparator16,
            this.toolStripLabel2,
            this.toolStripButton9,
            this.toolStripButton8,
            this.toolStripSeparator17,
            this.toolStripLabel3,
            this.toolStripButton7,
            this.toolStripButton5,
            this.txtAiSync,
            this.txtSyncNo});
			this.toolStrip1.Location = new System.Drawing.Point(0, 24);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(804, 31);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton1.Image = global::VELBEVIK.Properties.Resources.CloseAll;
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(26, 28);
			this.toolStripButton1.Text = "Đóng tất cả cửa sổ";
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButton10
			// 
			this.toolStripButton10.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton10.Image = global::VELBEVIK.Properties.Resources.Config;
			this.toolStripButton10.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton10.Name = "toolStripButton10";
			this.toolStripButton10.Size = new System.Drawing.Size(26, 28);
			this.toolStripButton10.Text = "Hợp đồng gia công";
			this.toolStripButton10.Click += new System.EventHandler(this.đăngKýHợpĐồngGiaCôngToolStripMenuItem_Click);
			// 
			// toolStripButton3
			// 
			this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton3.Image = global::VELBEVIK.Properties.Resources.printerto;
			this.toolStripButton3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(26, 28);
			this.toolStripButton3.Text = "In báo cáo thanh khoản";
			this.toolStripButton3.ToolTipText = "In báo cáo số liệu";
			// 
			// toolStripButton6
			// 
			this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton6.Image = global::VELBEVIK.Properties.Resources.TK;
			this.toolStripButton6.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton6.Name = "toolStripButton6";
			this.toolStripButton6.Size = new System.Drawing.Size(26, 28);
			this.toolStripButton6.Text = "Cài đặt thông tin khai báo";
			this.toolStripButton6.ToolTipText = "Cài đặt thông số khai báo";
			this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
			// 
			// ObtnThoat
			// 
			this.ObtnThoat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.ObtnThoat.Image = global::VELBEVIK.Properties.Resources.end;
			this.ObtnThoat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.ObtnThoat.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.ObtnThoat.Name = "ObtnThoat";
			this.ObtnThoat.Size = new System.Drawing.Size(26, 28);
			this.ObtnThoat.Text = "Tắt chương trình";
			this.ObtnThoat.Click += new System.EventHandler(this.ObtnThoat_Click);
			// 
			// toolStripSeparator10
			// 
			this.toolStripSeparator10.Name = "toolStripSeparator10";
			this.toolStripSeparator10.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripLabel1
			// 
			this.toolStripLabel1.Name = "toolStripLabel1";
			this.toolStripLabel1.Size = new System.Drawing.Size(78, 28);
			this.toolStripLabel1.Text = "   >>KDOANH:";
			// 
			// toolStripButton2
			// 
			this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton2.Image = global::VELBEVIK.Properties.Resources.contract;
			this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton2.Text = "Tờ khai Kinh doanh NK";
			this.toolStripButton2.ToolTipText = "Tờ khai nhập khẩu";
			this.toolStripButton2.Click += new System.EventHandler(this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem_Click);
			// 
			// toolStripButton4
			// 
			this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton4.Image = global::VELBEVIK.Properties.Resources.thanhly;
			this.toolStripButton4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton4.Text = "Tờ khai Kinh doanh XK";
			this.toolStripButton4.ToolTipText = "Tờ khai xuất khẩu";
			this.toolStripButton4.Click += new System.EventHandler(this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem_Click);
			// 
			// toolStripSeparator16
			// 
			this.toolStripSeparator16.Name = "toolStripSeparator16";
			this.toolStripSeparator16.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripLabel2
			// 
			this.toolStripLabel2.Name = "toolStripLabel2";
			this.toolStripLabel2.Size = new System.Drawing.Size(60, 28);
			this.toolStripLabel2.Text = "   >>SXXK:";
			// 
			// toolStripButton9
			// 
			this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton9.Image = global::VELBEVIK.Properties.Resources.contract;
			this.toolStripButton9.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton9.Name = "toolStripButton9";
			this.toolStripButton9.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton9.Text = "Tờ khai SXXK NK";
			this.toolStripButton9.Click += new System.EventHandler(this.đăngKýTờKhaiNhậpSXXKToolStripMenuItem_Click);
			// 
			// toolStripButton8
			// 
			this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton8.Image = global::VELBEVIK.Properties.Resources.thanhly;
			this.toolStripButton8.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton8.Name = "toolStripButton8";
			this.toolStripButton8.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton8.Text = "Tờ khai SXXK XK";
			this.toolStripButton8.Click += new System.EventHandler(this.đăngKýTờKhaiXuấtSXXKToolStripMenuItem_Click);
			// 
			// toolStripSeparator17
			// 
			this.toolStripSeparator17.Name = "toolStripSeparator17";
			this.toolStripSeparator17.Size = new System.Drawing.Size(6, 31);
			// 
			// toolStripLabel3
			// 
			this.toolStripLabel3.Name = "toolStripLabel3";
			this.toolStripLabel3.Size = new System.Drawing.Size(72, 28);
			this.toolStripLabel3.Text = "   >>GCONG:";
			// 
			// toolStripButton7
			// 
			this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton7.Image = global::VELBEVIK.Properties.Resources.contract;
			this.toolStripButton7.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton7.Name = "toolStripButton7";
			this.toolStripButton7.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton7.Text = "Tờ khai Gia công NK";
			this.toolStripButton7.Click += new System.EventHandler(this.tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1_Click);
			// 
			// toolStripButton5
			// 
			this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButton5.Image = global::VELBEVIK.Properties.Resources.thanhly;
			this.toolStripButton5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(28, 28);
			this.toolStripButton5.Text = "Tờ khai Gia công XK";
			this.toolStripButton5.Click += new System.EventHandler(this.tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1_Click);
			// 
			// txtAiSync
			// 
			this.txtAiSync.Name = "txtAiSync";
			this.txtAiSync.Size = new System.Drawing.Size(93, 28);
			this.txtAiSync.Text = "   Tự động học lỗi:";
			this.txtAiSync.Visible = false;
			// 
			// txtSyncNo
			// 
			this.txtSyncNo.ForeColor = System.Drawing.Color.Blue;
			this.txtSyncNo.Name = "txtSyncNo";
			this.txtSyncNo.Size = new System.Drawing.Size(13, 28);
			this.txtSyncNo.Text = "0";
			this.txtSyncNo.Visible = false;
			// 
			// tabStatus
			// 
			this.tabStatus.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabStatus.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tabStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tabStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tabStatus.HotTrack = true;
			this.tabStatus.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.tabStatus.ItemSize = new System.Drawing.Size(115, 19);
			this.tabStatus.Location = new System.Drawing.Point(0, 558);
			this.tabStatus.Name = "tabStatus";
			this.tabStatus.SelectedIndex = 0;
			this.tabStatus.Size = new System.Drawing.Size(804, 20);
			this.tabStatus.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
			this.tabStatus.TabIndex = 3;
			this.tabStatus.TabStop = false;
			this.tabStatus.Visible = false;
			this.tabStatus.SelectedIndexChanged += new System.EventHandler(this.tabStatus_SelectedIndexChanged);
			// 
			// statusStrip
			// 
			this.statusStrip.AutoSize = false;
			this.statusStrip.GripMargin = new System.Windows.Forms.Padding(2, 0, 2, 0);
			this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.toolStripStatusLabel2,
            this.txtINTERNET,
            this.toolStripStatusLabel3,
            this.txtAISERVICE,
            this.toolStripStatusLabel4,
            this.txtHQSERIVCE});
			this.statusStrip.Location = new System.Drawing.Point(0, 535);
			this.statusStrip.Name = "statusStrip";
			this.statusStrip.Size = new System.Drawing.Size(804, 23);
			this.statusStrip.TabIndex = 4;
			this.statusStrip.Text = "statusStrip1";
			// 
			// toolStripSplitButton1
			// 
			this.toolStripSplitButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripSplitButton1.Image = global::VELBEVIK.Properties.Resources.ChangeFaceHover;
			this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripSplitButton1.Name = "toolStripSplitButton1";
			this.toolStripSplitButton1.Size = new System.Drawing.Size(32, 21);
			this.toolStripSplitButton1.Text = "Kiểm tra lại trạng thái kết nối dịch vụ!";
			this.toolStripSplitButton1.ButtonClick += new System.EventHandler(this.toolStripSplitButton1_ButtonClick);
			// 
			// toolStripStatusLabel2
			// 
			this.toolStripStatusLabel2.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
			this.toolStripStatusLabel2.Size = new System.Drawing.Size(161, 18);
			this.toolStripStatusLabel2.Text = " >>Trạng thái kết nối Internet:";
			// 
			// txtINTERNET
			// 
			this.txtINTERNET.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.txtINTERNET.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtINTERNET.Name = "txtINTERNET";
			this.txtINTERNET.Size = new System.Drawing.Size(106, 18);
			this.txtINTERNET.Spring = true;
			this.txtINTERNET.Text = "--";
			this.txtINTERNET.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel3
			// 
			this.toolStripStatusLabel3.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
			this.toolStripStatusLabel3.Size = new System.Drawing.Size(87, 18);
			this.toolStripStatusLabel3.Text = " >>Server NORLELIO:";
			// 
			// txtAISERVICE
			// 
			this.txtAISERVICE.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.txtAISERVICE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAISERVICE.Name = "txtAISERVICE";
			this.txtAISERVICE.Size = new System.Drawing.Size(106, 18);
			this.txtAISERVICE.Spring = true;
			this.txtAISERVICE.Text = "--";
			this.txtAISERVICE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// toolStripStatusLabel4
			// 
			this.toolStripStatusLabel4.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Left) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
			this.toolStripStatusLabel4.Size = new System.Drawing.Size(191, 18);
			this.toolStripStatusLabel4.Text = " >>Hệ thống tiếp nhận của Hải quan:";
			// 
			// txtHQSERIVCE
			// 
			this.txtHQSERIVCE.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)(((System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right) 
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)));
			this.txtHQSERIVCE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtHQSERIVCE.Name = "txtHQSERIVCE";
			this.txtHQSERIVCE.Size = new System.Drawing.Size(106, 18);
			this.txtHQSERIVCE.Spring = true;
			this.txtHQSERIVCE.Text = "--";
			this.txtHQSERIVCE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// contextChangeWindow
			// 
			this.contextChangeWindow.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem});
			this.contextChangeWindow.Name = "contextChangeWindow";
			this.contextChangeWindow.Size = new System.Drawing.Size(245, 26);
			this.contextChangeWindow.Opening += new System.ComponentModel.CancelEventHandler(this.contextChangeWindow_Opening);
			// 
			// khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem
			// 
			this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem.Name = "khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem";
			this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem.Size = new System.Drawing.Size(244, 22);
			this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem.Text = "Khi menu này mở ra sẽ xả ra sự kiện";
			this.khiMenuNàyMởRaSẽXảRaSựKiệnToolStripMenuItem.Visible = false;
			// 
			// pnelMAIN
			// 
			this.pnelMAIN.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pnelMAIN.BackColor = System.Drawing.Color.Transparent;
			this.pnelMAIN.BackgroundImage = global::VELBEVIK.Properties.Resources.Main;
			this.pnelMAIN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.pnelMAIN.Controls.Add(this.label3);
			this.pnelMAIN.Controls.Add(this.linkLabel1);
			this.pnelMAIN.Controls.Add(this.label5);
			this.pnelMAIN.Controls.Add(this.label4);
			this.pnelMAIN.Controls.Add(this.label2);
			this.pnelMAIN.Controls.Add(this.label1);
			this.pnelMAIN.Controls.Add(this.lblDSGopY);
			this.pnelMAIN.Controls.Add(this.lblGopY);
			this.pnelMAIN.Controls.Add(this.lblCheck);
			this.pnelMAIN.Controls.Add(this.nLabel8);
			this.pnelMAIN.Controls.Add(this.panel2);
			this.pnelMAIN.Controls.Add(this.panel1);
			this.pnelMAIN.Controls.Add(this.txtDATE);
			this.pnelMAIN.Controls.Add(this.analogClock1);
			this.pnelMAIN.Controls.Add(this.txtTENDV);
			this.pnelMAIN.Controls.Add(this.nLabel19);
			this.pnelMAIN.Controls.Add(this.nLabel7);
			this.pnelMAIN.Controls.Add(this.txtMAQEE);
			this.pnelMAIN.Controls.Add(this.nLabel18);
			this.pnelMAIN.Controls.Add(this.txtCHICUC);
			this.pnelMAIN.Controls.Add(this.txtDIACHI);
			this.pnelMAIN.Controls.Add(this.txtMADV);
			this.pnelMAIN.Controls.Add(this.nLabel5);
			this.pnelMAIN.Controls.Add(this.nLabel4);
			this.pnelMAIN.Controls.Add(this.txtHANSD);
			this.pnelMAIN.Controls.Add(this.nLabel3);
			this.pnelMAIN.Controls.Add(this.nLabel2);
			this.pnelMAIN.Controls.Add(this.nLabel1);
			this.pnelMAIN.Controls.Add(this.lblDIACHI);
			this.pnelMAIN.Controls.Add(this.lblTENDV);
			this.pnelMAIN.Controls.Add(this.txtCLICKHERE);
			this.pnelMAIN.Controls.Add(this.txtCONFIG);
			this.pnelMAIN.Controls.Add(this.lblMADV);
			this.pnelMAIN.Controls.Add(this.nLabel17);
			this.pnelMAIN.Controls.Add(this.nLabel6);
			this.pnelMAIN.Controls.Add(this.nLabel11);
			this.pnelMAIN.Controls.Add(this.txtCUCHQ);
			this.pnelMAIN.Location = new System.Drawing.Point(82, 124);
			this.pnelMAIN.Name = "pnelMAIN";
			this.pnelMAIN.Size = new System.Drawing.Size(635, 340);
			this.pnelMAIN.TabIndex = 8;
			this.pnelMAIN.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Blue;
			this.label3.Location = new System.Drawing.Point(6, 115);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(169, 52);
			this.label3.TabIndex = 28;
			this.label3.Text = "Miền nam: (00) 0000 0000\r\n           Ext: 10001 - 10002 - 10003\r\nKinh Doanh: (00" +
                ") 0000 0000\r\n           Ext: 10004 - 1 0005";
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point(6, 168);
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size(93, 13);
			this.linkLabel1.TabIndex = 27;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://vendor.example ";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.ForeColor = System.Drawing.Color.Blue;
			this.label5.Location = new System.Drawing.Point(6, 206);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(96, 13);
			this.label5.TabIndex = 26;
			this.label5.Text = "Skype: support.desk";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.ForeColor = System.Drawing.Color.Blue;
			this.label4.Location = new System.Drawing.Point(6, 187);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(97, 13);
			this.label4.TabIndex = 25;
			this.label4.Text = "Yahoo: support.desk";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Blue;
			this.label2.Location = new System.Drawing.Point(6, 98);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(123, 13);
			this.label2.TabIndex = 23;
			this.label2.Text = "Miền bắc: 000 000 0000";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Blue;
			this.label1.Location = new System.Drawing.Point(6, 78);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(135, 13);
			this.label1.TabIndex = 22;
			this.label1.Text = "Email:   support@vendor.example";
			// 
			// lblDSGopY
			// 
			this.lblDSGopY.AutoSize = true;
			this.lblDSGopY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDSGopY.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblDSGopY.Location = new System.Drawing.Point(515, 5);
			this.lblDSGopY.Name = "lblDSGopY";
			this.lblDSGopY.Size = new System.Drawing.Size(115, 15);
			this.lblDSGopY.TabIndex = 18;
			this.lblDSGopY.TabStop = true;
			this.lblDSGopY.Text = "<< Danh sách góp ý";
			this.lblDSGopY.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblDSGopY_LinkClicked);
			// 
			// lblGopY
			// 
			this.lblGopY.AutoSize = true;
			this.lblGopY.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblGopY.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
			this.lblGopY.Location = new System.Drawing.Point(6, 5);
			this.lblGopY.Name = "lblGopY";
			this.lblGopY.Size = new System.Drawing.Size(75, 15);
			this.lblGopY.TabIndex = 17;
			this.lblGopY.TabStop = true;
			this.lblGopY.Text = "Gửi góp ý >>";
			this.lblGopY.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblGopY_LinkClicked);
			// 
			// lblCheck
			// 
			this.lblCheck.AutoSize = true;
			this.lblCheck.Location = new System.Drawing.Point(507, 293);
			this.lblCheck.Name = "lblCheck";
			this.lblCheck.Size = new System.Drawing.Size(43, 13);
			this.lblCheck.TabIndex = 16;
			this.lblCheck.TabStop = true;
			this.lblCheck.Text = "Tại đây";
			this.lblCheck.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblCheck_LinkClicked);
			// 
			// nLabel8
			// 
			this.nLabel8.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel8.BackColor = System.Drawing.Color.Transparent;
			this.nLabel8.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel8.ForeColor = System.Drawing.Color.Red;
			this.nLabel8.Location = new System.Drawing.Point(133, 291);
			this.nLabel8.MàuNền = true;
			this.nLabel8.Name = "nLabel8";
			this.nLabel8.Size = new System.Drawing.Size(377, 16);
			this.nLabel8.TabIndex = 15;
			this.nLabel8.Text = "Tải phần mềm khai HQ Thông quan điện tử - NORLELIO.TQDT";
			this.nLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Transparent;
			this.panel2.Controls.Add(this.txtVERDATE);
			this.panel2.Controls.Add(this.txtVERSION);
			this.panel2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.panel2.Location = new System.Drawing.Point(17, 257);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(75, 41);
			this.panel2.TabIndex = 14;
			// 
			// txtVERDATE
			// 
			this.txtVERDATE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtVERDATE.BackColor = System.Drawing.Color.Transparent;
			this.txtVERDATE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtVERDATE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtVERDATE.Location = new System.Drawing.Point(0, 25);
			this.txtVERDATE.MàuNền = true;
			this.txtVERDATE.Name = "txtVERDATE";
			this.txtVERDATE.Size = new System.Drawing.Size(77, 16);
			this.txtVERDATE.TabIndex = 3;
			this.txtVERDATE.Text = "01-08-2009";
			this.txtVERDATE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtVERSION
			// 
			this.txtVERSION.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtVERSION.BackColor = System.Drawing.Color.Transparent;
			this.txtVERSION.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtVERSION.Font = new System.Drawing.Font("Times New Roman", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtVERSION.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtVERSION.Location = new System.Drawing.Point(-6, -2);
			this.txtVERSION.MàuNền = true;
			this.txtVERSION.Name = "txtVERSION";
			this.txtVERSION.Size = new System.Drawing.Size(89, 30);
			this.txtVERSION.TabIndex = 3;
			this.txtVERSION.Text = "V999";
			this.txtVERSION.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtVERSION.Click += new System.EventHandler(this.txtVERSION_Click);
			this.txtVERSION.MouseEnter += new System.EventHandler(this.txtVERSION_MouseEnter);
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.panel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.panel1.Location = new System.Drawing.Point(16, 256);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(78, 43);
			this.panel1.TabIndex = 14;
			// 
			// txtDATE
			// 
			this.txtDATE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtDATE.BackColor = System.Drawing.Color.Transparent;
			this.txtDATE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDATE.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtDATE.Location = new System.Drawing.Point(524, 101);
			this.txtDATE.MàuNền = true;
			this.txtDATE.Name = "txtDATE";
			this.txtDATE.Size = new System.Drawing.Size(109, 17);
			this.txtDATE.TabIndex = 7;
			this.txtDATE.Text = "12-09-2009";
			this.txtDATE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// analogClock1
			// 
			this.analogClock1.BackColor = System.Drawing.Color.Transparent;
			this.analogClock1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.analogClock1.Draw1MinuteTicks = false;
			this.analogClock1.Draw5MinuteTicks = true;
			this.analogClock1.HourHandColor = System.Drawing.Color.RoyalBlue;
			this.analogClock1.Location = new System.Drawing.Point(532, 24);
			this.analogClock1.MinuteHandColor = System.Drawing.Color.RoyalBlue;
			this.analogClock1.Name = "analogClock1";
			this.analogClock1.SecondHandColor = System.Drawing.Color.RoyalBlue;
			this.analogClock1.Size = new System.Drawing.Size(88, 88);
			this.analogClock1.TabIndex = 13;
			this.analogClock1.TicksColor = System.Drawing.Color.RoyalBlue;
			// 
			// txtTENDV
			// 
			this.txtTENDV.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtTENDV.AutoSize = true;
			this.txtTENDV.BackColor = System.Drawing.Color.Transparent;
			this.txtTENDV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTENDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtTENDV.Location = new System.Drawing.Point(309, 246);
			this.txtTENDV.MàuNền = true;
			this.txtTENDV.Name = "txtTENDV";
			this.txtTENDV.Size = new System.Drawing.Size(0, 16);
			this.txtTENDV.TabIndex = 9;
			this.txtTENDV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtTENDV.Visible = false;
			// 
			// nLabel19
			// 
			this.nLabel19.AutoSize = true;
			this.nLabel19.BackColor = System.Drawing.Color.Transparent;
			this.nLabel19.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel19.Location = new System.Drawing.Point(12, 53);
			this.nLabel19.MàuNền = true;
			this.nLabel19.Name = "nLabel19";
			this.nLabel19.Size = new System.Drawing.Size(0, 16);
			this.nLabel19.TabIndex = 12;
			this.nLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel19.Visible = false;
			// 
			// nLabel7
			// 
			this.nLabel7.AutoSize = true;
			this.nLabel7.BackColor = System.Drawing.Color.Transparent;
			this.nLabel7.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel7.Location = new System.Drawing.Point(12, 53);
			this.nLabel7.MàuNền = true;
			this.nLabel7.Name = "nLabel7";
			this.nLabel7.Size = new System.Drawing.Size(0, 16);
			this.nLabel7.TabIndex = 12;
			this.nLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel7.Visible = false;
			// 
			// txtMAQEE
			// 
			this.txtMAQEE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtMAQEE.AutoSize = true;
			this.txtMAQEE.BackColor = System.Drawing.Color.Transparent;
			this.txtMAQEE.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMAQEE.ForeColor = System.Drawing.Color.Red;
			this.txtMAQEE.Location = new System.Drawing.Point(631, 7);
			this.txtMAQEE.MàuNền = true;
			this.txtMAQEE.Name = "txtMAQEE";
			this.txtMAQEE.Size = new System.Drawing.Size(0, 16);
			this.txtMAQEE.TabIndex = 7;
			this.txtMAQEE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel18
			// 
			this.nLabel18.AutoSize = true;
			this.nLabel18.BackColor = System.Drawing.Color.Transparent;
			this.nLabel18.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel18.Location = new System.Drawing.Point(12, 53);
			this.nLabel18.MàuNền = true;
			this.nLabel18.Name = "nLabel18";
			this.nLabel18.Size = new System.Drawing.Size(0, 16);
			this.nLabel18.TabIndex = 12;
			this.nLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel18.Visible = false;
			// 
			// txtCHICUC
			// 
			this.txtCHICUC.AutoSize = true;
			this.txtCHICUC.BackColor = System.Drawing.Color.Transparent;
			this.txtCHICUC.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCHICUC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtCHICUC.Location = new System.Drawing.Point(12, 53);
			this.txtCHICUC.MàuNền = true;
			this.txtCHICUC.Name = "txtCHICUC";
			this.txtCHICUC.Size = new System.Drawing.Size(0, 16);
			this.txtCHICUC.TabIndex = 12;
			this.txtCHICUC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtCHICUC.Visible = false;
			// 
			// txtDIACHI
			// 
			this.txtDIACHI.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtDIACHI.AutoSize = true;
			this.txtDIACHI.BackColor = System.Drawing.Color.Transparent;
			this.txtDIACHI.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtDIACHI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtDIACHI.Location = new System.Drawing.Point(309, 265);
			this.txtDIACHI.MàuNền = true;
			this.txtDIACHI.Name = "txtDIACHI";
			this.txtDIACHI.Size = new System.Drawing.Size(0, 16);
			this.txtDIACHI.TabIndex = 11;
			this.txtDIACHI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtDIACHI.Visible = false;
			// 
			// txtMADV
			// 
			this.txtMADV.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtMADV.AutoSize = true;
			this.txtMADV.BackColor = System.Drawing.Color.Transparent;
			this.txtMADV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMADV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtMADV.Location = new System.Drawing.Point(309, 228);
			this.txtMADV.MàuNền = true;
			this.txtMADV.Name = "txtMADV";
			this.txtMADV.Size = new System.Drawing.Size(0, 16);
			this.txtMADV.TabIndex = 4;
			this.txtMADV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtMADV.Visible = false;
			// 
			// nLabel5
			// 
			this.nLabel5.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel5.BackColor = System.Drawing.Color.Transparent;
			this.nLabel5.ForeColor = System.Drawing.Color.DarkGray;
			this.nLabel5.Location = new System.Drawing.Point(381, 316);
			this.nLabel5.MàuNền = true;
			this.nLabel5.Name = "nLabel5";
			this.nLabel5.Size = new System.Drawing.Size(83, 19);
			this.nLabel5.TabIndex = 3;
			this.nLabel5.Text = "Miễn phí";
			this.nLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nLabel4
			// 
			this.nLabel4.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel4.BackColor = System.Drawing.Color.Transparent;
			this.nLabel4.ForeColor = System.Drawing.Color.DarkGray;
			this.nLabel4.Location = new System.Drawing.Point(230, 316);
			this.nLabel4.MàuNền = true;
			this.nLabel4.Name = "nLabel4";
			this.nLabel4.Size = new System.Drawing.Size(83, 19);
			this.nLabel4.TabIndex = 3;
			this.nLabel4.Text = "Miễn phí";
			this.nLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtHANSD
			// 
			this.txtHANSD.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtHANSD.BackColor = System.Drawing.Color.Transparent;
			this.txtHANSD.ForeColor = System.Drawing.Color.DarkGray;
			this.txtHANSD.Location = new System.Drawing.Point(549, 316);
			this.txtHANSD.MàuNền = true;
			this.txtHANSD.Name = "txtHANSD";
			this.txtHANSD.Size = new System.Drawing.Size(83, 19);
			this.txtHANSD.TabIndex = 3;
			this.txtHANSD.Text = "Miễn phí";
			this.txtHANSD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// nLabel3
			// 
			this.nLabel3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel3.BackColor = System.Drawing.Color.Transparent;
			this.nLabel3.ForeColor = System.Drawing.Color.DarkGray;
			this.nLabel3.Location = new System.Drawing.Point(336, 316);
			this.nLabel3.MàuNền = true;
			this.nLabel3.Name = "nLabel3";
			this.nLabel3.Size = new System.Drawing.Size(49, 18);
			this.nLabel3.TabIndex = 3;
			this.nLabel3.Text = "SXXK:";
			this.nLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel2
			// 
			this.nLabel2.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel2.BackColor = System.Drawing.Color.Transparent;
			this.nLabel2.ForeColor = System.Drawing.Color.DarkGray;
			this.nLabel2.Location = new System.Drawing.Point(165, 316);
			this.nLabel2.MàuNền = true;
			this.nLabel2.Name = "nLabel2";
			this.nLabel2.Size = new System.Drawing.Size(70, 18);
			this.nLabel2.TabIndex = 3;
			this.nLabel2.Text = "Gia Công:";
			this.nLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nLabel1
			// 
			this.nLabel1.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.nLabel1.BackColor = System.Drawing.Color.Transparent;
			this.nLabel1.ForeColor = System.Drawing.Color.DarkGray;
			this.nLabel1.Location = new System.Drawing.Point(486, 316);
			this.nLabel1.MàuNền = true;
			this.nLabel1.Name = "nLabel1";
			this.nLabel1.Size = new System.Drawing.Size(67, 18);
			this.nLabel1.TabIndex = 3;
			this.nLabel1.Text = "Kinh Doanh:";
			this.nLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblDIACHI
			// 
			this.lblDIACHI.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblDIACHI.BackColor = System.Drawing.Color.Transparent;
			this.lblDIACHI.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDIACHI.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.lblDIACHI.Location = new System.Drawing.Point(181, 263);
			this.lblDIACHI.MàuNền = true;
			this.lblDIACHI.Name = "lblDIACHI";
			this.lblDIACHI.Size = new System.Drawing.Size(130, 21);
			this.lblDIACHI.TabIndex = 3;
			this.lblDIACHI.Text = "Địa chỉ:";
			this.lblDIACHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblDIACHI.Visible = false;
			// 
			// lblTENDV
			// 
			this.lblTENDV.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblTENDV.BackColor = System.Drawing.Color.Transparent;
			this.lblTENDV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTENDV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.lblTENDV.Location = new System.Drawing.Point(162, 244);
			this.lblTENDV.MàuNền = true;
			this.lblTENDV.Name = "lblTENDV";
			this.lblTENDV.Size = new System.Drawing.Size(149, 21);
			this.lblTENDV.TabIndex = 5;
			this.lblTENDV.Text = "Tên doanh nghiệp:";
			this.lblTENDV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblTENDV.Visible = false;
			// 
			// txtCLICKHERE
			// 
			this.txtCLICKHERE.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtCLICKHERE.BackColor = System.Drawing.Color.Transparent;
			this.txtCLICKHERE.Cursor = System.Windows.Forms.Cursors.Hand;
			this.txtCLICKHERE.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCLICKHERE.ForeColor = System.Drawing.Color.Red;
			this.txtCLICKHERE.Location = new System.Drawing.Point(401, 8);
			this.txtCLICKHERE.MàuNền = true;
			this.txtCLICKHERE.Name = "txtCLICKHERE";
			this.txtCLICKHERE.Size = new System.Drawing.Size(125, 16);
			this.txtCLICKHERE.TabIndex = 7;
			this.txtCLICKHERE.Text = "Bấm vào đây!";
			this.txtCLICKHERE.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtCLICKHERE.Visible = false;
			this.txtCLICKHERE.Click += new System.EventHandler(this.txtCLICKHERE_Click);
			// 
			// txtCONFIG
			// 
			this.txtCONFIG.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.txtCONFIG.BackColor = System.Drawing.Color.Transparent;
			this.txtCONFIG.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCONFIG.ForeColor = System.Drawing.Color.Blue;
			this.txtCONFIG.Location = new System.Drawing.Point(83, 5);
			this.txtCONFIG.MàuNền = true;
			this.txtCONFIG.Name = "txtCONFIG";
			this.txtCONFIG.Size = new System.Drawing.Size(321, 21);
			this.txtCONFIG.TabIndex = 7;
			this.txtCONFIG.Text = "Bạn lần đầu tiên sử dụng phần mềm này?";
			this.txtCONFIG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.txtCONFIG.Visible = false;
			// 
			// lblMADV
			// 
			this.lblMADV.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.lblMADV.BackColor = System.Drawing.Color.Transparent;
			this.lblMADV.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMADV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.lblMADV.Location = new System.Drawing.Point(184, 226);
			this.lblMADV.MàuNền = true;
			this.lblMADV.Name = "lblMADV";
			this.lblMADV.Size = new System.Drawing.Size(127, 21);
			this.lblMADV.TabIndex = 7;
			this.lblMADV.Text = "Mã số XNK:";
			this.lblMADV.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.lblMADV.Visible = false;
			// 
			// nLabel17
			// 
			this.nLabel17.AutoSize = true;
			this.nLabel17.BackColor = System.Drawing.Color.Transparent;
			this.nLabel17.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel17.Location = new System.Drawing.Point(12, 37);
			this.nLabel17.MàuNền = true;
			this.nLabel17.Name = "nLabel17";
			this.nLabel17.Size = new System.Drawing.Size(0, 16);
			this.nLabel17.TabIndex = 6;
			this.nLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel17.Visible = false;
			// 
			// nLabel6
			// 
			this.nLabel6.AutoSize = true;
			this.nLabel6.BackColor = System.Drawing.Color.Transparent;
			this.nLabel6.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel6.Location = new System.Drawing.Point(12, 37);
			this.nLabel6.MàuNền = true;
			this.nLabel6.Name = "nLabel6";
			this.nLabel6.Size = new System.Drawing.Size(0, 16);
			this.nLabel6.TabIndex = 6;
			this.nLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel6.Visible = false;
			// 
			// nLabel11
			// 
			this.nLabel11.AutoSize = true;
			this.nLabel11.BackColor = System.Drawing.Color.Transparent;
			this.nLabel11.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.nLabel11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.nLabel11.Location = new System.Drawing.Point(12, 37);
			this.nLabel11.MàuNền = true;
			this.nLabel11.Name = "nLabel11";
			this.nLabel11.Size = new System.Drawing.Size(0, 16);
			this.nLabel11.TabIndex = 6;
			this.nLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.nLabel11.Visible = false;
			// 
			// txtCUCHQ
			// 
			this.txtCUCHQ.AutoSize = true;
			this.txtCUCHQ.BackColor = System.Drawing.Color.Transparent;
			this.txtCUCHQ.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtCUCHQ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(79)))), ((int)(((byte)(187)))));
			this.txtCUCHQ.Location = new System.Drawing.Point(12, 37);
			this.txtCUCHQ.MàuNền = true;
			this.txtCUCHQ.Name = "txtCUCHQ";
			this.txtCUCHQ.Size = new System.Drawing.Size(0, 16);
			this.txtCUCHQ.TabIndex = 6;
			this.txtCUCHQ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.txtCUCHQ.Visible = false;
			// 
			// tmCLICKHERE
			// 
			this.tmCLICKHERE.Interval = 300;
			this.tmCLICKHERE.Tick += new System.EventHandler(this.tmCLICKHERE_Tick);
			// 
			// tmUPDATE
			// 
			this.tmUPDATE.Interval = 20000;
			this.tmUPDATE.Tick += new System.EventHandler(this.tmUPDATE_Tick);
			// 
			// tmBLINK
			// 
			this.tmBLINK.Interval = 80;
			this.tmBLINK.Tick += new System.EventHandler(this.tmBLINK_Tick);
			// 
			// tmMarquee
			// 
			this.tmMarquee.Interval = 30000;
			this.tmMarquee.Tick += new System.EventHandler(this.tmMarquee_Tick);
			// 
			// pTeamViewer
			// 
			this.pTeamViewer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pTeamViewer.Image = global::VELBEVIK.Properties.Resources.teamviewer;
			this.pTeamViewer.Location = new System.Drawing.Point(3, 59);
			this.pTeamViewer.Name = "pTeamViewer";
			this.pTeamViewer.Size = new System.Drawing.Size(120, 30);
			this.pTeamViewer.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pTeamViewer.TabIndex = 10;
			this.pTeamViewer.TabStop = false;
			this.pTeamViewer.Click += new System.EventHandler(this.pTeamViewer_Click);
			// 
			// nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem
			// 
			this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem.Name = "nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem";
			this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem.Size = new System.Drawing.Size(284, 22);
			this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem.Text = "&3- Nạp dữ liệu từ ECUSKD của TCHQ";
			this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem.Click += new System.EventHandler(this.nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem_Click);
			// 
			// frmMDIMain
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.ClientSize = new System.Drawing.Size(804, 578);
			this.ContextMenuStrip = this.contextChangeWindow;
			this.Controls.Add(this.pTeamViewer);
			this.Controls.Add(this.statusStrip);
			this.Controls.Add(this.tabStatus);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.pnelMAIN);
			this.DoubleBuffered = true;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.IsMdiContainer = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "frmMDIMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "NORLELIO.KTX-Portable : eCustoms Declaration Software";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMDIMain_FormClosed);
			this.Load += new System.EventHandler(this.frmMDIMain_Load);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.statusStrip.ResumeLayout(false);
			this.statusStrip.PerformLayout();
			this.contextChangeWindow.ResumeLayout(false);
			this.pnelMAIN.ResumeLayout(false);
			this.pnelMAIN.PerformLayout();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pTeamViewer)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Only builds the controls. All start-up work waits for the Load event.
		/// </summary>
		public frmMDIMain()
		{
			InitializeComponent();
		}
		#region Events of Class
		/// <summary>
		/// Start-up sequence after the controls exist. The login dialog is modal, so the
		/// announcement fetch and the timers begin only after it closes.
		/// </summary>
		private void frmMDIMain_Load(object sender, System.EventArgs e)
		{
			// Set first, because tabStatus_SelectedIndexChanged reaches the child list through
			// this reference rather than through this.
			VELBEVIK.Qk.Settings.myMDIMain = this;
			// Menus and toolbar start locked. Nothing can be clicked before the modal login below
			// returns.
			clsMenu.MenuLockAll(menuStrip1,toolStrip1);			
			txtVERSION.Text = "V" + VELBEVIK.Qk.Settings.VersionNumber.ToString();
			txtVERDATE.Text = VELBEVIK.Qk.Settings.VersionDate;
			frmLogin frm = new frmLogin();
			// Blocks until the login dialog closes.
			frm.ShowDialog();
            //Get thong bao voi mot thread moi.
            GetThongBao();
			// tmUPDATE fires once after 20 s, and tmMarquee first waits 30 s before it starts
			// scrolling.
			tmUPDATE.Start();         
			tmMarquee.Start();
		}
		private void frmMDIMain_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// Closing the main window ends the whole application's message loop, not just this
			// form.
			System.Windows.Forms.Application.Exit();
		}
		private void OmTatChuongTrinh_Click(System.Object sender, System.EventArgs e)
		{
			// Closes every child window through clsMdiParent and then exits. ObtnThoat_Click does
			// the same thing.
			clsMdiParent.CloseAllChild();
			System.Windows.Forms.Application.Exit();
		}
		/// <summary>
		/// Logs out and back in. It restores the base title, closes all MDI children, relocks the
		/// menus, clears the defaults through clsPrivate.ClearDefault, changes the window state,
		/// then shows a modal login.
		/// </summary>
		private void XmDangNhap_Click(System.Object sender, System.EventArgs e)
		{
			this.Text = "NORLELIO.KTX-Portable : eCustoms Declaration Software";
			// MdiChildren returns an array snapshot, so closing forms inside the loop does not
			// disturb the iteration.
			foreach (System.Windows.Forms.Form f in base.MdiChildren)
			{
				f.Close();
			}
			clsMenu.MenuLockAll(menuStrip1,toolStrip1);
			clsPrivate.ClearDefault();
			clsMdiParent.ChangeState(this, false);
			{
				frmLogin frm = new frmLogin();
				LoadForm(frm, true);
			}
		}
		private void đổiMậtKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmPassChange frm = new frmPassChange();
			// true opens the form modally, and the handler returns only after it closes.
			LoadForm(frm, true);			
		}

		private void quảnLýNhómVàQuyềnHạnToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmManageRights frm = new frmManageRights();
			// false opens the form as an MDI child, or only reselects an existing tab with the
			// same Name.
			LoadForm(frm, false);
		}

		private void quảnLýNgườiDùngToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmManageUsers frm = new frmManageUsers();
			LoadForm(frm, false);
		}

		/// <summary>
		/// Closes the current child through clsMdiParent. This is the target of the hidden
		/// Ctrl+Space menu item.
		/// </summary>
		private void OtoolStripMenuItem4_Click(System.Object sender, System.EventArgs e)
		{
			clsMdiParent.CloseChild();
		}

		private void toolStripMenuItem7_Click(System.Object sender, System.EventArgs e)
		{
			// The confirmation and error handling live in DonRac.
			DonRac();
		}

		private void OTacGia_Click(System.Object sender, System.EventArgs e)
		{
			frmAbout frm = new frmAbout();
			LoadForm(frm, true);
		}
		private void truyVấnDữLiệuBằngTSQLToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSQLAnalyzer frm = new frmSQLAnalyzer();
			LoadForm(frm,false);
		}

		private void xemNhậtKýLỗiToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmViewErrorLog frm = new frmViewErrorLog();
			LoadForm(frm, false);
		}

		/// <summary>
		/// LoadValues and timer2.Start run before LoadForm, so the values are loaded before the
		/// window appears.
		/// </summary>
		private void càiĐặtThôngTinNgầmĐịnhToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmDefault frm = new frmDefault();
			frm.LoadValues();
			frm.timer2.Start();
			LoadForm(frm, false);						
		}
		private void aPhươngThứcThanhToánToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysPTTT frm = new frmSysPTTT();
			LoadForm(frm, false);
		}

		private void phươngTiệnVậnTảiToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysPTVT frm = new frmSysPTVT();
			LoadForm(frm, false);
		}

		private void nướcXuấtXứToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysNUOC frm = new frmSysNUOC();
			LoadForm(frm, false);
		}

		private void bĐồngTiềnThanhToánToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysNGTE frm = new frmSysNGTE();
			LoadForm(frm, false);
		}

		private void đơnVịTínhToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysDVT frm = new frmSysDVT();
			LoadForm(frm, false);
		}

		private void cụcHảiQuanCácTỉnhToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysCUCHQ frm = new frmSysCUCHQ();
			LoadForm(frm, false);
		}

		private void toolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			frmSysDKGH frm = new frmSysDKGH();
			LoadForm(frm, false);
		}

		private void đơnVịHảiQuanCửaKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysHAIQUAN frm = new frmSysHAIQUAN();
			LoadForm(frm, false);
		}

		private void loạiHìnhXuấtNhậpKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysLOAIHINH frm = new frmSysLOAIHINH();
			LoadForm(frm, false);
		}

		private void cửaKhẩuXếpDỡHàngToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysCANG frm = new frmSysCANG();
			LoadForm(frm, false);
		}

		/// <summary>
		/// The enterprise list opens modally first. Once it closes, DoEvents lets pending messages
		/// run, and then the defaults form opens as an MDI child, prepared the same way as in the
		/// defaults menu handler.
		/// </summary>
		private void doanhNghiệpXuấtNhậpKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysDONVI frm = new frmSysDONVI();
			LoadForm(frm, true);
			System.Windows.Forms.Application.DoEvents();
			frmDefault frmDef = new frmDefault();
			frmDef.LoadValues();
			frmDef.timer2.Start();
			LoadForm(frmDef, false);
		}
		/// <summary>
		/// Owner is set before the modal show. UPDATE_LUONGTK also triggers this item when the
		/// registration reply is not true.
		/// </summary>
		private void ODangKy_Click(System.Object sender, System.EventArgs e)
		{
			frmRegister frm = new frmRegister();
			frm.Owner = this;
			LoadForm(frm, true);
		}
		/// <summary>
		/// RefreshForm(true) prepares the declaration form before it is shown. Toolbar button
		/// toolStripButton2 shares this handler.
		/// </summary>
		private void tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmKDTKNK frm = new frmKDTKNK();
			frm.RefreshForm(true);
			LoadForm(frm,false);
		}
		/// <summary>
		/// Opens the search dialog modally, with xTYPE N and the type selector visible, and fills
		/// its list before showing it, bypassing LoadForm.
		/// </summary>
		private void tìmTờKhaiXuấtNhậpKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmKDChonTKMD frm = new frmKDChonTKMD();
			frm.xTYPE = "N";
			frm.xTYPE_VISIBLE = true;
			frm.ListSearchData();
			frm.ShowDialog();
		}

		private void xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmDanhSachTKNK frm = new frmDanhSachTKNK();
			LoadForm(frm, false);
		}

		private void xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmDanhSachTKXK frm = new frmDanhSachTKXK();
			LoadForm(frm, false);
		}
		private void xemDanhSáchTờKhaiNhậpKhẩuToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			frmDanhSachTKNSXXK frm = new frmDanhSachTKNSXXK();
			LoadForm(frm, false);
		}

		private void xemDanhSáchTờKhaiXuấtKhẩuToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			frmDanhSachTKXSXXK frm = new frmDanhSachTKXSXXK();
			LoadForm(frm, false);
		}
			/// <summary>
			/// Same pattern as the import handler. Toolbar button toolStripButton4 shares it.
			/// </summary>
			private void tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmKDTKXK frm = new frmKDTKXK();
			frm.RefreshForm(true);
			LoadForm(frm,false);
		}
		private void toolStripMenuItem2_Click(System.Object sender, System.EventArgs e)
		{
			frmHelp frm = new frmHelp();
			LoadForm(frm, true);
		}
		private void toolStripSplitButton1_ButtonClick(object sender, System.EventArgs e)
		{
			// Manual re-check of connection and licence state from the status-strip button.
			GetStatus();
		}

		private void đăngKýDanhMụcNguyênLiệuToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXNPL frm = new frmSXNPL();
			LoadForm(frm, false);
		}

		private void đăngKýDanhMụcSảnPhẩmToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXSP frm = new frmSXSP();
			LoadForm(frm, false);
		}

		private void đăngKýĐịnhMứcToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXDinhMuc frm = new frmSXDinhMuc();
			LoadForm(frm, false);
		}

		/// <summary>
		/// Shared with toolbar button toolStripButton9.
		/// </summary>
		private void đăngKýTờKhaiNhậpSXXKToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXTKNK frm = new frmSXTKNK();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}

		/// <summary>
		/// Shared with toolbar button toolStripButton8.
		/// </summary>
		private void đăngKýTờKhaiXuấtSXXKToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXTKXK frm = new frmSXTKXK();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}


		private void kếtChuyểnDữLiệuĐãKhaiTừSXXKToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSXKetChuyenSX frm = new frmSXKetChuyenSX();
			// Modal, so the data-import form holds focus until it finishes.
			LoadForm(frm, true);
		}

		/// <summary>
		/// Shared with toolbar button toolStripButton7.
		/// </summary>
		private void tờKhaiGiaCôngNhậpKhẩuToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			frmGCTKNK frm = new frmGCTKNK();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}

		/// <summary>
		/// Shared with toolbar button toolStripButton10.
		/// </summary>
		private void đăngKýHợpĐồngGiaCôngToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmGCHDGC frm = new frmGCHDGC();
			LoadForm(frm, false);
		}

		private void đăngKýPhụLụcHợpĐồngToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmGCPhuLuc frm = new frmGCPhuLuc();
			LoadForm(frm, false);
		}
		/// <summary>
		/// Shared with toolbar button toolStripButton5.
		/// </summary>
		private void tờKhaiGiaCôngXuấtKhẩuToolStripMenuItem1_Click(System.Object sender, System.EventArgs e)
		{
			frmGCTKXK frm = new frmGCTKXK();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}

		private void tờKhaiChuyểnTiếpNhậpToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmGCTKCTN frm = new frmGCTKCTN();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}

		private void tờKhaiGCChuyểnTiếpXuấtToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmGCTKCTX frm = new frmGCTKCTX();
			frm.RefreshForm(true);
			LoadForm(frm, false);
		}

		private void cDanhMụcLoạiSảnPhẩmGiaCôngToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmSysDMGC frm = new frmSysDMGC();
			LoadForm(frm, false);
		}

		/// <summary>
		/// Opens the same appendix form as đăngKýPhụLụcHợpĐồngToolStripMenuItem_Click.
		/// </summary>
		private void toolStripMenuItem8_Click(System.Object sender, System.EventArgs e)
		{
			frmGCPhuLuc frm = new frmGCPhuLuc();
			LoadForm(frm, false);
		}

		private void nạpDữLiệuTừGCCủaHảiQuanToolStripMenuItem_Click(System.Object sender, System.EventArgs e)
		{
			frmGCKetChuyenGC frm = new frmGCKetChuyenGC();
			LoadForm(frm, true);
		}
        /// <summary>
        /// LoadData runs before showing. Clicking the version label on the start panel also reaches
        /// this handler.
        /// </summary>
        private void toolStripMenuItem9_Click(object sender, EventArgs e)
        {
            frmLichSuNangCap frm = new frmLichSuNangCap();
            frm.LoadData();
            LoadForm(frm, false);
        }
        private void ObtnThoat_Click(System.Object sender, System.EventArgs e)
		{
			clsMdiParent.CloseAllChild();
			System.Windows.Forms.Application.Exit();	
		}

		private void toolStripButton1_Click(System.Object sender, System.EventArgs e)
		{
			clsMdiParent.CloseAllChild();
		}

		/// <summary>
		/// Forwards to the menu item, so the button and the F10 menu entry run one handler.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			mCaiDatNgamDinh.PerformClick();
		}
		#endregion

        #region Custom methods
		/// <summary>
		/// Opens objF modally when Dlg is true. Otherwise, if a tab page with the same Name already
		/// exists, it selects that tab and returns without ever showing objF. If no such page
		/// exists, objF becomes an MDI child of this window and is shown.
		/// </summary>
		public void LoadForm(Form objF, bool Dlg)
		{
			if(Dlg)
			{
				objF.ShowDialog();
				return;
			}
			else
			foreach(System.Windows.Forms.TabPage t in this.tabStatus.TabPages)
			{
				// Matching is by Name. Opening the same form type twice therefore reselects the
				// first instance's tab, and the second instance stays unshown.
				if(t.Name == objF.Name)
				{
					tabStatus.SelectTab(t);
					return;
				}
			}
			objF.MdiParent = this;
			objF.Show();
		}
        /// <summary>
        /// Tag starts null, so the first tick writes the prompt and stores 'X', and the next tick
        /// clears both, giving a 300 ms on/off cycle. ReferenceEquals works here because Tag is
        /// only ever assigned these interned string literals.
        /// </summary>
        private void tmCLICKHERE_Tick(object sender, EventArgs e)
        {
            //Turn on or turn off
            if (object.ReferenceEquals(this.menuStrip1.Tag, "X"))
            {
                txtCLICKHERE.Text = "";
                this.menuStrip1.Tag = "";
            }
            else
            {
                txtCLICKHERE.Text = "Bấm vào đây!";
                this.menuStrip1.Tag = "X";
            }
        }
        private void txtCLICKHERE_Click(object sender, EventArgs e)
        {
            // 'INPUT' means no enterprise exists yet. The handler opens the enterprise form and
            // then reruns ClickHere, so the prompt reflects the new data. Any other tag opens the
            // defaults form.
            if (object.ReferenceEquals(txtCLICKHERE.Tag, "INPUT"))
            {
                this.mDoanhNghiepXNK.PerformClick();
                ClickHere();
            }
            else
            {
                this.mCaiDatNgamDinh.PerformClick();
            }
        }
        private void tabStatus_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Any open page switches to the tabbed view: the status strip, the start panel and the
            // support picture are hidden and the tabs are shown.
            if (tabStatus.TabPages.Count > 0)
            {
                statusStrip.Visible = false;
                pnelMAIN.Visible = false;
                pTeamViewer.Visible = false;
                tabStatus.Visible = true;
                var nf = VELBEVIK.Qk.Settings.myMDIMain;
                nForm rf;
                foreach(Form o in nf.MdiChildren)
                {
                    // Every child is cast to nForm, so MDI children must derive from it. Only the
                    // child whose Name matches the selected tab is activated.
                    rf = (VELBEVIK.nForm)o;
                    if(tabStatus.SelectedTab.Name == rf.Name)
                    {
                        rf.Activate();
                    }
                }
                return;
            }
            else
            {
                // With no pages left, the start panel, the status strip and the support picture
                // return.
                statusStrip.Visible = true;
                pTeamViewer.Visible = true;
                pnelMAIN.Visible = true;
                tabStatus.Visible = false;
            }
        }

        public void SendLogToSerVer()
        {
            // Sends only when the service label reads 'Tốt'. Nothing is queued for later
            // otherwise.
            if (txtAISERVICE.Text == "Tốt")
            {
                Thread tr = new Thread(new ThreadStart(this.SEND_LOG));
                tr.Start();
            }
        }
        public void SendToKhaiToSerVer(string maLH)
        {
            // The code goes into the shared field before the worker starts, because SEND_LUONGTK
            // reads it from there.
            xMaLH = maLH;
            Thread tr = new Thread(new ThreadStart(SEND_LUONGTK));
            tr.Start();
        }
        private void contextChangeWindow_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Cycles to the next tab each time the context menu opens. On the last tab the
                // index is out of range and throws, so the catch wraps to tab 0; for example, with
                // 3 tabs and tab 2 selected, tab 0 is chosen. With no tabs both calls throw and
                // nothing happens.
                tabStatus.SelectTab(tabStatus.SelectedIndex + 1);
            }
            catch
            {
                try
                {
                    tabStatus.SelectTab(0);
                }
                catch { }
            }
        }

        private void DonRac()
        {
            // Asks for confirmation and then compacts the database through clsAll.RonRac. Errors
            // are shown with their stack trace and never propagate.
            DialogResult dlr = MessageBoxHelper.Show("Chú thích: Chức năng này sẽ dọn dẹp loại bỏ dữ liệu dư thừa và làm nhỏ cơ sở dữ liệu tới mức đáng kể (bạn có thể so sánh kích thước file DATA.MDF trước và sau khi thực hiện để kiểm chứng) và giúp cho việc lưu dữ liệu gòn gàng hơn. Bạn nên thực hiện động tác này khi cảm thấy file DATA.MDF và DATA_log.LDF phình ra quá lớn. Xin vui lòng nhấn Đồng Ý để bắt đầu!", "VELBEVIK", eButtonType.DongY, eAlertType.CanhBao, Color.Black, Color.White);
            // Only an explicit Yes proceeds. Any other result leaves the data untouched.
            if (dlr == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    clsAll.RonRac();
                }
                catch (Exception ex)
                {
                    MessageBoxHelper.Show("Có lỗi khi dọn dẹp dữ liệu. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Picks the setup prompt from three cases. No rows in SDONVI gives INPUT. Rows present but
        /// fMADV or fMAHQ missing gives CONFIG. Otherwise the prompt is hidden and the blinking
        /// stops. Any error leaves the prompt as it was.
        /// </summary>
        private void ClickHere()
        {
            try
            {
                // COUNT(*) comes back as a value that is converted to int. A result of 0 selects
                // the first-use branch.
                int i = Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SDONVI"));
                if (i == 0)
                {
                    txtCONFIG.Visible = true;
                    txtCLICKHERE.Visible = true;
                    txtCONFIG.Text = "Bạn lần đầu tiên sử dụng phần mềm này?";
                    txtCLICKHERE.Tag = "INPUT";
                    this.tmCLICKHERE.Start();
                }
                else if (string.IsNullOrEmpty(VELBEVIK.Qk.Settings.fMADV) || string.IsNullOrEmpty(VELBEVIK.Qk.Settings.fMAHQ))
                {
                    txtCONFIG.Visible = true;
                    txtCLICKHERE.Visible = true;
                    txtCONFIG.Text = "Bạn chưa thiết lập thông số khai báo?";
                    txtCLICKHERE.Tag = "CONFIG";
                    this.tmCLICKHERE.Start();
                }
                else
                {
                    txtCONFIG.Visible = false;
                    txtCLICKHERE.Visible = false;
                    tmCLICKHERE.Stop();
                }
            }
            catch { }
        }

        /// <summary>
        /// Escapes a text value for use inside a quoted SQL literal.
        /// </summary>
        private static string SqlText(object value)
        {
            // Doubling single quotes keeps the value inside one quoted SQL literal, for example
            // O'Neil becomes O''Neil.
            return Convert.ToString(value).Replace("'", "''");
        }

        //Thông báo
        private void GetThongBao()
        {
            // The fetch runs on its own thread, so Load and the menu click return at once.
            Thread tr = new Thread(new ThreadStart(this.THONGBAO));
            tr.Start();
        }
        /// <summary>
        /// Worker thread. It asks the remote service for an announcement and, when the reply is
        /// non-empty, shows it in a modal dialog. Every exception, including network failures, is
        /// swallowed.
        /// </summary>
        private void THONGBAO()
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                clsNORLELIOService objService = new clsNORLELIOService();
                string s = (string)objService.Send<string>(clsNORLELIOService.GETTHONGBAO);
                if (!string.IsNullOrEmpty(s))
                {
                    frmThongBao fr = new frmThongBao();
                    fr.xThongBao = s;
                    fr.ShowDialog();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Update Luong tờ khai, Lấy trạng thái kết nối NORLELIO, HQ
        /// </summary>
        public  void GetStatus()
        {
            try
            {
                // ClickHere and the registration read run first. Their errors are ignored, so the
                // status check still proceeds.
                ClickHere();
                clsReg.LayThongTinDangKy();                
            }
            catch { }
            string flagTestConnectionFile;
            #region Kiểm tra trạng thái nháy của đồng hồ.
            try
            {
                // A flag file next to the program triggers the version-panel blink. The file is
                // deleted as soon as it is seen, so later calls blink only if the file appears
                // again.
                flagTestConnectionFile = Application.StartupPath + "\\VELBEVIK.blink";
                if (File.Exists(flagTestConnectionFile))
                {
                    File.Delete(flagTestConnectionFile);
                    tmBLINK.Start();
                }
            }
            catch { }
            #endregion

            // The labels show 'detecting...' until UPDATE_LUONGTK overwrites them. tmUPDATE_Tick
            // treats that text like 'Tốt'.
            txtINTERNET.Text = "detecting...";
            txtAISERVICE.Text = "detecting...";
            txtHQSERIVCE.Text = "detecting...";

            txtINTERNET.ForeColor = Color.Blue;
            txtAISERVICE.ForeColor = Color.Blue;
            txtHQSERIVCE.ForeColor = Color.Blue;
            // The network checks run off the UI thread. The title and date below are set at once,
            // before those checks finish.
            Thread tr = new Thread(new ThreadStart(this.UPDATE_LUONGTK));
            tr.Start();
            base.Text = string.Format("NORLELIO.KTX-Portable : Khai bao Hai quan dien tu tu xa (v{0} ngay {1})", VELBEVIK.Qk.Settings.VersionNumber, VELBEVIK.Qk.Settings.VersionDate);
            txtDATE.Text = DateTime.Now.ToString("dd-MM-yyyy");
        }

        /// <summary>
        /// Probes the internet, the remote service and the customs endpoints in turn and writes
        /// each result into its label. When the service is reachable and an enterprise code is set,
        /// it then checks lock and registration state and refreshes the declaration allowance. Any
        /// exception falls back to the LUONG_TK stored in SDONVI.
        /// </summary>
        private void UPDATE_LUONGTK()
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                if (clsService.IsInternetAvailable())
                {
                    txtINTERNET.Text = "Tốt";
                    txtINTERNET.ForeColor = Color.Green;
                }
                else
                {
                    txtINTERNET.Text = "Gián đoạn";
                    txtINTERNET.ForeColor = Color.Red;
                    // The normal internet check failed but a direct connection works, so the
                    // stored proxy address is cleared.
                    if (clsService.IsInternetDirectAvailable())
                        VELBEVIK.Qk.Settings.ktxProxyIP = "";
                }

                // A reachable service also marks the internet as good, overriding the earlier
                // result. The customs check below does the same.
                if (clsService.IsNORLELIOAvailable())
                {
                    txtAISERVICE.Text = "Tốt";
                    txtAISERVICE.ForeColor = Color.Green;
                    txtINTERNET.Text = "Tốt";
                    txtINTERNET.ForeColor = Color.Green;
                }
                else if (txtINTERNET.Text == "Tốt")
                {
                    txtAISERVICE.Text = "Bảo trì";
                    txtAISERVICE.ForeColor = Color.Gray;
                }
                else
                {
                    txtAISERVICE.Text = "Gián đoạn";
                    txtAISERVICE.ForeColor = Color.Red;
                }

                if (clsService.IsHQAvailable())
                {
                    txtHQSERIVCE.Text = "Tốt";
                    txtHQSERIVCE.ForeColor = Color.Green;
                    txtINTERNET.Text = "Tốt";
                    txtINTERNET.ForeColor = Color.Green;
                }
                else if (clsService.IsHQLANAvailable())
                {
                    VELBEVIK.Qk.Settings.ktxHQIP = VELBEVIK.Qk.Settings.ktxHQLAN;
                    txtHQSERIVCE.Text = "Tốt";
                    txtHQSERIVCE.ForeColor = Color.Green;
                    txtINTERNET.Text = "Tốt";
                    txtINTERNET.ForeColor = Color.Green;
                }
                else
                {
                    txtHQSERIVCE.Text = "Gián đoạn";
                    txtHQSERIVCE.ForeColor = Color.Red;
                }

                if (txtAISERVICE.Text == "Tốt" && !string.IsNullOrEmpty(VELBEVIK.Qk.Settings.fMADV))
                {
                    clsNORLELIOService objService = new clsNORLELIOService();
                    bool locked = false;
                    // The reply is parsed as a bool. An unparsable reply leaves locked false.
                    bool.TryParse(objService.Send<string>("005") as string, out locked);
                    if (locked)
                    {
                        // Locked: clears all three activation flags, dates and checksums for this
                        // enterprise, both in SDONVI and in Settings, and then tells the user.
                        clsDalOLE.AffectData("UPDATE SDONVI SET KD_ACTIVE='0',KD_ACTIVE_DATE=NULL,KD_ACTIVE_DATE_CHECKSUM='',SX_ACTIVE='0',SX_ACTIVE_DATE=NULL,SX_ACTIVE_CHECKSUM='',GC_ACTIVE='0',GC_ACTIVE_DATE=NULL,GC_ACTIVE_CHECKSUM='' WHERE MA_DV='" + SqlText(VELBEVIK.Qk.Settings.fMADV) + "'");
                        VELBEVIK.Qk.Settings.ActiveKD = "0";
                        VELBEVIK.Qk.Settings.ActiveGC = "0";
                        VELBEVIK.Qk.Settings.ActiveSX = "0";
                        VELBEVIK.Qk.Settings.ActiveKDSTOP = "";
                        MessageBoxHelper.Show(VELBEVIK.Qk.Settings.fMADV + ": [LOCKED] Mã doanh nghiệp này hiện đang bị tạm khóa chờ khôi phục trạng thái đăng ký. Việc tạm khóa chờ khôi phục trạng thái đăng ký thường do khách hàng thay đổi thời hạn sử dụng phần mềm (hủy giao dịch đã kích hoạt) hoặc do doanh nghiệp không nằm trong diện kiểm soát của Server điều khiển. Bạn vui lòng đăng ký sử dụng lại phần mềm. Mọi quyền lợi của bạn liên quan đến phần mềm vẫn được bảo toàn nguyên vẹn!", eAlertType.BaoLoiMsg);
                    }
                    else
                    {
                        bool registered = false;
                        // registered also stays false on an unparsable reply, which leads to the
                        // re-registration path.
                        bool.TryParse(objService.Send<string>("003") as string, out registered);
                        if (!registered)
                        {
                            MessageBoxHelper.Show(VELBEVIK.Qk.Settings.fMADV + ": [COPYRIGHTS] Trạng thái đăng ký của doanh nghiệp không tồn tại trên Server quản lý. Để bảo vệ quyền lợi của khách hàng khi Server bị lỗi hoặc bị tấn công, chúng tôi sẽ kiểm tra lại Server...Nếu trạng thái Server tốt nghĩa là bạn sẽ phải thực hiện kích hoạt lại phần mềm!", eAlertType.BaoLoiMsg);
                            OmDangKy.PerformClick();
                        }
                        else
                        {
                            try
                            {
                                // The server date is kept as text. If the request fails, today's
                                // local date in long format is used instead.
                                VELBEVIK.Qk.Settings.ToDayOnServer = (string)objService.Send<string>("007");
                            }
                            catch
                            {
                                VELBEVIK.Qk.Settings.ToDayOnServer = DateTime.Today.ToLongDateString();
                            }
                            // The allowance reply is converted to int. A non-numeric reply throws
                            // into the outer catch, which reloads the stored value.
                            int luongTK = Convert.ToInt32(objService.Send<string>("019"));
                            VELBEVIK.Qk.Settings.LuongTK = luongTK;
                            clsDalOLE.AffectData("UPDATE SDONVI SET LUONG_TK='" + luongTK + "' WHERE MA_DV='" + SqlText(VELBEVIK.Qk.Settings.fMADV) + "'");
                        }
                    }
                }
            }
            catch
            {
                try
                {
                    // Fallback reads LUONG_TK from SDONVI. If that also fails, Settings.LuongTK
                    // keeps its previous value.
                    VELBEVIK.Qk.Settings.LuongTK = Convert.ToInt32(clsDalOLE.GetFValue("SELECT LUONG_TK FROM SDONVI WHERE MA_DV='" + SqlText(VELBEVIK.Qk.Settings.fMADV) + "'"));
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds a flat XML fragment from the enterprise name and address, the current error form,
        /// the error message, the learned flag and the computer name, and posts it to the log
        /// endpoint. Failures are silent.
        /// </summary>
        private void SEND_LOG()
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                clsNORLELIOService objService = new clsNORLELIOService();
                StringBuilder xmlLog = new StringBuilder();
                // Free-text values pass through clsAll.XMLAnTiError before they are placed between
                // tags.
                xmlLog.AppendFormat("<TEN_DV>{0}</TEN_DV>", clsAll.XMLAnTiError(VELBEVIK.Qk.Settings.fTENDV));
                xmlLog.AppendFormat("<DIA_CHI>{0}</DIA_CHI>", clsAll.XMLAnTiError(VELBEVIK.Qk.Settings.fDIACHI));
                xmlLog.AppendFormat("<FROM_NAME>{0}</FROM_NAME>", VELBEVIK.Qk.Settings.CurrentErrorFormName);
                xmlLog.AppendFormat("<ERR_MESS>{0}</ERR_MESS>", clsAll.XMLAnTiError(VELBEVIK.Qk.Settings.CurrentErrorMessage));
                xmlLog.AppendFormat("<ERR_LEARN>{0}</ERR_LEARN>", VELBEVIK.Qk.Settings.CurrentErrorLearned);
                xmlLog.AppendFormat("<COMP_NAME>{0}</COMP_NAME>", clsAll.XMLAnTiError(System.Windows.Forms.SystemInformation.ComputerName));
                objService.Send<string>(xmlLog.ToString(), clsNORLELIOService.WRITELOG);
            }
            catch { }
        }
        private void SEND_LUONGTK()
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
                int luongTKCuThe = 0;
                // Reads the count still waiting to be delivered. A missing or non-numeric value
                // parses as 0.
                int.TryParse(clsDalOLE.GetFValue(string.Format("SELECT LUONG_TKMOI FROM SDONVI WHERE MA_DV='{0}'", SqlText(VELBEVIK.Qk.Settings.fMADV))), out luongTKCuThe);
                // Adds the pending count plus this declaration. For example, a stored 2 becomes 3,
                // LuongTK grows by 3, and 3 is the number sent.
                VELBEVIK.Qk.Settings.LuongTK += ++luongTKCuThe;
                clsDalOLE.AffectData(string.Format("UPDATE SDONVI SET LUONG_TK={0} WHERE MA_DV='{1}'", VELBEVIK.Qk.Settings.LuongTK, SqlText(VELBEVIK.Qk.Settings.fMADV)));
                if (string.IsNullOrEmpty(xMaLH)) xMaLH = "ALL";
                clsNORLELIOService objService = new clsNORLELIOService();
                // Content carries the count and the customs-type code. An empty code has already
                // been replaced by ALL just above.
                objService.Content = string.Format("<LUONGTK>{0}</LUONGTK><MA_LH>{1}</MA_LH>", luongTKCuThe, xMaLH);
                bool send = false;
                try
                {
                    // A send exception is logged and treated as not sent.
                    bool.TryParse(objService.Send<string>("018") as string, out send);
                }
                catch (Exception ex)
                {
                    clsAll.WriteLog("Có lỗi khi gửi thông tin tờ khai: Nội dung lỗi" + ex.Message, this.Name, ex.StackTrace);
                }
                if (!send)
                {
                    // Not delivered: the incremented count is stored, so the next call sends it
                    // together with the new declaration.
                    clsDalOLE.AffectData(string.Format("UPDATE SDONVI SET LUONG_TKMOI={0} WHERE MA_DV='{1}'", luongTKCuThe, SqlText(VELBEVIK.Qk.Settings.fMADV)));
                }
                else
                {
                    // Delivered: a count above 1 means a pending value was stored, so the column
                    // is reset to 0. A count of 1 means the column was already 0 or unreadable.
                    if (luongTKCuThe > 1)
                        clsDalOLE.AffectData(string.Format("UPDATE SDONVI SET LUONG_TKMOI=0 WHERE MA_DV='{0}'", SqlText(VELBEVIK.Qk.Settings.fMADV)));
                    StringBuilder xml2 = new StringBuilder();
                    // Takes the two characters at positions 1 and 2 of fMAHQ, so X12Y gives 12. A
                    // code shorter than three characters throws, and the outer catch ends the
                    // method.
                    xml2.AppendFormat("<MA_CUCHQ>{0}</MA_CUCHQ>", VELBEVIK.Qk.Settings.fMAHQ.Substring(1, 2));
                    xml2.AppendFormat("<IP_KDT>{0}</IP_KDT>", VELBEVIK.Qk.Settings.ktxHQIP);
                    xml2.AppendFormat("<KDT_SERVICE>KDTService/KDTService.asmx</KDT_SERVICE>");
                    xml2.AppendFormat("<IS_DEFAULT>1</IS_DEFAULT>");
                    xml2.AppendFormat("<CHUANMOI>0</CHUANMOI>");
                    objService.Send<string>(xml2.ToString(), "012");
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Archives DATA.MDF with the extractor tool and places the archive, base64-encoded, in
        /// Content together with the escaped error text. It then deletes the archive and the tool
        /// and starts the send. objService_Sent reports the outcome, and this method returns false
        /// on every path.
        /// </summary>
        private bool SendDataFile(string ErrorDesc)
        {
            try
            {
                string f2 = System.Windows.Forms.Application.StartupPath;
                // When the program runs from a network share (a path starting with two
                // backslashes), the archive is written to TEMP_DIR instead of the program folder.
                if (System.Windows.Forms.Application.StartupPath.Substring(0, 2).Equals(@"\\", StringComparison.CurrentCultureIgnoreCase))
                    f2 = VELBEVIK.Qk.Settings.TEMP_DIR;
                string fileEx = clsAll.GetExtractor();
                string fileDat2 = Path.Combine(f2, "DATA.rar");
                string command2 = string.Format(@"{0} a -pARCHIVE_PASSWORD -o+ -ep ""{1}"" ""{2}""", fileEx, fileDat2, Path.Combine(System.Windows.Forms.Application.StartupPath, "DATA.MDF"));
                // Runs hidden and waits up to 100000 ms for the archiver to exit before the
                // archive is read.
                Microsoft.VisualBasic.Interaction.Shell(command2, Microsoft.VisualBasic.AppWinStyle.Hide, true, 100000);

                //Gui Data hien hanh sang Server
                clsNORLELIOService objService = new clsNORLELIOService();
                // The whole archive is held in memory as one base64 string.
                objService.Content = string.Format("<DATA_FILE>{0}</DATA_FILE><ERROR_DESC>{1}</ERROR_DESC>", Convert.ToBase64String(File.ReadAllBytes(fileDat2)), clsAll.XMLAnTiError(ErrorDesc));
                File.Delete(fileDat2);
                File.Delete(fileEx);
                // Sent is subscribed before the send call, so its completion reaches
                // objService_Sent.
                objService.Sent += new VELBEVIK.clsNORLELIOService.SendEventHandler(objService_Sent);
                objService.Send<string>(clsNORLELIOService.UPLOADDATAFILE, true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi gửi dữ liệu. Nội dung lỗi: " + ex.Message, "All", ex.StackTrace);
            }
            return false;
        }

        private void objService_Sent(object sender, NORLELIOService.SendCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                bool kq = false;
                string s = e.Result;
                // Success needs no error and a result that parses to true. A false or non-boolean
                // reply falls through to the error message showing the raw result.
                if (bool.TryParse(s, out kq) && kq)
                {
                    clsAll.ShowFlashMess("Gửi thành công!", 4, true);
                    return;
                }
            }
            MessageBoxHelper.Show("Có lỗi khi gửi dữ liệu. Nội dung lỗi: " + (e.Error != null ? e.Error.Message : e.Result), this.Name, e.Error != null ? e.Error.StackTrace : string.Empty);
        }

        /// <summary>
        /// Returns the server's version number when it is higher than the running one, 0 when it is
        /// not, and -1 when the service is unreachable or the reply fails. For example, with local
        /// 120, a server reply of 125 returns 125 and a reply of 120 returns 0.
        /// </summary>
        private int CheckNewVersion()
        {
            try
            {
                if (clsService.IsNORLELIOAvailable())
                {
                    clsNORLELIOService objService = new clsNORLELIOService();
                    int v = Convert.ToInt32(objService.Send<string>(clsNORLELIOService.GETVERSION));
                    if (v > VELBEVIK.Qk.Settings.VersionNumber)
                        return v;
                    else return 0;
                }
            }
            catch { }
            return -1;
        }

        /// <summary>
        /// Requests the new build only when the service is reachable. objService_SentDown unpacks
        /// it. Errors before the send are ignored.
        /// </summary>
        private void DownloadEXE()
        {
            try
            {
                if (clsService.IsNORLELIOAvailable())
                {
                    clsNORLELIOService objService = new clsNORLELIOService();
                    objService.Sent += new VELBEVIK.clsNORLELIOService.SendEventHandler(objService_SentDown);
                    objService.Send<string>(clsNORLELIOService.DOWNLOAD, true);
                }
            }
            catch { }
        }

        private void objService_SentDown(object sender, NORLELIOService.SendCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    string fileEx = clsAll.GetExtractor();
                    // The archive name comes from the running assembly. For an assembly named App,
                    // it writes App.RAR and extracts App.exe.NEW into the program folder,
                    // overwriting any earlier copy.
                    string fileDat2 = Path.Combine(System.Windows.Forms.Application.StartupPath, string.Format("{0}.RAR", Assembly.GetExecutingAssembly().GetName().Name));
                    File.WriteAllBytes(fileDat2, Convert.FromBase64String(e.Result));
                    string command2 = string.Format(@"{0} e -ep ""{1}"" {3}.exe.NEW ""{2}"" /o+", fileEx, fileDat2, System.Windows.Forms.Application.StartupPath, Assembly.GetExecutingAssembly().GetName().Name);
                    Microsoft.VisualBasic.Interaction.Shell(command2, Microsoft.VisualBasic.AppWinStyle.Hide, true, 100000);
                    File.Delete(fileDat2);
                    // Only a download started from the manual update check shows a message. The
                    // background download from UPDATE_START leaves hienThiMsg false and stays
                    // silent.
                    if (hienThiMsg)
                    {
                        #region Xu ly luong UIKhong dong bo
                        // The completion may arrive off the UI thread, so the message goes through
                        // Invoke when that is needed.
                        if (this.InvokeRequired)
                        {
                            this.Invoke(new MethodInvoker(() =>
                            {
                                clsAll.ShowFlashMess("Đã download được phiên bản mới!", 5, true);
                            }));
                        }
                        else
                        {
                            clsAll.ShowFlashMess("Đã download được phiên bản mới!", 5, true);
                        }
                        
                        #endregion Xu ly UI Update                        
                        // Reset so that a later background download stays silent.
                        hienThiMsg = false;
                    }
                }
                else
                {
                    MessageBoxHelper.Show("Có lỗi khi tải phiên bản mới. Nội dung lỗi: " + e.Error.Message, this.Name, e.Error.StackTrace);
                }
            }
            catch { }
        }

        private void tmUPDATE_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the 20 s timer one-shot. The sync runs only while the service
            // label is good or still detecting, so the designer's '--' text skips it.
            tmUPDATE.Stop();
            if (txtAISERVICE.Text == "Tốt" || txtAISERVICE.Text == "detecting...")
            {
                System.Threading.Thread tr = new System.Threading.Thread(new System.Threading.ThreadStart(UPDATE_START));
                tr.Start();
            }
        }
        /// <summary>
        /// Background sync. It downloads a newer build if there is one, then pulls the error,
        /// question and history libraries from the service, each from the highest local STT onward,
        /// and inserts the returned rows over one shared connection. UI updates go through Invoke.
        /// Any exception silently abandons the rest.
        /// </summary>
        private void UPDATE_START()
        {
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Windows.Forms.Application.CurrentCulture;
            if (CheckNewVersion() > 0)
                DownloadEXE();
            try
            {
                clsNORLELIOService objService = new clsNORLELIOService();
                // The Access SWITCH returns 0 when the table is empty (MAX is null) and MAX(STT)
                // otherwise; rows numbered 1 to 57 give 57, which becomes FROMINDEX.
                string i = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(STT))=TRUE,0,ISNULL(MAX(STT))=FALSE,MAX(STT)) AS STT FROM SAIERROR");
                string j = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(STT))=TRUE,0,ISNULL(MAX(STT))=FALSE,MAX(STT)) AS STT FROM SAIHISTORY");
                string k = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(STT))=TRUE,0,ISNULL(MAX(STT))=FALSE,MAX(STT)) AS STT FROM SAIQUESTION");
                if (string.IsNullOrEmpty(i))
                    i = "0";
                if (string.IsNullOrEmpty(k))
                    k = "0";
                if (string.IsNullOrEmpty(j))
                    j = "0";
                objService.Content = string.Format("<FROMINDEX>{0}</FROMINDEX>", i);
                DataSet ds = objService.Send<DataSet>(clsNORLELIOService.GETERRORLIB) as DataSet;
                string m = string.Empty;
                // Table 0, row 0 carries the control fields. MESSAGE is optional and feeds the
                // marquee text.
                if (ds.Tables[0].Columns.Contains("MESSAGE"))
                {
                    m = ds.Tables[0].Rows[0]["MESSAGE"].ToString();
                }
                string language = ds.Tables[0].Rows[0]["UPDATE_ERROR_LIB"].ToString();
                this.Invoke(new MethodInvoker(() => txtMAQEE.Text = m));
                OleDbConnection myCon;
                myCon = clsConn.getConnOLE();
                try
                {
                // A flag of 2 wipes the local table before the returned rows are inserted, so the
                // library is replaced instead of appended to.
                if (language == "2")
                    clsDalOLE.AffectData("DELETE * FROM SAIERROR", myCon);
                #region Học lỗi
                // Rows arrive in a second table. A reply with only one table inserts nothing.
                if (ds.Tables.Count == 2 && ds.Tables[1].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        // Each row bumps the counter on the UI thread before its insert.
                        this.Invoke(new MethodInvoker(() => txtSyncNo.Text = Convert.ToString(Convert.ToInt32(txtSyncNo.Text) + 1)));
                        clsDalOLE.AffectData("INSERT INTO SAIERROR(STT,DB_TYPE,FORM_NAME,CLICK_NAME,DEF_BEFOR,DEF_APTER,REASON,TODO) VALUES('" + SqlText(dr["STT"]) + "','" + SqlText(dr["DB_TYPE"]) + "','" + SqlText(dr["FORM_NAME"]) + "','" + SqlText(dr["CLICK_NAME"]) + "','" + SqlText(dr["DEF_BEFOR"]) + "','" + SqlText(dr["DEF_APTER"]) + "','" + SqlText(dr["REASON"]) + "','" + SqlText(dr["TODO"]) + "')", myCon);
                    }
                }
                objService.Content = string.Format("<FROMINDEX>{0}</FROMINDEX>", k);
                ds = objService.Send<DataSet>(clsNORLELIOService.GETQUESTIONLIB) as DataSet;
                string update_ques = ds.Tables[0].Rows[0]["UPDATE_QUESTION_LIB"].ToString();
                // Same replace-or-append rule for the question library, driven by its own flag.
                if (update_ques == "2")
                    clsDalOLE.AffectData("DELETE * FROM SAIQUESTION", myCon);
                if (ds.Tables.Count == 2 && ds.Tables[1].Rows.Count > 0)
                {
                    // The sync labels become visible only for question and history rows, not for
                    // error rows.
                    this.Invoke(new MethodInvoker(() => { this.txtAiSync.Visible = true; this.txtSyncNo.Visible = true; }));
                    foreach (DataRow dr in ds.Tables[1].Rows)
                    {
                        this.Invoke(new MethodInvoker(() => this.txtSyncNo.Text = Convert.ToString(Convert.ToInt32(this.txtSyncNo.Text) + 1)));
                        string cmd = string.Format("INSERT INTO SAIQUESTION(STT,MA_DV,LINH_VUC,QUESTION,ANSWER) VALUES('{0}','{1}','{2}','{3}','{4}')",
                            SqlText(dr["STT"]), SqlText(dr["MA_DV"]), SqlText(dr["LINH_VUC"]), SqlText(dr["QUESTION"]), SqlText(dr["ANSWER"]));
                        clsDalOLE.AffectData(cmd, myCon);
                    }
                }
                #endregion
                objService.Content = string.Format("<FROMINDEX>{0}</FROMINDEX>", j);
                ds = objService.Send<DataSet>(clsNORLELIOService.GETHISTORYLIB) as DataSet;
                string language3 = ds.Tables[0].Rows[0]["UPDATE_HISTORY"].ToString();
                // Same replace-or-append rule for the history library.
                if (language3 == "2")
                    clsDalOLE.AffectData("DELETE * FROM SAIHISTORY", myCon);
                if (ds.Tables.Count == 2 && ds.Tables[1].Rows.Count > 0)
                {
                    this.Invoke(new MethodInvoker(() => { txtAiSync.Visible = true; txtSyncNo.Visible = true; }));
                    foreach (System.Data.DataRow dr in ds.Tables[1].Rows)
                    {
                        this.Invoke(new MethodInvoker(() => txtSyncNo.Text = Convert.ToString(Convert.ToInt32(txtSyncNo.Text) + 1)));
                        clsDalOLE.AffectData("INSERT INTO SAIHISTORY(STT,VER_NO,VER_DATE,VER_DESC) VALUES('" + SqlText(dr["STT"]) + "','" + SqlText(dr["VER_NO"]) + "','" + SqlText(dr["VER_DATE"]) + "','" + SqlText(dr["VER_DESC"]) + "')", myCon);
                    }
                }
                // A red counter marks that all three libraries were processed.
                this.Invoke(new MethodInvoker(() => txtSyncNo.ForeColor = System.Drawing.Color.Red));
                }
                finally
                {
                    // The connection is closed even when an insert fails, and the outer catch then
                    // swallows the error.
                    myCon.Close();
                }
            }
            catch
            {
            }
        }

        private void xTruyềnDữLiệuQuaInternetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the transfer form modally through LoadForm.
            frmKDTruyenDL objF = new frmKDTruyenDL();
            LoadForm(objF, true);
        }
        #endregion
        #region UI for check update
        private void txtVERSION_Click(object sender, EventArgs e)
        {
            // Clicking the version label opens the upgrade history through its menu item.
            OoolStripMenuItem9.PerformClick();
        }
        private void tmBLINK_Tick(object sender, EventArgs e)
        {
            // Each 80 ms tick flips the panel's visibility and paints the version labels red with
            // a click prompt, until txtVERSION_MouseEnter stops it.
            this.panel1.Visible = !panel1.Visible;
            panel1.BackColor = Color.Red;
            txtVERSION.ForeColor = Color.Red;
            txtVERDATE.ForeColor = Color.Red;
            txtVERDATE.Text = "Bấm vào đây!";
        }

        private void txtVERSION_MouseEnter(object sender, EventArgs e)
        {
            // Stops the blinking and leaves the panel visible, so it never ends in a hidden state.
            tmBLINK.Stop();
            panel1.Visible = true;
        }

        private void tmMarquee_Tick(object sender, EventArgs e)
        {
            // Switches from the 30 s start delay to 20 ms steps on the first tick.
            tmMarquee.Interval = 20;
            if (!string.IsNullOrEmpty(txtMAQEE.Text))
            {
                // Moves 2 px per tick. With a label 200 px wide, Left drops to -202, the test is
                // true and the label jumps back to 630 at the right edge.
                txtMAQEE.Left -= 2;
                if (txtMAQEE.Left * -1 > txtMAQEE.Size.Width)
                {
                    txtMAQEE.Left = 630;
                }
            }
            else
            {
                // An empty message stops the timer, and nothing restarts it here.
                tmMarquee.Stop();
            }
        }

        #endregion
        private void mSXXK_Click(object sender, EventArgs e)
        {
            frmSXKetChuyenSXECUS objF = new frmSXKetChuyenSXECUS();
            // Modal, so the import completes before other menus are used.
            LoadForm(objF, true);
        }

        private void mGC_Click(object sender, EventArgs e)
        {
            frmGCKetChuyenGCECUS objF = new frmGCKetChuyenGCECUS();
            LoadForm(objF, true);
        }
        #region Chung cho ca ban

        private void OCheck4Update_Click(object sender, EventArgs e)
        {
            // Maps CheckNewVersion's result: 0 means already current, -1 means it could not check,
            // and anything higher is the new version offered for download.
            int i = this.CheckNewVersion();
            switch (i)
            {
                case 0:
                    {
                        MessageBoxHelper.Show("Phiên bản bạn đang dùng là phiên bản mới nhất của chương trình NORLELIO.KTX.", VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongY, eAlertType.ThongTin);
                        break;
                    }
                case -1:
                    {
                        MessageBoxHelper.Show("Hiện tại không thể kiểm tra phiên bản mới. Bạn hảy kiểm tra lại đường truyền Internet.", VELBEVIK.Qk.Settings.lThongBao, eButtonType.DongY, eAlertType.CanhBao);
                        break;
                    }
                default:
                    {
                        DialogResult dlr = MessageBoxHelper.Show("Hiện tại đã có phiên bản nâng cấp mới (V" + i + ").\nBạn có muốn nâng cấp không?", VELBEVIK.Qk.Settings.lThongBao, eButtonType.CoKhong, eAlertType.HoiDap);
                        if (dlr == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Set before DownloadEXE, so the completion handler shows a success
                            // message.
                            hienThiMsg = true;
                            DownloadEXE();
                        }
                        break;
                    }
            }

        }

        private void OoolStripMenuItem10_Click(object sender, EventArgs e)
        {
            frmFeedBackSend fr = new frmFeedBackSend();
            LoadForm(fr, false);
        }

        private void OtoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            frmFeedBackLibrary fr = new frmFeedBackLibrary();
            LoadForm(fr, false);
        }
        private void OSenData4CheckError_Click(object sender, EventArgs e)
        {
            // The data is sent from the dialog's Saving event, which passes the entered text to
            // SendDataFile.
            frmInputContent frm = new frmInputContent("NỘI DUNG LỖI MUỐN KIỂM TRA", "&Gửi");
            // Showing is skipped if the form is already disposed right after construction.
            if (!frm.IsDisposed)
            {
                frm.Saving += new frmInputContent.SavingEventHandler(objF_Saving);
                LoadForm(frm, true);
            }
        }
        private void objF_Saving(object sender, string e)
        {
            SendDataFile(e);
        }
        private void OXemHuongDanLoi_Click(object sender, EventArgs e)
        {
            frmErrorAnswers frm = new frmErrorAnswers();
            if (!frm.IsDisposed)
            {               
                LoadForm(frm, false);
            }
        }
        #endregion

        private void lblCheck_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Opens the fixed web address with the default handler. Any failure is ignored.
                System.Diagnostics.Process.Start("http://vendor.example");
            }
            catch{}
        }

        private void lblGopY_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmFeedBackSend fr = new frmFeedBackSend();
                LoadForm(fr, false);
            }
            catch { }
        }

        private void lblDSGopY_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                frmFeedBackLibrary fr = new frmFeedBackLibrary();
                LoadForm(fr, false);
            }
            catch { }
        }
        #endregion

        private void mnuBaoCaoNPLTonSX_Click(object sender, EventArgs e)
        {
            frmSXDanhSachNPLTon objF = new frmSXDanhSachNPLTon();
            // Same disposed check as the other report forms before LoadForm.
            if (!objF.IsDisposed)
            {
                LoadForm(objF, false);
            }
        }

        private void mnuBaoCaoNPLTonGC_Click(object sender, EventArgs e)
        {
            frmGCDanhSachNPLTon objF = new frmGCDanhSachNPLTon();
            if (!objF.IsDisposed)
            {
                LoadForm(objF, false);
            }
        }

        private void OThongBao_Click(object sender, EventArgs e)
        {
            // Same background announcement fetch as at load.
            GetThongBao();
        }
        /// <summary>
        /// Goi teamviewer bang chuong trinh tu control pictureBox
        /// pTeamViewer
        /// </summary>
        private void pTeamViewer_Click(object sender, EventArgs e)
        {
            // Runs the bundled support program from the program folder without waiting for it. If
            // the file is absent, a fallback form opens as an MDI child instead.
            string tvPath = Path.Combine(Application.StartupPath, "TeamViewer_HoTroNhanh.exe");
            if (File.Exists(tvPath))
            {
                Microsoft.VisualBasic.Interaction.Shell(tvPath, Microsoft.VisualBasic.AppWinStyle.NormalFocus, false, 100000);
            }
            else
            {
                frmTeamViewer objF = new frmTeamViewer();
                if (!objF.IsDisposed)
                {
                    LoadForm(objF, false);
                }
            }
        }
        
        private void nạpDữLiệuTừECUSKDCủaTCHQToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmKDKetChuyenKDECUS objF = new frmKDKetChuyenKDECUS();
            // Modal import form, opened like the two other menu import handlers.
            LoadForm(objF, true);
        }
    }
}
