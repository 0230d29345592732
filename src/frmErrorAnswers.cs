/*
 * Shows a read-only grid of error entries, with the selected row's error text and handling text
 * rendered as rich text beside it. The constructor builds the controls and then loads the list
 * once through clsNORLELIOService into bsData, closing the form when loading throws. Each
 * selection change reads the hidden ERROR_DESC and ERROR_ANS columns from the bound DataRow. It
 * passes them through clsAll.RTFErrorSkip into txtQuestion and txtContent, and clears both boxes
 * when there is no current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Xml.Serialization;

namespace VELBEVIK
{
    public class frmErrorAnswers : nForm
    {
        private System.ComponentModel.IContainer components;
        private nLabelTitle nLabelTitle1;
        private nGroupBox nGroupBox2;
        private nGroupBox nGroupBox3;
        private nDataGridView gCauHoi;
        private nRichTextBox txtContent;
        private System.Windows.Forms.BindingSource bsData;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RichTextBox txtQuestion;
        private System.Windows.Forms.DataGridViewTextBoxColumn STT;
        private System.Windows.Forms.DataGridViewTextBoxColumn VER_NO;
        private System.Windows.Forms.DataGridViewTextBoxColumn SEND_DATE;
        private System.Windows.Forms.DataGridViewTextBoxColumn ANSWER_DATE;
        /// <summary>
        /// ERROR_DESC and ERROR_ANS are bound but invisible columns, so each row still carries
        /// these fields for gCauHoi_SelectionChanged to read.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_DESC;
        private System.Windows.Forms.DataGridViewTextBoxColumn ERROR_ANS;
        protected override void Dispose(bool disposing)
        {
            // Exceptions from disposing the child components are swallowed, so base.Dispose still
            // runs.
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.nGroupBox2 = new nGroupBox(this.components);
            this.gCauHoi = new nDataGridView(this.components);
            this.STT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.VER_NO = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SEND_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ANSWER_DATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ERROR_ANS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bsData = new System.Windows.Forms.BindingSource(this.components);
            this.nGroupBox3 = new nGroupBox(this.components);
            this.txtContent = new nRichTextBox(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtQuestion = new System.Windows.Forms.RichTextBox();
            this.nGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gCauHoi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).BeginInit();
            this.nGroupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.Green;
            this.nLabelTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(788, 28);
            this.nLabelTitle1.TabIndex = 1026;
            this.nLabelTitle1.Text = "HƯỚNG DẪN XỬ LÝ LỖI";
            this.nLabelTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Controls.Add(this.gCauHoi);
            this.nGroupBox2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox2.Location = new System.Drawing.Point(7, 31);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(363, 498);
            this.nGroupBox2.TabIndex = 1006;
            this.nGroupBox2.TabStop = false;
            this.nGroupBox2.Tag = "Chương trình/Hệ thống";
            this.nGroupBox2.Text = "Danh sách lối đã kiểm tra";
            // 
            // gCauHoi
            // 
            this.gCauHoi.AllowUserToAddRows = false;
            this.gCauHoi.AllowUserToDeleteRows = false;
            this.gCauHoi.AutoGenerateColumns = false;
            this.gCauHoi.CácCộtSốSửa = "";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gCauHoi.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gCauHoi.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gCauHoi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.STT,
            this.VER_NO,
            this.SEND_DATE,
            this.ANSWER_DATE,
            this.ERROR_DESC,
            this.ERROR_ANS});
            this.gCauHoi.DataSource = this.bsData;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gCauHoi.DefaultCellStyle = dataGridViewCellStyle2;
            this.gCauHoi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gCauHoi.EnableHeadersVisualStyles = false;
            this.gCauHoi.KiểuChọn = true;
            this.gCauHoi.KiểuÔ = true;
            this.gCauHoi.Location = new System.Drawing.Point(3, 16);
            this.gCauHoi.MàuChữ = true;
            this.gCauHoi.MàuNền = true;
            this.gCauHoi.MultiSelect = false;
            this.gCauHoi.myRowIndex = 0;
            this.gCauHoi.Name = "gCauHoi";
            this.gCauHoi.ReadOnly = true;
            this.gCauHoi.RowHeadersVisible = false;
            this.gCauHoi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gCauHoi.Size = new System.Drawing.Size(357, 479);
            this.gCauHoi.SuDungConText = null;
            this.gCauHoi.TabIndex = 0;
            this.gCauHoi.TênCộtSTT = "STT";
            this.gCauHoi.TítPhẳng = true;
            this.gCauHoi.SelectionChanged += new System.EventHandler(this.gCauHoi_SelectionChanged);
            // 
            // STT
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Gray;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Gray;
            this.STT.DefaultCellStyle = dataGridViewCellStyle3;
            this.STT.HeaderText = "STT";
            this.STT.Name = "STT";
            this.STT.ReadOnly = true;
            this.STT.Width = 30;
            // 
            // VER_NO
            // 
            this.VER_NO.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.VER_NO.DataPropertyName = "VER_NO";
            this.VER_NO.HeaderText = "Phiên bản";
            this.VER_NO.Name = "VER_NO";
            this.VER_NO.ReadOnly = true;
            this.VER_NO.Width = 80;
            // 
            // SEND_DATE
            // 
            this.SEND_DATE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.SEND_DATE.DataPropertyName = "SEND_DATE";
            this.SEND_DATE.HeaderText = "Ngày gửi";
            this.SEND_DATE.Name = "SEND_DATE";
            this.SEND_DATE.ReadOnly = true;
            this.SEND_DATE.Width = 74;
            // 
            // ANSWER_DATE
            // 
            this.ANSWER_DATE.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ANSWER_DATE.DataPropertyName = "ANSWER_DATE";
            this.ANSWER_DATE.HeaderText = "Ngày trả lời";
            this.ANSWER_DATE.Name = "ANSWER_DATE";
            this.ANSWER_DATE.ReadOnly = true;
            this.ANSWER_DATE.Width = 85;
            // 
            // ERROR_DESC
            // 
            this.ERROR_DESC.DataPropertyName = "ERROR_DESC";
            this.ERROR_DESC.HeaderText = "ERROR_DESC";
            this.ERROR_DESC.Name = "ERROR_DESC";
            this.ERROR_DESC.ReadOnly = true;
            this.ERROR_DESC.Visible = false;
            // 
            // ERROR_ANS
            // 
            this.ERROR_ANS.DataPropertyName = "ERROR_ANS";
            this.ERROR_ANS.HeaderText = "ERROR_ANS";
            this.ERROR_ANS.Name = "ERROR_ANS";
            this.ERROR_ANS.ReadOnly = true;
            this.ERROR_ANS.Visible = false;
            // 
            // bsData
            // 
            this.bsData.AllowNew = false;
            // 
            // nGroupBox3
            // 
            this.nGroupBox3.Controls.Add(this.txtContent);
            this.nGroupBox3.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.nGroupBox3.Location = new System.Drawing.Point(376, 255);
            this.nGroupBox3.Name = "nGroupBox3";
            this.nGroupBox3.Size = new System.Drawing.Size(402, 274);
            this.nGroupBox3.TabIndex = 1007;
            this.nGroupBox3.TabStop = false;
            this.nGroupBox3.Tag = "Chương trình && Hệ thống";
            this.nGroupBox3.Text = "Hướng dẫn xử lý";
            // 
            // txtContent
            // 
            this.txtContent.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(3, 16);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(396, 255);
            this.txtContent.TabIndex = 0;
            this.txtContent.Text = "";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtQuestion);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.groupBox1.Location = new System.Drawing.Point(376, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(402, 218);
            this.groupBox1.TabIndex = 1027;
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "Nỗi dung lối";
            this.groupBox1.Text = "Nội dung lỗi";
            // 
            // txtQuestion
            // 
            this.txtQuestion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtQuestion.Location = new System.Drawing.Point(3, 16);
            this.txtQuestion.Name = "txtQuestion";
            this.txtQuestion.Size = new System.Drawing.Size(396, 199);
            this.txtQuestion.TabIndex = 0;
            this.txtQuestion.Text = "";
            // 
            // frmErrorAnswers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(237)))), ((int)(((byte)(233)))), ((int)(((byte)(187)))));
            this.ClientSize = new System.Drawing.Size(788, 568);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.nGroupBox3);
            this.Controls.Add(this.nGroupBox2);
            this.Controls.Add(this.nLabelTitle1);
            this.KiểmTraMA_HQ = true;
            this.Name = "frmErrorAnswers";
            this.TênĐạiDiện = "Kết quả kiểm tra lỗi";
            this.Text = "HETHONG::DANH SACH HUONG DAN XU LY LOI";
            this.Load += new System.EventHandler(this.frmErrorAnswers_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.nGroupBox3, 0);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.nGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gCauHoi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsData)).EndInit();
            this.nGroupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #region Constructors

        public frmErrorAnswers()
        {
            InitializeComponent();
            // GetData returns false only when the service call throws; an empty result still
            // returns true and leaves the form open.
            if (!GetData())
            {
                this.Close();
            }
        }
        #endregion

        #region Private members.

        private bool GetData()
        {
            try
            {
                clsNORLELIOService sv = new clsNORLELIOService();
                DataSet ds = sv.Send<DataSet>(clsNORLELIOService.GETBDATAFILELIST) as DataSet;
                // The first table is bound only when it has at least one row; otherwise the source
                // is set to null and the grid stays empty.
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    this.bsData.DataSource = ds.Tables[0];
                }
                else
                {
                    this.bsData.DataSource = null;
                }
                // Keeping AutoGenerateColumns false makes the grid show only the designer columns,
                // whatever extra columns the returned table has.
                this.gCauHoi.AutoGenerateColumns = false;
                this.gCauHoi.DataSource = this.bsData;
                return true;
            }
            catch (Exception ex)
            {                
                // The message is shown before the method falls through to return false, which
                // makes the constructor close the form.
                MessageBoxHelper.Show("Lấy thông tin hướng dẫn sử lý bị lỗi. Nội dung lỗi: " + ex.Message, this.Name, ex.StackTrace);
            }
            return false;
        }


        #endregion

        private void frmErrorAnswers_Load(object sender, EventArgs e)
        {
        }

        private void gCauHoi_SelectionChanged(object sender, EventArgs e)
        {
            // Current is null when nothing is bound, for example after GetData set the source to
            // null, and then both boxes are cleared.
            if (this.bsData.Current != null)
            {
                DataRow dr = ((DataRowView)this.bsData.Current).Row;
                // DBNull, null and empty text are all treated alike and leave txtContent empty.
                if (dr["ERROR_ANS"] != DBNull.Value && dr["ERROR_ANS"] != null && !string.IsNullOrEmpty(dr["ERROR_ANS"].ToString()))
                {
                    this.txtContent.Rtf = clsAll.RTFErrorSkip(dr["ERROR_ANS"].ToString(), false);
                }
                else
                    this.txtContent.Text = string.Empty;
                if (dr["ERROR_DESC"] != DBNull.Value && dr["ERROR_DESC"] != null && !string.IsNullOrEmpty(dr["ERROR_DESC"].ToString()))
                {
                    // If assigning the RTF throws, the raw ERROR_DESC text is shown as plain text
                    // instead.
                    try
                    {
                        this.txtQuestion.Rtf = clsAll.RTFErrorSkip(dr["ERROR_DESC"].ToString(), false);
                    }
                    catch
                    {
                        this.txtQuestion.Text = dr["ERROR_DESC"].ToString();
                    }
                }
                else
                    this.txtQuestion.Text = string.Empty;
            }
            else
            {
                this.txtContent.Text = string.Empty;
                this.txtQuestion.Text = string.Empty;
            }
        }
    }
}
