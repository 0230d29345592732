/*
 * Shows a list of contracts and, for the selected contract, its materials with their remaining
 * quantities. The constructor loads the unit lookup and the contract list in that order. Selecting
 * a contract starts bgwLoadNPL, whose DoWork runs LoadNPL off the UI thread to fill bsNPLTon.
 * RunWorkerCompleted then binds grdListData to bsNPLTon. The two text boxes narrow bsNPLTon
 * through a filter, and DataBindingComplete colours the remaining-quantity cells.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmGCDanhSachNPLTon : nForm
    {
        
        public frmGCDanhSachNPLTon()
        {
            InitializeComponent();
            // The || short-circuits, so the contract list is not read if the unit lookup fails,
            // and the form closes if either load returns false.
            if (!LoadDanhMuc() || !LoadHopDong())
                Close();
        }
        private bool LoadDanhMuc()
        {
            try
            {
                // Appending the decimal-place setting to "N" gives a standard numeric format: a
                // setting of 3 yields "N3", so 1234.5 shows as 1,234.500.
                TONGDANHAP.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
                TONGDAXUAT.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
                TON.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
                TONBD.DefaultCellStyle.Format = "N" + Qk.Settings.fLE_DM;
                MA_HS.MaxInputLength = Qk.Settings.fLE_HS;
                using (var db = new KTXBEDBContext())
                {
                    // The combo column keeps the bound MA_DVT code as its value and shows the
                    // matching TEN_DVT text.
                    MA_DVT.DisplayMember = "TEN_DVT";
                    MA_DVT.ValueMember = "MA_DVT";
                    MA_DVT.DataSource = db.SDVTs.GetListChoCombobox("MA_DVT, TEN_DVT", "HIEN_THI=1", "MA_DVT");
                    return true;
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
            return false;
        }
        private bool LoadHopDong()
        {
            try
            {
                bsHopDong.Filter = string.Empty;
                using (var db = new KTXBEDBContext())
                {
                    bsHopDong.DataSource = null;
                    // The condition keeps rows whose MA_DV equals the configured fMADV, and the
                    // last argument is "SO_HD".
                    bsHopDong.DataSource = db.GC_DHDGCs.GetList(string.Empty, string.Format("MA_DV='{0}'", Qk.Settings.fMADV), "SO_HD");
                }
                // Turning off auto-generation means only the designer's columns appear, each bound
                // through its DataPropertyName.
                grdListHD.AutoGenerateColumns = false;
                grdListHD.DataSource = bsHopDong;
                return true;
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu Hợp đồng. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
            return false;
        }
        private bool LoadNPL()
        {
            try
            {
                bsNPLTon.Filter = string.Empty;
                grdListData.DataSource = null;
                bsNPLTon.DataSource = null;
                // If no contract is current, bsNPLTon stays without a data source and the method
                // still returns true.
                if (bsHopDong.Current != null)
                    using (var db = new KTXBEDBContext())
                        bsNPLTon.DataSource = db.V2_GC_SNPL_TONs.GetList(string.Empty, string.Format("HD_ID={0}", (bsHopDong.Current as DataRowView)["HD_ID"]), "MA_NPL");
                return true;
            }
            catch (Exception ex)
            {
                MethodInvoker m = null;
                {
                    // LoadNPL runs inside bgwLoadNPL_DoWork on a worker thread, so the message box
                    // is marshalled to the UI thread through Invoke.
                    if (InvokeRequired)
                    {
                        if (m == null)
                            m = delegate 
                            {
                                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu Nguyên phụ liệu tồn. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                            };
                                Invoke(m);
                    }
                    else MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu Nguyên phụ liệu tồn. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                }
            }
            return false;
        }
        #region Event Hanlder

        private void frmGCDanhSachNPLTon_Load(object sender, EventArgs e)
        {

        }

        private void grdListHD_SelectionChanged(object sender, EventArgs e)
        {
            // While a load is running, further selection changes start no new load; the contract
            // grid is also disabled until the load completes.
            if (!bgwLoadNPL.IsBusy)
            {
                grdListHD.Enabled = false;
                // Brings the "Đang đọc dữ liệu" label in front of the grid. RunWorkerCompleted
                // sends it back behind the grid.
                label3.BringToFront();
                grdListData.DataSource = null;
                bgwLoadNPL.RunWorkerAsync();
            }
        }

        private void txtMANPL_TextChanged(object sender, EventArgs e)
        {
            // Both text boxes use this handler, and a row must contain both trimmed substrings.
            // For example, "AB" and an empty name give MA_NPL LIKE '%AB%' AND TEN_NPL LIKE '%%',
            // and the empty pattern matches any name.
            bsNPLTon.Filter = string.Format("MA_NPL LIKE '%{0}%' AND TEN_NPL LIKE '%{1}%'", clsAll.EscapeLikeValue(txtMANPL.Text.Trim()), clsAll.EscapeLikeValue(txtTENNPL.Text.Trim()));
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in grdListData.Rows)
            {
                double ton = (double)row.Cells[TON.Name].Value;
                // Negative remaining quantities turn red and all others black. The selection
                // colour is set as well, so the cell keeps its colour when its row is highlighted.
                if (ton < 0)
                {
                    row.Cells[TON.Name].Style.ForeColor = System.Drawing.Color.Red;
                    row.Cells[TON.Name].Style.SelectionForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    row.Cells[TON.Name].Style.ForeColor = System.Drawing.Color.Black;
                    row.Cells[TON.Name].Style.SelectionForeColor = System.Drawing.Color.Black;
                }
            }
        }

        private void bgwLoadNPL_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            LoadNPL();
        }

        private void bgwLoadNPL_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            // This handler runs on the UI thread after DoWork returns. It rebinds grdListData to
            // the freshly filled bsNPLTon and re-enables contract selection.
            grdListHD.Enabled = true;
            grdListData.AutoGenerateColumns = false;
            grdListData.DataSource = bsNPLTon;
            label3.SendToBack();
        }
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
