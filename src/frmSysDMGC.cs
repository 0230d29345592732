/*
 * Maintains the per-office list of processing-contract product kinds in table SDANHMUCGC, with
 * every query scoped to the current office code VELBEVIK.Qk.Settings.fMAHQ. The code and name
 * boxes feed btnAdd_Click. It inserts a row, or, when SuaDuLieu has set btnAdd.ChếĐộUpdate,
 * renames the row whose code was saved in EditID. Every successful write or delete ends in
 * RefreshForm, which reloads the grid, clears the inputs, returns to insert mode and moves the
 * cursor to the code kept in FocusID. Clicks on the HIEN_THI column write the flipped flag
 * straight to the database, and typing in either box drives a grid filter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
	public class frmSysDMGC : nForm
	{
        /// <summary>
        /// Code of the row being edited, set by SuaDuLieu. The UPDATE uses it as its key, so the
        /// text in the code box is never the update key.
        /// </summary>
        string EditID = "";
        /// <summary>
        /// Code of the last row saved. After RefreshForm reloads the grid, it looks this code up to
        /// place the cursor, and any failure in that lookup is ignored.
        /// </summary>
        string FocusID = "";

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        public frmSysDMGC()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void frmSysDMGC_Load(object sender, EventArgs e)
        {
            try
            {
                // Passing true only fills the grid and leaves the text boxes and edit mode as they
                // are.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        // Đưa giá trị vào câu lệnh SQL an toàn (nhân đôi dấu nháy đơn).
        private static string SqlText(object value)
        {
            // Convert.ToString turns null into an empty string. Each single quote is doubled, so
            // O'Brien becomes O''Brien inside the quoted literal.
            return System.Convert.ToString(value).Replace("'", "''");
        }

        #region Danh mục mặt hàng gia công

        // Thêm mới mặt hàng || Sửa lại thông tin mặt hàng
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // StopError acts as a one-shot flag here: when it is set, this click is consumed and
            // the flag is reset, so the next click goes ahead.
            if (btnAdd.StopError == true){ btnAdd.StopError = false; return; }

            // Slots 1 to 3 hold the office code, product code and name. Slot 4 is filled with
            // EditID only in update mode.
            KeyValueBag be = new KeyValueBag();
            be.Value[1] = VELBEVIK.Qk.Settings.fMAHQ;
            be.Value[2] = txtMALOAISP.Text;
            be.Value[3] = txtTENLOAISP.Text;
            // Kept before the write so that RefreshForm can reselect the new or edited row.
            this.FocusID = txtMALOAISP.Text;

            // ChếĐộUpdate is false after RefreshForm and true after SuaDuLieu, which chooses
            // between INSERT and UPDATE.
            if (!btnAdd.ChếĐộUpdate)
            {
                #region INSERT
                try
                {
                    clsDalOLE.AffectData("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP) VALUES ('" + SqlText(be.Value[1]) + "','" + SqlText(be.Value[2]) + "','" + SqlText(be.Value[3]) + "')");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // A database error whose message contains 'Violation' goes to the shared
                    // duplicate notice. Any other error shows its message and stack trace. In both
                    // cases RefreshForm is not reached, so the typed values stay in place.
                    if (ex.Message.Contains("Violation"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
                #endregion
            }
            else
            {
                #region UPDATE
                try
                {
                    // The WHERE clause keys on EditID rather than the code box, which SuaDuLieu
                    // made read-only. Only TEN_LOAISP changes.
                    be.Value[4] = this.EditID;
                    clsDalOLE.AffectData("UPDATE SDANHMUCGC SET TEN_LOAISP='" + SqlText(be.Value[3]) + "' WHERE MA_HQ='" + SqlText(be.Value[1]) + "' AND MA_LOAISP='" + SqlText(be.Value[4]) + "'");
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("Violation"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("conflicted"))
                    {
                        // Errors whose message contains 'conflicted' are shown as a conflict
                        // notice naming the product kind, with false as the last argument.
                        clsAll.ShowGlobalConflict("mặt hàng", ex,false);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
                #endregion
            }
        }

        // Huỷ thao tác đang làm, nạp lại danh sách.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Passing false also discards the typed text and any pending edit mode.
            RefreshForm(false);
        }

        // Sửa lại thông tin mặt hàng.
        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SuaDuLieu();
        }

        // Xoá mặt hàng đang chọn.
        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(false);
        }

        // Xoá hết toàn bộ danh mục.
        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XoaDuLieu(true);
        }

        #endregion

        #region Ràng buộc dữ liệu trên từng TextBox

        private void btnTHOAT_Click(object sender, EventArgs e)
        {
            // Disposing closes the form directly. Dispose(bool) below then releases the components
            // container.
            this.Dispose();
        }

        private void txtTENLOAISP_TextChanged(object sender, EventArgs e)
        {
            // The grid, the column name and chkLOC go to the shared helper, so filtering by name
            // is tied to that checkbox. Clearing the box in RefreshForm also raises this handler.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_LOAISP", txtTENLOAISP.Text);
        }

        private void txtMALOAISP_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_LOAISP", txtMALOAISP.Text);
        }

        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        #endregion
        
        // Nếu khi click vào giá trị trên Grid để sửa lại giá trị CHECKBOX thì...
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with RowIndex -1 and have no row to act on.
            if (e.RowIndex < 0) { return; }
            OleDbConnection cnn = null;
            try
            {
                if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                {
                    cnn = clsConn.getConnOLE();
                    // The column is read-only, so the flag is toggled in code. The cell is flipped
                    // and then mapped to 1 or 0, so a ticked row becomes false and writes
                    // HIEN_THI=0.
                    grdListData.CurrentRow.Cells["HIEN_THI"].Value = !System.Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);

                    int HienThiInt = 0;
                    if (System.Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                    { HienThiInt = 1; }

                    KeyValueBag be = new KeyValueBag();
                    be.Value[1] = VELBEVIK.Qk.Settings.fMAHQ;
                    be.Value[2] = grdListData.CurrentRow.Cells["MA_LOAISP"].Value.ToString();
                    be.Value[3] = HienThiInt.ToString();
                    // The flag is a bare number and is not passed through SqlText; both key values
                    // are.
                    string SQL = "UPDATE SDANHMUCGC SET HIEN_THI=" + be.Value[3] + " WHERE MA_HQ='" + SqlText(be.Value[1]) + "' AND MA_LOAISP='" + SqlText(be.Value[2]) + "'";
                    clsDalOLE.AffectData(SQL);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                try
                {
                    RefreshForm(true);
                }
                catch { }
            }
            finally
            {
                if (cnn != null)
                {
                    cnn.Close();
                }
            }
        }

        // Xử lý sự kiện nút bấm chọn tất.
        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Passes the grid, the new checked state and the UPDATE prefix for HIEN_THI; the rest
            // of the statement is left to the helper.
            clsAll.UpdateCheckAll(grdListData, this.chkALL.Checked, "UPDATE SDANHMUCGC SET HIEN_THI=");
        }
        
        // Nạp lại danh sách và đưa form về trạng thái thêm mới.
        private void RefreshForm(bool FistLoad)
        {
            // The list always holds only the current office's rows, sorted by name. Further down
            // the grid's DataSource is cast to BindingSource, and the cursor lookup depends on
            // that cast.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_LOAISP,TEN_LOAISP, HIEN_THI FROM SDANHMUCGC WHERE MA_HQ='" + SqlText(VELBEVIK.Qk.Settings.fMAHQ) + "' ORDER BY TEN_LOAISP");
            if (!FistLoad)
            {
                // Clearing the boxes raises their TextChanged handlers with empty text before
                // focus and the cursor are moved.
                this.txtMALOAISP.Text = "";
                this.txtTENLOAISP.Text = "";
                this.txtMALOAISP.Focus();
                btnAdd.ChếĐộUpdate = false;
                txtMALOAISP.ReadOnly = false;
                try
                {
                    BindingSource bs = new BindingSource();
                    bs = (BindingSource)grdListData.DataSource;
                    // Find returns the index of the row whose MA_LOAISP equals FocusID, and that
                    // index becomes the current position.
                    bs.Position = bs.Find("MA_LOAISP", this.FocusID);
                }
                catch { }
            }
        }

        // Lấy dữ liệu đã chọn trên Grid để chuẩn bị sửa đổi
        private void SuaDuLieu()
        {
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // Values are trimmed, so any padding stored in the database does not reach the text
            // boxes or EditID.
            this.EditID = grdListData.CurrentRow.Cells["MA_LOAISP"].Value.ToString().Trim();
            string MA_LOAISP = grdListData.CurrentRow.Cells["TEN_LOAISP"].Value.ToString().Trim();

            this.txtMALOAISP.Text = this.EditID;
            this.txtTENLOAISP.Text = MA_LOAISP;
            btnAdd.ChếĐộUpdate = true;
            txtTENLOAISP.Focus();

            // Locking the code box keeps the key fixed while editing; RefreshForm unlocks it.
            txtMALOAISP.ReadOnly = true;
        }

        // Xoa dữ liệu trên Grid
        private void XoaDuLieu(bool ALL)
        {
            if (ALL)
            {
                #region XOA TOAN BO DANH MUC
                // Both delete paths first ask a yes/no question, and any answer other than Yes
                // leaves the data untouched.
                DialogResult Result = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (Result == DialogResult.Yes)
                {
                    try
                    {
                        // Removes every entry for the current office only; rows of other offices
                        // stay.
                        clsDalOLE.AffectData("DELETE * FROM SDANHMUCGC WHERE MA_HQ='" + SqlText(VELBEVIK.Qk.Settings.fMAHQ) + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (System.Exception ex)
                    {
                        // A message containing 'cannot be deleted' is shown as a conflict notice,
                        // with true as the last argument, unlike the update path's false.
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Loại sản phẩm gia công", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
                #endregion
            }
            else
            {
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // Key and name come from the current grid row; the name is used only in the
                // confirmation text.
                string MAtinh = grdListData.CurrentRow.Cells["MA_LOAISP"].Value.ToString().Trim();
                string TenTinh = grdListData.CurrentRow.Cells["TEN_LOAISP"].Value.ToString().Trim();
                DialogResult Result = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TenTinh + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (Result == DialogResult.Yes)
                {
                    try
                    {
                        clsDalOLE.AffectData("DELETE * FROM SDANHMUCGC  WHERE MA_HQ='" + SqlText(VELBEVIK.Qk.Settings.fMAHQ) + "' AND MA_LOAISP='" + SqlText(MAtinh) + "'");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (System.Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Đơn vị Hải quan", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
            // components is created in InitializeComponent. Any error while disposing it is
            // ignored, and the base form is disposed afterwards.
            if (disposing && (components != null))
            {
                try
                {
                    components.Dispose();
                }
                catch { }
            }
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

        /// <summary>
        /// Designer layout. btnAdd is the AcceptButton, so Enter saves, and its PhạmViKiểmTra is
        /// set to nGroupBox1. ConTextXuLy is the grid's context menu, and it carries the edit and
        /// both delete items.
        /// </summary>
        private void InitializeComponent() 
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.btnCancel = new VELBEVIK.nButton(this.components);
            this.btnAdd = new VELBEVIK.nButton(this.components);
            this.txtMALOAISP = new VELBEVIK.nTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtTENLOAISP = new VELBEVIK.nTextBox(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.chkALL = new VELBEVIK.nCheckBox(this.components);
            this.chkLOC = new VELBEVIK.nCheckBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LOAISP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_LOAISP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HIEN_THI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.nLabel1 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.ConTextXuLy.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.btnCancel);
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtMALOAISP);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENLOAISP);
            this.nGroupBox1.Controls.Add(this.nLabel2);
            this.nGroupBox1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox1.Location = new System.Drawing.Point(2, 31);
            this.nGroupBox1.MàuChữ = true;
            this.nGroupBox1.MàuNền = true;
            this.nGroupBox1.Name = "nGroupBox1";
            this.nGroupBox1.Size = new System.Drawing.Size(706, 65);
            this.nGroupBox1.TabIndex = 0;
            this.nGroupBox1.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.CâuThôngBáoLỗi = "";
            this.btnCancel.ĐộCao = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnCancel.Location = new System.Drawing.Point(514, 26);
            this.btnCancel.MàuChữ = true;
            this.btnCancel.MàuNền = true;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.PhạmViKiểmTra = null;
            this.btnCancel.Size = new System.Drawing.Size(75, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Hủy";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnAdd.CâuThôngBáoLỗi = "Có lỗi trong quá trình kiểm tra dữ liệu, vui lòng kiểm tra lại!";
            this.btnAdd.ĐộCao = true;
            this.btnAdd.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnAdd.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnAdd.KiểmTraĐiềuKiện = true;
            this.btnAdd.Location = new System.Drawing.Point(433, 26);
            this.btnAdd.MàuChữ = true;
            this.btnAdd.MàuNền = true;
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.PhạmViKiểmTra = this.nGroupBox1;
            this.btnAdd.Size = new System.Drawing.Size(75, 25);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "Ghi";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // txtMALOAISP
            // 
            this.txtMALOAISP.BackColor = System.Drawing.SystemColors.Window;
            this.txtMALOAISP.BẫyLỗiĐểTrống = true;
            this.txtMALOAISP.BẫyLỗiKýTựLạ = true;
            this.txtMALOAISP.BẫyLỗiViếtCách = true;
            this.txtMALOAISP.CặpĐôiComboBox = null;
            this.txtMALOAISP.ChốngLỗi = true;
            this.txtMALOAISP.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtMALOAISP.ĐộCao = true;
            this.txtMALOAISP.ĐộDàiTốiThiểu = 0;
            this.txtMALOAISP.ĐổiMàu = true;
            this.txtMALOAISP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMALOAISP.KhóaDấuNháy = true;
            this.txtMALOAISP.Location = new System.Drawing.Point(11, 29);
            this.txtMALOAISP.MàuChữ = true;
            this.txtMALOAISP.MàuNền = true;
            this.txtMALOAISP.MaxLength = 30;
            this.txtMALOAISP.Name = "txtMALOAISP";
            this.txtMALOAISP.Size = new System.Drawing.Size(111, 20);
            this.txtMALOAISP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMALOAISP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMALOAISP.TabIndex = 0;
            this.txtMALOAISP.TextChanged += new System.EventHandler(this.txtMALOAISP_TextChanged);
            // 
            // nLabel3
            // 
            this.nLabel3.AutoSize = true;
            this.nLabel3.BackColor = System.Drawing.Color.Transparent;
            this.nLabel3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel3.Location = new System.Drawing.Point(8, 13);
            this.nLabel3.MàuChữ = true;
            this.nLabel3.MàuNền = true;
            this.nLabel3.Name = "nLabel3";
            this.nLabel3.Size = new System.Drawing.Size(72, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Mặt Hàng";
            // 
            // txtTENLOAISP
            // 
            this.txtTENLOAISP.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENLOAISP.BẫyLỗiĐểTrống = true;
            this.txtTENLOAISP.BẫyLỗiKýTựLạ = true;
            this.txtTENLOAISP.CặpĐôiComboBox = null;
            this.txtTENLOAISP.ChốngLỗi = true;
            this.txtTENLOAISP.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtTENLOAISP.ĐộCao = true;
            this.txtTENLOAISP.ĐộDàiTốiThiểu = 0;
            this.txtTENLOAISP.ĐổiMàu = true;
            this.txtTENLOAISP.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENLOAISP.KhóaDấuNháy = true;
            this.txtTENLOAISP.Location = new System.Drawing.Point(128, 29);
            this.txtTENLOAISP.MàuChữ = true;
            this.txtTENLOAISP.MàuNền = true;
            this.txtTENLOAISP.MaxLength = 40;
            this.txtTENLOAISP.Name = "txtTENLOAISP";
            this.txtTENLOAISP.Size = new System.Drawing.Size(299, 20);
            this.txtTENLOAISP.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENLOAISP.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENLOAISP.TabIndex = 1;
            this.txtTENLOAISP.TextChanged += new System.EventHandler(this.txtTENLOAISP_TextChanged);
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(125, 13);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(76, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Mặt Hàng";
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox2.Controls.Add(this.chkALL);
            this.nGroupBox2.Controls.Add(this.chkLOC);
            this.nGroupBox2.Controls.Add(this.grdListData);
            this.nGroupBox2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.nGroupBox2.Location = new System.Drawing.Point(2, 102);
            this.nGroupBox2.MàuChữ = true;
            this.nGroupBox2.MàuNền = true;
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(706, 302);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            // 
            // chkALL
            // 
            this.chkALL.AutoSize = true;
            this.chkALL.Location = new System.Drawing.Point(665, 22);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(15, 14);
            this.chkALL.TabIndex = 4;
            this.chkALL.UseVisualStyleBackColor = true;
            this.chkALL.CheckedChanged += new System.EventHandler(this.chkALL_CheckedChanged);
            // 
            // chkLOC
            // 
            this.chkLOC.AutoSize = true;
            this.chkLOC.BackColor = System.Drawing.Color.Transparent;
            this.chkLOC.ForeColor = System.Drawing.Color.Red;
            this.chkLOC.Location = new System.Drawing.Point(11, -1);
            this.chkLOC.MàuNền = true;
            this.chkLOC.Name = "chkLOC";
            this.chkLOC.Size = new System.Drawing.Size(130, 17);
            this.chkLOC.TabIndex = 1;
            this.chkLOC.Text = "Bật chế độ lọc dữ liệu";
            this.chkLOC.UseVisualStyleBackColor = false;
            // 
            // grdListData
            // 
            this.grdListData.AllowUserToAddRows = false;
            this.grdListData.AllowUserToDeleteRows = false;
            this.grdListData.AllowUserToResizeRows = false;
            this.grdListData.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdListData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdListData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdListData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.MA_LOAISP,
            this.TEN_LOAISP,
            this.HIEN_THI});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle2;
            this.grdListData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdListData.EnableHeadersVisualStyles = false;
            this.grdListData.KiểuChọn = true;
            this.grdListData.KiểuÔ = true;
            this.grdListData.LấyMặcĐịnh = true;
            this.grdListData.Location = new System.Drawing.Point(3, 16);
            this.grdListData.MàuChữ = true;
            this.grdListData.MàuNền = true;
            this.grdListData.MultiSelect = false;
            this.grdListData.myRowIndex = 0;
            this.grdListData.Name = "grdListData";
            this.grdListData.ReadOnly = true;
            this.grdListData.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            this.grdListData.RowHeadersVisible = false;
            this.grdListData.RowHeadersWidth = 25;
            this.grdListData.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grdListData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdListData.Size = new System.Drawing.Size(700, 283);
            this.grdListData.SuDungConText = this.ConTextXuLy;
            this.grdListData.TabIndex = 0;
            this.grdListData.TabStop = false;
            this.grdListData.TênCộtSTT = "STT";
            this.grdListData.TítPhẳng = true;
            this.grdListData.Viền = true;
            this.grdListData.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellDoubleClick);
            this.grdListData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdListData_CellClick);
            // 
            // STT
            // 
            this.STT.DataPropertyName = "STT";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 35;
            // 
            // MA_LOAISP
            // 
            this.MA_LOAISP.DataPropertyName = "MA_LOAISP";
            this.MA_LOAISP.HeaderText = "Mã Mặt Hàng";
            this.MA_LOAISP.Name = "MA_LOAISP";
            this.MA_LOAISP.ReadOnly = true;
            this.MA_LOAISP.Width = 145;
            // 
            // TEN_LOAISP
            // 
            this.TEN_LOAISP.DataPropertyName = "TEN_LOAISP";
            this.TEN_LOAISP.HeaderText = "Tên Mặt Hàng Gia Công";
            this.TEN_LOAISP.Name = "TEN_LOAISP";
            this.TEN_LOAISP.ReadOnly = true;
            this.TEN_LOAISP.Width = 425;
            // 
            // HIEN_THI
            // 
            this.HIEN_THI.DataPropertyName = "HIEN_THI";
            this.HIEN_THI.HeaderText = "Hiển Thị";
            this.HIEN_THI.Name = "HIEN_THI";
            this.HIEN_THI.ReadOnly = true;
            this.HIEN_THI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HIEN_THI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HIEN_THI.Width = 75;
            // 
            // ConTextXuLy
            // 
            this.ConTextXuLy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sửaLạiThôngTinToolStripMenuItem,
            this.xoáKhỏiHệThốngToolStripMenuItem,
            this.toolStripSeparator1,
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem});
            this.ConTextXuLy.Name = "contextMenuStrip1";
            this.ConTextXuLy.Size = new System.Drawing.Size(204, 76);
            // 
            // sửaLạiThôngTinToolStripMenuItem
            // 
            this.sửaLạiThôngTinToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.edit;
            this.sửaLạiThôngTinToolStripMenuItem.Name = "sửaLạiThôngTinToolStripMenuItem";
            this.sửaLạiThôngTinToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.sửaLạiThôngTinToolStripMenuItem.Text = "&1- Sửa lại ";
            this.sửaLạiThôngTinToolStripMenuItem.Click += new System.EventHandler(this.sửaLạiThôngTinToolStripMenuItem_Click);
            // 
            // xoáKhỏiHệThốngToolStripMenuItem
            // 
            this.xoáKhỏiHệThốngToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.cancel;
            this.xoáKhỏiHệThốngToolStripMenuItem.Name = "xoáKhỏiHệThốngToolStripMenuItem";
            this.xoáKhỏiHệThốngToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.xoáKhỏiHệThốngToolStripMenuItem.Text = "&2- Xoá bỏ dòng này";
            this.xoáKhỏiHệThốngToolStripMenuItem.Click += new System.EventHandler(this.xoáKhỏiHệThốngToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(200, 6);
            // 
            // xoáBỏTấtCảDanhSáchToolStripMenuItem
            // 
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Image = global::VELBEVIK.Properties.Resources.erase;
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Name = "xoáBỏTấtCảDanhSáchToolStripMenuItem";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Size = new System.Drawing.Size(203, 22);
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Text = "&3- Xoá bỏ tất cả danh sách";
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem.Click += new System.EventHandler(this.xoáBỏTấtCảDanhSáchToolStripMenuItem_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.Green;
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 9;
            this.nLabelTitle1.Text = "DANH MỤC MẶT HÀNG GIA CÔNG";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.btnTHOAT.Location = new System.Drawing.Point(632, 405);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 22;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // nLabel1
            // 
            this.nLabel1.AutoSize = true;
            this.nLabel1.ForeColor = System.Drawing.Color.Blue;
            this.nLabel1.Location = new System.Drawing.Point(2, 412);
            this.nLabel1.Name = "nLabel1";
            this.nLabel1.Size = new System.Drawing.Size(615, 13);
            this.nLabel1.TabIndex = 23;
            this.nLabel1.Text = "Chú thích: Danh mục này còn được gọi là Nhóm hoặc Loại Sản phẩm gia công, là Mặt " +
                "hàng mà hợp đồng gia công sẽ thực hiện";
            // 
            // frmSysDMGC
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.nLabel1);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSysDMGC";
            this.TênĐạiDiện = "DMC.Mặt HàngGC";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysDMGC_Load);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.Controls.SetChildIndex(this.nLabel1, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ConTextXuLy.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion

        /// <summary>
        /// Designer-created controls. The grid columns MA_LOAISP, TEN_LOAISP and HIEN_THI match the
        /// fields of the SELECT and are looked up by these names in the cell handlers.
        /// </summary>
        private nGroupBox nGroupBox1;
        private nButton btnAdd;
        private nTextBox txtTENLOAISP;
        private nLabel nLabel2;
        private nGroupBox nGroupBox2;
        private nDataGridView grdListData;
        private nCheckBox chkLOC;
        private System.Windows.Forms.ContextMenuStrip ConTextXuLy;
        private System.Windows.Forms.ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem xoáBỏTấtCảDanhSáchToolStripMenuItem;
        private nButton btnCancel;
        private nTextBox txtMALOAISP;
        private nLabel nLabel3;
        private nCheckBox chkALL;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        private nLabel nLabel1;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LOAISP;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_LOAISP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn HIEN_THI;
	}
}
