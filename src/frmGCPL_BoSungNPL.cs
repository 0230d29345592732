/*
 * Edits the GC_SNPL rows that belong to one contract appendix, selected by ouPKHD.HD_ID,
 * ouPKHD.PK_ID and the fixed code 'N01'. Load applies number formats and edit rights, then
 * RefreshForm fills the grid from the database. Save checks every row, rejects codes already held
 * by another appendix of the same contract, and writes all rows in one transaction, matching
 * stored rows by the hidden MA_NPLCU column. Delete acts on the database at once, outside that
 * transaction. Print fills an Excel template copied into the temp folder; ouPKHD, ouHDGC and
 * CanEdit must be set before the form loads.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using System.IO;

using VELBEVIK.Qk;

namespace VELBEVIK
{
	/// <summary>
	/// Modal dialog that reports a successful save as DialogResult.Yes and closing as
	/// DialogResult.No.
	/// </summary>
	public class frmGCPL_BoSungNPL : nForm
	{
		/// <summary>
		/// When false, a save with at least one data row also inserts a GC_DPHULUC_NOIDUNG record
		/// before the rows; nothing in this form changes it.
		/// </summary>
		public bool isSaveND;
	
		private System.ComponentModel.IContainer components;

		private nGroupBox nGroupBox3;
		internal nDataGridView grdListData;
		private ctrSmProgress prgPrss;
        private nLabelTitle nLabelTitle1;
		private nButton btnCLOSE;
		private nButton btnCHOSE;
		private ContextMenuStrip contextGlobal;
		private ToolStripMenuItem mF8;
		private DataGridViewTextBoxColumn MA_NPLCU;
		private DataGridViewTextBoxColumn MA_NPL;
		private DataGridViewTextBoxColumn TEN_NPL;
		private DataGridViewTextBoxColumn MA_HS;
		private DataGridViewComboBoxColumn TEN_DVT;
		private DataGridViewTextBoxColumn SL_DK;
		private DataGridViewTextBoxColumn DON_GIA;
        private nButton btnIN;
        private ToolStripMenuItem mF7;

		/// <summary>
		/// Read only by the print routine, for the sheet header.
		/// </summary>
		public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();
        /// <summary>
        /// Supplies HD_ID and PK_ID to every query here, so it must be filled before Load runs
        /// RefreshForm.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();
        /// <summary>
        /// Read once at Load; it does not affect an already loaded form.
        /// </summary>
        public bool CanEdit = true;

		public frmGCPL_BoSungNPL()
		{
			InitializeComponent();
		}

		private void frmGCPL_BoSungNPL_Load(object sender, System.EventArgs e)
		{
			// Decimal places come from Settings, and the same formatted text is parsed back when
			// printing; NullValue shows empty cells as 0.
			this.grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            this.grdListData.Columns["SL_DK"].DefaultCellStyle.NullValue = "0";
            this.grdListData.Columns["DON_GIA"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            this.grdListData.Columns["DON_GIA"].DefaultCellStyle.NullValue = "0";
			
			grdListData.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            mF8.Enabled = CanEdit;
			// With adding allowed the grid keeps a trailing new-row placeholder, which is why the
			// save loops stop at RowCount-1.
			grdListData.AllowUserToAddRows = CanEdit;
			RefreshForm();
		}
		
		#region Navigation

		private void btnCHOSE_Click(object sender, EventArgs e)
		{
			clsPrivate.ProgressMe(this.prgPrss,50);
			this.grdListData.RefreshEdit();
			//Kiem tra truong
			bool bNotRight = false;
			// Checks every data row before stopping, so all incomplete rows get coloured in one
			// pass.
			for (int i = 0; i < grdListData.RowCount-1; i++)
			{
				// A row fails if code, name, unit or quantity is empty, or if the quantity
				// converts to 0.
				if (string.IsNullOrEmpty(this.grdListData.Rows[i].Cells["MA_NPL"].Value.ToString()) || 
                    string.IsNullOrEmpty(this.grdListData.Rows[i].Cells["TEN_NPL"].Value.ToString()) ||
                    string.IsNullOrEmpty(this.grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString()) ||
                    string.IsNullOrEmpty(this.grdListData.Rows[i].Cells["SL_DK"].Value.ToString()) ||
                    Convert.ToDecimal(this.grdListData.Rows[i].Cells["SL_DK"].Value) == 0)
				{
					bNotRight = true;
					this.grdListData.Rows[i].DefaultCellStyle.BackColor = Color.MistyRose;
				}
				else
				{
					// A code already stored for this contract under a different appendix (PK_IDBS
					// differs) stops the save at the first match; rows of this appendix are
					// excluded so saving twice does not clash with itself.
					if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + this.grdListData.Rows[i].Cells["MA_NPL"].Value.ToString().Replace("'", "''") + "' AND PK_IDBS<>" + ouPKHD.PK_ID))
					{
						this.grdListData.Rows[i].DefaultCellStyle.BackColor = Color.Yellow;
					    MessageBoxHelper.Show("Mã Nguyên phụ liệu '" + this.grdListData.Rows[i].Cells["MA_NPL"].Value.ToString() + "' đã tồn tại trong danh mục, xin vui lòng đổi mã khác!",eAlertType.CanhBao);
						return;
					}
					else
					{
						this.grdListData.Rows[i].DefaultCellStyle.BackColor = Color.White;
					}
				}
			}
			// The write phase runs only when no row failed the checks above.
			if (bNotRight)
			{
			    MessageBoxHelper.Show("Một số dòng chưa nhập đủ thông tin hoặc lượng đăng ký bằng 0, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
				return;
			}

			// All writes share this connection and transaction, so one failed row rolls back the
			// whole list.
			System.Data.OleDb.OleDbConnection conn=clsConn.getConnOLE();
			System.Data.OleDb.OleDbTransaction trans = conn.BeginTransaction();
			try
			{
				//DSKB
				if (!this.isSaveND & grdListData.RowCount>1)
					clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'N01','NL','BS')", conn, trans);

                // scu is the code the row had when loaded; a row with no stored match is inserted
                // and a matched one updated. Example: a row loaded as 'A1' and renamed 'A2' gives
                // scu='A1', finds the stored row, and the UPDATE sets MA_NPL='A2' where
                // MA_NPL='A1'.
                string scu;
                // One object is reused for every row; each field is overwritten before it is used.
                clsObject.objNPLGC ouData = new clsObject.objNPLGC();
				for (int i = 0; i < grdListData.RowCount-1; i++)
				{
                    scu = grdListData.Rows[i].Cells["MA_NPLCU"].Value.ToString().Replace("'", "''");

                    ouData.HD_ID = ouPKHD.HD_ID;
                    ouData.MA_NPL = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_NPL"].Value.ToString());
                    ouData.TEN_NPL = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_NPL"].Value.ToString());
                    ouData.MA_HS = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["MA_HS"].Value.ToString());
                    // The unit cell holds the MA_DVT code because the combo column's ValueMember
                    // is MA_DVT.
                    ouData.MA_DVT = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString().Replace("'", "''");
					
                    ouData.SL_DK = grdListData.Rows[i].Cells["SL_DK"].Value.ToString().Replace("'", "''");
                    ouData.DON_GIA = clsAll.ChongLoiNull(grdListData.Rows[i].Cells["DON_GIA"].Value.ToString().Replace("'", "''"));
					
                    ouData.PK_IDBS = ouPKHD.PK_ID;
                    ouData.MA_LPKBS = "N01";

                    // Existence is keyed on contract, original code, this appendix and 'N01'.
                    if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_SNPL WHERE HD_ID=" + ouData.HD_ID + " AND MA_NPL='" + scu + "' AND PK_IDBS=" + ouData.PK_IDBS + " AND MA_LPKBS='N01'"))
					{
                        clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA,PK_IDBS,MA_LPKBS) VALUES ('" + ouData.HD_ID + "','" + ouData.MA_NPL + "','" + ouData.TEN_NPL + "','" + ouData.MA_HS + "','" + ouData.MA_DVT + "','" + ouData.SL_DK + "','" + ouData.DON_GIA + "','" + ouData.PK_IDBS + "','" + ouData.MA_LPKBS + "')", conn, trans);
					}
					else
					{
                        // The update matches on contract and original code only.
                        clsDalOLE.AffectData("UPDATE GC_SNPL SET MA_NPL='" + ouData.MA_NPL + "',TEN_NPL='" + ouData.TEN_NPL + "',MA_HS='" + ouData.MA_HS + "',MA_DVT='" + ouData.MA_DVT + "',SL_DK='" + ouData.SL_DK + "',DON_GIA='" + ouData.DON_GIA + "' WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + scu + "'", conn, trans);
					}
				}

				// Reached only when every row was written without an exception.
				trans.Commit();
			}
			catch(Exception Err)
			{
				// On failure everything is rolled back, and the message text chooses between the
				// conflict, duplicate and generic reports; the form stays open.
				trans.Rollback();
				conn.Close();
				if (Err.Message.Contains("conflicted"))
					clsAll.ShowGlobalConflict("một trong các mã nguyên phụ liệu trong danh sách",Err,false);
				else if (Err.Message.Contains("Violation"))
					clsAll.ShowGlobalDuplicate(Err);
				else if (Err.Message.Contains("duplicate"))
					clsAll.ShowGlobalDuplicate(Err);
				else
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + Err.Message, this.Name, Err.StackTrace);

				return;
			}
			conn.Close();
            // Setting DialogResult closes the modal form and tells the caller the save succeeded.
            this.DialogResult = DialogResult.Yes;
		}

        private void btnIN_Click(object sender, EventArgs e)
        {
            // m is the number of rows to print. Editable: 3 data rows give RowCount 4 with the
            // placeholder, so m=3. Read-only: no placeholder, RowCount 3, so m is raised to 3.
            int m = this.grdListData.RowCount - 1;
            if (grdListData.ReadOnly)
                m += 1;
            Excel.Application oXL = this.GetExcelApp();
            // Returns without printing when no Excel application is obtained.
            if (oXL == null) return;

            //Group 3
            try
            {
                // Excel stays hidden while the sheet is filled.
                oXL.Visible = false;
                
                // A failure to create the temp folder is ignored; it surfaces later when the
                // template is copied.
                try { Directory.CreateDirectory (Settings.TEMP_DIR);} catch { }
                // A new ID per print keeps each copy of the template under a distinct file name.
                string sFilePath = Path.Combine(Settings.TEMP_DIR, "Print-" + clsSecurity.MakeID() + ".xls");
                clsPrivate.ExtractXLS("GC_SNPL.XLS", sFilePath);
                
                object oMiss = System.Reflection.Missing.Value;
                Excel.Workbook oOriBook = oXL.Workbooks.Open(sFilePath, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss, oMiss);

                // All output goes to the worksheet named GCSNPL in the template.
                Excel.Worksheet oSheet = oOriBook.Worksheets["GCSNPL"] as Excel.Worksheet;
                //Header
                oSheet.get_Range("B3", "B3").Value2 = "Hợp đồng gia công số: " + this.ouHDGC.SO_HD;
                oSheet.get_Range("E3", "E3").Value2 = "Ngày: " + this.ouHDGC.NGAY_KY;
                oSheet.get_Range("G3", "G3").Value2 = "Thời hạn: " + this.ouHDGC.NGAY_HH;
                oSheet.get_Range("B5", "B5").Value2 = "Bên thuê gia công: " + this.ouHDGC.BEN_THUE;
                oSheet.get_Range("E5", "E5").Value2 = "Địa chỉ: " + this.ouHDGC.DIA_CHI;
                oSheet.get_Range("B6", "B6").Value2 = "Bên nhận gia công: " + Settings.fTENDV;
                oSheet.get_Range("E6", "E6").Value2 = "Địa chỉ: " + Settings.fDIACHI;
                oSheet.get_Range("B8", "B8").Value2 = "Đơn vị Hải quan làm thủ tục: " + Settings.fTENHQ;
                //Grooup 4
                int nRowBegin = 11;
                // Line total is price times quantity, both parsed from the formatted cell text;
                // for example price 2.5 and quantity 4 give 10.
                decimal dThanhTien;
                int i=0;
                for (i = 0; i < m; i++)
                {
                    // Data starts at sheet row 12 because nRowBegin starts at 11 and is raised
                    // before each write, so after the loop it equals 11 plus the rows printed.
                    nRowBegin += 1;

                    dThanhTien = Convert.ToDecimal(grdListData.Rows[i].Cells["DON_GIA"].FormattedValue.ToString()) * Convert.ToDecimal(grdListData.Rows[i].Cells["SL_DK"].FormattedValue.ToString());

                    string sLOAI_NPL = "Nguyên liệu";

                    oSheet.get_Range("A" + nRowBegin, "A" + nRowBegin).Value2 = i + 1;
                    oSheet.get_Range("B" + nRowBegin, "B" + nRowBegin).Value2 = grdListData.Rows[i].Cells["TEN_NPL"].Value.ToString();
                    oSheet.get_Range("C" + nRowBegin, "C" + nRowBegin).Value2 = grdListData.Rows[i].Cells["MA_NPL"].Value.ToString();
                    oSheet.get_Range("D" + nRowBegin, "D" + nRowBegin).Value2 = grdListData.Rows[i].Cells["TEN_DVT"].Value.ToString();
                    oSheet.get_Range("E" + nRowBegin, "E" + nRowBegin).Value2 = grdListData.Rows[i].Cells["SL_DK"].Value.ToString();
                    oSheet.get_Range("F" + nRowBegin, "F" + nRowBegin).Value2 = dThanhTien.ToString();
                    oSheet.get_Range("G" + nRowBegin, "G" + nRowBegin).Value2 = sLOAI_NPL;
                }

                // Inner horizontal lines are only drawn for two or more printed rows; the outer
                // box below is always drawn from A12 to the last data row.
                if (nRowBegin > 12)
                    oSheet.get_Range("A12", "I" + nRowBegin).Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "I" + nRowBegin).Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "I" + nRowBegin).Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "I" + nRowBegin).Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
                oSheet.get_Range("A12", "I" + nRowBegin).Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
               
                //Group 5
                oSheet.get_Range("F" + (nRowBegin + 3), "F" + (nRowBegin + 3)).Value2 = "Ngày " + DateTime.Today.Day + " tháng " + DateTime.Today.Month + " năm " + DateTime.Today.Year;
                // The signature block sits three to five rows below the last data row, each line
                // merged across F to H and centred.
                oSheet.get_Range("F" + (nRowBegin + 4), "F" + (nRowBegin + 4)).Value2 = "Giám đốc doanh nghiệp";
                oSheet.get_Range("F" + (nRowBegin + 5), "F" + (nRowBegin + 5)).Value2 = "(Ký tên, đóng dấu)";
                oSheet.get_Range("F" + (nRowBegin + 3), "H" + (nRowBegin + 3)).MergeCells = true;
                oSheet.get_Range("F" + (nRowBegin + 4), "H" + (nRowBegin + 4)).MergeCells = true;
                oSheet.get_Range("F" + (nRowBegin + 5), "H" + (nRowBegin + 5)).MergeCells = true;
                oSheet.get_Range("F" + (nRowBegin + 3), "H" + (nRowBegin + 3)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("F" + (nRowBegin + 4), "H" + (nRowBegin + 4)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                oSheet.get_Range("F" + (nRowBegin + 5), "H" + (nRowBegin + 5)).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

                oSheet.get_Range("F" + (nRowBegin + 4), "H" + (nRowBegin + 4)).Font.Bold = true;

                oSheet.Select(oMiss);
                // Excel is shown only after all cells are filled.
                oXL.Visible = true;

                oXL.Save(sFilePath + "x");
            }
            catch (Exception ex)
            {
                // The message starts with the text from Settings.ctrmsg15, followed by the
                // exception message.
                MessageBoxHelper.Show(Settings.ctrmsg15 + ex.Message, this.Name, ex.StackTrace);
            }
            finally
            {
                // Excel is made visible even after an error, so the partly filled workbook stays
                // open for the user.
                oXL.Visible = true;
            }
        }

		private void btnCLOSE_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.No;
		}

		private void mF8_Click(object sender, EventArgs e)
		{
			// Acts on the grid's current row.
			if (grdListData.Rows.Count > 0)
			{
				try
				{
					this.grdListData.RefreshEdit();
                    // Rows that were loaded from the database have an original code and get a
                    // confirmation first, because the delete is immediate and is not undone by
                    // closing without saving.
                    if (!string.IsNullOrEmpty(this.grdListData.CurrentRow.Cells["MA_NPLCU"].Value.ToString()))
					{
                        DialogResult res = MessageBoxHelper.Show("Chú ý: Chương trình sẽ xoá vĩnh viễn luôn nguyên phụ liệu này khỏi cơ sở dữ liệu tức là nếu bạn xoá nó đi thì cho dù bạn thoát cửa sổ này (không ghi kết quả) sau đó mở lại cũng sẽ không còn nguyên phụ liệu này trong nội dung phụ lục này nữa. Bạn có quyết định xoá không?",
                            Settings.lLuaChon, eButtonType.CoKhong,eAlertType.HoiDap);
						if (res != DialogResult.Yes) return;
					}
                    // Runs on its own connection call, outside any transaction, and only touches
                    // rows of this appendix with code 'N01'.
                    clsDalOLE.AffectData("DELETE * FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_NPL='" + this.grdListData.CurrentRow.Cells["MA_NPLCU"].Value.ToString().Replace("'", "''") + "' AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='N01'");

					// The grid row is removed only after the DELETE call has returned without an
					// exception.
					this.grdListData.Rows.RemoveAt(this.grdListData.CurrentRow.Index);
				}
				catch (Exception Err)
				{
					// A database conflict error gets a specific message; any other error goes to
					// the generic error box.
					if (Err.Message.Contains("conflicted"))
                        clsAll.ShowGlobalConflict("Nguyên phụ liệu",Err,true);
					else
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + Err.Message, this.Name, Err.StackTrace);
				}
			}

		}

        private void mF7_Click(object sender, EventArgs e)
        {
            // Opens the Excel import form modally and hands it this form through myParentN.
            frmGCPL_BoSungNPL_Excel f = new frmGCPL_BoSungNPL_Excel();
            f.myParentN = this; f.ShowDialog();
        }

		#endregion

		/// <summary>
		/// Public so other code can reload the grid; it rebinds both the unit list and the rows.
		/// </summary>
		public void RefreshForm()
		{
			//HSTQ
			System.Data.OleDb.OleDbConnection conn=clsConn.getConnOLE();
			try
			{
			// The unit list is bound before the rows so the combo column can map stored MA_DVT
			// codes to the names it displays.
			this.TEN_DVT.DataSource=clsDalOLE.GetBindBox("SELECT MA_DVT,TEN_DVT FROM SDVT ORDER BY TEN_DVT",conn);
			this.TEN_DVT.ValueMember="MA_DVT";
			this.TEN_DVT.DisplayMember="TEN_DVT";
			
            // MA_NPL is selected twice: MA_NPLCU keeps the stored code hidden so a renamed row can
            // still be found on save, and MA_DVT is aliased TEN_DVT to bind to the combo column.
            this.grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_NPL AS MA_NPLCU,MA_NPL,TEN_NPL,MA_HS,MA_DVT AS TEN_DVT,SL_DK,DON_GIA FROM GC_SNPL WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='N01'", conn);
			}
			finally
			{
				// Closes the connection even if a query throws.
				conn.Close();
			}
		}

		
		protected override void Dispose( bool disposing )
		{
			if (disposing && components != null)
			{
				// Exceptions raised while disposing child components are swallowed so base
				// disposal still runs.
				try {components.Dispose();}catch{}
			}
			base.Dispose( disposing );
		}
		
		#region Windows Form Designer generated code
		/// <summary>
		/// Each column's DataPropertyName matches an alias in RefreshForm's query, and the context
		/// menu holding the F7 and F8 shortcuts is attached to the form.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox3 = new VELBEVIK.nGroupBox(this.components);
            this.prgPrss = new VELBEVIK.ctrSmProgress();
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.MA_NPLCU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_NPL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_DVT = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SL_DK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DON_GIA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnCLOSE = new VELBEVIK.nButton(this.components);
            this.btnCHOSE = new VELBEVIK.nButton(this.components);
            this.contextGlobal = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mF8 = new System.Windows.Forms.ToolStripMenuItem();
            this.mF7 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnIN = new VELBEVIK.nButton(this.components);
            this.nGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.contextGlobal.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.prgPrss);
            this.nGroupBox3.Controls.Add(this.grdListData);
            this.nGroupBox3.Location = new System.Drawing.Point(6, 31);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(698, 351);
            this.nGroupBox3.TabIndex = 0;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Text = "Danh sách NPL (F7: Excel F8: Xoá hàng)";
            // 
            // prgPrss
            // 
            this.prgPrss.Location = new System.Drawing.Point(216, 1);
            this.prgPrss.Maximum = 20;
            this.prgPrss.Minimum = 0;
            this.prgPrss.Name = "prgPrss";
            this.prgPrss.ProgressBarColor = System.Drawing.Color.Blue;
            this.prgPrss.Size = new System.Drawing.Size(482, 10);
            this.prgPrss.TabIndex = 3;
            this.prgPrss.Value = 0;
            this.prgPrss.Visible = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grdListData.CácCộtSốSửa = "SL_DK,DON_GIA";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.MA_NPLCU,
            this.MA_NPL,
            this.TEN_NPL,
            this.MA_HS,
            this.TEN_DVT,
            this.SL_DK,
            this.DON_GIA});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdListData.Size = new System.Drawing.Size(692, 332);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0;
            this.grdListData.TênCộtSTT = "";
            this.grdListData.TítPhẳng = true;
            // 
            // MA_NPLCU
            // 
            this.MA_NPLCU.DataPropertyName = "MA_NPLCU";
            this.MA_NPLCU.HeaderText = "MA_NPLCU";
            this.MA_NPLCU.MaxInputLength = 30;
            this.MA_NPLCU.Name = "MA_NPLCU";
            this.MA_NPLCU.Visible = false;
            // 
            // MA_NPL
            // 
            this.MA_NPL.DataPropertyName = "MA_NPL";
            this.MA_NPL.HeaderText = "Mã NPL";
            this.MA_NPL.MaxInputLength = 30;
            this.MA_NPL.Name = "MA_NPL";
            this.MA_NPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_NPL.Width = 60;
            // 
            // TEN_NPL
            // 
            this.TEN_NPL.DataPropertyName = "TEN_NPL";
            this.TEN_NPL.HeaderText = "Tên Nguyên Liệu - Vật Tư";
            this.TEN_NPL.MaxInputLength = 80;
            this.TEN_NPL.Name = "TEN_NPL";
            this.TEN_NPL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.TEN_NPL.Width = 255;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle3;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.MaxInputLength = 10;
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.MA_HS.Width = 80;
            // 
            // TEN_DVT
            // 
            this.TEN_DVT.DataPropertyName = "TEN_DVT";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.TEN_DVT.DefaultCellStyle = dataGridViewCellStyle4;
            this.TEN_DVT.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.TEN_DVT.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.TEN_DVT.HeaderText = "Đơn Vị Tính";
            this.TEN_DVT.Name = "TEN_DVT";
            this.TEN_DVT.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TEN_DVT.Width = 80;
            // 
            // SL_DK
            // 
            this.SL_DK.DataPropertyName = "SL_DK";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SL_DK.DefaultCellStyle = dataGridViewCellStyle5;
            this.SL_DK.HeaderText = "Lượng Đăng Ký";
            this.SL_DK.Name = "SL_DK";
            this.SL_DK.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.SL_DK.Width = 90;
            // 
            // DON_GIA
            // 
            this.DON_GIA.DataPropertyName = "DON_GIA";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.DON_GIA.DefaultCellStyle = dataGridViewCellStyle6;
            this.DON_GIA.HeaderText = "Đơn Giá";
            this.DON_GIA.Name = "DON_GIA";
            this.DON_GIA.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DON_GIA.Width = 80;
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "PHỤ LỤC BỔ SUNG DANH MỤC NPL NHẬP KHẨU";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCLOSE
            // 
            this.btnCLOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCLOSE.CâuThôngBáoLỗi = "";
            this.btnCLOSE.ĐộCao = true;
            this.btnCLOSE.ĐộRộng = true;
            this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCLOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCLOSE.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnCLOSE.Location = new System.Drawing.Point(628, 385);
            this.btnCLOSE.MàuChữ = true;
            this.btnCLOSE.MàuNền = true;
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.PhạmViKiểmTra = null;
            this.btnCLOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCLOSE.TabIndex = 3;
            this.btnCLOSE.Text = "&Thoát";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCLOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new System.EventHandler(this.btnCLOSE_Click);
            // 
            // btnCHOSE
            // 
            this.btnCHOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCHOSE.CâuThôngBáoLỗi = "";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.ĐộRộng = true;
            this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCHOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHOSE.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnCHOSE.Location = new System.Drawing.Point(464, 385);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = null;
            this.btnCHOSE.Size = new System.Drawing.Size(76, 27);
            this.btnCHOSE.TabIndex = 1;
            this.btnCHOSE.Text = "&Ghi";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new System.EventHandler(this.btnCHOSE_Click);
            // 
            // contextGlobal
            // 
            this.contextGlobal.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mF8,
            this.mF7});
            this.contextGlobal.Name = "contextXuLy";
            this.contextGlobal.Size = new System.Drawing.Size(140, 48);
            // 
            // mF8
            // 
            this.mF8.Name = "mF8";
            this.mF8.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mF8.Size = new System.Drawing.Size(152, 22);
            this.mF8.Text = "Xoa hang";
            this.mF8.Visible = false;
            this.mF8.Click += new System.EventHandler(this.mF8_Click);
            // 
            // mF7
            // 
            this.mF7.Name = "mF7";
            this.mF7.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mF7.Size = new System.Drawing.Size(152, 22);
            this.mF7.Text = "Excel";
            this.mF7.Click += new System.EventHandler(this.mF7_Click);
            // 
            // btnIN
            // 
            this.btnIN.BackColor = System.Drawing.Color.Transparent;
            this.btnIN.CâuThôngBáoLỗi = "";
            this.btnIN.ĐộCao = true;
            this.btnIN.ĐộRộng = true;
            this.btnIN.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnIN.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnIN.Image = global::VELBEVIK.Properties.Resources.printer;
            this.btnIN.Location = new System.Drawing.Point(546, 385);
            this.btnIN.MàuChữ = true;
            this.btnIN.MàuNền = true;
            this.btnIN.Name = "btnIN";
            this.btnIN.PhạmViKiểmTra = null;
            this.btnIN.Size = new System.Drawing.Size(76, 27);
            this.btnIN.TabIndex = 2;
            this.btnIN.TabStop = false;
            this.btnIN.Text = "In";
            this.btnIN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnIN.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnIN.UseVisualStyleBackColor = false;
            this.btnIN.Click += new System.EventHandler(this.btnIN_Click);
            // 
            // frmGCPL_BoSungNPL
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 417);
            this.ContextMenuStrip = this.contextGlobal;
            this.Controls.Add(this.btnIN);
            this.Controls.Add(this.btnCLOSE);
            this.Controls.Add(this.btnCHOSE);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox3);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmGCPL_BoSungNPL";
            this.Text = " GIACONG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmGCPL_BoSungNPL_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnCHOSE, 0);
            this.Controls.SetChildIndex(this.btnCLOSE, 0);
            this.Controls.SetChildIndex(this.btnIN, 0);
            this.nGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.contextGlobal.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

	}
}
