/*
 * Shows the unit's declarations, those with MA_LH starting with N and SOTK above zero, in the left
 * grid; picking one loads its item lines into the right grid. Load sets the number formats and
 * binds the declaration list. SelectionChanged loads detail rows only when the current row index
 * differs from CurRowIndex, then TinhTongThue totals the tax.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmDanhSachTKNSXXK : nForm
    {
        public frmDanhSachTKNSXXK()
        {
            InitializeComponent();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void frmDanhSachTKNSXXK_Load(object sender, EventArgs e)
        {
            try
            {
                // Decimal places come from settings; for example a setting of 2 gives "N2", so
                // 1234.5 shows as 1,234.50.
                grdListData.Columns["LUONG"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_LUONG;
                grdListData.Columns["DGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
                grdListData.Columns["TRIGIA_KB"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
                grdListData.Columns["TRIGIA_TT"].DefaultCellStyle.Format = "N" + Qk.Settings.fLE_GIA;
                grdListData.Columns["TS_XNK"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["TS_TTDB"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["TS_VAT"].DefaultCellStyle.Format = "N1";
                grdListData.Columns["THUE_XNK"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_TTDB"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_VAT"].DefaultCellStyle.Format = "N0";
                grdListData.Columns["THUE_TONG"].DefaultCellStyle.Format = "N0";
                MA_HS.MaxInputLength = Qk.Settings.fLE_HS;         
                // Quotes in the unit code are doubled before concatenation. Format$ returns the
                // date as dd/MM/yyyy text, and rows are sorted by date, then by number.
                grdListTK.DataSource = clsDalOLE.GetBindView("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_HQ,MA_LH,TONG_TGKB,MA_NT FROM V1_SXXK_DTOKHAIMD WHERE MA_DV='" + Convert.ToString(Qk.Settings.fMADV).Replace("'", "''") + "' AND MA_LH LIKE 'N%' AND SOTK>0 ORDER BY NGAY_DK,SOTK");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc danh sách tờ khai. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// 999999 marks "no row loaded", so the first selection always loads.
        /// </summary>
        private int CurRowIndex = 999999;
        private void grdListTK_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectionChanged can fire again for the same row; this check stops a repeated
                // reload.
                if (grdListTK.CurrentRow != null && grdListTK.CurrentRow.Index != CurRowIndex)
                {
                    var tgkb = grdListTK.CurrentRow.Cells["TONG_TGKB"].Value;
                    // A null total counts as 0. "#,##0" rounds, so 1234567.8 plus "USD" shows
                    // "1,234,568 USD".
                    var tong = tgkb == DBNull.Value ? 0 : Convert.ToDecimal(tgkb);
                    this.txtTONGTGNT.Text = tong.ToString("#,##0") + " " + grdListTK.CurrentRow.Cells["MA_NT"].Value.ToString();
                    grdListData.DataSource = clsObject.GetDS_HANGTK_CHITIET_SXXK(grdListTK.CurrentRow.Cells["TK_ID"].Value.ToString()).Tables[0];
                    // Must follow the DataSource assignment, because it reads the grid's new rows.
                    TinhTongThue();
                    CurRowIndex = grdListTK.CurrentRow.Index;
                }
            }
            catch (Exception ex)
            {
                grdListData.DataSource = null;
                this.txtTONGTGNT.Text = "";
                this.txtTONGTHUE.Text = "";
                // The sentinel is reset so that selecting the same row again retries the load.
                CurRowIndex = 999999;
                MessageBoxHelper.Show("Có lỗi khi đọc chi tiết tờ khai. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        /// <summary>
        /// Sums THUE_TONG over every grid row and skips nulls. An empty grid gives "0 VND", and 100
        /// + 250.6 gives "351 VND".
        /// </summary>
        private void TinhTongThue()
        {
            var TongThue = new decimal(0);
            for (var i = 0; i < grdListData.Rows.Count; i++)
            {
                var thue = grdListData.Rows[i].Cells["THUE_TONG"].Value;
                if (thue != DBNull.Value) TongThue += Convert.ToDecimal(thue);
            }
            this.txtTONGTHUE.Text = TongThue.ToString("#,##0") + " VND";
        }

    }
}
