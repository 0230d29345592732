/*
 * Tìm tờ khai SXXK đã lưu. The caller (frmSXTKNK/frmSXTKXK) sets TKID (the declaration it shows),
 * xTYPE ("N" import, "X" export) and xTYPE_VISIBLE (whether the user may switch between the two),
 * calls ListSearchData() and shows the form. Picking a declaration (Enter, double click or the
 * button) closes with Yes and SelectedTKID.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmSXChonTKSX : nForm
    {
        BindingSource myBind = new BindingSource();
        /// <summary>
        /// TK_ID of the declaration to make current after loading. It is compared as text with each
        /// row's TK_ID, and when nothing matches the binding position is left where it was.
        /// </summary>
        public string TKID;
        /// <summary>
        /// Used as a prefix for MA_LH in the query: "N" keeps type codes starting with N, and "X"
        /// keeps those starting with X.
        /// </summary>
        public string xTYPE = "N";
        public bool xTYPE_VISIBLE;
        public string SelectedTKID;

        public frmSXChonTKSX()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the caller has set the public fields, so the radio buttons reflect xTYPE; a
        /// value other than "N" or "X" leaves both unchecked.
        /// </summary>
        private void frmSXChonTKSX_Load(object sender, EventArgs e)
        {
            rNHAP.Visible = xTYPE_VISIBLE;
            rXUAT.Visible = xTYPE_VISIBLE;
            rNHAP.Checked = xTYPE == "N";
            rXUAT.Checked = xTYPE == "X";
        }

        /// <summary>
        /// Đọc các tờ khai SXXK của doanh nghiệp theo loại xTYPE, mới nhất lên trước, và đặt dòng
        /// hiện hành vào tờ khai TKID.
        /// </summary>
        public void ListSearchData()
        {
            try
            {
                OleDbConnection conn = clsConn.getConnOLE();
                // OleDb parameters are positional ('?'), so MA_DV must be added before MA_LH.
                // SWITCH turns the numeric TRANG_THAI into a display label and treats NULL the
                // same as 0.
                OleDbCommand cmd = new OleDbCommand("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_LH,MA_HQ,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt',TRANG_THAI=4,'Hải quan từ chối') AS TRANG_THAI FROM V1_SXXK_DTOKHAIMD WHERE MA_DV=? AND MA_LH LIKE ? ORDER BY TK_ID DESC", conn);
                cmd.Parameters.AddWithValue("@MA_DV", Settings.fMADV);
                cmd.Parameters.AddWithValue("@MA_LH", xTYPE + "%");
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                conn.Close();
                myBind.DataSource = ds.Tables[0];
                // With auto-generation off, only the columns defined on the grid are shown.
                grdListData.AutoGenerateColumns = false;
                grdListData.DataSource = myBind;
                // Linear scan over the result. For example, if TKID is "57" and the rows are
                // ordered 60, 58, 57, Position becomes 2.
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ds.Tables[0].Rows[i]["TK_ID"].ToString() == TKID)
                    {
                        myBind.Position = i;
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure while querying or binding is reported through the shared error
                // display instead of being thrown to the caller.
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }

        /// <summary>
        /// Switching the type reloads the list while keeping the same TKID. That declaration
        /// becomes current again only if it matches the new type prefix.
        /// </summary>
        private void rNHAP_Click(object sender, EventArgs e)
        {
            xTYPE = "N";
            ListSearchData();
        }

        private void rXUAT_Click(object sender, EventArgs e)
        {
            xTYPE = "X";
            ListSearchData();
        }

        private void txtSOTK_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtSOTK.Text))
                {
                    myBind.RemoveFilter();
                }
                else
                {
                    // Matches SOTK by prefix after converting it to text. Single quotes are
                    // doubled, so typing 12'3 gives LIKE '12''3%'. Exceptions from filter
                    // expressions the view rejects are ignored.
                    myBind.Filter = "Convert(SOTK, 'System.String') LIKE '" + txtSOTK.Text.Replace("'", "''") + "%'";
                }
            }
            catch { }
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header picks nothing.
            if (e.RowIndex >= 0)
            {
                ChonTK();
            }
        }

        private void grdListData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                ChonTK();
            }
        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            ChonTK();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Closing with No leaves SelectedTKID unchanged.
            DialogResult = DialogResult.No;
        }

        /// <summary>
        /// Shared by double click, Enter and the button. Setting DialogResult closes a form shown
        /// with ShowDialog.
        /// </summary>
        private void ChonTK()
        {
            if (grdListData.CurrentRow != null)
            {
                // Needs a grid column named TK_ID. The value comes from the current row of the
                // filtered view, not the unfiltered table.
                SelectedTKID = grdListData.CurrentRow.Cells["TK_ID"].Value.ToString();
                DialogResult = DialogResult.Yes;
            }
            else
            {
                MessageBoxHelper.Show("Không có tờ khai nào để chọn!", eAlertType.CanhBao);
            }
        }
    }
}
