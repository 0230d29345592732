/*
 * Lets the user add, edit and remove product-type rows for one contract appendix, stored in
 * GC_DLOAISPGC tagged with the appendix id and type S15. Load applies number formats and edit
 * rights from CanEdit, then RefreshForm fills the combo column and binds the grid to this
 * appendix's rows. Save validates the rows, checks for codes used by other appendices, then in one
 * transaction writes an optional content header and inserts or updates each row, keyed by the code
 * it had when loaded. F8 deletes the current row from the database at once, outside any
 * transaction, and the buttons end the dialog with DialogResult Yes after a successful save or No.
 */
using System;
using System.Windows.Forms;
using VELBEVIK.Qk;
using System.Data.OleDb;

namespace VELBEVIK
{
    public partial class frmGCPL_BoSungLS : nForm
    {
        /// <summary>
        /// Supplies HD_ID and PK_ID to every query here, so the caller must fill it before the form
        /// loads; Load calls RefreshForm, which reads it.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();//Phu luc hop dong
        /// <summary>
        /// Read only in Load, so changing it after the form has loaded has no effect.
        /// </summary>
        public bool CanEdit = true;
        /// <summary>
        /// When false and the grid holds at least one data row, save first inserts a
        /// GC_DPHULUC_NOIDUNG row for this appendix.
        /// </summary>
        public bool isSaveND=false;
        public frmGCPL_BoSungLS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles single quotes so the value can sit inside a quoted SQL literal, e.g. a'b becomes
        /// a''b; null becomes an empty string.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// OleDb binds "?" placeholders by position, not name, so calls must follow the placeholder
        /// order. Every value is sent as a string.
        /// </summary>
        private static void AddText(OleDbCommand cmd, object value)
        {
            cmd.Parameters.AddWithValue("?", Convert.ToString(value));
        }

        private void frmGCPL_BoSungLS_Load(object sender, EventArgs e)
        {
            // With fLE_LUONG set to 2, the format is N2 and 1234.5 shows as 1,234.50; empty cells
            // display 0.
            grdListData.Columns["SL_DK"].DefaultCellStyle.Format = "N" + Settings.fLE_LUONG;
            grdListData.Columns["SL_DK"].DefaultCellStyle.NullValue = "0";
            
            grdListData.Columns["GIA_GC"].DefaultCellStyle.Format = "N" + Settings.fLE_GIA;
            grdListData.Columns["GIA_GC"].DefaultCellStyle.NullValue="0";

            grdListData.ReadOnly = !CanEdit;
		    btnCHOSE.Enabled = CanEdit;
            mF8.Enabled = CanEdit;
            grdListData.AllowUserToAddRows = CanEdit;
            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            clsPrivate.ProgressMe(prgPrss, 50);
            grdListData.RefreshEdit();
            bool isEmp = false;
            // Stops one short of RowCount because the last row is the grid's blank new row when
            // adding is allowed.
            for (int i = 0; i < grdListData.RowCount - 1; i++)
            {
                // An incomplete row is painted pink and the loop goes on, so every incomplete row
                // is marked before the single warning.
                if (String.IsNullOrEmpty(grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString())||
                    String.IsNullOrEmpty(grdListData.Rows[i].Cells["SL_DK"].Value.ToString()) ||
                    Convert.ToDecimal(grdListData.Rows[i].Cells["SL_DK"].Value) == 0 ||
                    String.IsNullOrEmpty(grdListData.Rows[i].Cells["GIA_GC"].Value.ToString()))
                {
                    isEmp = true;
                    grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.MistyRose;
                }
                else
                {
                    // Looks for the same code under this contract and customs office in any other
                    // appendix; the first hit paints that row yellow and stops the save, leaving
                    // later rows unchecked.
                    if (clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_HQ='" + Settings.fMAHQ + "' AND MA_LOAISP='" + SqlText(grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString())+ "' AND PK_IDBS<>" + ouPKHD.PK_ID))
                    {
                        grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.Yellow;
                        MessageBoxHelper.Show("Mặt hàng gia công '" + grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString() + "' đã tồn tại trong danh mục, xin vui lòng đổi mã khác!", eAlertType.CanhBao);
						return;
                    }
                    else
                    {
                        grdListData.Rows[i].DefaultCellStyle.BackColor = System.Drawing.Color.White;
                    }

                }
            }


            if (isEmp)
            {
                MessageBoxHelper.Show("Một số dòng chưa nhập đủ thông tin hoặc lượng, giá gia công bằng 0, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }
            
            OleDbConnection cnn = clsConn.getConnOLE();
            OleDbTransaction tran = cnn.BeginTransaction();
            try
            {
                // The header row is written inside the same transaction, so a later failure rolls
                // it back too.
                if (!isSaveND && grdListData.RowCount>1)
                {
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(" + ouPKHD.HD_ID + "," + ouPKHD.PK_ID + ",'S15','LS','BS')", cnn, tran);
                }
                string oldId;
                clsObject.objLOAISP ou = new clsObject.objLOAISP();
                for (int i = 0; i < grdListData.RowCount - 1; i++)
                {
                    // Holds the code the row had when loaded; it is empty for rows added in the
                    // grid, because only RefreshForm fills this hidden column.
                    oldId = grdListData.Rows[i].Cells["MA_LOAISPCU"].Value.ToString();
                    ou.HD_ID = ouPKHD.HD_ID;
                    ou.MA_LOAISP = clsAll.MakeMeSecure(grdListData.Rows[i].Cells["TEN_LOAISP"].Value.ToString());
                    ou.SL_DK = grdListData.Rows[i].Cells["SL_DK"].Value.ToString();
                    ou.GIA_GC = clsAll.ChongLoiNull(grdListData.Rows[i].Cells["GIA_GC"].Value.ToString());
                    ou.PK_IDBS = ouPKHD.PK_ID;
                    ou.MA_LPKBS = "S15";
                    // Example: a loaded row with code A changed to B finds A under this appendix
                    // and takes the UPDATE, renaming A to B; a new row has an empty old code,
                    // finds nothing and takes the INSERT.
                    if (!clsDalOLE.CheckExist("SELECT COUNT(*) FROM GC_DLOAISPGC WHERE HD_ID=" + ou.HD_ID + " AND MA_LOAISP='" + SqlText(oldId) + "' AND PK_IDBS=" + ou.PK_IDBS + " AND MA_LPKBS='S15'"))
                    {
                        using (OleDbCommand cmd = new OleDbCommand("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC,PK_IDBS,MA_LPKBS) VALUES (?,?,?,?,?,?,?)", cnn, tran))
                        {
                            AddText(cmd, ou.HD_ID);
                            AddText(cmd, Settings.fMAHQ);
                            AddText(cmd, ou.MA_LOAISP);
                            AddText(cmd, ou.SL_DK);
                            AddText(cmd, ou.GIA_GC);
                            AddText(cmd, ou.PK_IDBS);
                            AddText(cmd, ou.MA_LPKBS);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    else
                    {
                        // Parameters follow the placeholders: the three SET values, then customs
                        // office, then the old code.
                        using (OleDbCommand cmd = new OleDbCommand("UPDATE GC_DLOAISPGC SET MA_LOAISP=?,SL_DK=?,GIA_GC=? WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_HQ=? AND MA_LOAISP=?", cnn, tran))
                        {
                            AddText(cmd, ou.MA_LOAISP);
                            AddText(cmd, ou.SL_DK);
                            AddText(cmd, ou.GIA_GC);
                            AddText(cmd, Settings.fMAHQ);
                            AddText(cmd, oldId);
                            cmd.ExecuteNonQuery();
                        }
                    }
                } //end for
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Undoes the header and every row written so far; the message is then chosen by
                // matching words in the exception text.
                tran.Rollback();
                cnn.Close();
                if (ex.Message.Contains("conflicted"))
                {
                    clsAll.ShowGlobalConflict("một trong các mã mặt hàng gia công trong danh sách", ex, false);
                }
                else if (ex.Message.Contains("related"))
                {
                    MessageBoxHelper.Show("Không thể xoá, sửa nội dung phụ lục này do Mặt hàng gia công này đã được gán sản phẩm gia công chi tiết mã. Muốn xoá, sửa Mặt hàng gia công nào thì phải mở danh mục Sản phẩm để gỡ hết tất cả các Sản phẩm ra khỏi mặt hàng gia công trước!", eAlertType.CanhBao);
                }
                else if (ex.Message.Contains("Violation"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else if (ex.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được nội dung phụ lục này. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                }
                return;
            }
            cnn.Close();
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        private void mF8_Click(object sender, EventArgs e)
        {
            if (grdListData.Rows.Count > 0)
            {
                try
                {
                    grdListData.RefreshEdit();
                    // Only rows already saved carry a code here, and only they ask for
                    // confirmation, because the DELETE below takes effect at once and closing
                    // without saving does not bring the row back.
                    if (!String.IsNullOrEmpty(grdListData.CurrentRow.Cells["MA_LOAISPCU"].Value.ToString()))
                    {
                        if (MessageBoxHelper.Show("Chú ý: Chương trình sẽ xoá vĩnh viễn luôn mặt hàng này khỏi cơ sở dữ liệu tức là nếu bạn xoá nó đi thì cho dù bạn thoát cửa sổ này (không ghi kết quả) sau đó mở lại cũng sẽ không còn mặt hàng này trong nội dung phụ lục này nữa. Bạn có quyết định xoá không?", Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap) != DialogResult.Yes) return;
                    }
                    // For a row not yet saved the code is empty, so the row is simply dropped from
                    // the grid.
                    clsDalOLE.AffectData("DELETE * FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LOAISP='" + SqlText(grdListData.CurrentRow.Cells["MA_LOAISPCU"].Value.ToString()) + "' AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S15'");
                    grdListData.Rows.RemoveAt(grdListData.CurrentRow.Index);
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("conflicted"))
                    {
                        clsAll.ShowGlobalConflict("Mặt hàng gia công", ex, true);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }				
            }
        }

        public void RefreshForm()
        {
            // Offers active catalog items for this customs office, leaving out codes the contract
            // already uses unless this appendix added them. Example: code X used only by appendix
            // 5 is hidden while editing appendix 7, but if appendix 7 holds X it stays listed so
            // the row can show its name.
            TEN_LOAISP.DataSource = clsDalOLE.GetBindBox("SELECT MA_LOAISP,TEN_LOAISP FROM SDANHMUCGC WHERE MA_HQ='" + Settings.fMAHQ + "' AND HIEN_THI=1 AND MA_LOAISP NOT IN (SELECT MA_LOAISP FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND MA_LOAISP NOT IN (SELECT MA_LOAISP FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S15')) ORDER BY TEN_LOAISP");
            TEN_LOAISP.ValueMember = "MA_LOAISP";
            TEN_LOAISP.DisplayMember = "TEN_LOAISP";
            // Selects the code twice: once into the hidden MA_LOAISPCU column to track the stored
            // key, and once into the combo column, which maps it to a name through ValueMember.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_LOAISP AS MA_LOAISPCU,MA_LOAISP AS TEN_LOAISP,SL_DK,GIA_GC FROM GC_DLOAISPGC WHERE HD_ID=" + ouPKHD.HD_ID + " AND PK_IDBS=" + ouPKHD.PK_ID + " AND MA_LPKBS='S15'");
        }

    }// Main class        
}
