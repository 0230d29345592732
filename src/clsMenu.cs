/*
 * Rights on the main window's menu and toolbar. A right is the Name of a menu item or toolbar
 * button (the mID stored in SUSERRIGHTS and read back through V1_LOGIN). Items whose Name starts
 * with "O" (OHethong, OmDangNhap, OmTatChuongTrinh, OTroGiup, ObtnThoat…) are always open, so
 * the user can log in, get help and quit before any right is known; every other menu item and
 * toolbar button is locked until a login opens it. Separators and labels are left alone.
 */
using System.Windows.Forms;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class clsMenu
	{
		/// <summary>
		/// Items that rights apply to: menu items and toolbar buttons not named O….
		/// </summary>
		private static bool CóQuyền(ToolStripItem item)
		{
			return (item is ToolStripMenuItem || item is ToolStripButton) && !item.Name.StartsWith("O");
		}

		/// <summary>
		/// Sets Enabled on every rights item of the strip and of all its sub-menus. A null
		/// list of rights means "all"; otherwise an item is enabled when "|Name|" is in it.
		/// </summary>
		private static void SetItems(ToolStripItemCollection items, string menu)
		{
			foreach (ToolStripItem item in items)
			{
				if (CóQuyền(item))
				{
					item.Enabled = menu == null || menu.IndexOf("|" + item.Name + "|") != -1;
				}
				if (item is ToolStripDropDownItem)
				{
					SetItems(((ToolStripDropDownItem)item).DropDownItems, menu);
				}
			}
		}

		public static void MenuLockAll(MenuStrip mnu, ToolStrip tool)
		{
			SetItems(mnu.Items, string.Empty);
			SetItems(tool.Items, string.Empty);
		}

		public static void MenuUnLockAll(MenuStrip mnu, ToolStrip tool)
		{
			SetItems(mnu.Items, null);
			SetItems(tool.Items, null);
		}

		/// <summary>
		/// Opens the items whose Name is in the "|mID|mID|…|" list the login built from V1_LOGIN
		/// and locks all the others, so a second login gets only its own group's rights.
		/// </summary>
		public static void MenuOpenByLogin(MenuStrip mnu, ToolStrip tool, string menu)
		{
			SetItems(mnu.Items, menu ?? string.Empty);
			SetItems(tool.Items, menu ?? string.Empty);
		}

		/// <summary>
		/// Builds the rights tree of frmManageRights: one node per menu item, nested as the menus
		/// are, then a node (Settings.lTreeNode) holding the toolbar buttons. A node's Name is the
		/// item's Name, which frmManageRights stores as the MID; its Text is the item's caption.
		/// </summary>
		public static void MenuReadToTreeView(TreeView tree, MenuStrip mnu, ToolStrip tool)
		{
			tree.Nodes.Clear();
			ReadItems(tree.Nodes, mnu.Items);
			TreeNode buttons = tree.Nodes.Add(tool.Name, Settings.lTreeNode);
			ReadItems(buttons.Nodes, tool.Items);
			tree.ExpandAll();
		}

		private static void ReadItems(TreeNodeCollection nodes, ToolStripItemCollection items)
		{
			foreach (ToolStripItem item in items)
			{
				if (item is ToolStripMenuItem || item is ToolStripButton)
				{
					TreeNode node = nodes.Add(item.Name, item.Text.Replace("&", ""));
					if (item is ToolStripDropDownItem)
					{
						ReadItems(node.Nodes, ((ToolStripDropDownItem)item).DropDownItems);
					}
				}
			}
		}
	}
}
