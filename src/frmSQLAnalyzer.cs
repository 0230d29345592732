/*
 * Lets an administrator type a statement against the program's OLE DB database and run it with the
 * button or F11. Statements starting with SELECT or EXEC fill the result grid. Any other statement
 * is executed, and the number of affected records is reported. The button handler also checks for
 * two exact keywords: RENEW deletes business data from many tables in one transaction and then
 * exits, and UNLOCK empties SRECOVERY. After each text, size or scroll change, a label beside the
 * text box is refilled with padded line numbers and moved to line up with the visible text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;

namespace VELBEVIK
{
    public class frmSQLAnalyzer : VELBEVIK.nForm
    {
        #region Declare Variables
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// The button handler compares this text verbatim, so a keyword matches only in upper case
        /// with no surrounding spaces.
        /// </summary>
        private VELBEVIK.nRichTextBox txtsqlSTRINGOLE;
        private VELBEVIK.nLabel NLabel2;
        private VELBEVIK.nButton btnRun;
        private VELBEVIK.nDataGridView grdResult;
        #endregion Declare Variables

        #region Override Functions
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Errors from disposing the child components are swallowed, so base.Dispose below
                // always runs.
                try
                {
                    components.Dispose();
                }
                catch (Exception)
                {
                    //Bỏ qua không bắt lỗi tại trường hợp này
                }
            }
            base.Dispose(disposing);
        }
        #endregion Override Functions

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.btnRun = new VELBEVIK.nButton(this.components);
            this.txtsqlSTRINGOLE = new VELBEVIK.nRichTextBox(this.components);
            this.NLabel2 = new VELBEVIK.nLabel(this.components);
            this.grdResult = new VELBEVIK.nDataGridView(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.btnRun);
            this.splitContainer1.Panel1.Controls.Add(this.txtsqlSTRINGOLE);
            this.splitContainer1.Panel1.Controls.Add(this.NLabel2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdResult);
            this.splitContainer1.Size = new System.Drawing.Size(711, 435);
            this.splitContainer1.SplitterDistance = 114;
            this.splitContainer1.TabIndex = 0;
            // 
            // btnRun
            // 
            this.btnRun.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRun.CâuThôngBáoLỗi = "";
            this.btnRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRun.Image = global::VELBEVIK.Properties.Resources.agree;
            this.btnRun.Location = new System.Drawing.Point(653, 1);
            this.btnRun.Name = "btnRun";
            this.btnRun.PhạmViKiểmTra = null;
            this.btnRun.Size = new System.Drawing.Size(55, 111);
            this.btnRun.TabIndex = 2;
            this.btnRun.Text = "F11";
            this.btnRun.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnRun.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnRun.UseVisualStyleBackColor = true;
            this.btnRun.Click += new System.EventHandler(this.btnRun_Click);
            // 
            // txtsqlSTRINGOLE
            // 
            this.txtsqlSTRINGOLE.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtsqlSTRINGOLE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtsqlSTRINGOLE.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtsqlSTRINGOLE.Location = new System.Drawing.Point(32, 3);
            this.txtsqlSTRINGOLE.Name = "txtsqlSTRINGOLE";
            this.txtsqlSTRINGOLE.Size = new System.Drawing.Size(617, 109);
            this.txtsqlSTRINGOLE.TabIndex = 1;
            this.txtsqlSTRINGOLE.Text = "";
            this.txtsqlSTRINGOLE.SizeChanged += new System.EventHandler(this.txtsqlSTRINGOLE_SizeChanged);
            this.txtsqlSTRINGOLE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtsqlSTRINGOLE_KeyDown);
            this.txtsqlSTRINGOLE.VScroll += new System.EventHandler(this.txtsqlSTRINGOLE_VScroll);
            this.txtsqlSTRINGOLE.TextChanged += new System.EventHandler(this.txtsqlSTRINGOLE_TextChanged);
            // 
            // NLabel2
            // 
            this.NLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.NLabel2.Location = new System.Drawing.Point(2, 3);
            this.NLabel2.Name = "NLabel2";
            this.NLabel2.Size = new System.Drawing.Size(27, 109);
            this.NLabel2.TabIndex = 0;
            // 
            // grdResult
            // 
            this.grdResult.BackgroundColor = System.Drawing.SystemColors.Control;
            this.grdResult.CácCộtSốSửa = "";
            this.grdResult.ChoCopy = true;
            this.grdResult.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
            this.grdResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdResult.EnableHeadersVisualStyles = false;
            this.grdResult.KiểuÔ = true;
            this.grdResult.Location = new System.Drawing.Point(0, 0);
            this.grdResult.MàuChữ = true;
            this.grdResult.myRowIndex = 0;
            this.grdResult.Name = "grdResult";
            this.grdResult.Size = new System.Drawing.Size(711, 317);
            this.grdResult.SuDungConText = null;
            this.grdResult.TabIndex = 0;
            this.grdResult.TênCộtSTT = null;
            this.grdResult.TítPhẳng = true;
            this.grdResult.Viền = true;
            // 
            // frmSQLAnalyzer
            // 
            this.AcceptButton = this.btnRun;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 435);
            this.Controls.Add(this.splitContainer1);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmSQLAnalyzer";
            this.TênĐạiDiện = "HT.Nâng Cấp CTr";
            this.Text = "SQLAnalyzer";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmSQLAnalyzer_Load);
            this.Controls.SetChildIndex(this.splitContainer1, 0);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion Windows Form Designer generated code

        #region Constructor

        public frmSQLAnalyzer()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region Events Forms
        private void frmSQLAnalyzer_Load(object sender, EventArgs e)
        {
            txtsqlSTRINGOLE.Focus();
        }

        private void btnRun_Click(object sender, EventArgs e)
        {
            // The match is exact and case-sensitive, so "renew" or "RENEW " falls through to
            // Anylizer as ordinary SQL.
            if (txtsqlSTRINGOLE.Text == "RENEW")
            {
                OleDbConnection Conn = clsConn.getConnOLE();
                // Every deletion shares this transaction, so either all tables are emptied or the
                // rollback in the catch leaves them all unchanged.
                OleDbTransaction Trans = Conn.BeginTransaction();
                try
                {
                    clsDalOLE.AffectData("DELETE * FROM GC_DTOKHAI", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DDINHMUC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_NLDC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_SNPL", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_SPDC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_SSP", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DLOAISPGC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG_TBDC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DTHIETBI", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC_NOIDUNG", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DPHULUC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DKHAIBAO", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM GC_DHDGC ", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_DTOKHAIMD", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_DDINHMUC", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_SSP", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_SNPL", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SXXK_DKHAIBAO ", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM DTOKHAIMD", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SMACDINH", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SDONVI", Conn, Trans);
                    // Rows whose LOGIN_NAME is KTX are kept, so that account survives the wipe.
                    clsDalOLE.AffectData("DELETE * FROM SUSERINFO WHERE LOGIN_NAME<>'KTX'", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SAIERROR", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SAIHISTORY", Conn, Trans);
                    clsDalOLE.AffectData("DELETE * FROM SAIQUESTION", Conn, Trans);
                    // Catalogue rows for the configured MA_HQ are kept. A null setting becomes
                    // empty, and doubling single quotes keeps the value a single SQL literal: O'B
                    // becomes 'O''B'.
                    clsDalOLE.AffectData("DELETE * FROM SDANHMUCGC WHERE MA_HQ<>'" + (VELBEVIK.Qk.Settings.fMAHQ ?? "").Replace("'", "''") + "'", Conn, Trans);
                    Trans.Commit();
                    MessageBoxHelper.Show("Renew thành công. Phần mềm sẽ tự động thoát để bạn khởi động lại!", eAlertType.CanhBao);
                    // The program exits only after the commit and the message.
                    Application.Exit();
                }
                catch (Exception ex)
                {
                    Trans.Rollback();
                    clsAll.ShowGlobalError(this.Name, ex);
                }
            }
            else
            {
                if (txtsqlSTRINGOLE.Text == "UNLOCK")
                {
                    // This runs outside any transaction and without the text box disabling used
                    // for normal statements.
                    clsDalOLE.AffectData("DELETE * FROM SRECOVERY");
                    clsAll.ShowFlashMess("Unlock thành công!");
                    return;
                }
                else
                {
                    // DoEvents lets the disabled box repaint before a long query blocks the UI
                    // thread. Anylizer catches its own errors, so the box is re-enabled
                    // afterwards.
                    txtsqlSTRINGOLE.Enabled = false;
                    Application.DoEvents();
                    Anylizer(txtsqlSTRINGOLE.Text);
                    txtsqlSTRINGOLE.Enabled = true;
                }
            }
        }

        private void txtsqlSTRINGOLE_TextChanged(object sender, EventArgs e)
        {
            // The C# remainder keeps the sign of the dividend. With a font height of 13 and the
            // first character scrolled to Y = -40, -40 % 14 is -12, which lifts the label 12
            // pixels to match a partly hidden top line.
            int offset = txtsqlSTRINGOLE.GetPositionFromCharIndex(0).Y % (txtsqlSTRINGOLE.Font.Height + 1);
            NLabel2.Location = new Point(0, offset);
            updateNumberLabel();
        }

        private void updateNumberLabel()
        {
            Point pos = new Point(0, 0);
            // The visible range runs from the character at the text box's top-left to the
            // character at the form's client bottom-right.
            int firstIndex = txtsqlSTRINGOLE.GetCharIndexFromPosition(pos);
            int firstLine = txtsqlSTRINGOLE.GetLineFromCharIndex(firstIndex);

            pos.X = ClientRectangle.Width;
            pos.Y = ClientRectangle.Height;
            int lastIndex = txtsqlSTRINGOLE.GetCharIndexFromPosition(pos);
            int lastLine = txtsqlSTRINGOLE.GetLineFromCharIndex(lastIndex);

            NLabel2.Text = "";
            int lineNo = 0;
            string addNumberLess = "";
            // The loop goes one line past the last visible line, so a partly shown bottom line
            // still gets a number.
            for (lineNo = firstLine; lineNo <= lastLine + 1; lineNo++)
            {
                // lineNo is zero-based but shown one-based and padded to three digits: 0 shows as
                // 001, 9 as 010, and 99 or more as 100 onward with no padding.
                if (lineNo < 9)
                {
                    addNumberLess = "00" + (lineNo + 1);
                }
                else if (lineNo >= 9 & lineNo < 99)
                {
                    addNumberLess = "0" + (lineNo + 1);
                }
                else
                {
                    addNumberLess = (lineNo + 1).ToString();
                }
                NLabel2.Text = NLabel2.Text + addNumberLess + "\n";
            }
        }

        private void Anylizer(string strSQL)
        {
            try
            {
                // The prefix checks ignore case. Trimmed text shorter than six characters makes
                // Substring throw before EXEC is tested, and the catch reports it as a statement
                // error.
                if (strSQL.Trim().Substring(0, 6).ToUpper() == "SELECT" || strSQL.Trim().Substring(0, 4).ToUpper() == "EXEC")
                {
                    grdResult.DataSource = clsDalOLE.GetBindView(strSQL);
                }
                else
                {
                    int intAffect = clsDalOLE.AffectData(strSQL);
                    // The grid is cleared so that rows from an earlier query are not taken for
                    // this result.
                    grdResult.DataSource = null;
                    MessageBoxHelper.Show("Đã tiến hành thành công trên : [" + intAffect + "] bản ghi!");
                }
            }
            catch (Exception ex)
            {
                // The message quotes the failing statement, and the stack trace is passed with it.
                MessageBoxHelper.Show("Câu lệnh không đúng. Nội dung lỗi: " + ex.Message + " [" + strSQL + "]", this.Name, ex.StackTrace);
            }
        }

        private void txtsqlSTRINGOLE_SizeChanged(object sender, EventArgs e)
        {
            int offset = txtsqlSTRINGOLE.GetPositionFromCharIndex(0).Y % (txtsqlSTRINGOLE.Font.Height + 1);
            NLabel2.Location = new Point(0, offset);
            updateNumberLabel();
        }

        private void txtsqlSTRINGOLE_VScroll(object sender, EventArgs e)
        {
            int offset = txtsqlSTRINGOLE.GetPositionFromCharIndex(0).Y % (txtsqlSTRINGOLE.Font.Height + 1);
            NLabel2.Location = new Point(0, offset);
            updateNumberLabel();
        }

        private void txtsqlSTRINGOLE_KeyDown(object sender, KeyEventArgs e)
        {
            // F11 calls Anylizer directly, so RENEW and UNLOCK are not recognised here, and the
            // box stays enabled while the statement runs.
            if (e.KeyCode == Keys.F11) Anylizer(txtsqlSTRINGOLE.Text);
        }
        #endregion Events Forms
    }
}
