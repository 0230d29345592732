/*
 * Chooser of the trading declarations saved for the current enterprise. The caller sets TKID (the
 * declaration now open, to stand on), xTYPE ("N" import, "X" export) and xTYPE_VISIBLE (whether the
 * user may switch the type), calls ListSearchData, shows the form and, on DialogResult.Yes, reads
 * SelectedTKID. The list comes from V1_DTOKHAIMD (MA_LH starting with the type letter), newest
 * first; the box above it narrows the rows by declaration number or type code.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmKDChonTKMD : nForm
    {
        /// <summary>
        /// myBind sits between the loaded table and the grid, so the search box filter and the
        /// repositioning loop both work on the filtered view, and its Position decides the grid's
        /// current row.
        /// </summary>
        BindingSource myBind = new BindingSource();
        public string TKID;
        public string xTYPE = "N";
        public bool xTYPE_VISIBLE;
        public string SelectedTKID;

        public frmKDChonTKMD()
        {
            InitializeComponent();
        }

        // Doc danh sach to khai theo loai (N/X) cua doanh nghiep hien tai
        public void ListSearchData()
        {
            // rNHAP_CheckedChanged and rXUAT_CheckedChanged reload only when the checked type
            // differs from xTYPE, so setting Checked from xTYPE here does not start a second load.
            nGroupBox3.Visible = xTYPE_VISIBLE;
            rNHAP.Checked = xTYPE == "N";
            rXUAT.Checked = xTYPE == "X";
            nLabelTitle1.Text = xTYPE == "X" ? "TÌM TỜ KHAI XUẤT KHẨU KINH DOANH" : "TÌM TỜ KHAI NHẬP KHẨU KINH DOANH";
            txtTENDV.Text = Settings.fTENDV;
            try
            {
                DataTable dt = new DataTable();
                OleDbConnection conn = clsConn.getConnOLE();
                try
                {
                    // OleDb parameters are positional, so the two AddWithValue calls must keep the
                    // order of the ? marks. Dates come back as dd/MM/yyyy text, so ordering relies
                    // on TK_ID.
                    OleDbCommand cmd = new OleDbCommand("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_LH,MA_HQ,TRANG_THAI,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP FROM V1_DTOKHAIMD WHERE MA_DV=? AND MA_LH LIKE ? ORDER BY TK_ID DESC", conn);
                    // With no enterprise code set, "" is sent, which matches only rows whose MA_DV
                    // is empty.
                    cmd.Parameters.AddWithValue("@MA_DV", Settings.fMADV ?? "");
                    cmd.Parameters.AddWithValue("@MA_LH", xTYPE + "%");
                    new OleDbDataAdapter(cmd).Fill(dt);
                }
                finally
                {
                    // The connection closes even when Fill throws; the exception then reaches the
                    // outer catch and its message box.
                    conn.Close();
                }
                // TEN_TRANG_THAI is added after Fill and filled per row with the text GetTTKB
                // returns for TRANG_THAI.
                dt.Columns.Add("TEN_TRANG_THAI");
                foreach (DataRow dr in dt.Rows)
                {
                    dr["TEN_TRANG_THAI"] = clsPrivate.GetTTKB(dr["TRANG_THAI"].ToString());
                }
                myBind.DataSource = dt;
                grdListData.DataSource = myBind;
                // Reapplies whatever is already in the search box to the newly loaded list.
                txtSOTK_TextChanged(null, null);
                // Only rows passing the filter are scanned. The loop never breaks, so if several
                // rows match TKID the last one wins; if none matches, the position left by
                // rebinding stays.
                for (int i = 0; i < myBind.Count; i++)
                {
                    if (((DataRowView)myBind[i])["TK_ID"].ToString() == TKID)
                    {
                        myBind.Position = i;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc danh sách tờ khai. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        private void rNHAP_CheckedChanged(object sender, EventArgs e)
        {
            if (rNHAP.Checked && xTYPE != "N")
            {
                xTYPE = "N";
                ListSearchData();
            }
        }

        private void rXUAT_CheckedChanged(object sender, EventArgs e)
        {
            if (rXUAT.Checked && xTYPE != "X")
            {
                xTYPE = "X";
                ListSearchData();
            }
        }

        private void txtSOTK_TextChanged(object sender, EventArgs e)
        {
            string x = clsAll.EscapeLikeValue(txtSOTK.Text);
            // The escaped text goes inside quoted LIKE patterns; CONVERT lets SOTK be matched as
            // text. For example, typing 12 keeps rows whose number or type code contains 12, and
            // empty text clears the filter.
            myBind.Filter = string.IsNullOrEmpty(x) ? "" : "CONVERT(SOTK,'System.String') LIKE '%" + x + "%' OR MA_LH LIKE '%" + x + "%'";
        }

        private void grdListData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Marking the key handled stops the grid's own Enter behaviour from moving to the
                // next row before the selection is read.
                e.Handled = true;
                SelectTK();
            }
        }

        private void txtSOTK_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SelectTK();
            }
            else if (e.KeyCode == Keys.Down)
            {
                grdListData.Focus();
            }
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for a header double-click, which must not choose a row.
            if (e.RowIndex >= 0)
            {
                SelectTK();
            }
        }

        private void SelectTK()
        {
            // With an empty or fully filtered list there is no current row, so nothing is chosen
            // and the form stays open.
            if (grdListData.CurrentRow != null)
            {
                SelectedTKID = grdListData.CurrentRow.Cells["TK_ID"].Value.ToString();
                DialogResult = DialogResult.Yes;
            }
        }

        private void btnCHON_Click(object sender, EventArgs e)
        {
            SelectTK();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // SelectedTKID is left as it was; callers should read it only on DialogResult.Yes.
            DialogResult = DialogResult.No;
        }
    }
}
