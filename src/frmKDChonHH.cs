/*
 * A dialog that searches a database view for goods rows and lists them in grdRIENG. The user ticks
 * rows there, and the ticked rows are appended to the item grid of a parent declaration form.
 * xTYPE picks the parent: myParentN when it is "N", myParentX otherwise. The caller must set xTYPE
 * and the matching parent before the form loads, because Load dereferences that parent. btnTIM
 * replaces myBind1 with query results, and the two filter boxes narrow myBind1 locally.
 * isNeedAddNew is set in Load and read in btnGHI, and decides whether the parent's first row is
 * removed before the first copy.
 */
#region
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using VELBEVIK.Qk;
#endregion
namespace VELBEVIK
{
    public class frmKDChonHH : nForm
    {
        /// <summary>
        /// Read only when xTYPE is "N".
        /// </summary>
        internal frmKDTKNK myParentN;
        /// <summary>
        /// Read whenever xTYPE is anything other than "N".
        /// </summary>
        internal frmKDTKXK myParentX;
        /// <summary>
        /// Also used unescaped as the prefix matched against MA_LH in the search query.
        /// </summary>
        internal string xTYPE = "N";
        /// <summary>
        /// Reassigned by btnTIM_Click, so the text filters act on the latest search result.
        /// </summary>
        BindingSource myBind1 = new BindingSource();
        readonly BindingSource myBind2 = new BindingSource();
        /// <summary>
        /// False means the parent's row at position 0 is removed before the first checked row is
        /// copied. After that removal it becomes true, so the removal happens at most once per
        /// dialog.
        /// </summary>
        bool isNeedAddNew;

        public frmKDChonHH()
        {
            InitializeComponent();
        }
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// With more than one parent row, the existing rows are kept and the flag is set. With
        /// exactly one row the flag stays false, so btnGHI replaces that row. Rows[0] assumes the
        /// parent grid has at least one row.
        /// </summary>
        private void frmKDChonHH_Load(object sender, EventArgs e)
        {
            if (xTYPE=="N")
            {
                if (myParentN.grdListData.Rows.Count > 1) isNeedAddNew = true;
                myParentN.grdListData.CurrentCell = myParentN.grdListData.Rows[0].Cells["TEN_HANG"];
            }
            else
            {
                if (myParentX.grdListData.Rows.Count > 1) isNeedAddNew = true;
                myParentX.grdListData.CurrentCell = myParentX.grdListData.Rows[0].Cells["TEN_HANG"];
            }
        }

        /// <summary>
        /// Header double-clicks (RowIndex -1) are ignored. Convert.ToBoolean turns a null cell into
        /// false, so an unset tick becomes true.
        /// </summary>
        private void grdRIENG_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                grdRIENG.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value);
            }
        }

        /// <summary>
        /// Prefix match on MA_HS, applied only when the box is empty or holds at least 4
        /// characters. For example, "8471" gives MA_HS LIKE '8471%', while 1 to 3 characters leave
        /// the previous filter. Each filter box replaces the whole Filter, so HS and name filters
        /// never combine. Errors are swallowed.
        /// </summary>
        private void txtHSLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtHSLOC.Text) || txtHSLOC.Text.Length >= 4) myBind1.Filter = " MA_HS LIKE '" + clsAll.EscapeLikeValue(txtHSLOC.Text) + "%'";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Contains-match on TEN_HANG, applied from 2 characters or when the box is emptied.
        /// Emptying it gives LIKE '%%', which matches every row.
        /// </summary>
        private void txtTENLOC_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (string.IsNullOrEmpty(txtTENLOC.Text) || txtTENLOC.Text.Length >= 2) myBind1.Filter = " TEN_HANG LIKE '%"+ clsAll.EscapeLikeValue(txtTENLOC.Text) + "%'";
            }
            catch
            {
            }
        }

        /// <summary>
        /// Doubles single quotes and maps null to empty. For example, O'Hara becomes O''Hara inside
        /// the quoted SQL literal.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        /// <summary>
        /// Filters by the unit code from Settings, the MA_LH prefix from xTYPE, and
        /// contains-matches on the HS and name boxes. Results are capped at 1000 rows and ordered
        /// by name. A new BindingSource is bound, so any earlier local filter is dropped.
        /// </summary>
        private void btnTIM_Click(object sender, EventArgs e)
        {
            try
            {
                myBind1 = clsDalOLE.GetBindView("SELECT TOP 1000 MA_HS,TEN_HANG,MA_DVT,NUOC_XX,TS_XNK,TS_TTDB,TS_VAT FROM V1_DHANGMDDK_MADV WHERE MA_DV='" + SqlText(Convert.ToString(Qk.Settings.fMADV)) + "' AND MA_LH LIKE '" + xTYPE + "%' AND MA_HS LIKE '%" + SqlText(txtHS.Text) + "%' AND TEN_HANG LIKE '%" + SqlText(txtTEN.Text) + "%' ORDER BY TEN_HANG");
                grdRIENG.DataSource = myBind1;
            }
            catch (Exception myExceptions)
            {
                clsAll.ShowGlobalError(Name, myExceptions);
            }
        }

        /// <summary>
        /// Setting DialogResult closes the form when it was shown modally.
        /// </summary>
        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// The grid and the xCheck column are ReadOnly, so the checkbox cannot edit itself. This
        /// handler toggles it, but only for clicks in that column.
        /// </summary>
        private void grdRIENG_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == grdRIENG.Columns["xCheck"].Index)
                grdRIENG.CurrentRow.Cells["xCheck"].Value = !Convert.ToBoolean(grdRIENG.CurrentRow.Cells["xCheck"].Value);

        }

        private void btnGHI_Click(object sender, EventArgs e)
        {
            bool isChecked = false;
            int i = 0;

            // Last row index; the loops below run inclusive up to it.
            int contRow = grdRIENG.RowCount - 1;
            try
            {
                if (xTYPE=="N")
                {
                    // The parent grid must be bound to a BindingSource whose DataSource is a
                    // DataTable; otherwise the cast throws and the catch reports it.
                    BindingSource myBind = (BindingSource) myParentN.grdListData.DataSource;
                    for (i = 0; i <= contRow; i++)
                    {
                        if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value)==true)
                        {
                            // Runs on the first checked row only, when the parent had at most one
                            // row at load.
                            if (!isNeedAddNew)
                            {
                                if (myBind.Count > 0) myBind.RemoveAt(0);
                                isNeedAddNew = true;
                            }
                            
                            isChecked = true;
                            // Clearing the tick stops a repeated click on btnGHI from appending
                            // the same row again.
                            grdRIENG.Rows[i].Cells["xCheck"].Value = false;
                            // A null cell makes ToString throw. The catch then shows the error,
                            // and rows already appended stay in the parent table.
                            string MA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
                            string TEN_HANG = grdRIENG.Rows[i].Cells["TEN_HANG"].Value.ToString();
                            string MA_DVT = grdRIENG.Rows[i].Cells["MA_DVT"].Value.ToString();
                            string NUOC_XX = grdRIENG.Rows[i].Cells["NUOC_XX"].Value.ToString();
                            string TS_XNK = grdRIENG.Rows[i].Cells["TS_XNK"].Value.ToString();
                            string TS_TTDB = grdRIENG.Rows[i].Cells["TS_TTDB"].Value.ToString();
                            string TS_VAT = grdRIENG.Rows[i].Cells["TS_VAT"].Value.ToString();

                            // Dòng hàng thêm thẳng vào bảng: sau AddNew lưới của Mono hiện dòng ma và không có CurrentRow
                            System.Data.DataRow r = ((System.Data.DataTable)myBind.DataSource).NewRow();
                            r["HANG_ID"] = "0";
                            r["TEN_HANG"] = TEN_HANG;
                            r["MA_HS"] = MA_HS;
                            r["MA_DVT"] = MA_DVT;
                            r["NUOC_XX"] = NUOC_XX;
                            r["TS_XNK"] = TS_XNK;
                            r["TS_TTDB"] = TS_TTDB;
                            r["TS_VAT"] = TS_VAT;
                            ((System.Data.DataTable)myBind.DataSource).Rows.Add(r);
                            // Moves the parent's position to the row just added, so the last
                            // copied row ends up current.
                            myBind.MoveLast();
                        }
                    }
                }
                else
                {
                    // Same steps as the "N" branch, applied to myParentX's table.
                    BindingSource myBind = (BindingSource) myParentX.grdListData.DataSource;
                    for (i = 0; i <= contRow; i++)
                    {
                        if (Convert.ToBoolean(grdRIENG.Rows[i].Cells["xCheck"].Value)==true)
                        {
                            if (!isNeedAddNew)
                            {
                                if (myBind.Count > 0) myBind.RemoveAt(0);
                                isNeedAddNew = true;
                            }

                            isChecked = true;
                            grdRIENG.Rows[i].Cells["xCheck"].Value = false;
                            string MA_HS = grdRIENG.Rows[i].Cells["MA_HS"].Value.ToString();
                            string TEN_HANG = grdRIENG.Rows[i].Cells["TEN_HANG"].Value.ToString();
                            string MA_DVT = grdRIENG.Rows[i].Cells["MA_DVT"].Value.ToString();
                            string NUOC_XX = grdRIENG.Rows[i].Cells["NUOC_XX"].Value.ToString();
                            string TS_XNK = grdRIENG.Rows[i].Cells["TS_XNK"].Value.ToString();
                            string TS_TTDB = grdRIENG.Rows[i].Cells["TS_TTDB"].Value.ToString();
                            string TS_VAT = grdRIENG.Rows[i].Cells["TS_VAT"].Value.ToString();

                            // Dòng hàng thêm thẳng vào bảng: sau AddNew lưới của Mono hiện dòng ma và không có CurrentRow
                            System.Data.DataRow r = ((System.Data.DataTable)myBind.DataSource).NewRow();
                            r["HANG_ID"] = "0";
                            r["TEN_HANG"] = TEN_HANG;
                            r["MA_HS"] = MA_HS;
                            r["MA_DVT"] = MA_DVT;
                            r["NUOC_XX"] = NUOC_XX;
                            r["TS_XNK"] = TS_XNK;
                            r["TS_TTDB"] = TS_TTDB;
                            r["TS_VAT"] = TS_VAT;
                            ((System.Data.DataTable)myBind.DataSource).Rows.Add(r);
                            myBind.MoveLast();
                        }
                    }
                }

            }
            catch (Exception myExceptions)
            {
                clsAll.ShowGlobalError(Name, myExceptions);
                return;
            }
            // Success is shown only if at least one row was ticked; otherwise the user is warned
            // to tick rows first.
            if (isChecked)
            {
                clsAll.ShowFlashMess("Đã Ghi Xong");
            }
            else
                MessageBoxHelper.Show("Bạn phải click chọn hàng trước khi bấm nút này!", eAlertType.CanhBao);
            
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Exceptions from disposing child components are swallowed so base disposal still
            // runs.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.btnTIM = new VELBEVIK.nButton(this.components);
            this.txtTEN = new VELBEVIK.nTextBox(this.components);
            this.grdRIENG = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MA_HS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_HANG = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_DVT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NUOC_XX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_XNK = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_TTDB = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TS_VAT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.txtTENLOC = new VELBEVIK.nTextBox(this.components);
            this.txtHSLOC = new VELBEVIK.nTextBox(this.components);
            this.txtHS = new VELBEVIK.nTextBox(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.btnGHI = new VELBEVIK.nButton(this.components);
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).BeginInit();
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(712, 28);
            this.nLabelTitle1.TabIndex = 12;
            this.nLabelTitle1.Text = "CHỌN HÀNG TỪ CÁC TỜ KHAI TRƯỚC";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.BackColor = System.Drawing.Color.Transparent;
            this.nLabel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel1.Location = new System.Drawing.Point(430, 25);
            this.nLabel1.MàuChữ = true;
            this.nLabel1.MàuNền = true;
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(28, 13);
            this.nLabel1.TabIndex = 16;
            this.nLabel1.Text = "Lọc:";
            // 
            // btnTIM
            // 
            this.btnTIM.BackColor = System.Drawing.Color.Transparent;
            this.btnTIM.CâuThôngBáoLỗi = "";
            this.btnTIM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTIM.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTIM.Image = global::VELBEVIK.Properties.Resources.import;
            this.btnTIM.Location = new System.Drawing.Point(308, 20);
            this.btnTIM.MàuChữ = true;
            this.btnTIM.MàuNền = true;
            this.btnTIM.Name = "btnTIM";
            this.btnTIM.PhạmViKiểmTra = null;
            this.btnTIM.Size = new System.Drawing.Size(75, 23);
            this.btnTIM.TabIndex = 2;
            this.btnTIM.Text = "Liệt Kê";
            this.btnTIM.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTIM.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTIM.UseVisualStyleBackColor = false;
            this.btnTIM.Click += new System.EventHandler(this.btnTIM_Click);
            // 
            // txtTEN
            // 
            this.txtTEN.CặpĐôiComboBox = null;
            this.txtTEN.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTEN.ĐộDàiTốiThiểu = 0;
            this.txtTEN.ForeColor = System.Drawing.Color.Red;
            this.txtTEN.KhóaDấuNháy = true;
            this.txtTEN.Location = new System.Drawing.Point(126, 21);
            this.txtTEN.MaxLength = 250;
            this.txtTEN.Name = "txtTEN";
            this.txtTEN.Size = new System.Drawing.Size(176, 20);
            this.txtTEN.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTEN.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTEN.TabIndex = 1;
            // 
            // grdRIENG
            // 
            this.grdRIENG.AllowUserToAddRows = false;
            this.grdRIENG.AllowUserToDeleteRows = false;
            this.grdRIENG.AllowUserToResizeRows = false;
            this.grdRIENG.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdRIENG.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdRIENG.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdRIENG.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.xCheck,
            this.MA_HS,
            this.TEN_HANG,
            this.MA_DVT,
            this.NUOC_XX,
            this.TS_XNK,
            this.TS_TTDB,
            this.TS_VAT});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdRIENG.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdRIENG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdRIENG.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grdRIENG.EnableHeadersVisualStyles = false;
            this.grdRIENG.KiểuChọn = true;
            this.grdRIENG.KiểuÔ = true;
            this.grdRIENG.LấyMặcĐịnh = true;
            this.grdRIENG.Location = new System.Drawing.Point(3, 16);
            this.grdRIENG.MàuChữ = true;
            this.grdRIENG.MàuNền = true;
            this.grdRIENG.MultiSelect = false;
            this.grdRIENG.myRowIndex = 0;
            this.grdRIENG.Name = "grdRIENG";
            this.grdRIENG.ReadOnly = true;
            this.grdRIENG.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdRIENG.RowHeadersVisible = false;
            this.grdRIENG.RowHeadersWidth = 25;
            this.grdRIENG.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdRIENG.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdRIENG.Size = new System.Drawing.Size(698, 286);
            this.grdRIENG.StandardTab = true;
            this.grdRIENG.SuDungConText = null;
            this.grdRIENG.TabIndex = 5;
            this.grdRIENG.TênCộtSTT = "STT";
            this.grdRIENG.TítPhẳng = true;
            this.grdRIENG.Viền = true;
            this.grdRIENG.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRIENG_CellDoubleClick);
            this.grdRIENG.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdRIENG_CellClick);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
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
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.NullValue = null;
            this.MA_HS.DefaultCellStyle = dataGridViewCellStyle4;
            this.MA_HS.Frozen = true;
            this.MA_HS.HeaderText = "Mã HS";
            this.MA_HS.Name = "MA_HS";
            this.MA_HS.ReadOnly = true;
            this.MA_HS.Width = 80;
            // 
            // TEN_HANG
            // 
            this.TEN_HANG.DataPropertyName = "TEN_HANG";
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 15, 0);
            this.TEN_HANG.DefaultCellStyle = dataGridViewCellStyle5;
            this.TEN_HANG.HeaderText = "Tên Hàng";
            this.TEN_HANG.Name = "TEN_HANG";
            this.TEN_HANG.ReadOnly = true;
            this.TEN_HANG.Width = 540;
            // 
            // MA_DVT
            // 
            this.MA_DVT.DataPropertyName = "MA_DVT";
            this.MA_DVT.HeaderText = "MA_DVT";
            this.MA_DVT.Name = "MA_DVT";
            this.MA_DVT.ReadOnly = true;
            this.MA_DVT.Visible = false;
            // 
            // NUOC_XX
            // 
            this.NUOC_XX.DataPropertyName = "NUOC_XX";
            this.NUOC_XX.HeaderText = "NUOC_XX";
            this.NUOC_XX.Name = "NUOC_XX";
            this.NUOC_XX.ReadOnly = true;
            this.NUOC_XX.Visible = false;
            // 
            // TS_XNK
            // 
            this.TS_XNK.DataPropertyName = "TS_XNK";
            this.TS_XNK.HeaderText = "TS_XNK";
            this.TS_XNK.Name = "TS_XNK";
            this.TS_XNK.ReadOnly = true;
            this.TS_XNK.Visible = false;
            // 
            // TS_TTDB
            // 
            this.TS_TTDB.DataPropertyName = "TS_TTDB";
            this.TS_TTDB.HeaderText = "TS_TTDB";
            this.TS_TTDB.Name = "TS_TTDB";
            this.TS_TTDB.ReadOnly = true;
            this.TS_TTDB.Visible = false;
            // 
            // TS_VAT
            // 
            this.TS_VAT.DataPropertyName = "TS_VAT";
            this.TS_VAT.HeaderText = "TS_VAT";
            this.TS_VAT.Name = "TS_VAT";
            this.TS_VAT.ReadOnly = true;
            this.TS_VAT.Visible = false;
            // 
            // txtTENLOC
            // 
            this.txtTENLOC.CặpĐôiComboBox = null;
            this.txtTENLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtTENLOC.ĐộDàiTốiThiểu = 0;
            this.txtTENLOC.ForeColor = System.Drawing.Color.Red;
            this.txtTENLOC.KhóaDấuNháy = true;
            this.txtTENLOC.Location = new System.Drawing.Point(547, 21);
            this.txtTENLOC.MaxLength = 50;
            this.txtTENLOC.Name = "txtTENLOC";
            this.txtTENLOC.Size = new System.Drawing.Size(150, 20);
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
            this.txtTENLOC.TextChanged += new System.EventHandler(this.txtTENLOC_TextChanged);
            // 
            // txtHSLOC
            // 
            this.txtHSLOC.CặpĐôiComboBox = null;
            this.txtHSLOC.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtHSLOC.ĐộDàiTốiThiểu = 0;
            this.txtHSLOC.ForeColor = System.Drawing.Color.Red;
            this.txtHSLOC.KhóaDấuNháy = true;
            this.txtHSLOC.Location = new System.Drawing.Point(464, 21);
            this.txtHSLOC.MaxLength = 10;
            this.txtHSLOC.Name = "txtHSLOC";
            this.txtHSLOC.Size = new System.Drawing.Size(77, 20);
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
            this.txtHSLOC.TextChanged += new System.EventHandler(this.txtHSLOC_TextChanged);
            // 
            // txtHS
            // 
            this.txtHS.CặpĐôiComboBox = null;
            this.txtHS.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtHS.ĐộDàiTốiThiểu = 0;
            this.txtHS.ForeColor = System.Drawing.Color.Red;
            this.txtHS.KhóaDấuNháy = true;
            this.txtHS.Location = new System.Drawing.Point(39, 21);
            this.txtHS.MaxLength = 10;
            this.txtHS.Name = "txtHS";
            this.txtHS.Size = new System.Drawing.Size(81, 20);
            this.txtHS.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtHS.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtHS.TabIndex = 0;
            // 
            // btnTHOAT
            // 
            this.btnTHOAT.BackColor = System.Drawing.Color.Transparent;
            this.btnTHOAT.CâuThôngBáoLỗi = "";
            this.btnTHOAT.ĐộCao = true;
            this.btnTHOAT.ĐộRộng = true;
            this.btnTHOAT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTHOAT.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnTHOAT.Image = global::VELBEVIK.Properties.Resources.Thoat;
            this.btnTHOAT.Location = new System.Drawing.Point(631, 402);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 3;
            this.btnTHOAT.Text = "Kết Thúc";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // btnGHI
            // 
            this.btnGHI.BackColor = System.Drawing.Color.Transparent;
            this.btnGHI.CâuThôngBáoLỗi = "";
            this.btnGHI.ĐộCao = true;
            this.btnGHI.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGHI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnGHI.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnGHI.Location = new System.Drawing.Point(459, 402);
            this.btnGHI.MàuChữ = true;
            this.btnGHI.MàuNền = true;
            this.btnGHI.Name = "btnGHI";
            this.btnGHI.PhạmViKiểmTra = null;
            this.btnGHI.Size = new System.Drawing.Size(166, 28);
            this.btnGHI.TabIndex = 2;
            this.btnGHI.Text = "Ghi Hàng Vào Tờ Khai";
            this.btnGHI.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnGHI.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnGHI.UseVisualStyleBackColor = false;
            this.btnGHI.Click += new System.EventHandler(this.btnGHI_Click);
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.Controls.Add(this.btnTIM);
            this.nGroupBox1.Controls.Add(this.txtTEN);
            this.nGroupBox1.Controls.Add(this.txtHS);
            this.nGroupBox1.Controls.Add(this.txtTENLOC);
            this.nGroupBox1.Controls.Add(this.txtHSLOC);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.Controls.Add(this.nLabel1);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(3, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(705, 57);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            this.nGroupBox1.Text = "Tiêu chí lọc danh sách hàng";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(6, 25);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(27, 13);
            this.nLabel2.TabIndex = 16;
            this.nLabel2.Text = "Tìm:";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.grdRIENG);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(3, 94);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(704, 305);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Text = "ESCAPE: Đóng cửa sổ";
            // 
            // frmKDChonHH
            // 
            this.AcceptButton = this.btnTIM;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.btnGHI);
            this.Controls.Add(this.nLabelTitle1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmKDChonHH";
            this.Text = " KINHDOANH";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmKDChonHH_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnGHI, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdRIENG)).EndInit();
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private nLabelTitle nLabelTitle1;
        private nDataGridView grdRIENG;
        private nTextBox txtHS;
        private nTextBox txtTEN;
        private nLabel nLabel1;
        private nButton btnTIM;
        private nTextBox txtTENLOC;
        private nTextBox txtHSLOC;
        private nButton btnTHOAT;
        private nButton btnGHI;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xCheck;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_HS;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_HANG;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_DVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn NUOC_XX;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_XNK;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_TTDB;
        private System.Windows.Forms.DataGridViewTextBoxColumn TS_VAT;
        private nGroupBox nGroupBox1;
        private nGroupBox nGroupBox2;
        private nLabel nLabel2;
        #endregion
    }
}
