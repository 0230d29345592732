/*
 * Supplies fixed appearance values for WinForms forms, controls, grids, buttons, text boxes and
 * check boxes through static methods. No state is kept: each method returns a constant, a system
 * color or an embedded image, and GiveYouColor reuses TextBackColor.
 */
using System.Windows.Forms;
using System.Drawing;

namespace VELBEVIK
{
    public class clsStyle
    {
        #region FORM
        public static FormBorderStyle FormBorder()
        {
            // FixedToolWindow gives a non-resizable border with a small title bar.
            return System.Windows.Forms.FormBorderStyle.FixedToolWindow;
        }

        public static Color FormBackColor()
        {
            return SystemColors.Control;
        }

        public static Color FormForColor()
        {
            return SystemColors.ControlText;
        }

        public static Image FormBackImage()
        {
            return Properties.Resources.FormBackGround;
        }
        #endregion

        #region CONTROL

        /// <summary>
        /// Transparent lets the parent's background, such as the form image, show through on
        /// controls that support a transparent back color.
        /// </summary>
        public static Color ControlBackColor()
        {
            return Color.Transparent;
        }

        public static Color ControlForColor()
        {
            return SystemColors.ControlText;
        }

        public static Color GrouboxForColor()
        {
            return Color.RoyalBlue;
        }
        #endregion

        #region DATAGRID
        public static Color DataGridBackColor()
        {
            return SystemColors.AppWorkspace;
        }
        #endregion

        #region BUTTON
        public static Color ButtonBackColor()
        {
            return Color.Transparent;
        }

        public static Color ButtonForColor()
        {
            return SystemColors.ControlText;
        }

        public static FlatStyle ButtonBorder()
        {
            return System.Windows.Forms.FlatStyle.Standard;
        }

        /// <summary>
        /// Height 27 and width 76 are returned as plain integers for the caller to apply.
        /// </summary>
        public static int ButtonHeight()
        {
            return 27;
        }

        public static int ButtonWidth()
        {
            return 76;
        }
        #endregion

        #region TEXTBOX

        public static Color TextBackColor()
        {
            return SystemColors.Window;
        }

        public static Color TextForColor()
        {
            return SystemColors.WindowText;
        }

        public static BorderStyle TextBorder()
        {
            return System.Windows.Forms.BorderStyle.FixedSingle;
        }

        public static int TextHeight()
        {
            return 20;
        }
        #endregion

        /// <summary>
        /// FromArgb with three components gives an opaque color. This method and GiveMeColor return
        /// the same value separately, so changing one does not change the other.
        /// </summary>
        public static Color GridSelectedColor()
        {
            return Color.FromArgb(255, 255, 128);
        }

        public static Color GiveMeColor()
        {
            return Color.FromArgb(255, 255, 128);
        }

        /// <summary>
        /// Follows TextBackColor, so it changes whenever the text background does.
        /// </summary>
        public static Color GiveYouColor()
        {
            return TextBackColor();
        }



        #region CHECKBOX
        public static Color CheckBoxBackColor()
        {
            return Color.Transparent;
        }

        public static Color CheckBoxForColor()
        {
            return SystemColors.ControlText;
        }

        /// <summary>
        /// Check boxes use Flat, while buttons use Standard.
        /// </summary>
        public static FlatStyle CheckBoxBorder()
        {
            return System.Windows.Forms.FlatStyle.Flat;
        }

        #endregion
    }
}
