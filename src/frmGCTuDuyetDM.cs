/*
 * Lets the user set the declaration status of one declaration package. The caller sets xKBID,
 * xNGAYNHAP and xTRANGTHAI before showing the form. The load handler shows the ID and date and
 * checks the radio that matches the status. Saving writes the chosen status to the GC_DKHAIBAO row
 * with that KB_ID, and the dialog returns Yes; closing returns No.
 */
namespace VELBEVIK
{
    using System;
    using System.Windows.Forms;

    public class frmGCTuDuyetDM : nForm
    {
        private System.ComponentModel.IContainer components;
        private nGroupBox nGroupBox2;
        private nTextBox txtSOTHEODOI;
        private nLabel nLabel4;
        private nMaskTextBox txtNGAYDK;
        private nButton btnCLOSE;
        private nButton btnCHOSE;
        private nLabelTitle nLabelTitle1;
        private nLabel nLabel1;
        private nRadioButton chk4;
        private nRadioButton chk1;
        private nRadioButton chk2;
        private nRadioButton chk3;
        /// <summary>
        /// Shown as the package number and placed unquoted after KB_ID= in the update, so it must
        /// be the row's key value.
        /// </summary>
        public string xKBID;
        /// <summary>
        /// Copied into txtNGAYDK, whose mask is 00/00/0000, so a value laid out as eight digits
        /// with those two slashes fits the box.
        /// </summary>
        public string xNGAYNHAP;
        /// <summary>
        /// Compared by exact string equality against "0" to "3" in the load handler, so padded text
        /// such as " 1" matches no branch.
        /// </summary>
        public string xTRANGTHAI;

        /// <summary>
        /// Any exception from disposing the component container is discarded, so
        /// base.Dispose(disposing) still runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                try
                {
                    this.components.Dispose();
                }
                catch
                {
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Load event is wired to frmGCTuDuyetDM_Load here, and chk1 starts checked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nGroupBox2 = new nGroupBox(this.components);
            this.chk3 = new nRadioButton(this.components);
            this.chk2 = new nRadioButton(this.components);
            this.chk4 = new nRadioButton(this.components);
            this.chk1 = new nRadioButton(this.components);
            this.txtNGAYDK = new nMaskTextBox(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.txtSOTHEODOI = new nTextBox(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.btnCLOSE = new nButton(this.components);
            this.btnCHOSE = new nButton(this.components);
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox2.SuspendLayout();
            base.SuspendLayout();
            this.nGroupBox2.Controls.Add(this.chk3);
            this.nGroupBox2.Controls.Add(this.chk2);
            this.nGroupBox2.Controls.Add(this.chk4);
            this.nGroupBox2.Controls.Add(this.chk1);
            this.nGroupBox2.Controls.Add(this.txtNGAYDK);
            this.nGroupBox2.Controls.Add(this.nLabel1);
            this.nGroupBox2.Controls.Add(this.txtSOTHEODOI);
            this.nGroupBox2.Controls.Add(this.nLabel4);
            this.nGroupBox2.Location = new System.Drawing.Point(12, 30);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(362, 98);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            this.chk3.AutoSize = true;
            this.chk3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk3.ForeColor = System.Drawing.Color.FromArgb(0xc0, 0x40, 0);
            this.chk3.Location = new System.Drawing.Point(0xcf, 0x36);
            this.chk3.Name = "chk3";
            this.chk3.Size = new System.Drawing.Size(0x79, 0x11);
            this.chk3.TabIndex = 4;
            this.chk3.Text = "3- Khai đã có số TN";
            this.chk3.UseVisualStyleBackColor = true;
            this.chk2.AutoSize = true;
            this.chk2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk2.ForeColor = System.Drawing.Color.Gray;
            this.chk2.Location = new System.Drawing.Point(0x26, 0x4b);
            this.chk2.Name = "chk2";
            this.chk2.Size = new System.Drawing.Size(0x84, 0x11);
            this.chk2.TabIndex = 3;
            this.chk2.Text = "2- Khai chưa có số TN";
            this.chk2.UseVisualStyleBackColor = true;
            this.chk4.AutoSize = true;
            this.chk4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk4.ForeColor = System.Drawing.Color.Red;
            this.chk4.Location = new System.Drawing.Point(0xcf, 0x4b);
            this.chk4.Name = "chk4";
            this.chk4.Size = new System.Drawing.Size(0x7d, 0x11);
            this.chk4.TabIndex = 5;
            this.chk4.Text = "4- Hải quan đã duyệt";
            this.chk4.UseVisualStyleBackColor = true;
            this.chk1.AutoSize = true;
            this.chk1.Checked = true;
            this.chk1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.chk1.ForeColor = System.Drawing.Color.Green;
            this.chk1.Location = new System.Drawing.Point(0x26, 0x36);
            this.chk1.Name = "chk1";
            this.chk1.Size = new System.Drawing.Size(0x6a, 0x11);
            this.chk1.TabIndex = 2;
            this.chk1.TabStop = true;
            this.chk1.Text = "1- Chưa khai báo";
            this.chk1.UseVisualStyleBackColor = true;
            this.txtNGAYDK.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.txtNGAYDK.BẫyLỗiĐểTrống = true;
            this.txtNGAYDK.BẫyLỗiKiểuNgày = true;
            this.txtNGAYDK.ĐộCao = true;
            this.txtNGAYDK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.txtNGAYDK.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtNGAYDK.Location = new System.Drawing.Point(0xdf, 0x16);
            this.txtNGAYDK.Mask = "00/00/0000";
            this.txtNGAYDK.MàuChữ = true;
            this.txtNGAYDK.Name = "txtNGAYDK";
            this.txtNGAYDK.ReadOnly = true;
            this.txtNGAYDK.Size = new System.Drawing.Size(0x47, 20);
            this.txtNGAYDK.TabIndex = 1;
            this.txtNGAYDK.TabStop = false;
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(0xa4, 0x1a);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(0x35, 13);
            this.nLabel1.TabIndex = 8;
            this.nLabel1.Text = "Ngày tạo:";
            this.txtSOTHEODOI.BackColor = System.Drawing.Color.FromArgb(0xe0, 0xe0, 0xe0);
            this.txtSOTHEODOI.CặpĐôiComboBox = null;
            this.txtSOTHEODOI.ChốngLỗi = true;
            this.txtSOTHEODOI.DanhSáchKýTựLạ = "'";
            this.txtSOTHEODOI.ĐộCao = true;
            this.txtSOTHEODOI.ĐộDàiTốiThiểu = 0;
            this.txtSOTHEODOI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.txtSOTHEODOI.KhóaDấuNháy = true;
            this.txtSOTHEODOI.Location = new System.Drawing.Point(0x55, 0x16);
            this.txtSOTHEODOI.MaxLength = 0x32;
            this.txtSOTHEODOI.Name = "txtSOTHEODOI";
            this.txtSOTHEODOI.ReadOnly = true;
            this.txtSOTHEODOI.Size = new System.Drawing.Size(0x44, 20);
            int[] bits = new int[4];
            bits[0] = 0x10624000;
            bits[1] = 0x5b13;
            this.txtSOTHEODOI.SốMax = new decimal(bits);
            this.txtSOTHEODOI.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtSOTHEODOI.TabIndex = 0;
            this.txtSOTHEODOI.TabStop = false;
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(0x16, 0x19);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(0x39, 13);
            this.nLabel4.TabIndex = 8;
            this.nLabel4.Text = "Số gói KB:";
            this.btnCLOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCLOSE.CâuThôngBáoLỗi = "";
            this.btnCLOSE.ĐộCao = true;
            this.btnCLOSE.ĐộRộng = true;
            this.btnCLOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCLOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCLOSE.Image = Properties.Resources.Thoat;
            this.btnCLOSE.Location = new System.Drawing.Point(0x12a, 0x85);
            this.btnCLOSE.MàuChữ = true;
            this.btnCLOSE.MàuNền = true;
            this.btnCLOSE.Name = "btnCLOSE";
            this.btnCLOSE.PhạmViKiểmTra = null;
            this.btnCLOSE.Size = new System.Drawing.Size(0x4c, 0x1b);
            this.btnCLOSE.TabIndex = 2;
            this.btnCLOSE.Text = "&Thoát";
            this.btnCLOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCLOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCLOSE.UseVisualStyleBackColor = false;
            this.btnCLOSE.Click += new EventHandler(this.btnCLOSE_Click);
            this.btnCHOSE.BackColor = System.Drawing.Color.Transparent;
            this.btnCHOSE.CâuThôngBáoLỗi = "Số tờ khai hoặc ngày đăng ký không phù hợp. Xin vui lòng kiểm tra lại!";
            this.btnCHOSE.ĐộCao = true;
            this.btnCHOSE.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.btnCHOSE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCHOSE.Image = Properties.Resources.luu;
            this.btnCHOSE.KiểmTraĐiềuKiện = true;
            this.btnCHOSE.Location = new System.Drawing.Point(12, 0x85);
            this.btnCHOSE.MàuChữ = true;
            this.btnCHOSE.MàuNền = true;
            this.btnCHOSE.Name = "btnCHOSE";
            this.btnCHOSE.PhạmViKiểmTra = this.nGroupBox2;
            this.btnCHOSE.Size = new System.Drawing.Size(280, 0x1b);
            this.btnCHOSE.TabIndex = 1;
            this.btnCHOSE.Text = " &Ghi Kết Quả";
            this.btnCHOSE.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCHOSE.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCHOSE.UseVisualStyleBackColor = false;
            this.btnCHOSE.Click += new EventHandler(this.btnCHOSE_Click);
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(0, 0x40, 0);
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-1, -1);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(0x184, 0x1c);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "TỰ DUYỆT KHAI BÁO";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            base.AcceptButton = this.btnCHOSE;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x182, 0xa3);
            base.Controls.Add(this.nLabelTitle1);
            base.Controls.Add(this.btnCLOSE);
            base.Controls.Add(this.btnCHOSE);
            base.Controls.Add(this.nGroupBox2);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            base.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            base.Name = "frmGCTuDuyetDM";
            this.Text = " GIACONG";
            base.Viền = true;
            base.Load += new EventHandler(this.frmGCTuDuyetDM_Load);
            base.Controls.SetChildIndex(this.nGroupBox2, 0);
            base.Controls.SetChildIndex(this.btnCHOSE, 0);
            base.Controls.SetChildIndex(this.btnCLOSE, 0);
            base.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            base.ResumeLayout(false);
        }

        public frmGCTuDuyetDM()
        {
            this.InitializeComponent();
        }

        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // Maps chk1 to chk4 onto "0" to "3", the inverse of the load handler.
            string tRANG_THAI = "0";
            // A checked chk1 keeps "0" without testing the rest; otherwise chk2, chk3 and chk4 are
            // tested in that order, and if none of them is checked the value also stays "0".
            if (!this.chk1.Checked)
            {
                if (this.chk2.Checked)
                {
                    tRANG_THAI = "1";
                }
                else if (this.chk3.Checked)
                {
                    tRANG_THAI = "2";
                }
                else if (this.chk4.Checked)
                {
                    tRANG_THAI = "3";
                }
            }
            try
            {
                // The status is written as a quoted text value while xKBID is appended as it
                // stands; for example, with chk3 checked and xKBID "15" the command is UPDATE
                // GC_DKHAIBAO SET TRANG_THAI='2' WHERE KB_ID=15.
                clsDalOLE.AffectData("UPDATE GC_DKHAIBAO SET TRANG_THAI='" + tRANG_THAI + "' WHERE KB_ID=" + this.xKBID);
            }
            catch (Exception ex)
            {
                // On failure the error text is shown and the handler returns before DialogResult
                // is set, so the dialog stays open for another attempt or for closing.
                MessageBoxHelper.Show(ex.Message, eAlertType.BaoLoiMsg);
                return;
            }
            // Setting DialogResult closes the modal dialog and hands Yes back to the caller.
            base.DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // The caller receives No, and this button issues no update.
            base.DialogResult = DialogResult.No;
        }

        private void frmGCTuDuyetDM_Load(object sender, EventArgs e)
        {
            // Both boxes are read-only, and saving uses xKBID rather than their text, so these
            // values are only displayed and never read back.
            this.txtSOTHEODOI.Text = this.xKBID;
            this.txtNGAYDK.Text = this.xNGAYNHAP;
            // When xTRANGTHAI is null or outside "0" to "3", no branch runs, so chk1 stays checked
            // and saving unchanged writes "0".
            if (this.xTRANGTHAI == "0")
            {
                this.chk1.Checked = true;
            }
            else if (this.xTRANGTHAI == "1")
            {
                this.chk2.Checked = true;
            }
            else if (this.xTRANGTHAI == "2")
            {
                this.chk3.Checked = true;
            }
            else if (this.xTRANGTHAI == "3")
            {
                this.chk4.Checked = true;
            }
        }
    }
}
