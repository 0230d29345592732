/*
 * Shows a dialog where the user types content into a rich text box and then saves or exits. The
 * constructors build the controls and can then replace the title and the save-button caption.
 * Clicking save, unless the button's StopError flag is set, passes the text through
 * clsAll.RTFErrorSkip to the Saving subscribers and sets DialogResult to Yes. Clicking exit sets
 * it to No.
 */
#region

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VELBEVIK.Properties;
#endregion

namespace VELBEVIK
{
    public class frmInputContent : nForm
    {
        private IContainer components;
        private nGroupBox nGroupBox2;
        private nButton btnSEND;
        private nLabelTitle nLabelTitle1;
        private nButton btnTHOAT;
        private nRichTextBox txtContent;
        /// <summary>
        /// Backing field for the Saving event. It is null while nobody is subscribed, which
        /// btnSEND_Click checks before invoking it.
        /// </summary>
        private SavingEventHandler savingHandler;

        /// <summary>
        /// The string argument carries the processed content rather than an EventArgs object.
        /// </summary>
        public delegate void SavingEventHandler(object sender, string e);

        #region Khởi tạo Designer

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                try { components.Dispose(); }
                catch { /* ignore */ }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Khởi tạo Designer
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nGroupBox2 = new nGroupBox(this.components);
            this.btnSEND = new nButton(this.components);
            this.nLabelTitle1 = new nLabelTitle(this.components);
            this.btnTHOAT = new nButton(this.components);
            this.txtContent = new nRichTextBox(this.components);
            this.nGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // nGroupBox2
            // 
            this.nGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.nGroupBox2.Controls.Add(this.txtContent);
            this.nGroupBox2.Location = new System.Drawing.Point(5, 30);
            this.nGroupBox2.Name = "nGroupBox2";
            this.nGroupBox2.Size = new System.Drawing.Size(753, 478);
            this.nGroupBox2.TabIndex = 0;
            this.nGroupBox2.TabStop = false;
            // 
            // btnSEND
            // 
            this.btnSEND.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSEND.BackColor = System.Drawing.Color.Transparent;
            this.btnSEND.CâuThôngBáoLỗi = "Nội dung lỗi không được để trống";
            this.btnSEND.ĐộCao = true;
            this.btnSEND.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSEND.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSEND.Image = global::VELBEVIK.Properties.Resources.luu;
            this.btnSEND.Location = new System.Drawing.Point(5, 514);
            this.btnSEND.MàuChữ = true;
            this.btnSEND.MàuNền = true;
            this.btnSEND.Name = "btnSEND";
            this.btnSEND.PhạmViKiểmTra = this.nGroupBox2;
            this.btnSEND.Size = new System.Drawing.Size(85, 27);
            this.btnSEND.TabIndex = 0;
            this.btnSEND.Text = " &Lưu";
            this.btnSEND.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSEND.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSEND.UseVisualStyleBackColor = false;
            this.btnSEND.Click += new System.EventHandler(this.btnSEND_Click);
            // 
            // nLabelTitle1
            // 
            this.nLabelTitle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.nLabelTitle1.Dock = System.Windows.Forms.DockStyle.Top;
            this.nLabelTitle1.Font = new System.Drawing.Font("Times New Roman", 14.25F, System.Drawing.FontStyle.Bold);
            this.nLabelTitle1.ForeColor = System.Drawing.Color.White;
            this.nLabelTitle1.Location = new System.Drawing.Point(0, 0);
            this.nLabelTitle1.MàuChữ = true;
            this.nLabelTitle1.Name = "nLabelTitle1";
            this.nLabelTitle1.Size = new System.Drawing.Size(766, 28);
            this.nLabelTitle1.TabIndex = 0;
            this.nLabelTitle1.Text = "NỘI DUNG LỖI MUỐN KIỂM TRA";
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
            this.btnTHOAT.Location = new System.Drawing.Point(682, 514);
            this.btnTHOAT.MàuChữ = true;
            this.btnTHOAT.MàuNền = true;
            this.btnTHOAT.Name = "btnTHOAT";
            this.btnTHOAT.PhạmViKiểmTra = null;
            this.btnTHOAT.Size = new System.Drawing.Size(76, 27);
            this.btnTHOAT.TabIndex = 1;
            this.btnTHOAT.TabStop = false;
            this.btnTHOAT.Text = "Thoát";
            this.btnTHOAT.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnTHOAT.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnTHOAT.UseVisualStyleBackColor = false;
            this.btnTHOAT.Click += new System.EventHandler(this.btnTHOAT_Click);
            // 
            // txtContent
            // 
            this.txtContent.DanhSáchKýTựLạ = "~!@#$%^&*()?><|}{+_`:;\'-=\\[]";
            this.txtContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtContent.Location = new System.Drawing.Point(3, 16);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(747, 459);
            this.txtContent.TabIndex = 1;
            this.txtContent.Text = "";
            // 
            // frmInputContent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 547);
            this.Controls.Add(this.btnTHOAT);
            this.Controls.Add(this.nLabelTitle1);
            this.Controls.Add(this.btnSEND);
            this.Controls.Add(this.nGroupBox2);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HìnhNền = true;
            this.KiểmTraMA_HQ = true;
            this.MàuChữ = true;
            this.MàuNền = true;
            this.Name = "frmInputContent";
            this.Text = "HETHONG::NHAP NOI DUNG";
            this.Viền = true;
            this.Load += new System.EventHandler(this.frmInputContent_Load);
            this.Controls.SetChildIndex(this.btnESCAPE, 0);
            this.Controls.SetChildIndex(this.nGroupBox2, 0);
            this.Controls.SetChildIndex(this.btnSEND, 0);
            this.Controls.SetChildIndex(this.nLabelTitle1, 0);
            this.Controls.SetChildIndex(this.btnTHOAT, 0);
            this.nGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion Khởi tạo Designer

        #region Triển khai các sự kiện

        /// <summary>
        /// Sự kiện lưu lại dữ liệu
        /// </summary>
        [Description("Công cụ xây dựng của Q©TOOLS: Nhập dữ liệu"), Category("1-Q©TOOLS")]
        public event SavingEventHandler Saving
        {
            add
            {
                // Take a snapshot, build the combined list and publish it only if the field still
                // holds the snapshot. Otherwise CompareExchange returns the newer value and the
                // loop retries, so concurrent subscriptions are not lost.
                SavingEventHandler handler = this.savingHandler;
                SavingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    SavingEventHandler value2 = (SavingEventHandler)System.Delegate.Combine(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.savingHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
            remove
            {
                SavingEventHandler handler = this.savingHandler;
                SavingEventHandler handler2;
                do
                {
                    handler2 = handler;
                    // Same retry pattern as add. Removing a handler that isn't in the list leaves
                    // it unchanged, and the loop ends on the first pass.
                    SavingEventHandler value2 = (SavingEventHandler)System.Delegate.Remove(handler2, value);
                    handler = System.Threading.Interlocked.CompareExchange(ref this.savingHandler, value2, handler2);
                }
                while ((object)handler != (object)handler2);
            }
        }

        /// <summary>
        /// Tạo mới form
        /// </summary>
        public frmInputContent()
            : this(string.Empty)
        {

        }
        /// <summary>
        /// Tạo mới form
        /// </summary>
        /// <param name="title">Phần tiêu đề hiển thị</param>
        public frmInputContent(string title)
            : this(title, string.Empty)
        {

        }
        /// <summary>
        /// Tạo mới form
        /// </summary>
        /// <param name="title">Phần tiêu đề hiển thị</param>
        /// <param name="btnText">Nội dung button</param>
        public frmInputContent(string title, string btnText)
        {
            // Designer setup must run first, or it would overwrite the custom title and caption.
            // Null or empty arguments keep the designer texts, so the parameterless constructor
            // shows the defaults.
            this.InitializeComponent();
            if (!string.IsNullOrEmpty(title))
                this.nLabelTitle1.Text = title;

            if (!string.IsNullOrEmpty(btnText))
                this.btnSEND.Text = btnText;
        }

        /// <summary>
        /// Hàm chạy ban đầu
        /// </summary>
        private void frmInputContent_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sự kiện cập nhật dữ liệu
        /// </summary>
        private void btnSEND_Click(object sender, System.EventArgs e)
        {
            // When StopError is set, the click only records LastError and clears the flag. No
            // event fires and the dialog stays open.
            if (this.btnSEND.StopError)
            {
                this.btnSEND.LastError = true;
                this.btnSEND.StopError = false;
                return;
            }
            if (this.savingHandler != null) this.savingHandler(this, clsAll.RTFErrorSkip(this.txtContent.Text, true));
            // On a modal form, setting DialogResult closes it after the subscribers have run.
            this.DialogResult = DialogResult.Yes;
        }

        private void btnTHOAT_Click(object sender, System.EventArgs e)
        {
            // No event is raised, and callers see No.
            this.DialogResult = DialogResult.No;
        }
        #endregion
    }
}
