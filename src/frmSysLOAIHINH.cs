/*
 * Manages one table, SLHINHMD, through a grid and three text boxes. RefreshForm binds the grid to
 * all rows ordered by MA_LH, and every successful insert, update or delete calls it again to
 * rebind and reset the inputs. Saving goes through btnAdd_Click, which inserts or updates
 * depending on btnAdd.ChếĐộUpdate. SuaDuLieu switches to update mode by copying the current grid
 * row into the boxes and keeping its key in EditID. Typing in the code or name box hands the text
 * to a shared grid filter helper, clicking a HIEN_THI cell or chkALL writes the shown flag
 * straight to the table, and all SQL is built as text with values passed through EscapeSql.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELBEVIK
{
    /// <summary>
    /// Subclasses nForm. The designer gives it btnAdd as AcceptButton, so Enter in any text box
    /// runs btnAdd_Click, and it wires Load to frmSysLOAIHINH_Load.
    /// </summary>
    public class frmSysLOAIHINH : VELBEVIK.nForm
    {
        /// <summary>
        /// Key (MA_LH) of the row loaded by SuaDuLieu. The update's WHERE clause matches on it, so
        /// the code itself can be changed while editing.
        /// </summary>
        private string EditID;
        /// <summary>
        /// Code to reselect after RefreshForm rebinds the grid, taken from the code box just before
        /// each save.
        /// </summary>
        private string FocusID;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private VELBEVIK.nGroupBox nGroupBox1;
        private VELBEVIK.nButton btnAdd;
        /// <summary>
        /// Name input, limited to 40 characters. Its TextChanged filters the grid on TEN_LH, and
        /// its text is saved as TEN_LH.
        /// </summary>
        private VELBEVIK.nTextBox txtTENLH;
        private VELBEVIK.nLabel nLabel2;
        private VELBEVIK.nGroupBox nGroupBox2;
        /// <summary>
        /// Read-only, full-row, single-select grid. RefreshForm rebinds it to the SLHINHMD query,
        /// and SuaDuLieu, XoaDuLieu and the click handlers read values from its CurrentRow.
        /// </summary>
        private VELBEVIK.nDataGridView grdListData;
        /// <summary>
        /// Has no handler of its own. It is only passed to clsPrivate.SysTextChange on each
        /// keystroke in the code or name box.
        /// </summary>
        private VELBEVIK.nCheckBox chkLOC;
        /// <summary>
        /// Context menu, attached to the grid through SuDungConText. Its three items lead to
        /// SuaDuLieu, XoaDuLieu(false) and XoaDuLieu(true).
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ConTextXuLy;
        private System.Windows.Forms.ToolStripMenuItem sửaLạiThôngTinToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem xoáKhỏiHệThốngToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem xoáBỏTấtCảDanhSáchToolStripMenuItem;
        private VELBEVIK.nButton btnCancel;
        /// <summary>
        /// Code input, limited to 5 characters. Its text becomes MA_LH in the INSERT or the
        /// UPDATE's SET, and FocusID just before each save.
        /// </summary>
        private VELBEVIK.nTextBox txtMALH;
        private VELBEVIK.nLabel nLabel3;
        private VELBEVIK.nLabel nLabel4;
        /// <summary>
        /// Short-name input, limited to 10 characters and set to CharacterCasing.Upper, so the
        /// TEN_VT it saves is upper case.
        /// </summary>
        private VELBEVIK.nTextBox txtTENVT;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn MA_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_LH;
        private System.Windows.Forms.DataGridViewTextBoxColumn TEN_VT;
        /// <summary>
        /// Read-only like the whole grid, so the tick is flipped in code by grdListData_CellClick
        /// rather than by editing the cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn HIEN_THI;
        /// <summary>
        /// Unlike the per-cell click, this box changes the shown flag for the grid through
        /// clsAll.UpdateCheckAll.
        /// </summary>
        private nCheckBox chkALL;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        public frmSysLOAIHINH()
        {

            // Creates the controls and attaches every event handler in this class, so no handler
            // runs before this call.
            InitializeComponent();
        }
        /// <summary>
        /// The first RefreshForm call, and so the first time the grid gets data.
        /// </summary>
        private void frmSysLOAIHINH_Load(object sender, System.EventArgs e)
        {
            try
            {
                // The first load only binds the grid. The inputs are left as designed and no row
                // is reselected.
                RefreshForm(true);
            }
            catch (Exception ex)
            {
                // Any failure of the first bind lands here. The form stays open with an unbound
                // grid.
                MessageBoxHelper.Show("Có lỗi trong quá trình đọc dữ liệu danh mục. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
        }

        //************************* Events

        private void btnAdd_Click(object sender, System.EventArgs e)
        {
            // The form's AcceptButton is btnAdd, so Enter also runs this handler. When the flag is
            // set, the click is consumed: the flag is cleared and nothing is written.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                // Returning here leaves FocusID and the table untouched.
                return;
            }
            // Slots 1 to 3 hold the code, name and short name. Slot 4 is filled with EditID only
            // in update mode.
            KeyValueBag x = new KeyValueBag();
            x.Value[1] = txtMALH.Text;
            x.Value[2] = txtTENLH.Text;
            x.Value[3] = txtTENVT.Text;

            // Set before the write so RefreshForm can reselect the saved row. For example, saving
            // code A1 leaves the rebound grid positioned on A1.
            FocusID = txtMALH.Text;
            // Update mode is set only by SuaDuLieu and cleared by every RefreshForm(false), so
            // after a successful save or a cancel the next save inserts.
            if (!btnAdd.ChếĐộUpdate)
            {
                try
                {
                    // Each value is quoted and escaped. For example, the name O'Neil is written as
                    // 'O''Neil'.
                    clsDalOLE.AffectData("INSERT INTO SLHINHMD(MA_LH,TEN_LH,TEN_VT) " + 
                                         "VALUES ('" + EscapeSql(x.Value[1]) + "','" + EscapeSql(x.Value[2]) + "','" + EscapeSql(x.Value[3])  + "')");
                    // Runs inside the same try as the write. If the rebind throws after a
                    // successful insert, the catch below reports it as a write error.
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    // Errors are classified by their message text, so a provider message without
                    // the word duplicate falls through to the general error box.
                    if (ex.Message.Contains("duplicate"))
                    {
                        // A duplicate MA_LH on insert reaches this branch only if the provider's
                        // message contains the word duplicate.
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else
                    {
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
            else
            {
                try
                {
                    // EditID was trimmed in SuaDuLieu. For example, a row loaded as A1 and renamed
                    // to A2 gives SET MA_LH='A2' ... WHERE MA_LH='A1'.
                    x.Value[4] = EditID;
                    // SET writes the possibly changed code from the box, while WHERE matches
                    // EditID, the key as it was loaded.
                    clsDalOLE.AffectData("UPDATE SLHINHMD SET MA_LH='" + EscapeSql(x.Value[1]) + "', TEN_LH='" + EscapeSql(x.Value[2]) + "', TEN_VT='" + EscapeSql(x.Value[3]) + "' WHERE MA_LH='" + EscapeSql(x.Value[4]) + "'");
                    // Clears update mode as well as the boxes, so a second save of the same inputs
                    // would insert.
                    RefreshForm(false);
                    clsAll.ShowFlashMess("Ghi thông tin thành công!");
                }
                catch (Exception ex)
                {
                    if (ex.Message.Contains("duplicate"))
                    {
                        clsAll.ShowGlobalDuplicate(ex);
                    }
                    else if (ex.Message.Contains("cannot be deleted"))
                    {
                        // An update failing with cannot be deleted in its message is passed to the
                        // conflict dialog with false, whereas both delete paths pass true.
                        clsAll.ShowGlobalConflict("Loại hình", ex, false);
                    }
                    else
                    {
                        // Other failures leave update mode and the boxes unchanged, so the user
                        // can correct the input and save again as an update.
                        MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    }
                }
            }
        }

        /// <summary>
        /// Also the only way out of update mode without saving.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Cancel rebinds the grid and clears the boxes, which also leaves update mode.
            RefreshForm(false);
        }
        /// <summary>
        /// Same effect as double-clicking a grid cell.
        /// </summary>
        private void sửaLạiThôngTinToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            SuaDuLieu();
        }
        /// <summary>
        /// Deletes only the current row, after a prompt naming it.
        /// </summary>
        private void xoáKhỏiHệThốngToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(false);
        }
        /// <summary>
        /// Deletes every row of SLHINHMD after one confirmation.
        /// </summary>
        private void xoáBỏTấtCảDanhSáchToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            XoaDuLieu(true);
        }
        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            // Disposing the form closes it directly rather than through Close.
            this.Dispose();
        }
        //************************* End Events

        private void txtTENLH_TextChanged(object sender, EventArgs e)
        {
            // Each keystroke passes the filter checkbox, grid, column name and current text to the
            // helper. Clearing the box in RefreshForm fires this too, with an empty string.
            clsPrivate.SysTextChange(chkLOC, grdListData, "TEN_LH", txtTENLH.Text);
        }

        /// <summary>
        /// Same helper as the name box, but filtering on the MA_LH column.
        /// </summary>
        private void txtMALH_TextChanged(object sender, EventArgs e)
        {
            clsPrivate.SysTextChange(chkLOC, grdListData, "MA_LH", txtMALH.Text);
        }

        /// <summary>
        /// SuaDuLieu reads CurrentRow rather than e.RowIndex. A double-click on a header therefore
        /// loads whichever row is current.
        /// </summary>
        private void grdListData_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            SuaDuLieu();
        }

        /// <summary>
        /// Clicks on any other column, or on a header (RowIndex -1), do nothing here.
        /// </summary>
        private void grdListData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                // Declared outside the try so the finally block can reach it.
                System.Data.OleDb.OleDbConnection conn = null;
                try
                {
                    // Writes only for clicks on the HIEN_THI cell of a data row; header clicks
                    // have index -1 and are skipped.
                    if (e.ColumnIndex == grdListData.Columns["HIEN_THI"].Index)
                    {
                        conn = clsConn.getConnOLE();
                        // The cell is flipped first, and its new value decides what is written. An
                        // unticked cell becomes ticked, Options becomes 1 and the statement ends
                        // SET HIEN_THI=1.
                        grdListData.CurrentRow.Cells["HIEN_THI"].Value = !Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value);
                        // Maps the boolean cell value to the 0 or 1 literal that is written. A
                        // cleared tick gives SET HIEN_THI=0.
                        int Options = 0;
                        if (Convert.ToBoolean(grdListData.CurrentRow.Cells["HIEN_THI"].Value))
                        {
                            Options = 1;
                        }
                        KeyValueBag BIEN = new KeyValueBag();
                        // The key comes from CurrentRow. Only this quoted value needs EscapeSql,
                        // since the flag is always the digit 0 or 1.
                        BIEN.Value[1] = grdListData.CurrentRow.Cells["MA_LH"].Value.ToString();
                        BIEN.Value[2] = Options.ToString();
                        clsDalOLE.AffectData("UPDATE SLHINHMD SET HIEN_THI=" + BIEN.Value[2] + " WHERE MA_LH='" + EscapeSql(BIEN.Value[1]) + "'");
                    }
                }
                catch (Exception ex)
                {
                    // The cell was already flipped, so until the rebind below the grid shows a
                    // value that was not stored.
                    MessageBoxHelper.Show("Có lỗi khi ghi thông tin. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                    // Rebind so the grid shows the flag as stored.
                    try { RefreshForm(true); }
                    catch { ;}
                }
                finally
                {
                    if (conn != null)
                    {
                        conn.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Fires on both ticking and unticking, so every change of chkALL sends a write through
        /// UpdateCheckAll.
        /// </summary>
        private void chkALL_CheckedChanged(object sender, EventArgs e)
        {
            // Only the SQL prefix up to HIEN_THI= is given here. clsAll.UpdateCheckAll also
            // receives the grid and the new checked state.
            clsAll.UpdateCheckAll(grdListData, chkALL.Checked, "UPDATE SLHINHMD SET HIEN_THI=");
        }

        //************************* Methods
        private static string EscapeSql(object value)
        {
            // Doubles single quotes so that a value such as it's becomes it''s inside a quoted SQL
            // literal. A null value yields an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }
        /// <summary>
        /// FistLoad true only rebinds. False also resets the inputs and tries to reselect FocusID.
        /// </summary>
        private void RefreshForm(bool FistLoad)
        {
            // Rebinds from the table every time, ordered by MA_LH, so the grid shows the rows as
            // last written.
            grdListData.DataSource = clsDalOLE.GetBindView("SELECT MA_LH,TEN_LH,TEN_VT, HIEN_THI FROM SLHINHMD ORDER BY MA_LH");
            // Inputs are reset only after the first load: boxes cleared, focus on the code box,
            // update mode off.
            if (!FistLoad)
            {
                // Each cleared box fires its TextChanged, so the grid filter is reset along with
                // the inputs.
                txtMALH.Text = "";
                txtTENLH.Text = "";
                txtMALH.Focus();
                txtTENVT.Text = "";
                btnAdd.ChếĐộUpdate = false;
                try
                {
                    BindingSource bs = new BindingSource();
                    // The cast assumes GetBindView returned a BindingSource. Any exception while
                    // repositioning is ignored, so the refresh still completes.
                    bs = (BindingSource)grdListData.DataSource;
                    // FocusID is changed only in btnAdd_Click. After a delete, the rebind
                    // therefore tries to reselect the code last saved, not the deleted row.
                    bs.Position = bs.Find("MA_LH", FocusID);
                }
                catch { ;}
            }
        }
        /// <summary>
        /// Called from the grid double-click and from the first context-menu item.
        /// </summary>
        private void SuaDuLieu()
        {
            // Does nothing without a current row. Values are trimmed before filling the boxes, and
            // the key is kept in EditID for the update's WHERE clause.
            if (grdListData.CurrentRow == null)
            {
                return;
            }
            // ToString and Trim are applied to each cell, so leading and trailing spaces never
            // reach the boxes or EditID.
            EditID = grdListData.CurrentRow.Cells["MA_LH"].Value.ToString().Trim();
            string uTENQUOCGIA = grdListData.CurrentRow.Cells["TEN_LH"].Value.ToString().Trim();
            string uMAFPT = grdListData.CurrentRow.Cells["TEN_VT"].Value.ToString().Trim();

            // Setting the code and name boxes fires their TextChanged filter handlers with the
            // loaded values.
            txtMALH.Text = EditID;
            txtTENLH.Text = uTENQUOCGIA;
            txtTENVT.Text = uMAFPT;
            // The next save becomes an UPDATE until RefreshForm clears this flag.
            btnAdd.ChếĐộUpdate = true;
            // Focus goes to the name box, not the code box that RefreshForm focuses.
            txtTENLH.Focus();
        }
        /// <summary>
        /// Both branches ask first and write only on DialogResult.Yes. On success they call
        /// RefreshForm(false), which also ends any pending update mode.
        /// </summary>
        private void XoaDuLieu(bool ALL)
        {
            // With ALL, every row is removed after one confirmation. Otherwise only the current
            // row's code is deleted, and its name is shown in the prompt.
            if (ALL)
            {
                // Any answer other than Yes skips the delete and leaves the form unchanged.
                DialogResult rs = MessageBoxHelper.Show("Bạn có chắc chắn xoá toàn bộ danh sách không?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (rs == DialogResult.Yes)
                {
                    try
                    {
                        // One statement deletes the whole table. On failure RefreshForm is not
                        // reached, so the grid and boxes stay as they were.
                        clsDalOLE.AffectData("DELETE * FROM SLHINHMD");
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            // Passes true, like the single-row delete below, when the message
                            // contains cannot be deleted.
                            clsAll.ShowGlobalConflict("Loại hình", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
            else
            {
                // With no current row, for example an empty grid, neither prompt nor delete
                // happens.
                if (grdListData.CurrentRow == null)
                {
                    return;
                }
                // Read before asking, so the prompt names the row that will be deleted.
                string MA = grdListData.CurrentRow.Cells["MA_LH"].Value.ToString().Trim();
                string TEN = grdListData.CurrentRow.Cells["TEN_LH"].Value.ToString().Trim();
                // TEN is shown inside single quotes. For example, a row named Kinh Doanh gives the
                // prompt ending 'Kinh Doanh'?
                DialogResult rs = MessageBoxHelper.Show("Bạn có chắc chắn xoá dữ liệu '" + TEN + "'?", VELBEVIK.Qk.Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
                if (rs == DialogResult.Yes)
                {
                    try
                    {
                        // Deletes by the trimmed code read before the prompt, not by any later
                        // grid position.
                        clsDalOLE.AffectData("DELETE * FROM SLHINHMD WHERE MA_LH='" + EscapeSql(MA) + "'");
                        // Rebinding after the delete drops the removed row from the grid and
                        // clears the boxes.
                        RefreshForm(false);
                        clsAll.ShowFlashMess("Đã xoá thành công!");
                    }
                    catch (Exception ex)
                    {
                        if (ex.Message.Contains("cannot be deleted"))
                        {
                            clsAll.ShowGlobalConflict("Loại hình", ex, true);
                        }
                        else
                        {
                            MessageBoxHelper.Show("Xoá dữ liêu phát sinh lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
                        }
                    }
                }
            }
        }
        //************************* End Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components, ignoring any exception from them, before the base
            // form cleans up.
            if (disposing && components != null)
            {
                //Giai phon bo nhớ
                try { components.Dispose(); }
                catch
                {
                }
            }
            // Runs even when components is null or threw during disposal.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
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
            this.nGroupBox1 = new VELBEVIK.nGroupBox(this.components);
            this.txtTENVT = new VELBEVIK.nTextBox(this.components);
            this.btnCancel = new VELBEVIK.nButton(this.components);
            this.btnAdd = new VELBEVIK.nButton(this.components);
            this.txtMALH = new VELBEVIK.nTextBox(this.components);
            this.nLabel3 = new VELBEVIK.nLabel(this.components);
            this.txtTENLH = new VELBEVIK.nTextBox(this.components);
            this.nLabel4 = new VELBEVIK.nLabel(this.components);
            this.nLabel2 = new VELBEVIK.nLabel(this.components);
            this.nGroupBox2 = new VELBEVIK.nGroupBox(this.components);
            this.chkALL = new VELBEVIK.nCheckBox(this.components);
            this.chkLOC = new VELBEVIK.nCheckBox(this.components);
            this.grdListData = new VELBEVIK.nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MA_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_LH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TEN_VT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HIEN_THI = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ConTextXuLy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.sửaLạiThôngTinToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.xoáKhỏiHệThốngToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.xoáBỏTấtCảDanhSáchToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nLabelTitle1 = new VELBEVIK.nLabelTitle(this.components);
            this.btnTHOAT = new VELBEVIK.nButton(this.components);
            this.nGroupBox1.SuspendLayout();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).BeginInit();
            this.ConTextXuLy.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox1
            // 
            this.nGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.nGroupBox1.Controls.Add(this.txtTENVT);
            this.nGroupBox1.Controls.Add(this.btnCancel);
            this.nGroupBox1.Controls.Add(this.btnAdd);
            this.nGroupBox1.Controls.Add(this.txtMALH);
            this.nGroupBox1.Controls.Add(this.nLabel3);
            this.nGroupBox1.Controls.Add(this.txtTENLH);
            this.nGroupBox1.Controls.Add(this.nLabel4);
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
            // txtTENVT
            // 
            this.txtTENVT.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENVT.BẫyLỗiĐểTrống = true;
            this.txtTENVT.BẫyLỗiKýTựLạ = true;
            this.txtTENVT.BẫyLỗiViếtCách = true;
            this.txtTENVT.CặpĐôiComboBox = null;
            this.txtTENVT.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtTENVT.ChốngLỗi = true;
            this.txtTENVT.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'=\\[]";
            this.txtTENVT.ĐộCao = true;
            this.txtTENVT.ĐộDàiTốiThiểu = 0;
            this.txtTENVT.ĐổiMàu = true;
            this.txtTENVT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENVT.KhóaDấuNháy = true;
            this.txtTENVT.Location = new System.Drawing.Point(457, 29);
            this.txtTENVT.MàuChữ = true;
            this.txtTENVT.MàuNền = true;
            this.txtTENVT.MaxLength = 10;
            this.txtTENVT.Name = "txtTENVT";
            this.txtTENVT.Size = new System.Drawing.Size(78, 20);
            this.txtTENVT.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENVT.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENVT.TabIndex = 2;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.CâuThôngBáoLỗi = "";
            this.btnCancel.ĐộCao = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnCancel.Image = global::VELBEVIK.Properties.Resources.xuathu;
            this.btnCancel.Location = new System.Drawing.Point(622, 26);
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
            this.btnAdd.Location = new System.Drawing.Point(541, 26);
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
            // txtMALH
            // 
            this.txtMALH.BackColor = System.Drawing.SystemColors.Window;
            this.txtMALH.BẫyLỗiĐểTrống = true;
            this.txtMALH.BẫyLỗiKýTựLạ = true;
            this.txtMALH.BẫyLỗiViếtCách = true;
            this.txtMALH.CặpĐôiComboBox = null;
            this.txtMALH.ChốngLỗi = true;
            this.txtMALH.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtMALH.ĐộCao = true;
            this.txtMALH.ĐộDàiTốiThiểu = 0;
            this.txtMALH.ĐổiMàu = true;
            this.txtMALH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtMALH.KhóaDấuNháy = true;
            this.txtMALH.Location = new System.Drawing.Point(11, 29);
            this.txtMALH.MàuChữ = true;
            this.txtMALH.MàuNền = true;
            this.txtMALH.MaxLength = 5;
            this.txtMALH.Name = "txtMALH";
            this.txtMALH.Size = new System.Drawing.Size(90, 20);
            this.txtMALH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtMALH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtMALH.TabIndex = 0;
            this.txtMALH.TextChanged += new System.EventHandler(this.txtMALH_TextChanged);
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
            this.nLabel3.Size = new System.Drawing.Size(70, 13);
            this.nLabel3.TabIndex = 0;
            this.nLabel3.Text = "Mã Loại Hình";
            // 
            // txtTENLH
            // 
            this.txtTENLH.BackColor = System.Drawing.SystemColors.Window;
            this.txtTENLH.BẫyLỗiĐểTrống = true;
            this.txtTENLH.BẫyLỗiKýTựLạ = true;
            this.txtTENLH.CặpĐôiComboBox = null;
            this.txtTENLH.ChốngLỗi = true;
            this.txtTENLH.DanhSáchKýTựLạ = "~!@#$%^*?\'";
            this.txtTENLH.ĐộCao = true;
            this.txtTENLH.ĐộDàiTốiThiểu = 0;
            this.txtTENLH.ĐổiMàu = true;
            this.txtTENLH.ForeColor = System.Drawing.SystemColors.WindowText;
            this.txtTENLH.KhóaDấuNháy = true;
            this.txtTENLH.Location = new System.Drawing.Point(107, 29);
            this.txtTENLH.MàuChữ = true;
            this.txtTENLH.MàuNền = true;
            this.txtTENLH.MaxLength = 40;
            this.txtTENLH.Name = "txtTENLH";
            this.txtTENLH.Size = new System.Drawing.Size(344, 20);
            this.txtTENLH.SốMax = new decimal(new int[] {
            276447232,
            23283,
            0,
            0});
            this.txtTENLH.SốMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTENLH.TabIndex = 1;
            this.txtTENLH.ViếtHoaĐầuChữ = true;
            this.txtTENLH.TextChanged += new System.EventHandler(this.txtTENLH_TextChanged);
            // 
            // nLabel4
            // 
            this.nLabel4.AutoSize = true;
            this.nLabel4.BackColor = System.Drawing.Color.Transparent;
            this.nLabel4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel4.Location = new System.Drawing.Point(454, 13);
            this.nLabel4.MàuChữ = true;
            this.nLabel4.MàuNền = true;
            this.nLabel4.Name = "nLabel4";
            this.nLabel4.Size = new System.Drawing.Size(66, 13);
            this.nLabel4.TabIndex = 0;
            this.nLabel4.Text = "Tên Viết Tắt";
            // 
            // nLabel2
            // 
            this.nLabel2.AutoSize = true;
            this.nLabel2.BackColor = System.Drawing.Color.Transparent;
            this.nLabel2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.nLabel2.Location = new System.Drawing.Point(104, 13);
            this.nLabel2.MàuChữ = true;
            this.nLabel2.MàuNền = true;
            this.nLabel2.Name = "nLabel2";
            this.nLabel2.Size = new System.Drawing.Size(74, 13);
            this.nLabel2.TabIndex = 0;
            this.nLabel2.Text = "Tên Loại Hình";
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
            this.nGroupBox2.Size = new System.Drawing.Size(706, 301);
            this.nGroupBox2.TabIndex = 1;
            this.nGroupBox2.TabStop = false;
            // 
            // chkALL
            // 
            this.chkALL.AutoSize = true;
            this.chkALL.Location = new System.Drawing.Point(664, 22);
            this.chkALL.Name = "chkALL";
            this.chkALL.Size = new System.Drawing.Size(15, 14);
            this.chkALL.TabIndex = 3;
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
            this.grdListData.AllowUserToResizeColumns = false;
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
            this.MA_LH,
            this.TEN_LH,
            this.TEN_VT,
            this.HIEN_THI});
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdListData.DefaultCellStyle = dataGridViewCellStyle4;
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
            this.grdListData.Size = new System.Drawing.Size(700, 282);
            this.grdListData.StandardTab = true;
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            this.STT.DefaultCellStyle = dataGridViewCellStyle2;
            this.STT.HeaderText = "";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.STT.Width = 35;
            // 
            // MA_LH
            // 
            this.MA_LH.DataPropertyName = "MA_LH";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.MA_LH.DefaultCellStyle = dataGridViewCellStyle3;
            this.MA_LH.HeaderText = "Mã Loại Hình";
            this.MA_LH.Name = "MA_LH";
            this.MA_LH.ReadOnly = true;
            // 
            // TEN_LH
            // 
            this.TEN_LH.DataPropertyName = "TEN_LH";
            this.TEN_LH.HeaderText = "Tên Loại Hình";
            this.TEN_LH.Name = "TEN_LH";
            this.TEN_LH.ReadOnly = true;
            this.TEN_LH.Width = 375;
            // 
            // TEN_VT
            // 
            this.TEN_VT.DataPropertyName = "TEN_VT";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.TEN_VT.DefaultCellStyle = dataGridViewCellStyle5;
            this.TEN_VT.HeaderText = "Tên Viết Tắt";
            this.TEN_VT.Name = "TEN_VT";
            this.TEN_VT.ReadOnly = true;
            this.TEN_VT.Width = 90;
            // 
            // HIEN_THI
            // 
            this.HIEN_THI.DataPropertyName = "HIEN_THI";
            this.HIEN_THI.HeaderText = "Hiển Thị";
            this.HIEN_THI.Name = "HIEN_THI";
            this.HIEN_THI.ReadOnly = true;
            this.HIEN_THI.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.HIEN_THI.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.HIEN_THI.Width = 80;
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
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(-2, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.MàuNền = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(715, 28);
            this.nLabelTitle1.TabIndex = 8;
            this.nLabelTitle1.Text = "DANH MỤC LOẠI HÌNH XUẤT NHẬP KHẨU";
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
            this.btnTHOAT.TabIndex = 21;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // frmSysLOAIHINH
            // 
            this.AcceptButton = this.btnAdd;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nGroupBox1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSysLOAIHINH";
            this.TênĐạiDiện = "DMC.Loại Hình XNK";
            this.Text = " DANHMUC";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSysLOAIHINH_Load);
            this.Controls.SetChildIndex(this.nGroupBox1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.nGroupBox1.ResumeLayout(false);
            this.nGroupBox1.PerformLayout();
            this.nGroupBox2.ResumeLayout(false);
            this.nGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdListData)).EndInit();
            this.ConTextXuLy.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
