/*
 * Tests drive the program's Windows Forms UI directly. A helper shows a modal message through
 * MessageBoxHelper and presses one of its buttons from a timer, because Show does not return until
 * the dialog closes; two tests use it to check the DialogResult each button gives. A third test
 * locks the main form's menus, reads them into a tree, opens them with a "|mID|" login string and
 * checks which items are enabled.
 */
using System;
using System.Windows.Forms;
using VELBEVIK;
using Xunit;

namespace VELBEVIK.Tests
{
    public class UiTests
    {
        /// <summary>
        /// Shows a message through MessageBoxHelper and, once its dlgMessageBox is open, lets
        /// <paramref name="answer"/> press one of its buttons; returns what Show returned.
        /// </summary>
        private static DialogResult Answer(Func<DialogResult> show, Func<dlgMessageBox, Button> answer)
        {
            // This is the Windows Forms timer, so Tick runs on the UI thread. The modal dialog's
            // message loop delivers it while show() is blocked, checking every 100 ms.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    // Checking Visible makes the click wait until the dialog is actually on
                    // screen.
                    if (f is dlgMessageBox && f.Visible)
                    {
                        // The timer is stopped before clicking so that a later tick cannot press a
                        // second button.
                        t.Stop();
                        answer((dlgMessageBox)f).PerformClick();
                        return;
                    }
                }
            };
            t.Start();
            try
            {
                return show();
            }
            finally
            {
                // Disposing in finally keeps the timer from firing into later tests, even if show
                // throws.
                t.Dispose();
            }
        }

        [Fact]
        public void MessageBoxYesNoAnswersWithTheButtonPressed()
        {
            Assert.Equal(DialogResult.Yes, Answer(() => MessageBoxHelper.Show("Bạn có chắc chắn xoá?", "Lựa chọn", eButtonType.CoKhong, eAlertType.HoiDap), d => d.btnYes));
            Assert.Equal(DialogResult.No, Answer(() => MessageBoxHelper.Show("Bạn có chắc chắn xoá?", "Lựa chọn", eButtonType.CoKhong, eAlertType.HoiDap), d => d.btnNo));
        }

        [Fact]
        public void MessageBoxOkAnswersYesAndEscapeAnswersCancel()
        {
            // The callers test a one-button message for Yes (frmMDIMain.DonRac).
            Assert.Equal(DialogResult.Yes, Answer(() => MessageBoxHelper.Show("Xong!", "VELBEVIK", eButtonType.DongY, eAlertType.ThongTin), d => d.btnOKOnly));
            Assert.Equal(DialogResult.Cancel, Answer(() => MessageBoxHelper.Show("Xong!", "VELBEVIK", eButtonType.DongY, eAlertType.ThongTin), d => d.btnESCAPE));
        }

        [Fact]
        public void LoginOpensTheMenuItemsTheGroupWasGivenInTheRightsTree()
        {
            frmMDIMain main = new frmMDIMain();
            MenuStrip mnu = (MenuStrip)main.Controls.Find("menuStrip1", true)[0];
            ToolStrip tool = (ToolStrip)main.Controls.Find("toolStrip1", true)[0];
            clsMenu.MenuLockAll(mnu, tool);

            // frmManageRights saves the Names of the ticked nodes as the group's MIDs; the login
            // joins the MIDs it reads back as "|mID|mID|".
            TreeView tree = new TreeView();
            clsMenu.MenuReadToTreeView(tree, mnu, tool);
            // Tree nodes are keyed by item Name. Toolbar buttons sit under a node named after the
            // toolbar.
            TreeNode kinhDoanh = tree.Nodes["toolStripMenuItem3"];
            TreeNode nhapKhau = kinhDoanh.Nodes[0];
            TreeNode nutNhapKhau = tree.Nodes["toolStrip1"].Nodes["toolStripButton2"];
            clsMenu.MenuOpenByLogin(mnu, tool, "|" + kinhDoanh.Name + "|" + nhapKhau.Name + "|" + nutNhapKhau.Name + "|");

            ToolStripMenuItem kd = (ToolStripMenuItem)mnu.Items["toolStripMenuItem3"];
            Assert.True(kd.Enabled);
            Assert.True(kd.DropDownItems[nhapKhau.Name].Enabled);
            // The second submenu item was left out of the login string, so it must stay locked.
            Assert.False(kd.DropDownItems[kinhDoanh.Nodes[1].Name].Enabled);
            Assert.True(tool.Items["toolStripButton2"].Enabled);
            Assert.False(tool.Items["toolStripButton4"].Enabled);
            Assert.False(mnu.Items["toolStripMenuItem5"].Enabled);
            // Log in, help and quit stay open whatever the rights.
            Assert.True(mnu.Items["OHethong"].Enabled);
            Assert.True(((ToolStripMenuItem)mnu.Items["OHethong"]).DropDownItems["OmDangNhap"].Enabled);
            main.Dispose();
        }
    }
}
