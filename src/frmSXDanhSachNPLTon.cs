/*
 * Shows a grid of material balances with opening, received, issued and remaining quantities,
 * filtered by the code and name typed into two boxes. The constructor fills the unit column's
 * lookup list first and closes the form if that fails. On Load a background worker marshals
 * LoadNPL onto the UI thread with Invoke while a "loading" label is raised. On completion the grid
 * is bound to bsNPLTon and the label is lowered. Typing then only changes the binding source's
 * filter, with no new query.
 */
namespace VELBEVIK
{
    using VELBEVIK.Qk;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class frmSXDanhSachNPLTon : nForm
    {
        private BackgroundWorker bgwLoadNPL;
        private nButton btnTHOAT;
        private IContainer components;
        private DataGridViewComboBoxColumn MA_DVT;
        private DataGridViewTextBoxColumn MA_HS;
        private DataGridViewTextBoxColumn MA_NPL;
        private nLabelTitle nLabelTitle1;
        /// <summary>
        /// Holds every loaded row; the text boxes narrow it through Filter, so searching never
        /// re-reads the database.
        /// </summary>
        private BindingSource bsNPLTon;
        private DataGridViewTextBoxColumn STT;
        internal nDataGridView grdListData;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private DataGridViewTextBoxColumn TEN_NPL;
        private nTextBox txtMANPL;
        private nTextBox txtTENNPL;
        private DataGridViewTextBoxColumn TON;
        private DataGridViewTextBoxColumn TONBD;
        private DataGridViewTextBoxColumn TONGDANHAP;
        private DataGridViewTextBoxColumn TONGDAXUAT;

        public frmSXDanhSachNPLTon()
        {
            this.InitializeComponent();
            // LoadDanhMuc has already shown its own error message, so a failed lookup load just
            // closes the form.
            if (!this.LoadDanhMuc())
            {
                base.Close();
            }
        }

        private void bgwLoadNPL_DoWork(object sender, DoWorkEventArgs e)
        {
            // Invoke runs the body on the UI thread, so LoadNPL changes the binding source and
            // grid from the thread that owns them.
            this.Invoke(new MethodInvoker(delegate
            {
                this.label4.BringToFront();
                this.LoadNPL();
            }));
        }

        private void bgwLoadNPL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // With auto-generation off, only the designer columns appear, matched to data fields
            // by DataPropertyName.
            this.grdListData.AutoGenerateColumns = false;
            this.grdListData.DataSource = this.bsNPLTon;
            this.label4.SendToBack();
        }

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            base.Close();
        }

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

        private void frmSXDanhSachNPLTon_Load(object sender, EventArgs e)
        {
            // RunWorkerAsync throws InvalidOperationException while a run is in progress, so a
            // busy worker is left alone.
            if (!this.bgwLoadNPL.IsBusy)
            {
                this.bgwLoadNPL.RunWorkerAsync();
            }
        }

        private void grdListData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewRow row in (IEnumerable)this.grdListData.Rows)
            {
                // The unboxing cast needs each TON value to be a boxed double; null, DBNull or
                // another numeric type throws here.
                double num = (double)row.Cells[this.TON.Name].Value;
                if (num < 0.0)
                {
                    row.Cells[this.TON.Name].Style.ForeColor = Color.Red;
                    // The selection colour is set too, so a negative balance stays red on a
                    // selected row.
                    row.Cells[this.TON.Name].Style.SelectionForeColor = Color.Red;
                }
                else
                {
                    row.Cells[this.TON.Name].Style.ForeColor = Color.Black;
                    row.Cells[this.TON.Name].Style.SelectionForeColor = Color.Black;
                }
            }
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle cellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            DataGridViewCellStyle style6 = new DataGridViewCellStyle();
            DataGridViewCellStyle style7 = new DataGridViewCellStyle();
            DataGridViewCellStyle style8 = new DataGridViewCellStyle();
            DataGridViewCellStyle style9 = new DataGridViewCellStyle();
            DataGridViewCellStyle style10 = new DataGridViewCellStyle();
            DataGridViewCellStyle style11 = new DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.label1 = new Label();
            this.label2 = new Label();
            this.grdListData = new nDataGridView(this.components);
            this.txtTENNPL = new nTextBox(this.components);
            this.txtMANPL = new nTextBox(this.components);
            this.bsNPLTon = new BindingSource(this.components);
            this.label3 = new Label();
            this.label4 = new Label();
            this.bgwLoadNPL = new BackgroundWorker();
            this.btnTHOAT = new nButton(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.MA_NPL = new DataGridViewTextBoxColumn();
            this.TEN_NPL = new DataGridViewTextBoxColumn();
            this.MA_HS = new DataGridViewTextBoxColumn();
            this.MA_DVT = new DataGridViewComboBoxColumn();
            this.TONBD = new DataGridViewTextBoxColumn();
            this.TONGDANHAP = new DataGridViewTextBoxColumn();
            this.TONGDAXUAT = new DataGridViewTextBoxColumn();
            this.TON = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.grdListData).BeginInit();
            ((ISupportInitialize)this.bsNPLTon).BeginInit();
            base.SuspendLayout();
            this.nLabelTitle1.BackColor = Color.FromArgb(0x40, 0x40, 0x40);
            this.nLabelTitle1.Font = new Font("Times New Roman", 14.25f, FontStyle.Bold);
            this.nLabelTitle1.ForeColor = Color.White;
            this.nLabelTitle1.Location = new Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new Size(790, 0x1c);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "DANH SÁCH CHI TIẾT NGUYÊN LIỆU TỒN";
            this.nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            this.label1.AutoSize = true;
            this.label1.ForeColor = Color.Black;
            this.label1.Location = new Point(12, 40);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x54, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Mã Nguyên liệu:";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.label2.AutoSize = true;
            this.label2.ForeColor = Color.Black;
            this.label2.Location = new Point(0xdf, 40);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x58, 13);
            this.label2.TabIndex = 4;
            this.label2.Text = "Tên Nguyên liệu:";
            this.label2.TextAlign = ContentAlignment.MiddleCenter;
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.grdListData.CácCộtSốSửa = "TSXNK";
            this.grdListData.ClipboardCopyMode = DataGridViewClipboardCopyMode.Disable;
            cellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            cellStyle.BackColor = SystemColors.Control;
            cellStyle.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            cellStyle.ForeColor = SystemColors.WindowText;
            cellStyle.SelectionBackColor = SystemColors.Highlight;
            cellStyle.SelectionForeColor = SystemColors.HighlightText;
            cellStyle.WrapMode = DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = cellStyle;
            this.grdListData.Columns.AddRange(new DataGridViewColumn[] { this.STT, this.MA_NPL, this.TEN_NPL, this.MA_HS, this.MA_DVT, this.TONBD, this.TONGDANHAP, this.TONGDAXUAT, this.TON });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Window;
            style2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = Color.FromArgb(0xff, 0xff, 0x80);
            style2.SelectionForeColor = SystemColors.WindowText;
            style2.WrapMode = DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = style2;
            this.grdListData.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.Location = new Point(4, 0x57);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MinimumSize = new Size(0, 0x20);
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            style3.BackColor = SystemColors.Control;
            style3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            style3.ForeColor = SystemColors.WindowText;
            style3.SelectionBackColor = SystemColors.Highlight;
            style3.SelectionForeColor = SystemColors.HighlightText;
            style3.WrapMode = DataGridViewTriState.True;
            this.grdListData.RowHeadersDefaultCellStyle = style3;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 0x19;
            this.grdListData.RowTemplate.Height = 0x20;
            this.grdListData.RowTemplate.Resizable = DataGridViewTriState.True;
            this.grdListData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new Size(0x307, 380);
            this.grdListData.SuDungConText = null;
            this.grdListData.TabIndex = 0x3ed;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdListData_DataBindingComplete);
            this.txtTENNPL.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txtTENNPL.BackColor = SystemColors.Window;
            this.txtTENNPL.BẫyLỗiĐểTrống = true;
            this.txtTENNPL.CặpĐôiComboBox = null;
            this.txtTENNPL.ChốngLỗi = true;
            this.txtTENNPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENNPL.ĐộCao = true;
            this.txtTENNPL.ĐộDàiTốiThiểu = 0;
            this.txtTENNPL.ĐổiMàu = true;
            this.txtTENNPL.ForeColor = SystemColors.WindowText;
            this.txtTENNPL.KhóaDấuNháy = true;
            this.txtTENNPL.Location = new Point(0x137, 0x24);
            this.txtTENNPL.MàuChữ = true;
            this.txtTENNPL.MàuNền = true;
            this.txtTENNPL.MaxLength = 80;
            this.txtTENNPL.Name = "txtTENNPL";
            this.txtTENNPL.Size = new Size(0x1d4, 20);
            this.txtTENNPL.SốMax = new decimal(new int[] { 0x107a4000, 0x5af3, 0, 0 });
            this.txtTENNPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtTENNPL.TabIndex = 0x3ef;
            this.txtTENNPL.TextChanged += new EventHandler(this.txtMANPL_TextChanged);
            this.txtMANPL.BackColor = SystemColors.Window;
            this.txtMANPL.BẫyLỗiĐểTrống = true;
            this.txtMANPL.CặpĐôiComboBox = null;
            this.txtMANPL.ChốngLỗi = true;
            this.txtMANPL.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtMANPL.ĐộCao = true;
            this.txtMANPL.ĐộDàiTốiThiểu = 0;
            this.txtMANPL.ĐổiMàu = true;
            this.txtMANPL.ForeColor = SystemColors.WindowText;
            this.txtMANPL.KhóaDấuNháy = true;
            this.txtMANPL.Location = new Point(100, 0x24);
            this.txtMANPL.MàuChữ = true;
            this.txtMANPL.MàuNền = true;
            this.txtMANPL.MaxLength = 30;
            this.txtMANPL.Name = "txtMANPL";
            this.txtMANPL.Size = new Size(0x75, 20);
            this.txtMANPL.SốMax = new decimal(new int[] { 0x107a4000, 0x5af3, 0, 0 });
            this.txtMANPL.SốMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.txtMANPL.TabIndex = 0x3ee;
            this.txtMANPL.TextChanged += new EventHandler(this.txtMANPL_TextChanged);
            this.label3.AutoSize = true;
            this.label3.ForeColor = Color.Blue;
            this.label3.Location = new Point(4, 0x45);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x92, 13);
            this.label3.TabIndex = 0x3f0;
            this.label3.Text = "Danh sách NPL tồn (F12: In):";
            this.label3.TextAlign = ContentAlignment.MiddleCenter;
            this.label4.AutoSize = true;
            this.label4.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.label4.ForeColor = Color.Blue;
            this.label4.Location = new Point(0x13f, 0xf3);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x90, 20);
            this.label4.TabIndex = 0x3f3;
            this.label4.Text = "Đang đọc dữ liệu";
            this.label4.TextAlign = ContentAlignment.MiddleCenter;
            this.bgwLoadNPL.DoWork += new DoWorkEventHandler(this.bgwLoadNPL_DoWork);
            this.bgwLoadNPL.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.bgwLoadNPL_RunWorkerCompleted);
            this.btnTHOAT.BackColor = Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.btnTHOAT.ForeColor = SystemColors.ControlText;
            this.btnTHOAT.Image = Properties.Resources.Thoat;
            this.btnTHOAT.Location = new Point(0x2cb, 0x1da);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new Size(0x40, 0x1c);
            this.btnTHOAT.TabIndex = 0x3f5;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(this.btnTHOAT_Click);
            this.STT.DataPropertyName = "STT";
            style4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            style4.BackColor = SystemColors.Control;
            this.STT.DefaultCellStyle = style4;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 0x20;
            this.MA_NPL.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_NPL.DataPropertyName = "MA_NPL";
            this.MA_NPL.Frozen = true;
            this.MA_NPL.HeaderText = "Mã NPL";
            this.MA_NPL.MaxInputLength = 30;
            this.MA_NPL.Name = "MA_NPL";
            this.MA_NPL.ReadOnly = true;
            this.MA_NPL.Width = 0x47;
            this.TEN_NPL.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TEN_NPL.DataPropertyName = "TEN_NPL";
            style5.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style5.WrapMode = DataGridViewTriState.True;
            this.TEN_NPL.DefaultCellStyle = style5;
            this.TEN_NPL.HeaderText = "Tên Nguyên Phụ Liệu";
            this.TEN_NPL.MaxInputLength = 0xfe;
            this.TEN_NPL.Name = "TEN_NPL";
            this.TEN_NPL.ReadOnly = true;
            this.TEN_NPL.Width = 0x88;
            this.MA_HS.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_HS.DataPropertyName = "MA_HS";
            style6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_HS.DefaultCellStyle = style6;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.MaxInputLength = 10;
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.Width = 0x41;
            this.MA_DVT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.MA_DVT.DataPropertyName = "MA_DVT";
            style7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.MA_DVT.DefaultCellStyle = style7;
            this.MA_DVT.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.MA_DVT.FlatStyle = FlatStyle.Flat;
            this.MA_DVT.HeaderText = "ĐVT";
            this.MA_DVT.MaxDropDownItems = 15;
            this.MA_DVT.MinimumWidth = 50;
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Resizable = DataGridViewTriState.True;
            this.MA_DVT.Width = 50;
            this.TONBD.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TONBD.DataPropertyName = "TONBD";
            style8.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TONBD.DefaultCellStyle = style8;
            this.TONBD.HeaderText = "Lượng tồn ban đầu";
            this.TONBD.Name = "TONBD";
            this.TONBD.ReadOnly = true;
            this.TONBD.Width = 0x7b;
            this.TONGDANHAP.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TONGDANHAP.DataPropertyName = "TONGDANHAP";
            style9.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TONGDANHAP.DefaultCellStyle = style9;
            this.TONGDANHAP.HeaderText = "Lượng đã nhập";
            this.TONGDANHAP.Name = "TONGDANHAP";
            this.TONGDANHAP.ReadOnly = true;
            this.TONGDANHAP.Width = 0x69;
            this.TONGDAXUAT.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TONGDAXUAT.DataPropertyName = "TONGDAXUAT";
            style10.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TONGDAXUAT.DefaultCellStyle = style10;
            this.TONGDAXUAT.HeaderText = "Lượng đã xuất";
            this.TONGDAXUAT.Name = "TONGDAXUAT";
            this.TONGDAXUAT.ReadOnly = true;
            this.TONGDAXUAT.Width = 0x65;
            this.TON.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.TON.DataPropertyName = "TON";
            style11.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.TON.DefaultCellStyle = style11;
            this.TON.HeaderText = "Lượng tồn";
            this.TON.Name = "TON";
            this.TON.ReadOnly = true;
            this.TON.Width = 80;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Control;
            base.ClientSize = new Size(0x30e, 0x1fa);
            base.Controls.Add(this.btnTHOAT);
            base.Controls.Add(this.label3);
            base.Controls.Add(this.txtTENNPL);
            base.Controls.Add(this.txtMANPL);
            base.Controls.Add(this.grdListData);
            base.Controls.Add(this.label2);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.nLabelTitle1);
            base.Controls.Add(this.label4);
            this.ForeColor = SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiemTraDangKySX = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            base.Name = "frmSXDanhSachNPLTon";
            this.TênĐạiDiện = "BC. DS NPL TON SXXK";
            this.Text = " KHAITHAC::SXXK::DANH SACH NGUYEN LIEU TON";
            base.Load += new EventHandler(this.frmSXDanhSachNPLTon_Load);
            base.Controls.SetChildIndex(this.label4, 0);
            base.Controls.SetChildIndex(this.btnESCAPE, 0);
            base.Controls.SetChildIndex(this.nLabelTitle1, 0);
            base.Controls.SetChildIndex(this.label1, 0);
            base.Controls.SetChildIndex(this.label2, 0);
            base.Controls.SetChildIndex(this.grdListData, 0);
            base.Controls.SetChildIndex(this.txtMANPL, 0);
            base.Controls.SetChildIndex(this.txtTENNPL, 0);
            base.Controls.SetChildIndex(this.label3, 0);
            base.Controls.SetChildIndex(this.btnTHOAT, 0);
            ((ISupportInitialize)this.grdListData).EndInit();
            ((ISupportInitialize)this.bsNPLTon).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private bool LoadDanhMuc()
        {
            try
            {
                // A setting of 3, for example, gives "N3", which shows 1234.5 as 1,234.500 with
                // the current culture's separators.
                this.TONGDANHAP.DefaultCellStyle.Format = "N" + Settings.fLE_DM;
                this.TONGDAXUAT.DefaultCellStyle.Format = "N" + Settings.fLE_DM;
                this.TON.DefaultCellStyle.Format = "N" + Settings.fLE_DM;
                this.TONBD.DefaultCellStyle.Format = "N" + Settings.fLE_DM;
                this.MA_HS.MaxInputLength = Settings.fLE_HS;
                using (KTXBEDBContext context = new KTXBEDBContext())
                {
                    // The combo column stores the MA_DVT code and shows the matching TEN_DVT text.
                    this.MA_DVT.DisplayMember = "TEN_DVT";
                    this.MA_DVT.ValueMember = "MA_DVT";
                    this.MA_DVT.DataSource = context.SDVTs.GetListChoCombobox("MA_DVT, TEN_DVT", "HIEN_THI=1", "MA_DVT");
                    return true;
                }
            }
            catch (Exception exception)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu danh mục. Nội dung lỗi: " + exception.Message, this.Name, exception.StackTrace);
            }
            return false;
        }

        private bool LoadNPL()
        {
            try
            {
                // Clearing a leftover search filter first means the fresh list shows all rows
                // until the user types again.
                this.bsNPLTon.Filter = string.Empty;
                // The grid stays unbound until RunWorkerCompleted binds it again.
                this.grdListData.DataSource = null;
                using (KTXBEDBContext context = new KTXBEDBContext())
                {
                    this.bsNPLTon.DataSource = null;
                    // Doubling single quotes keeps the unit code one literal in the condition, so
                    // O'K becomes 'O''K'.
                    this.bsNPLTon.DataSource = context.V2_SXXK_SNPL_TONs.GetList(string.Empty, string.Format("MA_DV='{0}'", Convert.ToString(Settings.fMADV).Replace("'", "''")), "MA_NPL");
                }
                return true;
            }
            catch (Exception exception)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc dữ liệu Nguyên phụ liệu tồn. Nội dung lỗi: " + exception.Message, this.Name, exception.StackTrace);
            }
            return false;
        }

        private void txtMANPL_TextChanged(object sender, EventArgs e)
        {
            // Both text boxes share this handler, and the filter always combines both. Code "AB"
            // with an empty name gives MA_NPL LIKE '%AB%' AND TEN_NPL LIKE '%%'.
            this.bsNPLTon.Filter = string.Format("MA_NPL LIKE '%{0}%' AND TEN_NPL LIKE '%{1}%'", clsAll.EscapeLikeValue(this.txtMANPL.Text.Trim()), clsAll.EscapeLikeValue(this.txtTENNPL.Text.Trim()));
        }
    }
}
