/*
 * A ComboBox subclass whose designer flags apply shared styles from clsStyle and turn validation
 * on or off. CheckError does the validation. It shows the result through an ErrorProvider and
 * stores it in IsError and in Tag ("ERROR" or empty) so callers can test it. Leave runs
 * CheckError, and Enter/Leave swap the background colour when ĐổiMàu is set. When a paired
 * nTextBox is set, each selection change copies the selected value into it. InitializeComponent
 * wires the event handlers, and both constructors call it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Data;

namespace VELBEVIK
{
    public class nComboBox : ComboBox
    {
        #region Property
        /// <summary>
        /// Backing flags for the designer properties below; each style flag records whether the
        /// clsStyle value or the system default is currently applied.
        /// </summary>
        protected bool xBcolor;
        protected bool xFcolor;
        protected bool xHeight;
        protected bool xBorder;
        protected bool xBlank;
        /// <summary>
        /// Backs LoạiĐọcTừCSDL: when true, non-blank text passes CheckError only if it resolves to
        /// a SelectedValue.
        /// </summary>
        protected bool xLogic;
        protected bool xChangeColor;
        protected bool xLockPress;
        /// <summary>
        /// Paired text box that receives the selected value on each selection change; null turns
        /// the copying off.
        /// </summary>
        protected nTextBox xTextBox;
        /// <summary>
        /// Holds the result of the last CheckError and also decides whether Leave runs CheckError
        /// again.
        /// </summary>
        protected bool xError;

        /// <summary>
        /// One ErrorProvider per combo box. SetError with an empty string removes the icon, which
        /// is how every passing branch of CheckError clears an earlier error.
        /// </summary>
        readonly ErrorProvider ErPro = new ErrorProvider();
        #endregion
        #region MyRegion
        [Description("Công cụ xây dựng của Contoso"), Category("1-Contoso"), DefaultValue(false)]
        public bool MàuNền
        {
            get
            {
                return xBcolor;
            }
            set
            {
                // True applies the shared background from clsStyle; false restores the system
                // Window colour, so switching the flag off undoes the style.
                if (value)
                {
                    this.BackColor = clsStyle.TextBackColor();
                    xBcolor = true;
                }
                else
                {
                    this.BackColor = SystemColors.Window;
                    xBcolor = false;
                }
            }
        }
        [Description("Công cụ xây dựng của Contoso"), Category("1-Contoso"), DefaultValue(false)]
        public bool MàuChữ
        {
            get
            {
                return xFcolor;
            }
            set
            {
                if (value)
                {
                    this.ForeColor = clsStyle.TextForColor();
                    xFcolor = true;
                }
                else
                {
                    this.ForeColor = SystemColors.ControlText;
                    xFcolor = false;
                }
            }
        }
        [Category("1-Contoso"), Description("Công cụ xây dựng của Contoso"), DefaultValue(false)]
        public bool ĐộCao
        {
            get
            {
                return xHeight;
            }
            set
            {
                if (value)
                {
                    this.Height = clsStyle.TextHeight();
                    xHeight = true;
                }
                else
                {
                    // Turning the flag off sets a fixed height of 21 pixels, not the height the
                    // control had before.
                    this.Height = 21;
                    xHeight = false;
                }
            }
        }
        [Description("Công cụ xây dựng của Contoso"), Category("1-Contoso"), DefaultValue(false)]
        public bool Viền
        {
            get
            {
                return xBorder;
            }
            set
            {
                if (value)
                {
                    this.FlatStyle = clsStyle.ButtonBorder();
                    xBorder = true;
                }
                else
                {
                    this.FlatStyle = FlatStyle.Standard;
                    xBorder = false;
                }
            }
        }
        [Description("Công cụ xây dựng của Contoso: không được để trống"), DefaultValue(false), Category("2-Contoso")]
        public bool BẫyLỗiĐểTrống
        {
            get
            {
                return xBlank;
            }
            set
            {
                xBlank = value;
            }
        }
        [Description("Công cụ xây dựng của Contoso: Nếu true và nếu có dữ liệu sẽ kiểm tra ID, nếu false thì không kiểm tra ID"), Category("2-Contoso"), DefaultValue(false)]
        public bool LoạiĐọcTừCSDL
        {
            get
            {
                return xLogic;
            }
            set
            {
                xLogic = value;
            }
        }
        [Category("2-Contoso"), Description("Công cụ xây dựng của Contoso: Nếu true và nếu có dữ liệu sẽ kiểm tra ID, nếu false thì không kiểm tra ID"), DefaultValue(false)]
        public bool KhoáGõPhím
        {
            get
            {
                return xLockPress;
            }
            set
            {
                xLockPress = value;
                // DropDownList only allows picking list items, so typing is blocked. DropDown
                // accepts free text, and that typed text is what CheckError's SelectedValue test
                // has to catch.
                if (xLockPress == true)//khoa
                {
                    DropDownStyle = ComboBoxStyle.DropDownList;
                }
                else
                {
                    DropDownStyle = ComboBoxStyle.DropDown;
                }
            }
        }
        [Category("3-Contoso"), DefaultValue(false), Description("Công cụ xây dựng của Contoso : đổi màu nền khi nhận và mất focus")]
        public bool ĐổiMàu
        {
            get
            {
                return xChangeColor;
            }
            set
            {
                xChangeColor = value;
                // MaxDropDownItems becomes 15 on every assignment, whether the flag is turned on
                // or off.
                this.MaxDropDownItems = 15;
            }
        }
        [Description("Công cụ xây dựng của Contoso"), Category("4-Contoso"), DefaultValue(false)]
        public nTextBox CặpĐôiTextBox
        {
            get
            {
                return xTextBox;
            }
            set
            {
                xTextBox = value;
            }
        }
        [Description("Công cụ xây dựng của Contoso"), Category("4-Contoso"), DefaultValue(false)]
        public bool IsError
        {
            get
            {
                return xError;
            }
            set
            {
                xError = value;
            }
        }
        #endregion
        public nComboBox()
        {
            InitializeComponent();
        }

        private void nComboBox_Enter(object sender, EventArgs e)
        {
            // Enter applies GiveMeColor and Leave applies GiveYouColor, both only while ĐổiMàu is
            // true.
            if (ĐổiMàu == true)
            {
                this.BackColor = clsStyle.GiveMeColor();
            }
        }

        private void nComboBox_Leave(object sender, EventArgs e)
        {
            if (ĐổiMàu == true)
            {
                this.BackColor = clsStyle.GiveYouColor();
            }
            // Validation runs here only while IsError is already true. A passing check sets
            // IsError to false, so later Leave events skip the check until IsError is set back to
            // true, either by a caller setting the property or by a failed CheckError call.
            if (IsError == true)
            {
                CheckError();
            }
        }

        public void CheckError()
        {
            // A hidden or disabled combo never reports an error: the else branch clears the icon,
            // IsError and Tag.
            if (this.Visible == true && this.Enabled == true)
            {
                ErPro.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                ErPro.Icon = Properties.Resources.IconError;
                ErPro.RightToLeft = true;

                if (BẫyLỗiĐểTrống == true)//bắt lỗi trống
                {
                    // The text is trimmed first, so whitespace-only text counts as blank.
                    if (string.IsNullOrEmpty(Text.Trim()) == true)
                    {
                        ErPro.SetError(this, VELBEVIK.Qk.Settings.ctrmsg1);
                        IsError = true;
                        Tag = "ERROR";
                    }
                    else //khong bo trong
                    {
                        if (LoạiĐọcTừCSDL == true)
                        {
                            try
                            {
                                // The call is used only as a test. When no list item matches,
                                // SelectedValue is null, ToString throws, and the catch marks the
                                // error with ctrmsg2.
                                SelectedValue.ToString();
                                ErPro.SetError(this, "");
                                IsError = false;
                                Tag = "";
                            }
                            catch
                            {
                                ErPro.SetError(this, VELBEVIK.Qk.Settings.ctrmsg2);
                                IsError = true;
                                Tag = "ERROR";
                            }
                        }
                        else
                        {
                            ErPro.SetError(this, "");
                            IsError = false;
                            Tag = "";
                        }
                    }
                }
                else //bo trong
                {
                    // Blank is allowed in this branch. When text is present, the same
                    // SelectedValue test as above applies; when there is no text, the error is
                    // cleared.
                    if (string.IsNullOrEmpty(Text.Trim()) == false) //co nhap du lieu
                    {
                        if (LoạiĐọcTừCSDL == true)
                        {
                            try
                            {
                                SelectedValue.ToString();
                                ErPro.SetError(this, "");
                                IsError = false;
                                Tag = "";
                            }
                            catch
                            {
                                ErPro.SetError(this, VELBEVIK.Qk.Settings.ctrmsg2);
                                IsError = true;
                                Tag = "ERROR";
                            }
                        }
                        else
                        {
                            ErPro.SetError(this, "");
                            IsError = false;
                            Tag = "";
                        }
                    }
                    else
                    {
                        ErPro.SetError(this, "");
                        IsError = false;
                        Tag = "";
                    }
                }
            }
            else
            {
                ErPro.SetError(this, String.Empty);
                IsError = false;
                Tag = String.Empty;
            }
        }

        private void nComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (CặpĐôiTextBox != null)
                {
                    // A null SelectedValue throws here, and the empty catch leaves the paired box
                    // unchanged.
                    CặpĐôiTextBox.Text = this.SelectedValue.ToString().Trim();
                    // When the list is bound without a value member, SelectedValue is the
                    // DataRowView itself, whose ToString gives its type name; that text is
                    // replaced by an empty string.
                    if (CặpĐôiTextBox.Text.ToLower() == "system.data.datarowview") CặpĐôiTextBox.Text = "";
                    // A start index past the end is clamped to the text length, so this puts the
                    // caret after the last character with nothing selected.
                    CặpĐôiTextBox.Select(10000, 0);
                }
            }
            catch
            {
            }
        }
        private void nComboBox_GotFocus(object sender, EventArgs e)
        {

        }

        protected override void WndProc(ref Message m)
        {
            // Mono raises SelectionChangeCommitted only for a mouse pick in the list; a key
            // (WM_KEYDOWN, WM_CHAR) that selects another item raises it here, as .NET does. Typing
            // and Escape in a DropDown combo drop the index to -1 with the text kept (no new item).
            int truoc = SelectedIndex;
            string chu = m.Msg == 0x100 || m.Msg == 0x102 ? Text : null;
            base.WndProc(ref m);
            if (chu != null && SelectedIndex >= 0 && SelectedIndex != truoc && Text != chu) OnSelectionChangeCommitted(EventArgs.Empty);
        }

        #region Tao giao dien ComBoBox
        /// <summary>
        /// Both constructors call this, so every instance validates on Leave, recolours on
        /// Enter/Leave and fills its paired box the same way.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            #region Ham Su kien (Event) 
            this.Leave += new EventHandler(this.nComboBox_Leave);
            this.Enter += new EventHandler(this.nComboBox_Enter);
            this.SelectedIndexChanged += new EventHandler(this.nComboBox_SelectedIndexChanged);
            this.GotFocus += new EventHandler(this.nComboBox_GotFocus);
            #endregion
            this.ResumeLayout(false);
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { try { components.Dispose(); } catch { } }
            if (disposing) ErPro.Dispose();
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        public nComboBox(IContainer container)
        {
            // Adding the control to the container lets the container dispose it along with its
            // other components.
            container.Add(this);

            InitializeComponent();
        }
    }
}
