/*
 * Lets the user tick goods lines of one import declaration (xTKID). Each ticked line is written to
 * DHANGTKTG_PP1 with its share of freight and insurance and its value in foreign and local
 * currency. LoadData shows only lines not yet written for that declaration, so saved rows drop out
 * after each save, and when none remain the dialog closes with Yes. A tick can be toggled by
 * clicking the check column, inverted for all rows by the picture above it, or ticked and saved
 * at once by a double-click.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmKDChonHangTKTG : nForm
    {
        public frmKDChonHangTKTG()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Declaration id set by the caller before the form loads; LoadData and the insert both
        /// read it.
        /// </summary>
        public string xTKID;
        private void frmKDChonHangTKTG_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Ticks the row (whatever the click before it on the check column did) and then
                // saves at once through btnGHI, so a double-click writes the row without a separate
                // button press.
                grdRIENG.CurrentRow.Cells["xCheck"].Value = true;
                btnGHI.PerformClick();
            }
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        private void grdRIENG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // The check column is read-only in the designer, so a tick changes only when this
                // code toggles the cell value.
                if (e.ColumnIndex == grdRIENG.Columns["xCheck"].Index)
                {
                    grdRIENG.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value);
                }
            }
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            Boolean ghi = false;
            int i = 0;
            int j = grdRIENG.RowCount - 1;
            try
            {
                // An exception ends the loop at the row that raised it. Rows already inserted
                // stay, and if ghi was already true the success message and reload still follow.
                for (i = 0; i <= j; i++)
                {
                    if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value))
                    {
                        ghi = true;
                        string xHANG_ID = grdRIENG.Rows[i].Cells["HANG_ID"].Value.ToString();
                        string xMA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
                        string xTEN_HANG = grdRIENG.Rows[i].Cells["TEN_HANG"].Value.ToString();
                        Decimal xDGIA_KB = Convert.ToDecimal(grdRIENG.Rows[i].Cells["DGIA_KB"].Value);
                        Decimal xPHI_VC = Convert.ToDecimal(grdRIENG.Rows[i].Cells["PHI_VC"].Value);
                        Decimal xPHI_BH = Convert.ToDecimal(grdRIENG.Rows[i].Cells["PHI_BH"].Value);
                        Decimal xTYGIA_VND = Convert.ToDecimal(grdRIENG.Rows[i].Cells["TYGIA_VND"].Value);
                        Decimal xTONG_TGKB = Convert.ToDecimal(grdRIENG.Rows[i].Cells["TONG_TGKB"].Value);
                        decimal dPHI_VC,dPHI_BH,dTriGiaTuAn;

                        // Freight and insurance are shared out by the line's part of the total
                        // declared value. Example: DGIA_KB 100, TONG_TGKB 1000, PHI_VC 50, PHI_BH
                        // 10 give rates 0.05 and 0.01, shares 5 and 1, a foreign value of 106, and
                        // with TYGIA_VND 20 a local value of 2120.
                        dPHI_VC = xPHI_VC / xTONG_TGKB;
                        dPHI_BH = xPHI_BH / xTONG_TGKB;

                        dPHI_VC = xDGIA_KB * dPHI_VC;
                        dPHI_BH = xDGIA_KB * dPHI_BH;

                        dTriGiaTuAn = xDGIA_KB + dPHI_VC + dPHI_BH;
                        dTriGiaTuAn = dTriGiaTuAn*xTYGIA_VND;

                        // TRIGIA_NGTE is the sum before the exchange rate is applied and
                        // TRIGIA_VND is that sum multiplied by it; the values go as parameters, so
                        // the amounts keep their fractions whatever the decimal separator.
                        clsDalOLE.AffectData("INSERT INTO DHANGTKTG_PP1(TK_ID,HANG_ID,GIA_HOADON,PHI_VC,PHI_BH,TRIGIA_NGTE,TRIGIA_VND) VALUES(?,?,?,?,?,?,?)", null, null,
                            clsDalOLE.CreateParameter("@TK_ID", OleDbType.VarWChar, xTKID),
                            clsDalOLE.CreateParameter("@HANG_ID", OleDbType.VarWChar, xHANG_ID),
                            clsDalOLE.CreateParameter("@GIA_HOADON", OleDbType.Double, xDGIA_KB),
                            clsDalOLE.CreateParameter("@PHI_VC", OleDbType.Double, dPHI_VC),
                            clsDalOLE.CreateParameter("@PHI_BH", OleDbType.Double, dPHI_BH),
                            clsDalOLE.CreateParameter("@TRIGIA_NGTE", OleDbType.Double, xDGIA_KB + dPHI_VC + dPHI_BH),
                            clsDalOLE.CreateParameter("@TRIGIA_VND", OleDbType.Double, dTriGiaTuAn));
                    }
                }
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
            if (ghi)
            {
                clsAll.ShowFlashMess("Đã Ghi Xong");
                LoadData();
                // The reload hides the rows just written, so an empty grid means every line is
                // recorded and the dialog closes.
                if (grdRIENG.RowCount == 0) DialogResult = DialogResult.Yes;
            }
            else
            {
                MessageBoxHelper.Show("Bạn phải click chọn hàng trước khi bấm nút này!", eAlertType.CanhBao);
            }
        }

        private void LoadData()
        {
            try
            {
                long tkId;
                // A missing or non-numeric xTKID becomes 0, so the query still runs, filtered on
                // TK_ID 0.
                string xID = long.TryParse(xTKID, out tkId) ? tkId.ToString() : "0";
                // The NOT IN subquery leaves out lines already written to DHANGTKTG_PP1 for this
                // declaration, which is what removes saved rows on reload.
                string xSQL = "SELECT STT,HANG_ID,TEN_HANG,MA_HS,DGIA_KB,PHI_VC,PHI_BH,TYGIA_VND,TONG_TGKB FROM V1_DHANGMDDK WHERE TK_ID=" + xID + " AND HANG_ID NOT IN (SELECT HANG_ID FROM DHANGTKTG_PP1 WHERE TK_ID=" + xID + ") ORDER BY STT";
                grdRIENG.DataSource = clsDalOLE.GetBindView(xSQL);
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(Name, ex);
            }
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < grdRIENG.RowCount; i++)
            {
                // Inverts each row's tick rather than ticking all rows, so a mix of ticked and
                // unticked rows is reversed.
                grdRIENG.Rows[i].Cells["xCheck"].Value = !Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { try { components.Dispose(); } catch { } }
            base.Dispose(disposing);
        }
    }
}
