/*
 * Lets the user record a business declaration's number, registration date and one of four
 * statuses. The caller fills the public x fields. Load shows them, and saving validates and
 * updates the DTOKHAIMD row for xTKID inside a transaction. A number already used by another
 * declaration with the same MA_LH, MA_HQ and year is refused. Yes is returned only after a
 * committed update.
 */
namespace VELBEVIK
{
    using System;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmKDTuDuyetTKKD : nForm
    {
        /// <summary>
        /// Holds the designer-created components so that Dispose can release them together.
        /// </summary>
        private IContainer components;
        private nButton btnCHOSE;
        private nButton btnCLOSE;
        private nGroupBox nGroupBox2;
        private nLabel nLabel1;
        private nLabel nLabel4;
        private nLabelTitle nLabelTitle1;
        private nMaskTextBox txtNGAYDK;
        private nTextBox txtSOTK;
        private nRadioButton chk4;
        private nRadioButton chk1;
        private nRadioButton chk2;
        private nRadioButton chk3;
        /// <summary>
        /// xTKID selects the row and is excluded from the duplicate check; xMALH and xMAHQ scope
        /// that check; the rest fill the controls.
        /// </summary>
        public string xTKID;
        /// <summary>
        /// Starting values for the editable number and date boxes; the save reads the controls, so
        /// the user's edits replace them.
        /// </summary>
        public string xSOTK;
        public string xNGAYDK;
        /// <summary>
        /// Picks the starting radio button on load; only "0" to "3" change it.
        /// </summary>
        public string xTRANGTHAI;
        public string xMALH;
        public string xMAHQ;

        /// <summary>
        /// Exceptions from disposing the container are swallowed so that base.Dispose still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Unlike the read-only boxes of the processing-contract form, txtSOTK
        /// (at most 15 characters) and txtNGAYDK are editable. btnCHOSE carries an error text and
        /// points PhạmViKiểmTra at nGroupBox2. Its click handler checks its StopError flag before
        /// saving. As the AcceptButton, it is also triggered by Enter.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            nGroupBox2 = new nGroupBox(components);
            chk3 = new nRadioButton(components);
            chk2 = new nRadioButton(components);
            chk4 = new nRadioButton(components);
            chk1 = new nRadioButton(components);
            txtNGAYDK = new nMaskTextBox(components);
            nLabel1 = new nLabel(components);
            txtSOTK = new nTextBox(components);
            nLabel4 = new nLabel(components);
            btnCLOSE = new nButton(components);
            btnCHOSE = new nButton(components);
            nLabelTitle1 = new nLabelTitle(components);
            nGroupBox2.SuspendLayout();
            SuspendLayout();
            nGroupBox2.Controls.Add(chk3);
            nGroupBox2.Controls.Add(chk2);
            nGroupBox2.Controls.Add(chk4);
            nGroupBox2.Controls.Add(chk1);
            nGroupBox2.Controls.Add(txtNGAYDK);
            nGroupBox2.Controls.Add(nLabel1);
            nGroupBox2.Controls.Add(txtSOTK);
            nGroupBox2.Controls.Add(nLabel4);
            nGroupBox2.Location = new Point(12, 30);
            nGroupBox2.Name = "nGroupBox2";
            nGroupBox2.Size = new Size(362, 98);
            nGroupBox2.TabIndex = 0;
            nGroupBox2.TabStop = false;
            chk3.AutoSize = true;
            chk3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk3.ForeColor = Color.FromArgb(192, 0x40, 0);
            chk3.Location = new Point(0xcf, 0x36);
            chk3.Name = "chk3";
            chk3.Size = new Size(0x79, 0x11);
            chk3.TabIndex = 4;
            chk3.Text = "3- Khai đã có số TN";
            chk3.UseVisualStyleBackColor = true;
            chk2.AutoSize = true;
            chk2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk2.ForeColor = Color.Gray;
            chk2.Location = new Point(0x26, 0x4b);
            chk2.Name = "chk2";
            chk2.Size = new Size(0x84, 0x11);
            chk2.TabIndex = 3;
            chk2.Text = "2- Khai chưa có số TN";
            chk2.UseVisualStyleBackColor = true;
            chk4.AutoSize = true;
            chk4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk4.ForeColor = Color.Red;
            chk4.Location = new Point(0xcf, 0x4b);
            chk4.Name = "chk4";
            chk4.Size = new Size(0x7d, 0x11);
            chk4.TabIndex = 5;
            chk4.Text = "4- Hải quan đã duyệt";
            chk4.UseVisualStyleBackColor = true;
            chk1.AutoSize = true;
            chk1.Checked = true;
            chk1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            chk1.ForeColor = Color.Green;
            chk1.Location = new Point(0x26, 0x36);
            chk1.Name = "chk1";
            chk1.Size = new Size(0x6a, 0x11);
            chk1.TabIndex = 2;
            chk1.TabStop = true;
            chk1.Text = "1- Chưa khai báo";
            chk1.UseVisualStyleBackColor = true;
            txtNGAYDK.BackColor = SystemColors.Window;
            txtNGAYDK.BẫyLỗiKiểuNgày = true;
            txtNGAYDK.ĐộCao = true;
            txtNGAYDK.ĐổiMàu = true;
            txtNGAYDK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNGAYDK.ForeColor = Color.Red;
            txtNGAYDK.Location = new Point(0xdf, 0x16);
            txtNGAYDK.Mask = "00/00/0000";
            txtNGAYDK.MàuNền = true;
            txtNGAYDK.Name = "txtNGAYDK";
            txtNGAYDK.Size = new Size(0x47, 20);
            txtNGAYDK.TabIndex = 1;
            txtNGAYDK.TabStop = false;
            nLabel1.AutoSize = true;
            nLabel1.BackColor = Color.Transparent;
            nLabel1.ForeColor = SystemColors.ControlText;
            nLabel1.Location = new Point(0xa4, 0x1a);
            nLabel1.MàuChữ = true;
            nLabel1.MàuNền = true;
            nLabel1.Name = "nLabel1";
            nLabel1.Size = new Size(0x35, 13);
            nLabel1.TabIndex = 8;
            nLabel1.Text = "Ngày ĐK:";
            txtSOTK.BackColor = SystemColors.Window;
            txtSOTK.BẫyLỗiKiểuSố = true;
            txtSOTK.CặpĐôiComboBox = null;
            txtSOTK.ChốngLỗi = true;
            txtSOTK.DanhSáchKýTựLạ = "'";
            txtSOTK.ĐộCao = true;
            txtSOTK.ĐộDàiTốiThiểu = 0;
            txtSOTK.ĐổiMàu = true;
            txtSOTK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtSOTK.ForeColor = Color.Red;
            txtSOTK.KhóaDấuNháy = true;
            txtSOTK.KhoáGõPhímSố = true;
            txtSOTK.Location = new Point(0x55, 0x16);
            txtSOTK.MàuNền = true;
            txtSOTK.MaxLength = 15;
            txtSOTK.Name = "txtSOTK";
            txtSOTK.Size = new Size(0x44, 20);
            nTextBox num1 = txtSOTK;
            int[] bits = new int[] { 0x107c3f00, 0x5b2b, 0, 0 };
            num1.SốMax = new decimal(bits);
            nTextBox num2 = txtSOTK;
            bits = new int[] { 0, 0, 0, 0 };
            num2.SốMin = new decimal(bits);
            txtSOTK.TabIndex = 0;
            txtSOTK.TabStop = false;
            nLabel4.AutoSize = true;
            nLabel4.BackColor = Color.Transparent;
            nLabel4.ForeColor = SystemColors.ControlText;
            nLabel4.Location = new Point(0x16, 0x19);
            nLabel4.MàuChữ = true;
            nLabel4.MàuNền = true;
            nLabel4.Name = "nLabel4";
            nLabel4.Size = new Size(0x3f, 13);
            nLabel4.TabIndex = 8;
            nLabel4.Text = "Số Tờ Khai:";
            btnCLOSE.BackColor = Color.Transparent;
            btnCLOSE.CâuThôngBáoLỗi = "";
            btnCLOSE.ĐộCao = true;
            btnCLOSE.ĐộRộng = true;
            btnCLOSE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCLOSE.ForeColor = SystemColors.ControlText;
            btnCLOSE.Image = Properties.Resources.Thoat;
            btnCLOSE.Location = new Point(0x12a, 0x85);
            btnCLOSE.MàuChữ = true;
            btnCLOSE.MàuNền = true;
            btnCLOSE.Name = "btnCLOSE";
            btnCLOSE.PhạmViKiểmTra = null;
            btnCLOSE.Size = new Size(0x4c, 0x1b);
            btnCLOSE.TabIndex = 2;
            btnCLOSE.Text = "&Thoát";
            btnCLOSE.TextAlign = ContentAlignment.MiddleRight;
            btnCLOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCLOSE.UseVisualStyleBackColor = false;
            btnCLOSE.Click += new EventHandler(btnCLOSE_Click);
            btnCHOSE.BackColor = Color.Transparent;
            btnCHOSE.CâuThôngBáoLỗi = "Số tờ khai hoặc ngày đăng ký không phù hợp. Xin vui lòng kiểm tra lại!";
            btnCHOSE.ĐộCao = true;
            btnCHOSE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCHOSE.ForeColor = SystemColors.ControlText;
            btnCHOSE.Image = Properties.Resources.luu;
            btnCHOSE.KiểmTraĐiềuKiện = true;
            btnCHOSE.Location = new Point(12, 0x85);
            btnCHOSE.MàuChữ = true;
            btnCHOSE.MàuNền = true;
            btnCHOSE.Name = "btnCHOSE";
            btnCHOSE.PhạmViKiểmTra = nGroupBox2;
            btnCHOSE.Size = new Size(280, 0x1b);
            btnCHOSE.TabIndex = 1;
            btnCHOSE.Text = " &Ghi Kết Quả";
            btnCHOSE.TextAlign = ContentAlignment.MiddleRight;
            btnCHOSE.TextImageRelation = TextImageRelation.ImageBeforeText;
            btnCHOSE.UseVisualStyleBackColor = false;
            btnCHOSE.Click += new EventHandler(btnCHOSE_Click);
            nLabelTitle1.BackColor = Color.FromArgb(0, 0x40, 0);
            nLabelTitle1.Font = new Font("Times New Roman", 14.25f, FontStyle.Bold);
            nLabelTitle1.ForeColor = Color.White;
            nLabelTitle1.Location = new Point(-1, -1);
            nLabelTitle1.MàuChữ = true;
            nLabelTitle1.Name = "nLabelTitle1";
            nLabelTitle1.Size = new Size(0x184, 0x1c);
            nLabelTitle1.TabIndex = 0;
            nLabelTitle1.Text = "TỰ DUYỆT KHAI BÁO";
            nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            base.AcceptButton = btnCHOSE;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x182, 0xa3);
            base.Controls.Add(nLabelTitle1);
            base.Controls.Add(btnCLOSE);
            base.Controls.Add(btnCHOSE);
            base.Controls.Add(nGroupBox2);
            base.ForeColor = SystemColors.ControlText;
            HìnhNền = true;
            MàuChữ = true;
            MàuNền = true;
            base.Name = "frmKDTuDuyetTKKD";
            Text = " KINHDOANH";
            Viền = true;
            base.Load += new EventHandler(frmKDTuDuyetTKKD_Load);
            base.Controls.SetChildIndex(btnESCAPE, 0);
            base.Controls.SetChildIndex(nGroupBox2, 0);
            base.Controls.SetChildIndex(btnCHOSE, 0);
            base.Controls.SetChildIndex(btnCLOSE, 0);
            base.Controls.SetChildIndex(nLabelTitle1, 0);
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        public frmKDTuDuyetTKKD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same rule as in the processing-contract form: "-7" passes as "-7" and " 15 " as "15",
        /// while text such as "12a" becomes NULL.
        /// </summary>
        private static string SqlNumber(string value)
        {
            long number;
            if (value != null && long.TryParse(value, out number))
            {
                return value.Trim();
            }
            return "NULL";
        }

        /// <summary>
        /// Doubles single quotes so the value stays inside a quoted SQL literal: "A'B" becomes
        /// "A''B". Null gives an empty literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Validates the number, date and uniqueness, then updates the DTOKHAIMD row for xTKID in
        /// one transaction; every early return leaves the dialog open.
        /// </summary>
        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // A set StopError makes this click only clear the flag and save nothing, so a later
            // click runs the save.
            if (btnCHOSE.StopError)
            {
                btnCHOSE.StopError = false;
            }
            else
            {
                // Stored codes run one below the radio labels: chk1 gives "0" through chk4 giving
                // "3".
                string str = "0";
                if (!chk1.Checked)
                {
                    if (chk2.Checked)
                    {
                        str = "1";
                    }
                    else if (chk3.Checked)
                    {
                        str = "2";
                    }
                    else if (chk4.Checked)
                    {
                        str = "3";
                    }
                }
                // The number text is used as typed and passes through SqlNumber later. The date
                // becomes whatever clsAll.DateVN2SQL returns for the masked text.
                string str2 = txtSOTK.Text;
                string str3 = clsAll.DateVN2SQL(txtNGAYDK.Text);
                // The year is everything after the first six characters of the dd/MM/yyyy mask, so
                // "15/03/2012" gives "2012".
                string str5 = txtNGAYDK.Text.Substring(6);
                // A non-empty number must come with a filled date and must not clash with another
                // declaration. Either failure shows a warning and returns without touching the
                // database.
                if (!string.IsNullOrEmpty(str2))
                {
                    // An unfilled mask leaves only its separators and spaces, which trim to "/
                    // /".
                    if (string.Compare(txtNGAYDK.Text.Trim(), "/  /") == 0)
                    {
                        MessageBoxHelper.Show("Ngày đăng ký không được để trống!", eAlertType.CanhBao);
                        return;
                    }
                    // Counts other declarations with this number, type, office and year. For
                    // example, number 123 in 2012 clashes only with a different TK_ID that has the
                    // same MA_LH and MA_HQ.
                    if (clsDalOLE.CheckExist(string.Concat(new object[] { "SELECT COUNT(*) FROM DTOKHAIMD WHERE TK_ID<>", SqlNumber(xTKID), " AND SOTK=", SqlNumber(str2), " AND MA_LH='", SqlText(xMALH), "' AND MA_HQ='", SqlText(xMAHQ), "' AND NAMDK=", SqlNumber(str5) })))
                    {
                        MessageBoxHelper.Show("Số tờ khai này đã có rồi, vui lòng kiểm tra lại xem có nhầm lẫn gì không?!", eAlertType.CanhBao);
                        return;
                    }
                }
                else
                {
                    // An empty number clears the date and year too, and skips both checks.
                    // SqlNumber keeps "NULL" as NULL because it does not parse.
                    str2 = "NULL";
                    str3 = "NULL";
                    str5 = "NULL";
                }
                // The update runs on this connection and transaction, so the change is committed
                // only when the statement succeeds.
                OleDbConnection conn = clsConn.getConnOLE();
                OleDbTransaction transaction = conn.BeginTransaction();
                try
                {
                    // str3 goes in without SqlNumber, exactly as clsAll.DateVN2SQL returned it or
                    // as the NULL literal.
                    clsDalOLE.AffectData("UPDATE DTOKHAIMD SET SOTK=" + SqlNumber(str2) + ", NGAY_DK=" + str3 + ", NAMDK=" + SqlNumber(str5) + ",TRANG_THAI='" + str + "' WHERE TK_ID=" + SqlNumber(xTKID), conn, transaction);
                    transaction.Commit();
                }
                catch (Exception exception)
                {
                    // Rollback comes before Close, so a failed update leaves the row as it was;
                    // the connection is closed on both the success and failure paths.
                    transaction.Rollback();
                    conn.Close();
                    // The error is chosen by the exception's message text.
                    if (exception.Message.Contains("cannot be deleted"))
                    {
                        // A message containing "cannot be deleted" goes to
                        // clsAll.ShowGlobalConflict with the number's label; one containing
                        // "duplicate" goes to ShowGlobalDuplicate.
                        clsAll.ShowGlobalConflict("Số tờ khai", exception, false);
                    }
                    else if (exception.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(exception);
                    }
                    else
                    {
                        // Any other failure shows its message together with the form name and the
                        // stack trace.
                        MessageBoxHelper.Show("Không ghi được số tờ khai này. Nội dung lỗi: " + exception.Message, Name, exception.StackTrace);
                    }
                    // Returning without a DialogResult keeps the dialog open so the user can
                    // correct the input.
                    return;
                }
                // Reached only after Commit; this close matches the one in the catch block.
                conn.Close();
                DialogResult = DialogResult.Yes;
            }
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // No closes the modal dialog and tells the caller nothing was saved.
            DialogResult = DialogResult.No;
        }

        private void frmKDTuDuyetTKKD_Load(object sender, EventArgs e)
        {
            // Load fills the editable boxes from xSOTK and xNGAYDK, and the user may change them
            // before saving.
            txtSOTK.Text = xSOTK;
            txtNGAYDK.Text = xNGAYDK;
            // Any other value leaves chk1, checked at design time, selected.
            if (xTRANGTHAI == "0")
            {
                chk1.Checked = true;
            }
            else if (xTRANGTHAI == "1")
            {
                chk2.Checked = true;
            }
            else if (xTRANGTHAI == "2")
            {
                chk3.Checked = true;
            }
            else if (xTRANGTHAI == "3")
            {
                chk4.Checked = true;
            }
        }
    }
}
