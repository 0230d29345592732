/*
 * Lets the user set one of four statuses for a processing-contract list entry whose number and
 * creation date are shown read-only. The caller fills the public x fields before showing the form.
 * Load copies them into the controls and checks the matching radio button. Saving maps the checked
 * button back to a code and updates the GC_DBKECU row.
 */
namespace VELBEVIK
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmGCTuDuyetBK : nForm
    {
        /// <summary>
        /// Holds the designer-created components so that Dispose can release them in one call.
        /// </summary>
        private IContainer components;
        private nButton btnCHOSE;
        private nButton btnCLOSE;
        private nGroupBox nGroupBox2;
        private nLabel nLabel1;
        private nLabel nLabel4;
        private nLabelTitle nLabelTitle1;
        private nMaskTextBox txtNGAYDK;
        private nTextBox txtSOTHEODOI;
        private nRadioButton chk4;
        private nRadioButton chk1;
        private nRadioButton chk2;
        private nRadioButton chk3;
        /// <summary>
        /// These must be assigned before the form loads. xHDID and xTKID select the row to update,
        /// and xTKID is also shown as the list number.
        /// </summary>
        public string xHDID;
        public string xTKID;
        /// <summary>
        /// Shown in the read-only date box on load and never written back by the save.
        /// </summary>
        public string xNGAYNHAP;
        /// <summary>
        /// Read once on load to pick the starting radio button; only "0" to "3" change the
        /// selection.
        /// </summary>
        public string xTRANGTHAI;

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
        /// Builds the layout. Both text boxes are read-only and skipped by Tab, so the four radio
        /// buttons are the only input. They share nGroupBox2, so checking one clears the others.
        /// btnCHOSE is the AcceptButton, so Enter saves.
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
            txtSOTHEODOI = new nTextBox(components);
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
            nGroupBox2.Controls.Add(txtSOTHEODOI);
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
            txtNGAYDK.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            txtNGAYDK.BẫyLỗiĐểTrống = true;
            txtNGAYDK.BẫyLỗiKiểuNgày = true;
            txtNGAYDK.ĐộCao = true;
            txtNGAYDK.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtNGAYDK.ForeColor = SystemColors.WindowText;
            txtNGAYDK.Location = new Point(0xdf, 0x16);
            txtNGAYDK.Mask = "00/00/0000";
            txtNGAYDK.MàuChữ = true;
            txtNGAYDK.Name = "txtNGAYDK";
            txtNGAYDK.ReadOnly = true;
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
            nLabel1.Text = "Ngày tạo:";
            txtSOTHEODOI.BackColor = Color.FromArgb(0xe0, 0xe0, 0xe0);
            txtSOTHEODOI.CặpĐôiComboBox = null;
            txtSOTHEODOI.ChốngLỗi = true;
            txtSOTHEODOI.DanhSáchKýTựLạ = "'";
            txtSOTHEODOI.ĐộCao = true;
            txtSOTHEODOI.ĐộDàiTốiThiểu = 0;
            txtSOTHEODOI.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            txtSOTHEODOI.KhóaDấuNháy = true;
            txtSOTHEODOI.Location = new Point(0x55, 0x16);
            txtSOTHEODOI.MaxLength = 50;
            txtSOTHEODOI.Name = "txtSOTHEODOI";
            txtSOTHEODOI.ReadOnly = true;
            txtSOTHEODOI.Size = new Size(0x44, 20);
            nTextBox num1 = txtSOTHEODOI;
            int[] bits = new int[] { 0x107c3f00, 0x5b2b, 0, 0 };
            num1.SốMax = new decimal(bits);
            nTextBox num2 = txtSOTHEODOI;
            bits = new int[] { 0, 0, 0, 0 };
            num2.SốMin = new decimal(bits);
            txtSOTHEODOI.TabIndex = 0;
            txtSOTHEODOI.TabStop = false;
            nLabel4.AutoSize = true;
            nLabel4.BackColor = Color.Transparent;
            nLabel4.ForeColor = SystemColors.ControlText;
            nLabel4.Location = new Point(15, 0x19);
            nLabel4.MàuChữ = true;
            nLabel4.MàuNền = true;
            nLabel4.Name = "nLabel4";
            nLabel4.Size = new Size(0x43, 13);
            nLabel4.TabIndex = 8;
            nLabel4.Text = "Số Bảng Kê:";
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
            btnCHOSE.CâuThôngBáoLỗi = "";
            btnCHOSE.ĐộCao = true;
            btnCHOSE.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            btnCHOSE.ForeColor = SystemColors.ControlText;
            btnCHOSE.Image = Properties.Resources.luu;
            btnCHOSE.Location = new Point(12, 0x85);
            btnCHOSE.MàuChữ = true;
            btnCHOSE.MàuNền = true;
            btnCHOSE.Name = "btnCHOSE";
            btnCHOSE.PhạmViKiểmTra = null;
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
            base.Name = "frmGCTuDuyetBK";
            Text = " GIACONG";
            Viền = true;
            base.Load += new EventHandler(frmGCTuDuyetBK_Load);
            base.Controls.SetChildIndex(nGroupBox2, 0);
            base.Controls.SetChildIndex(btnCHOSE, 0);
            base.Controls.SetChildIndex(btnCLOSE, 0);
            base.Controls.SetChildIndex(nLabelTitle1, 0);
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            ResumeLayout(false);
        }

        public frmGCTuDuyetBK()
        {
            // Load reads the x fields only after this returns, so the caller can set them between
            // construction and showing the form.
            InitializeComponent();
        }

        /// <summary>
        /// A value passes through only if long.TryParse accepts it, trimmed because TryParse
        /// tolerates surrounding spaces; anything else, null included, becomes NULL. For example "
        /// 42 " gives "42" and "4a" gives "NULL".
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
        /// Turns the checked radio button into a status code and writes it to the GC_DBKECU row
        /// picked by xHDID and xTKID.
        /// </summary>
        private void btnCHOSE_Click(object sender, EventArgs e)
        {
            // Stored codes run one below the radio labels: chk1 gives "0", chk2 "1", chk3 "2",
            // chk4 "3".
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
            // The code is always one of four literal digits, so it goes straight into the quoted
            // value, while both ids pass through SqlNumber.
            try
            {
                clsDalOLE.AffectData("UPDATE GC_DBKECU SET TRANG_THAI='" + str + "' WHERE HD_ID=" + SqlNumber(xHDID) + " AND TK_ID=" + SqlNumber(xTKID));
            }
            catch (Exception ex)
            {
                // The failure is reported with the exception message and DialogResult stays unset,
                // so the dialog stays open for another try.
                MessageBoxHelper.Show(ex.Message, eAlertType.BaoLoiMsg);
                return;
            }
            // Reached only when the update succeeds, so the caller gets Yes only then.
            DialogResult = DialogResult.Yes;
        }

        private void btnCLOSE_Click(object sender, EventArgs e)
        {
            // Setting DialogResult closes a modal dialog; No tells the caller nothing was saved.
            DialogResult = DialogResult.No;
        }

        private void frmGCTuDuyetBK_Load(object sender, EventArgs e)
        {
            // The number box shows xTKID, the same id used in the WHERE clause of the save.
            txtSOTHEODOI.Text = xTKID;
            txtNGAYDK.Text = xNGAYNHAP;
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
