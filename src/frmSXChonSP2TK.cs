/*
 * Shows a picker of products read from V2_SXXK_SSPCODM for the unit and customs office in
 * Settings, and copies the rows the user ticks into the parent form's list. Load fills myBind1,
 * which feeds grdRIENG. The two text boxes rewrite myBind1.Filter. Clicks toggle the xCheck cell,
 * and btnGHI_Click appends each ticked row to the DataTable behind myParentX.grdListData.
 * myParentX must be set before any save, because btnGHI_Click reads its grid without a null check.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
    public class frmSXChonSP2TK : nForm
    {
        /// <summary>
        /// Set by the caller. btnGHI_Click casts its grdListData.DataSource to a BindingSource
        /// whose DataSource must be a DataTable with HANG_ID, MA_HANG, TEN_HANG, MA_HS and MA_DVT
        /// columns.
        /// </summary>
        internal frmSXTKXK myParentX;
        private System.ComponentModel.IContainer components;
        private nLabelTitle nLabelTitle1;
        private nDataGridView grdRIENG;
        private nLabel nLabel1;
        private nTextBox txtTENLOC;
        private nTextBox txtHSLOC;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nLabel nLabel2;
        private nLabel nLabel3;
        private DataGridViewTextBoxColumn STT;
        private DataGridViewCheckBoxColumn xCheck;
        private DataGridViewTextBoxColumn MA_HS;
        private DataGridViewTextBoxColumn MA_SP;
        private DataGridViewTextBoxColumn TEN_SP;
        private DataGridViewTextBoxColumn MA_DVT;
        private DataGridViewTextBoxColumn CO_DM;
        private DataGridViewTextBoxColumn TRANG_THAI;
        private nLabel nLabel4;
        private nLabel nLabel5;
        private nLabel nLabel6;
        private nLabel nLabel7;
        private nLabel nLabel8;
        /// <summary>
        /// Replaced by the result of GetBindView in Load. Both filter handlers write its Filter.
        /// </summary>
        BindingSource myBind1 = new BindingSource();
        BindingSource myBind2 = new BindingSource();
        
        public frmSXChonSP2TK()
        {
            this.InitializeComponent();
        }
        private void frmSXChonSP2TK_Load(object sender, EventArgs e)
        {
            try
            {
                // The settings are concatenated into SQL literals, so single quotes are doubled.
                // Prefixing "" turns a null setting into an empty string.
                string fMADV = ("" + Settings.fMADV).Replace("'", "''");
                string fMAHQ = ("" + Settings.fMAHQ).Replace("'", "''");
                myBind1 = clsDalOLE.GetBindView("SELECT MA_SP,TEN_SP,MA_HS,MA_DVT,CO_DM,TRANG_THAI FROM V2_SXXK_SSPCODM WHERE MA_DV='" + fMADV + "' AND MA_HQ='" + fMAHQ + "' ORDER BY MA_SP");
                grdRIENG.DataSource = myBind1;
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }
        }

        /// <summary>
        /// Ticks the clicked row and then saves. Rows ticked earlier are saved in the same pass.
        /// </summary>
        private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                grdRIENG.CurrentRow.Cells["xCheck"].Value = true;
                btnGHI.PerformClick();
            }
        }
        private void txtHSLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Both handlers build the same filter from both boxes. The code box matches as a
                // prefix and the name box as a substring, so "AB" and "vai" give MA_SP LIKE 'AB%'
                // AND TEN_SP LIKE '%vai%'. Any exception from setting the filter is swallowed.
                if (string.IsNullOrEmpty(txtHSLOC.Text) || txtHSLOC.Text.Length >= 1)
                {
                    myBind1.Filter = " MA_SP LIKE '" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%' AND TEN_SP LIKE '%" + clsAll.EscapeLikeValue(txtTENLOC.Text) + "%'";
                }
            }
            catch { }
        }
        private void txtTENLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtTENLOC.Text) || txtTENLOC.Text.Length >= 1)
                {
                    myBind1.Filter = " MA_SP LIKE '" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%' AND TEN_SP LIKE '%" + clsAll.EscapeLikeValue(txtTENLOC.Text) + "%'";
                }
            }
            catch { }
        }
        
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // When the form is shown modally, setting DialogResult closes it.
            this.DialogResult = DialogResult.Yes;
        }

        private void grdRIENG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid and the xCheck column are read-only, so the tick is toggled here in code.
            // An empty cell converts to false, so the first click ticks the row.
            if (e.RowIndex >= 0 && e.ColumnIndex == grdRIENG.Columns["xCheck"].Index)
            {
                grdRIENG.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value);
            }
        }
        private void btnGHI_Click(object sender, EventArgs e)
        {
            bool fResult = false;
            int i = 0;
            // Last row index of the grid, which reflects the current filter. With no rows it is
            // -1, the loop does not run, and the warning is shown.
            int j = grdRIENG.RowCount - 1;
            try
            {
                BindingSource fMyBind1 = (BindingSource)this.myParentX.grdListData.DataSource;
                for (i = 0; i <= j; i++)
                {
                    if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value))
                    {
                        // Dòng mới thêm thẳng vào bảng: AddNew của BindingSource làm lưới của Mono hiện một dòng ma, không có CurrentRow
                        DataRow r = ((DataTable)fMyBind1.DataSource).NewRow();
                        fResult = true;
                        // Clearing the tick keeps the next save from adding the same product
                        // again.
                        grdRIENG.Rows[i].Cells["xCheck"].Value = false;

                        string P_MA_SP = grdRIENG.Rows[i].Cells["MA_SP"].Value.ToString();
                        string P_TEN_SP = grdRIENG.Rows[i].Cells["TEN_SP"].Value.ToString();
                        string P_MA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
                        string P_MA_DVT = grdRIENG.Rows[i].Cells["MA_DVT"].Value.ToString();
                        ((DataTable)fMyBind1.DataSource).Rows.Add(r);
                        fMyBind1.MoveLast();

                        // Every row added here gets HANG_ID "0". The rest is copied from the
                        // product columns, and MA_SP goes into MA_HANG.
                        r["HANG_ID"] = "0";
                        r["MA_HANG"] = P_MA_SP;
                        r["TEN_HANG"] = P_TEN_SP;
                        r["MA_HS"] = P_MA_HS;
                        r["MA_DVT"] = P_MA_DVT;
                    }
                }
            }
            catch (Exception ex)
            {
                clsAll.ShowGlobalError(this.Name, ex);
            }

            // fResult is set before a row is added, so an exception part-way through can show both
            // the error and the success message.
            if(fResult)
            {
                clsAll.ShowFlashMess("Đã Ghi Xong");
            }
            else
            {
                MessageBoxHelper.Show("Bạn phải click chọn hàng trước khi bấm nút này!", eAlertType.CanhBao);
            }
        }

        /// <summary>
        /// Colours each row by precedence: CO_DM "0" gives red whatever TRANG_THAI holds. Otherwise
        /// a TRANG_THAI of "0" or empty gives chocolate, and anything else gives green, matching
        /// the legend labels. An exception from any row stops colouring the rest.
        /// </summary>
        private void grdRIENG_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            try
            {
                for (int i = 0; i < grdRIENG.RowCount; i++)
                {
                    if (grdRIENG.Rows[i].Cells["CO_DM"].Value.ToString() == "0")
                    {
                        grdRIENG.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                        grdRIENG.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    }
                    else if (grdRIENG.Rows[i].Cells["TRANG_THAI"].Value.ToString() == "0" || grdRIENG.Rows[i].Cells["TRANG_THAI"].Value.ToString() == "")
                    {
                        grdRIENG.Rows[i].DefaultCellStyle.ForeColor = Color.Chocolate;
                        grdRIENG.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Chocolate;
                    }
                    else
                    {
                        grdRIENG.Rows[i].DefaultCellStyle.ForeColor = Color.Green;
                        grdRIENG.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Green;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Errors while disposing the components container are swallowed before the base disposal
        /// runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Columns bind by DataPropertyName. MA_HS, MA_DVT, CO_DM and TRANG_THAI are hidden, but
        /// the code reads them by column name, so those names must stay.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nLabel1 = new nLabel(this.components);
            this.grdRIENG = new nDataGridView(this.components);
            this.STT = new DataGridViewTextBoxColumn();
            this.xCheck = new DataGridViewCheckBoxColumn();
            this.MA_HS = new DataGridViewTextBoxColumn();
            this.MA_SP = new DataGridViewTextBoxColumn();
            this.TEN_SP = new DataGridViewTextBoxColumn();
            this.MA_DVT = new DataGridViewTextBoxColumn();
            this.CO_DM = new DataGridViewTextBoxColumn();
            this.TRANG_THAI = new DataGridViewTextBoxColumn();
            this.txtTENLOC = new nTextBox(this.components);
            this.txtHSLOC = new nTextBox(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.btnGHI = new nButton(this.components);
            this.nGroupBox1 = new nGroupBox(this.components);
            this.nLabel2 = new nLabel(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.nLabel3 = new nLabel(this.components);
            this.nLabel4 = new nLabel(this.components);
            this.nLabel5 = new nLabel(this.components);
            this.nLabel6 = new nLabel(this.components);
            this.nLabel7 = new nLabel(this.components);
            this.nLabel8 = new nLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = Color.FromArgb(0, 64, 0);
            this.nLabelTitle1.Font = new Font("Times New Roman", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = Color.White;
            this.nLabelTitle1.Location = new Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new Size(712, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CHỌN SẢN PHẨM XUẤT KHẨU";
            this.nLabelTitle1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = Color.Transparent;
            this.nLabel1.ForeColor = SystemColors.ControlText;
            this.nLabel1.Location = new Point(10, 23);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new Size(42, 13);
            this.nLabel1.TabIndex = 16;
            this.nLabel1.Text = "Mã SP:";
            // 
            // grdRIENG
            // 
            this.grdRIENG.AllowUserToAddRows = false;
            this.grdRIENG.AllowUserToDeleteRows = false;
            this.grdRIENG.AllowUserToResizeRows = false;
            this.grdRIENG.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grdRIENG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRIENG.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdRIENG.Columns.AddRange(new DataGridViewColumn[] {
            this.STT,
            this.xCheck,
            this.MA_HS,
            this.MA_SP,
            this.TEN_SP,
            this.MA_DVT,
            this.CO_DM,
            this.TRANG_THAI});
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = Color.FromArgb(255, 255, 128);
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grdRIENG.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRIENG.Dock = DockStyle.Fill;
            this.grdRIENG.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grdRIENG.EnableHeadersVisualStyles = false;
            this.grdRIENG.KiểuChọn = true;
            this.grdRIENG.KiểuÔ = true;
            this.grdRIENG.LấyMặcĐịnh = true;
            this.grdRIENG.Location = new Point(3, 16);
            this.grdRIENG.MàuChữ = true;
            this.grdRIENG.MàuNền = true;
            this.grdRIENG.MultiSelect = false;
            this.grdRIENG.myRowIndex = 0;
            this.grdRIENG.Name = "grdRIENG";
            this.grdRIENG.ReadOnly = true;
            this.grdRIENG.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            this.grdRIENG.RowHeadersVisible = false;
            this.grdRIENG.RowHeadersWidth = 25;
            this.grdRIENG.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdRIENG.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grdRIENG.Size = new Size(698, 294);
            this.grdRIENG.StandardTab = true;
            this.grdRIENG.SuDungConText = null;
            this.grdRIENG.TabIndex = 5;
            this.grdRIENG.TênCộtSTT = "STT";
            this.grdRIENG.TítPhẳng = true;
            this.grdRIENG.Viền = true;
            this.grdRIENG.CellClick += new DataGridViewCellEventHandler(this.grdRIENG_CellClick);
            this.grdRIENG.CellDoubleClick += new DataGridViewCellEventHandler(this.grdRIENG_CellDoubleClick);
            this.grdRIENG.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.grdRIENG_DataBindingComplete);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.Frozen = true;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // xCheck
            // 
            this.xCheck.DataPropertyName = "xCheck";
            this.xCheck.Frozen = true;
            this.xCheck.HeaderText = "";
            this.xCheck.Name = "xCheck";
            this.xCheck.ReadOnly = true;
            this.xCheck.Width = 25;
            // 
            // MA_HS
            // 
            this.MA_HS.DataPropertyName = "MA_HS";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_HS.Frozen = true;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.Visible = false;
            this.MA_HS.Width = 80;
            // 
            // MA_SP
            // 
            this.MA_SP.DataPropertyName = "MA_SP";
            this.MA_SP.HeaderText = "Mã SP";
            this.MA_SP.Name = "MA_SP";
            this.MA_SP.ReadOnly = true;
            this.MA_SP.Width = 80;
            // 
            // TEN_SP
            // 
            this.TEN_SP.DataPropertyName = "TEN_SP";
            dataGridViewCellStyle5.Padding = new Padding(0, 0, 15, 0);
            this.TEN_SP.DefaultCellStyle = dataGridViewCellStyle5;
            this.TEN_SP.HeaderText = "Tên Sản Phẩm";
            this.TEN_SP.Name = "TEN_SP";
            this.TEN_SP.ReadOnly = true;
            this.TEN_SP.Width = 540;
            // 
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            this.MA_DVT.HeaderText = "MA_DVT";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Visible = false;
            // 
            // CO_DM
            // 
            this.CO_DM.DataPropertyName = "CO_DM";
            this.CO_DM.HeaderText = "CO_DM";
            this.CO_DM.Name = "CO_DM";
            this.CO_DM.ReadOnly = true;
            this.CO_DM.Visible = false;
            // 
            // TRANG_THAI
            // 
            this.TRANG_THAI.DataPropertyName = "TRANG_THAI";
            this.TRANG_THAI.HeaderText = "TRANG_THAI";
            this.TRANG_THAI.Name = "TRANG_THAI";
            this.TRANG_THAI.ReadOnly = true;
            this.TRANG_THAI.Visible = false;
            // 
            // txtTENLOC
            // 
            this.txtTENLOC.CặpĐôiComboBox = null;
            this.txtTENLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtTENLOC.ĐộDàiTốiThiểu = 0;
            this.txtTENLOC.ForeColor = Color.Red;
            this.txtTENLOC.KhóaDấuNháy = true;
            this.txtTENLOC.Location = new Point(207, 20);
            this.txtTENLOC.MaxLength = 50;
            this.txtTENLOC.Name = "txtTENLOC";
            this.txtTENLOC.Size = new Size(489, 20);
            this.txtTENLOC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENLOC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENLOC.TabIndex = 4;
            this.txtTENLOC.TextChanged += new EventHandler(this.txtTENLOC_TextChanged);
            // 
            // txtHSLOC
            // 
            this.txtHSLOC.CặpĐôiComboBox = null;
            this.txtHSLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;'-=\\[]";
            this.txtHSLOC.ĐộDàiTốiThiểu = 0;
            this.txtHSLOC.ForeColor = Color.Red;
            this.txtHSLOC.KhóaDấuNháy = true;
            this.txtHSLOC.Location = new Point(65, 19);
            this.txtHSLOC.MaxLength = 10;
            this.txtHSLOC.Name = "txtHSLOC";
            this.txtHSLOC.Size = new Size(77, 20);
            this.txtHSLOC.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtHSLOC.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHSLOC.TabIndex = 3;
            this.txtHSLOC.TextChanged += new EventHandler(this.txtHSLOC_TextChanged);
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new Point(631, 402);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.Text = "&Thoát";
            this.btnTHOAT.TextAlign = ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.Location = new Point(463, 402);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new Size(162, 27);
            this.btnGHI.TabIndex = 2;
            this.btnGHI.Text = "Ghi Hàng Vào Tờ Khai";
            this.btnGHI.TextAlign = ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.txtTENLOC);
            this.nGroupBox1.Controls.Add(this.txtHSLOC);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.ForeColor = Color.RoyalBlue;
            this.nGroupBox1.Location = new Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new Size(705, 49);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Tiêu chí lọc danh sách hàng";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = Color.Transparent;
            this.nLabel2.ForeColor = SystemColors.ControlText;
            this.nLabel2.Location = new Point(148, 23);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new Size(46, 13);
            this.nLabel2.TabIndex = 16;
            this.nLabel2.Text = "Tên SP:";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.grdRIENG);
            this.nGroupBox2.ForeColor = Color.RoyalBlue;
            this.nGroupBox2.Location = new Point(3, 86);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new Size(704, 313);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "ESCAPE: Đóng cửa sổ    Double Click lên hàng để chọn và ghi luôn hàng vào Tờ khai";
            // 
            // nLabel3
            // 
            this.nLabel3.BackColor = Color.Red;
            this.nLabel3.ForeColor = Color.Red;
            this.nLabel3.Location = new Point(6, 411);
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new Size(15, 15);
            this.nLabel3.TabIndex = 20;
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = SystemColors.Control;
            this.nLabel4.ForeColor = Color.Red;
            this.nLabel4.Location = new Point(22, 412);
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new Size(116, 13);
            this.nLabel4.TabIndex = 16;
            this.nLabel4.Text = "= Chưa nhập Định mức";
            // 
            // nLabel5
            // 
            this.nLabel5.AutoSize = true;
            this.nLabel5.BackColor = SystemColors.Control;
            this.nLabel5.ForeColor = Color.Chocolate;
            this.nLabel5.Location = new Point(166, 412);
            this.nLabel5.Name = "nLabel5";
            this.nLabel5.Size = new Size(133, 13);
            this.nLabel5.TabIndex = 16;
            this.nLabel5.Text = "= Chưa khai báo Định mức";
            // 
            // nLabel6
            // 
            this.nLabel6.BackColor = Color.Chocolate;
            this.nLabel6.ForeColor = Color.Red;
            this.nLabel6.Location = new Point(151, 411);
            this.nLabel6.Name = "nLabel6";
            this.nLabel6.Size = new Size(15, 15);
            this.nLabel6.TabIndex = 20;
            // 
            // nLabel7
            // 
            this.nLabel7.BackColor = Color.Green;
            this.nLabel7.ForeColor = Color.Red;
            this.nLabel7.Location = new Point(312, 411);
            this.nLabel7.Name = "nLabel7";
            this.nLabel7.Size = new Size(15, 15);
            this.nLabel7.TabIndex = 20;
            // 
            // nLabel8
            // 
            this.nLabel8.AutoSize = true;
            this.nLabel8.BackColor = SystemColors.Control;
            this.nLabel8.ForeColor = Color.Green;
            this.nLabel8.Location = new Point(328, 412);
            this.nLabel8.Name = "nLabel8";
            this.nLabel8.Size = new Size(90, 13);
            this.nLabel8.TabIndex = 16;
            this.nLabel8.Text = "= Đã khai đầy đủ";
            // 
            // frmSXChonSP2TK
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(711, 435);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabel7);
            this.Controls.Add(this.nLabel6);
            this.Controls.Add(this.nLabel3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nLabel8);
            this.Controls.Add(this.nLabel5);
            this.Controls.Add(this.nLabel4);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSXChonSP2TK";
            this.Text = " SXXK";
            this.Viền = true;
            this.Load += new EventHandler(this.frmSXChonSP2TK_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nLabel4, 0);
            this.Controls.SetChildIndex(this.nLabel5, 0);
            this.Controls.SetChildIndex(this.nLabel8, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabel3, 0);
            this.Controls.SetChildIndex(this.nLabel6, 0);
            this.Controls.SetChildIndex(this.nLabel7, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).EndInit();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
