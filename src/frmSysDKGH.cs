/*
 * Keeps the SDKGH table of delivery-condition codes in step with a grid. Load and every successful
 * write call RefreshForm, which rebinds the grid from a fresh SELECT and, after the first load,
 * clears the entry box, leaves update mode and moves the grid cursor to FocusID. The Ghi button
 * inserts or updates depending on btnAdd.ChếĐộUpdate, which SuaDuLieu turns on while storing the
 * old code in EditID as the UPDATE key. Clicking a HIEN_THI cell flips the flag in the grid and
 * writes it to the table, and deletes ask for confirmation first. All SQL is built as strings,
 * with quotes doubled by EscapeSql.
 */
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualBasic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace VELBEVIK
{
    public partial class frmSysDKGH : nForm
    {
        private IContainer components;

        private nGroupBox nGroupBox1;

        private nButton btnAdd;

        private nTextBox txtMAGH;

        private nLabel nLabel2;

        private nGroupBox nGroupBox2;

        private nDataGridView grdListData;

        private nCheckBox chkLOC;

        private ContextMenuStrip ConTextXuLy;

        private ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;

        private ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;

        private ToolStripSeparator toolStripSeparator1;

        private ToolStripMenuItem xoáBỏTấtCảDanhSáchToolStripMenuItem;

        private DataGridViewTextBoxColumn STT;

        private DataGridViewTextBoxColumn MA_GH;

        private DataGridViewCheckBoxColumn HIEN_THI;

        private nButton btnCancel;

        private nCheckBox chkALL;

        private nLabelTitle nLabelTitle1;

        private nButton btnTHOAT;

        /// <summary>
        /// Code of the row being edited, trimmed, set by SuaDuLieu; the UPDATE matches on it so the
        /// row can be renamed to the new text.
        /// </summary>
        private string EditID;

        /// <summary>
        /// Code last saved; RefreshForm searches the reloaded list for it so the cursor lands on
        /// the row just inserted or renamed.
        /// </summary>
        private string FocusID;

        /// <summary>
        /// Exceptions from disposing the components are swallowed so that base.Dispose always runs;
        /// the exit button closes the form through this method.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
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
        /// btnAdd is the AcceptButton, so Enter saves, and txtMAGH accepts at most 7 characters.
        /// The grid is read-only, so HIEN_THI ticks change only through grdListData_CellClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            nGroupBox1 = new nGroupBox(components);
            btnCancel = new nButton(components);
            btnAdd = new nButton(components);
            txtMAGH = new nTextBox(components);
            nLabel2 = new nLabel(components);
            nGroupBox2 = new nGroupBox(components);
            chkALL = new nCheckBox(components);
            chkLOC = new nCheckBox(components);
            grdListData = new nDataGridView(components);
            STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            MA_GH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            HIEN_THI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(components);
            sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            nLabelTitle1 = new nLabelTitle(components);
            btnTHOAT = new nButton(components);
            nGroupBox1.SuspendLayout();
            nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)grdListData).BeginInit();
            ConTextXuLy.SuspendLayout();
            SuspendLayout();
            nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            nGroupBox1.Controls.Add(btnCancel);
            nGroupBox1.Controls.Add(btnAdd);
            nGroupBox1.Controls.Add(txtMAGH);
            nGroupBox1.Controls.Add(nLabel2);
            nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox1.Location = new System.Drawing.Point(2, 31);
            nGroupBox1.MàuChữ = true;
            nGroupBox1.MàuNền = true;
            nGroupBox1.Name = "nGroupBox1";
            nGroupBox1.Size = new System.Drawing.Size(706, 65);
            nGroupBox1.TabIndex = 0;
            nGroupBox1.TabStop = false;
            btnCancel.BackColor = System.Drawing.Color.Transparent;
            btnCancel.CâuThôngBáoLỗi = "";
            btnCancel.ĐộCao = true;
            btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
            btnCancel.Location = new System.Drawing.Point(316, 26);
            btnCancel.MàuChữ = true;
            btnCancel.MàuNền = true;
            btnCancel.Name = "btnCancel";
            btnCancel.PhạmViKiểmTra = null;
            btnCancel.Size = new System.Drawing.Size(75, 25);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Hủy";
            btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            btnAdd.BackColor = System.Drawing.Color.Transparent;
            btnAdd.CâuThôngBáoLỗi = "Có lỗi trong quá trình kiểm tra dữ liệu, vui lòng kiểm tra lại!";
            btnAdd.ĐộCao = true;
            btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            btnAdd.Image = global::VELBEVIK.Properties.Resources.luu;
            btnAdd.KiểmTraĐiềuKiện = true;
            btnAdd.Location = new System.Drawing.Point(235, 26);
            btnAdd.MàuChữ = true;
            btnAdd.MàuNền = true;
            btnAdd.Name = "btnAdd";
            btnAdd.PhạmViKiểmTra = nGroupBox1;
            btnAdd.Size = new System.Drawing.Size(75, 25);
            btnAdd.TabIndex = 1;
            btnAdd.Text = "Ghi";
            btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnAdd.UseVisualStyleBackColor = false;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            txtMAGH.BackColor = System.Drawing.SystemColors.Window;
            txtMAGH.BẫyLỗiĐểTrống = true;
            txtMAGH.BẫyLỗiKýTựLạ = true;
            txtMAGH.BẫyLỗiViếtCách = true;
            txtMAGH.CặpĐôiComboBox = null;
            txtMAGH.ChốngLỗi = true;
            txtMAGH.DanhSáchKýTựLạ = "~!@#$%^*?'";
            txtMAGH.ĐộCao = true;
            txtMAGH.ĐộDàiTốiThiểu = 0;
            txtMAGH.ĐổiMàu = true;
            txtMAGH.ForeColor = System.Drawing.SystemColors.WindowText;
            txtMAGH.KhóaDấuNháy = true;
            txtMAGH.Location = new System.Drawing.Point(11, 29);
            txtMAGH.MàuChữ = true;
            txtMAGH.MàuNền = true;
            txtMAGH.MaxLength = 7;
            txtMAGH.Name = "txtMAGH";
            txtMAGH.Size = new System.Drawing.Size(218, 20);
            txtMAGH.SốMax = new decimal(new int[4] { 276447232, 23283, 0, 0 });
            txtMAGH.SốMin = new decimal(new int[4]);
            txtMAGH.TabIndex = 0;
            txtMAGH.TextChanged += new System.EventHandler(txtMAGH_TextChanged);
            nLabel2.AutoSize = true;
            nLabel2.BackColor = System.Drawing.Color.Transparent;
            nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            nLabel2.Location = new System.Drawing.Point(8, 13);
            nLabel2.MàuChữ = true;
            nLabel2.MàuNền = true;
            nLabel2.Name = "nLabel2";
            nLabel2.Size = new System.Drawing.Size(107, 13);
            nLabel2.TabIndex = 0;
            nLabel2.Text = "Điều Kiện Giao Hàng";
            nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            nGroupBox2.Controls.Add(chkALL);
            nGroupBox2.Controls.Add(chkLOC);
            nGroupBox2.Controls.Add(grdListData);
            nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            nGroupBox2.Location = new System.Drawing.Point(2, 102);
            nGroupBox2.MàuChữ = true;
            nGroupBox2.MàuNền = true;
            nGroupBox2.Name = "nGroupBox2";
            nGroupBox2.Size = new System.Drawing.Size(706, 301);
            nGroupBox2.TabIndex = 1;
            nGroupBox2.TabStop = false;
            chkALL.AutoSize = true;
            chkALL.Location = new System.Drawing.Point(658, 22);
            chkALL.Name = "chkALL";
            chkALL.Size = new System.Drawing.Size(15, 14);
            chkALL.TabIndex = 3;
            chkALL.UseVisualStyleBackColor = true;
            chkALL.CheckedChanged += new System.EventHandler(chkALL_CheckedChanged);
            chkLOC.AutoSize = true;
            chkLOC.BackColor = System.Drawing.Color.Transparent;
            chkLOC.ForeColor = System.Drawing.Color.Red;
            chkLOC.Location = new System.Drawing.Point(11, -1);
            chkLOC.MàuNền = true;
            chkLOC.Name = "chkLOC";
            chkLOC.Size = new System.Drawing.Size(130, 17);
            chkLOC.TabIndex = 1;
            chkLOC.Text = "Bật chế độ lọc dữ liệu";
            chkLOC.UseVisualStyleBackColor = false;
            grdListData.AllowUserToAddRows = false;
            grdListData.AllowUserToDeleteRows = false;
            grdListData.AllowUserToResizeColumns = false;
            grdListData.AllowUserToResizeRows = false;
            grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[3] { STT, MA_GH, HIEN_THI });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            grdListData.EnableHeadersVisualStyles = false;
            grdListData.KiểuChọn = true;
            grdListData.KiểuÔ = true;
            grdListData.LấyMặcĐịnh = true;
            grdListData.Location = new System.Drawing.Point(3, 16);
            grdListData.MàuChữ = true;
            grdListData.MàuNền = true;
            grdListData.MultiSelect = false;
            grdListData.myRowIndex = 0;
            grdListData.Name = "grdListData";
            grdListData.ReadOnly = true;
            grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            grdListData.RowHeadersVisible = false;
            grdListData.RowHeadersWidth = 25;
            grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            grdListData.Size = new System.Drawing.Size(700, 282);
            grdListData.StandardTab = true;
            grdListData.SuDungConText = ConTextXuLy;
            grdListData.TabIndex = 0;
            grdListData.TabStop = false;
            grdListData.TênCộtSTT = "STT";
            grdListData.TítPhẳng = true;
            grdListData.Viền = true;
            grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdListData_CellDoubleClick);
            grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(grdListData_CellClick);
            STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            STT.DefaultCellStyle = dataGridViewCellStyle3;
            STT.HeaderText = "";
            STT.Name = "STT";
            STT.ReadOnly = true;
            STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            STT.Width = 35;
            MA_GH.DataPropertyName = "MA_GH";
            MA_GH.HeaderText = "Điều Kiện Giao Hàng";
            MA_GH.Name = "MA_GH";
            MA_GH.ReadOnly = true;
            MA_GH.Width = 555;
            HIEN_THI.DataPropertyName = "HIEN_THI";
            HIEN_THI.HeaderText = "Hiển Thị";
            HIEN_THI.Name = "HIEN_THI";
            HIEN_THI.ReadOnly = true;
            HIEN_THI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            HIEN_THI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            HIEN_THI.Width = 90;
            ConTextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[4] { sửaLạiThôngTinToolStripMenuItem, xoáKhỏiHệThốngToolStripMenuItem, toolStripSeparator1, xoáBỏTấtCảDanhSáchToolStripMenuItem });
            ConTextXuLy.Name = "contextMenuStrip1";
            ConTextXuLy.Size = new System.Drawing.Size(204, 76);
            sửaLạiThôngTinToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.edit;
            sửaLạiThôngTinToolStripMenuItem.Name = "sửaLạiThôngTinToolStripMenuItem";
            sửaLạiThôngTinToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            sửaLạiThôngTinToolStripMenuItem.Text = "&1- Sửa lại ";
            sửaLạiThôngTinToolStripMenuItem.Click += new System.EventHandler(sửaLạiThôngTinToolStripMenuItem_Click);
            xoáKhỏiHệThốngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.cancel;
            xoáKhỏiHệThốngToolStripMenuItem.Name = "xoáKhỏiHệThốngToolStripMenuItem";
            xoáKhỏiHệThốngToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            xoáKhỏiHệThốngToolStripMenuItem.Text = "&2- Xoá bỏ dòng này";
            xoáKhỏiHệThốngToolStripMenuItem.Click += new System.EventHandler(xoáKhỏiHệThốngToolStripMenuItem_Click);
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            xoáBỏTấtCảDanhSáchToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            xoáBỏTấtCảDanhSáchToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.erase;
            xoáBỏTấtCảDanhSáchToolStripMenuItem.Name = "xoáBỏTấtCảDanhSáchToolStripMenuItem";
            xoáBỏTấtCảDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            xoáBỏTấtCảDanhSáchToolStripMenuItem.Text = "&3- Xoá bỏ tất cả danh sách";
            xoáBỏTấtCảDanhSáchToolStripMenuItem.Click += new System.EventHandler(xoáBỏTấtCảDanhSáchToolStripMenuItem_Click);
            nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(64, 64, 64);
            nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25f, System.Drawing.FontStyle.Bold);
            nLabelTitle1.ForeColor = System.Drawing.Color.White;
            nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            nLabelTitle1.MàuChữ = true;
            nLabelTitle1.MàuNền = true;
            nLabelTitle1.Name = "nLabelTitle1";
            nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            nLabelTitle1.TabIndex = 6;
            nLabelTitle1.Text = "DANH MỤC ĐIỀU KIỆN GIAO HÀNG";
            nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            btnTHOAT.CâuThôngBáoLỗi = "";
            btnTHOAT.ĐộCao = true;
            btnTHOAT.ĐộRộng = true;
            btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            btnTHOAT.Location = new System.Drawing.Point(632, 405);
            btnTHOAT.MàuChữ = true;
            btnTHOAT.MàuNền = true;
            btnTHOAT.Name = "btnTHOAT";
            btnTHOAT.PhạmViKiểmTra = null;
            btnTHOAT.Size = new System.Drawing.Size(76, 27);
            btnTHOAT.TabIndex = 21;
            btnTHOAT.TabStop = false;
            btnTHOAT.Text = "Thoát";
            btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            btnTHOAT.UseVisualStyleBackColor = false;
            btnTHOAT.Click += new System.EventHandler(btnTHOAT_Click);
            base.AcceptButton = btnAdd;
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(711, 435);
            base.Controls.Add(btnTHOAT);
            base.Controls.Add(nLabelTitle1);
            base.Controls.Add(nGroupBox2);
            base.Controls.Add(nGroupBox1);
            base.ForeColor = System.Drawing.SystemColors.ControlText;
            HìnhNền = true;
            MàuChữ = true;
            MàuNền = true;
            base.Name = "frmSysDKGH";
            TênĐạiDiện = "DMC.ĐKiện Giao Hàng";
            Text = " DANHMUC";
            Viền = true;
            Load += new System.EventHandler(frmSysDKGH_Load);
            Controls.SetChildIndex(nGroupBox1, 0);
            Controls.SetChildIndex(nGroupBox2, 0);
            Controls.SetChildIndex(nLabelTitle1, 0);
            Controls.SetChildIndex(btnTHOAT, 0);
            nGroupBox1.ResumeLayout(false);
            nGroupBox1.PerformLayout();
            nGroupBox2.ResumeLayout(false);
            nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)grdListData).EndInit();
            ConTextXuLy.ResumeLayout(false);
            ResumeLayout(false);
        }

        public frmSysDKGH()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so a value stays inside its quoted literal, e.g. a'b becomes
        /// a''b.
        /// </summary>
        private static string EscapeSql(object value)
        {
            return System.Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// FistLoad true only binds the grid and leaves the entry box and mode as they are; a read
        /// error is shown with its stack trace rather than thrown.
        /// </summary>
        private void frmSysDKGH_Load(object sender, System.EventArgs e)
        {
            try
            {
                RefreshForm(FistLoad: true);
            }
            catch (System.Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
        }

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // When StopError is set, this click only clears it and saves nothing, so the next
            // click goes through.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return;
            }
            KeyValueBag bE = new KeyValueBag();
            bE.Value[1] = txtMAGH.Text;
            // Set before the write so the refresh after it can find the saved code.
            FocusID = txtMAGH.Text;
            // Insert mode unless SuaDuLieu switched the button to update mode.
            if (!btnAdd.ChếĐộUpdate)
            {
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SDKGH(MA_GH) VALUES ('" + EscapeSql(bE.Value[1]) + "')");
                    RefreshForm(FistLoad: false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (System.Exception ex2)
                {
                    // Duplicates are recognised only by the word in the exception message.
                    if (ex2.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex2);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex2.Message, Name, ex2.StackTrace);
                    }
                }
                // Ends the insert path, even after a failure, so the update below never runs on an
                // insert.
                return;
            }
            try
            {
                // Old key against new text: editing FOB to CIF sends SET MA_GH='CIF' WHERE
                // MA_GH='FOB'.
                bE.Value[2] = EditID;
                clsDalOLE.AffectData("UPDATE SDKGH SET MA_GH='" + EscapeSql(bE.Value[1]) + "' WHERE MA_GH='" + EscapeSql(bE.Value[2]) + "'");
                RefreshForm(FistLoad: false);
                clsAll.ShowFlashMess("Ghi thông tin thành công!");
            }
            catch (System.Exception ex3)
            {
                // On any failure RefreshForm is skipped, so the text and update mode stay and the
                // user can correct and press Ghi again.
                if (ex3.Message.Contains("duplicate"))
                {
                    clsAll.ShowGlobalDuplicate(ex3);
                }
                else if (ex3.Message.Contains("cannot be deleted"))
                {
                    clsAll.ShowGlobalConflict("Điều kiện giao hàng", ex3, AllOption: false);
                }
                else
                {
                    MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex3.Message, Name, ex3.StackTrace);
                }
            }
        }

        /// <summary>
        /// Throws away typed text and any pending edit by resetting through RefreshForm.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            RefreshForm(FistLoad: false);
        }

        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SuaDuLieu();
        }

        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(ALL: false);
        }

        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(ALL: true);
        }

        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            Dispose();
        }

        private void txtMAGH_TextChanged(object sender, System.EventArgs e)
        {
            // Hands the typed text, the grid, the MA_GH column and chkLOC to the shared filter
            // helper on every keystroke.
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_GH", txtMAGH.Text);
        }

        private void grdListData_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        private void grdListData_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and act on no row.
            if (e.RowIndex < 0)
            {
                return;
            }
            System.Data.OleDb.OleDbConnection connOLE = null;
            try
            {
                // Only the HIEN_THI column reacts; because the grid is read-only, the tick is
                // flipped in code.
                if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                {
                    connOLE = clsConn.getConnOLE();
                    DataGridViewCellCollection cells = grdListData.CurrentRow.Cells;
                    DataGridViewCell dataGridViewCell = cells["HIEN_THI"];
                    // Flip, then map to 1 or 0: a row showing false becomes true and writes
                    // HIEN_THI=1.
                    dataGridViewCell.Value = !System.Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                    int num = 0;
                    if (System.Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                    {
                        num = 1;
                    }
                    KeyValueBag bE = new KeyValueBag();
                    bE.Value[1] = grdListData.CurrentRow.Cells["MA_GH"].Value.ToString();
                    bE.Value[2] = num.ToString();
                    clsDalOLE.AffectData("UPDATE SDKGH SET HIEN_THI=" + bE.Value[2] + " WHERE MA_GH='" + EscapeSql(bE.Value[1]) + "'");
                }
            }
            catch (System.Exception ex6)
            {
                MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex6.Message, Name, ex6.StackTrace);
                // Reload so the grid shows the stored values again.
                try
                {
                    RefreshForm(FistLoad: true);
                }
                catch
                {
                }
            }
            finally
            {
                if (connOLE != null)
                {
                    connOLE.Close();
                }
            }
        }

        private void chkALL_CheckedChanged(object sender, System.EventArgs e)
        {
            // Passes the statement prefix ending at HIEN_THI= so the helper can append the value
            // for the grid's rows.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SDKGH SET HIEN_THI=");
        }

        private void RefreshForm(bool FistLoad)
        {
            // Always rebinds from the table, sorted by code, so the grid reflects every write.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_GH, HIEN_THI FROM SDKGH ORDER BY MA_GH");
            if (!FistLoad)
            {
                txtMAGH.Text = "";
                txtMAGH.Focus();
                // Every refresh after the first load drops back to insert mode.
                btnAdd.ChếĐộUpdate = false;
                // If the cast or the search fails, the error is dropped and the cursor stays where
                // binding put it.
                try
                {
                    System.Windows.Forms.BindingSource bindingSource = new System.Windows.Forms.BindingSource();
                    bindingSource = (System.Windows.Forms.BindingSource)grdListData.DataSource;
                    bindingSource.Position = bindingSource.Find("MA_GH", FocusID);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Does nothing without a current row; its trimmed code becomes both the edit key and the
        /// box text, and the next Ghi runs an UPDATE.
        /// </summary>
        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            EditID = grdListData.CurrentRow.Cells["MA_GH"].Value.ToString().Trim();
            txtMAGH.Text = EditID;
            btnAdd.ChếĐộUpdate = true;
            txtMAGH.Focus();
        }

        /// <summary>
        /// ALL true empties the whole table after one confirmation; false deletes only the current
        /// row's code.
        /// </summary>
        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                DialogResult dialogResult = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (dialogResult != DialogResult.Yes)
                {
                    return;
                }
                try
                {
                    clsDalOLE.AffectData("DELETE * FROM SDKGH");
                    RefreshForm(FistLoad: false);
                    clsAll.ShowFlashMess("Đã xoá thành công!");
                    // Returns on both outcomes so the single-row path below never runs after a
                    // full clear.
                    return;
                }
                catch (System.Exception ex4)
                {
                    // A message containing "cannot be deleted" is shown as a conflict for this
                    // catalogue instead of a raw error.
                    if (ex4.Message.Contains("cannot be deleted"))
                    {
                        clsAll.ShowGlobalConflict("Điều kiện giao hàng", ex4, AllOption: true);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex4.Message, Name, ex4.StackTrace);
                    }
                    return;
                }
            }
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // The same trimmed code is read twice, once for the prompt and once for the WHERE
            // clause.
            string stMess = grdListData.CurrentRow.Cells["MA_GH"].Value.ToString().Trim();
            string text = grdListData.CurrentRow.Cells["MA_GH"].Value.ToString().Trim();
            DialogResult dialogResult2 = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + stMess + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
            if (dialogResult2 != DialogResult.Yes)
            {
                return;
            }
            try
            {
                clsDalOLE.AffectData("DELETE * FROM SDKGH  WHERE MA_GH='" + EscapeSql(text) + "'");
                // On success the grid reloads, and FocusID still holds the last saved code for
                // repositioning.
                RefreshForm(FistLoad: false);
                clsAll.ShowFlashMess("Đã xoá thành công!");
            }
            catch (System.Exception ex5)
            {
                if (ex5.Message.Contains("cannot be deleted"))
                {
                    clsAll.ShowGlobalConflict("Điều kiện giao hàng", ex5, AllOption: true);
                }
                else
                {
                    MessageBoxHelper.Show("Xoá dữ liệu phát sinh lỗi. Nội dung lỗi: " + ex5.Message, Name, ex5.StackTrace);
                }
            }
        }
    }
}
