/*
 * Tự duyệt tờ khai SXXK: records by hand the customs decision on an SXXK declaration (number,
 * registration date and one of four statuses), as frmKDTuDuyetTKKD does for trading. The caller
 * (frmSXTKNK/frmSXTKXK) fills the public x fields; saving updates the SXXK_DTOKHAIMD row xTKID
 * and returns Yes. A number already used by another declaration with the same MA_LH, MA_HQ and
 * year is refused; an empty number clears number, date and year.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmSXTuDuyetTKSX : nForm
    {
        /// <summary>
        /// Key of the row that gets updated. Both queries pass it through Convert.ToInt32, so it
        /// must hold an integer string.
        /// </summary>
        public string xTKID;
        public string xSOTK;
        /// <summary>
        /// Shown unchanged in txtNGAYDK. On save, the box must match dd/MM/yyyy exactly.
        /// </summary>
        public string xNGAYDK;
        public string xTRANGTHAI;
        public string xMALH;
        public string xMAHQ;

        public frmSXTuDuyetTKSX()
        {
            InitializeComponent();
        }

        private void frmSXTuDuyetTKSX_Load(object sender, EventArgs e)
        {
            txtSOTK.Text = xSOTK;
            txtNGAYDK.Text = xNGAYDK;
            // Only "0" to "3" tick a box. Any other value, null included, leaves the boxes as the
            // designer set them.
            switch (xTRANGTHAI)
            {
                case "0":
                    chk1.Checked = true;
                    break;
                case "1":
                    chk2.Checked = true;
                    break;
                case "2":
                    chk3.Checked = true;
                    break;
                case "3":
                    chk4.Checked = true;
                    break;
            }
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // While StopError is set, this click only clears the flag and saves nothing, so the
            // next click goes through.
            if (btnCHOSE.StopError)
            {
                btnCHOSE.StopError = false;
                return;
            }
            // chk1..chk4 ghi mã 0..3
            int TRANGTHAI = 0;
            // The first ticked box among chk2, chk3 and chk4 wins. With none of them ticked the
            // code stays 0, whether or not chk1 is ticked.
            if (chk2.Checked)
            {
                TRANGTHAI = 1;
            }
            else if (chk3.Checked)
            {
                TRANGTHAI = 2;
            }
            else if (chk4.Checked)
            {
                TRANGTHAI = 3;
            }
            // These stay DBNull when the number box is empty, which is how the UPDATE below writes
            // nulls.
            object oSOTK = DBNull.Value;
            object oNGAYDK = DBNull.Value;
            object oNAMDK = DBNull.Value;
            // This connection is closed by hand on every exit: both early returns, the catch and
            // the success path.
            OleDbConnection conn = clsConn.getConnOLE();
            OleDbTransaction trans = null;
            try
            {
                if (!string.IsNullOrEmpty(txtSOTK.Text))
                {
                    // Text equal to "/  /" after trimming counts as no date, and saving is refused
                    // before anything is written.
                    if (string.Compare(txtNGAYDK.Text.Trim(), "/  /") == 0)
                    {
                        conn.Close();
                        MessageBoxHelper.Show("Ngày đăng ký không được để trống!", eAlertType.CanhBao);
                        return;
                    }
                    // A partial date or a non-numeric number throws here. The catch then shows the
                    // error with trans still null.
                    DateTime ngayDK = DateTime.ParseExact(txtNGAYDK.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    oSOTK = Convert.ToInt32(txtSOTK.Text);
                    oNGAYDK = ngayDK;
                    oNAMDK = ngayDK.Year;
                    // The parameters bind by position, so they must be added in the order of the ?
                    // marks. Excluding the row's own TK_ID lets the same number be saved again,
                    // e.g. row 5 keeping SOTK 120.
                    OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM SXXK_DTOKHAIMD WHERE TK_ID<>? AND SOTK=? AND MA_LH=? AND MA_HQ=? AND NAMDK=?", conn);
                    cmd.Parameters.Add(clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(xTKID)));
                    cmd.Parameters.Add(clsDalOLE.CreateParameter("@SOTK", OleDbType.Integer, oSOTK));
                    // A null MA_LH or MA_HQ is compared as an empty string.
                    cmd.Parameters.Add(clsDalOLE.CreateParameter("@MA_LH", OleDbType.VarWChar, xMALH ?? ""));
                    cmd.Parameters.Add(clsDalOLE.CreateParameter("@MA_HQ", OleDbType.VarWChar, xMAHQ ?? ""));
                    cmd.Parameters.Add(clsDalOLE.CreateParameter("@NAMDK", OleDbType.Integer, oNAMDK));
                    if (Convert.ToInt32(cmd.ExecuteScalar()) > 0)
                    {
                        conn.Close();
                        MessageBoxHelper.Show("Số tờ khai này đã có rồi, vui lòng kiểm tra lại xem có nhầm lẫn gì không?!", eAlertType.CanhBao);
                        return;
                    }
                }
                // Only the UPDATE runs inside the transaction. The duplicate check above runs on
                // the bare connection.
                trans = conn.BeginTransaction();
                // Values follow the ? order: SOTK, NGAY_DK, NAMDK, TRANG_THAI, TK_ID.
                clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET SOTK=?,NGAY_DK=?,NAMDK=?,TRANG_THAI=? WHERE TK_ID=?", conn, trans,
                    clsDalOLE.CreateParameter("@SOTK", OleDbType.Integer, oSOTK),
                    clsDalOLE.CreateParameter("@NGAY_DK", OleDbType.Date, oNGAYDK),
                    clsDalOLE.CreateParameter("@NAMDK", OleDbType.Integer, oNAMDK),
                    clsDalOLE.CreateParameter("@TRANG_THAI", OleDbType.Integer, TRANGTHAI),
                    clsDalOLE.CreateParameter("@TK_ID", OleDbType.Integer, Convert.ToInt32(xTKID)));
                trans.Commit();
            }
            catch (Exception ex)
            {
                // trans is null when the failure came from parsing or the check, so there is
                // nothing to roll back.
                if (trans != null)
                {
                    trans.Rollback();
                }
                conn.Close();
                // Errors are sorted only by words in the exception message. Every failure returns
                // without setting DialogResult, so the form stays open.
                if (ex.Message.Contains("cannot be deleted"))
                {
                    clsAll.ShowGlobalConflict("Số tờ khai", ex, false);
                }
                else if (ex.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex);
                }
                else
                {
                    MessageBoxHelper.Show("Không ghi được số tờ khai này. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
                }
                return;
            }
            conn.Close();
            // Setting DialogResult closes the modal form and tells the caller the save went
            // through.
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // The caller receives No and nothing is written.
            DialogResult = DialogResult.No;
        }
    }
}
