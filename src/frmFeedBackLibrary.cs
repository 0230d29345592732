/*
 * Loads every stored question and answer once on a background worker and binds the table to the
 * grid's binding source. It then narrows the rows with a row filter built from the checked subject
 * button and, optionally, the current company code. The load hook starts the worker. Completion
 * binds the data, re-enables the filter controls and applies the filter. Selecting a grid row
 * shows that row's question and formatted answer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
//
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public partial class frmFeedBackLibrary : nForm
    {
        DataTable data;
        // Khởi tạo
        public frmFeedBackLibrary()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All six subject buttons share this handler, and it also runs for the button being
        /// unchecked, so only the newly checked one copies its caption into the group box Tag,
        /// which FilterData reads as the subject value.
        /// </summary>
        private void rLinhVuc1_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                nGroupBox1.Tag = (sender as RadioButton).Text;
                this.FilterData();
            }
        }
        // Hiển thị dữ liệu theo điều kiện
        void FilterData()
        {
            //Lọc theo lĩnh vực
            string sFilterLV = string.Format("LINH_VUC = '{0}'", nGroupBox1.Tag.ToString());
            //Lọc theo doanh nghiệp
            string sFilterMADN = chkTheoDVHienTai.Checked ? string.Format("AND MA_DV = '{0}'", Convert.ToString((object)Settings.fMADV).Replace("'", "''")) : string.Empty;
            // Example: subject "Phần SXXK" with the box checked and company code A'B gives
            // LINH_VUC = 'Phần SXXK' AND MA_DV = 'A''B'; unchecked, the second part is empty and
            // only the subject is tested.
            string sFilter = string.Format("{0} {1}", sFilterLV, sFilterMADN);
            bsData.Filter = sFilter;
        }
        // lấy toàn bộ thông tin
        void GetData()
        {
            string sql = string.Format("SELECT MA_DV, LINH_VUC, QUESTION, ANSWER FROM SAIQUESTION");
            data = clsDalOLE.GetDataSet(sql).Tables[0];
        }
        // Form load
        private void frmFeedBackLibrary_Load(object sender, EventArgs e)
        {
            if (!bwBindData.IsBusy)
            {
                bwBindData.RunWorkerAsync();
            }
        }
        // Doc du lieu
        private void bwBindData_DoWork(object sender, DoWorkEventArgs e)
        {
            this.Invoke((MethodInvoker)(() => EnableControls(false)));
            this.GetData();
        }
        // doc du lieu xong
        private void bwBindData_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu. Nội dung lỗi: " + e.Error.Message, this.Name, e.Error.StackTrace);
                return;
            }
            // The filter is applied only after the loaded table becomes the data source, so it
            // acts on the fetched rows.
            bsData.DataSource = data;
            EnableControls(true);
            this.FilterData();
            // Bound again: Mono's grid, already shown, makes the rows without filling the question column
            gCauHoi.DataSource = null;
            gCauHoi.DataSource = bsData;
        }
        // Kich hoat
        private void EnableControls(bool isEnable)
        {
            this.nGroupBox1.Enabled = isEnable;
            this.chkTheoDVHienTai.Enabled = isEnable;
        }
        // loc lai du lieu
        private void chkTheoDVHienTai_CheckedChanged(object sender, EventArgs e)
        {
            this.FilterData();
        }
        // hien thi cau hoi dang chon
        private void gCauHoi_SelectionChanged(object sender, EventArgs e)
        {
            if (bsData.Current != null)
            {
                DataRow current = (bsData.Current as DataRowView).Row;
                #region Câu trả lời
                // A null or empty answer clears the box instead of passing empty text to the RTF
                // conversion.
                if (current["ANSWER"] != DBNull.Value && current["ANSWER"] != null && !string.IsNullOrEmpty(current["ANSWER"].ToString()))
                {
                    txtContent.Rtf = clsAll.RTFErrorSkip(current["ANSWER"].ToString(), false);
                }
                else
                {
                    txtContent.Text = string.Empty;
                }
                #endregion
                #region Câu hỏi
                if (current["QUESTION"] != DBNull.Value && current["QUESTION"] != null && !string.IsNullOrEmpty(current["QUESTION"].ToString()))
                {
                    txtQuestion.Text = current["QUESTION"].ToString();
                }
                else
                {
                    txtQuestion.Text = string.Empty;
                }
                #endregion
            }
            else
            {
                // No current row, as when the filter leaves the grid empty, clears both boxes.
                txtContent.Text = string.Empty;
                txtQuestion.Text = string.Empty;
            }
        }
    }
}
