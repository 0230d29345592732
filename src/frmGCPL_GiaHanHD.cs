/*
 * Edits the extension content of one appendix as a modal dialog. The caller fills ouHDGC, ouPKHD,
 * isSaveND and CanEdit before ShowDialog; Load applies CanEdit and RefreshForm fills the read-only
 * boxes from the stored content or, for new content, from the contract. Saving writes the content
 * row and the contract's NGAY_GH in one transaction and closes with Yes; Thoát closes with No.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    /// <summary>
    /// Nội dung phụ lục H06 - Gia hạn hợp đồng: ngày hết hạn trước và sau gia hạn được ghi vào
    /// GC_DPHULUC_NOIDUNG (NGAY_TRUOCGH, NGAY_SAUGH), ngày sau gia hạn thành NGAY_GH của hợp đồng.
    /// Xoá nội dung (frmGCPhuLuc.XoaNoiDung) trả NGAY_GH về NGAY_TRUOCGH.
    /// </summary>
    public partial class frmGCPL_GiaHanHD : nForm
    {
        /// <summary>
        /// Used only to show SO_HD and NGAY_KY; every query takes HD_ID from ouPKHD.
        /// </summary>
        public clsObject.objHDGC ouHDGC = new clsObject.objHDGC();//Hop dong
        /// <summary>
        /// HD_ID and PK_ID go through Convert.ToInt32 in every query, so they must hold integer
        /// text.
        /// </summary>
        public clsObject.objPKHD ouPKHD = new clsObject.objPKHD();//Phu luc hop dong
        /// <summary>
        /// Picks both where RefreshForm reads the dates and whether saving inserts or updates; it
        /// must agree with whether the content row already exists.
        /// </summary>
        public bool isSaveND = false;
        public bool CanEdit = true;

        public frmGCPL_GiaHanHD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Read in Load, not the constructor, because callers set these fields in an object
        /// initializer, which runs after the constructor.
        /// </summary>
        private void frmGCPL_GiaHanHD_Load(object sender, EventArgs e)
        {
            txtNGAYSAU.ReadOnly = !CanEdit;
            btnCHOSE.Enabled = CanEdit;
            RefreshForm();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // When the button's StopError flag is set, this click is swallowed and the flag
            // cleared.
            if (btnCHOSE.StopError)
            {
                btnCHOSE.StopError = false;
                return;
            }
            // A missing before date is stored as DBNull; the after date is required.
            DateTime? ngayTruoc = clsAll.StringVNToDate(txtNGAYTRUOC.Text);
            DateTime? ngaySau = clsAll.StringVNToDate(txtNGAYSAU.Text);
            if (ngaySau == null)
            {
                MessageBoxHelper.Show("Ngày hết hạn sau gia hạn không hợp lệ, xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
                return;
            }

            OleDbConnection cnn = clsConn.getConnOLE();
            OleDbTransaction tran = cnn.BeginTransaction();
            try
            {
                if (!isSaveND)
                {
                    // NGAY_TRUOCGH is the date RefreshForm took from the contract when the dialog
                    // opened.
                    clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC,NGAY_TRUOCGH,NGAY_SAUGH) VALUES(?,?,'H06','HD','DC',?,?)", cnn, tran,
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.HD_ID)),
                        clsDalOLE.CreateParameter("@PK_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.PK_ID)),
                        clsDalOLE.CreateParameter("@NGAY_TRUOCGH", OleDbType.Date, ngayTruoc.HasValue ? (object)ngayTruoc.Value : DBNull.Value),
                        clsDalOLE.CreateParameter("@NGAY_SAUGH", OleDbType.Date, ngaySau.Value));
                }
                else
                {
                    // OleDb binds ? markers by position, so parameters follow marker order;
                    // NGAY_TRUOCGH keeps its first recorded value.
                    clsDalOLE.AffectData("UPDATE GC_DPHULUC_NOIDUNG SET NGAY_SAUGH=? WHERE HD_ID=? AND PK_ID=? AND MA_LPK='H06'", cnn, tran,
                        clsDalOLE.CreateParameter("@NGAY_SAUGH", OleDbType.Date, ngaySau.Value),
                        clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.HD_ID)),
                        clsDalOLE.CreateParameter("@PK_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.PK_ID)));
                }
                // Same transaction, so the content row and the contract's expiry change together
                // or not at all.
                clsDalOLE.AffectData("UPDATE GC_DHDGC SET NGAY_GH=? WHERE HD_ID=?", cnn, tran,
                    clsDalOLE.CreateParameter("@NGAY_GH", OleDbType.Date, ngaySau.Value),
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.HD_ID)));
                tran.Commit();
            }
            catch (Exception ex)
            {
                // Both writes are undone; return leaves DialogResult unset, so the dialog stays
                // open for another try.
                tran.Rollback();
                cnn.Close();
                if (ex.Message.Contains("duplicate"))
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
            // Yes closes the dialog and tells the caller to reload the appendix.
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
        }

        public void RefreshForm()
        {
            txtSOHD.Text = ouHDGC.SO_HD;
            txtNGAYKY.Text = ouHDGC.NGAY_KY;
            DataTable tb;
            // Dates come back as dd/MM/yyyy text to fit the 00/00/0000 masks.
            if (isSaveND)
            {
                // Nội dung đã lập: ngày trước và sau gia hạn đã ghi trong phụ lục
                tb = LayBang("SELECT Format$(NGAY_TRUOCGH,'dd/MM/yyyy') AS NGAY_TRUOCGH,Format$(NGAY_SAUGH,'dd/MM/yyyy') AS NGAY_SAUGH FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=? AND PK_ID=? AND MA_LPK='H06'",
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.HD_ID)),
                    clsDalOLE.CreateParameter("@PK_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.PK_ID)));
                // With no stored row the boxes keep their previous text.
                if (tb.Rows.Count > 0)
                {
                    txtNGAYTRUOC.Text = tb.Rows[0]["NGAY_TRUOCGH"].ToString();
                    txtNGAYSAU.Text = tb.Rows[0]["NGAY_SAUGH"].ToString();
                }
            }
            else
            {
                // Nội dung mới: hợp đồng đang hết hạn vào ngày gia hạn gần nhất, chưa gia hạn lần nào thì vào ngày hết hạn
                tb = LayBang("SELECT Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH,Format$(NGAY_GH,'dd/MM/yyyy') AS NGAY_GH FROM GC_DHDGC WHERE HD_ID=?",
                    clsDalOLE.CreateParameter("@HD_ID", OleDbType.Integer, Convert.ToInt32(ouPKHD.HD_ID)));
                if (tb.Rows.Count > 0)
                {
                    // DBNull.ToString() is empty, so a contract never extended shows NGAY_HH; once
                    // extended, the latest NGAY_GH is the expiry before this extension.
                    string ngayGH = tb.Rows[0]["NGAY_GH"].ToString();
                    txtNGAYTRUOC.Text = string.IsNullOrEmpty(ngayGH) ? tb.Rows[0]["NGAY_HH"].ToString() : ngayGH;
                }
                // Blank so the new expiry must be typed.
                txtNGAYSAU.Text = "";
            }
        }

        /// <summary>
        /// Runs one query on its own connection and returns the first table; finally closes the
        /// connection even when Fill throws, and the filled DataTable stays readable after the
        /// close.
        /// </summary>
        private static DataTable LayBang(string TSQL, params OleDbParameter[] myParams)
        {
            OleDbConnection conn = clsConn.getConnOLE();
            try
            {
                OleDbCommand cmd = new OleDbCommand(TSQL, conn);
                foreach (OleDbParameter p in myParams)
                {
                    cmd.Parameters.Add(p);
                }
                DataSet ds = new DataSet();
                new OleDbDataAdapter(cmd).Fill(ds);
                return ds.Tables[0];
            }
            finally
            {
                conn.Close();
            }
        }
    }
}
