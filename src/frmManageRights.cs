/*
 * Maintains the SGROUP table of user groups and the SUSERRIGHTS rows that link a group's GID to
 * menu IDs. On load the group list is bound from SGROUP and the checkbox tree is built from the
 * main window's menu and tool strips. Selecting a group clears every checkbox, then ticks each
 * node whose Name has a matching SUSERRIGHTS row. Ticking a node cascades down to its children and
 * up to its ancestors. Saving replaces the group's rights with the checked nodes. The fields below
 * carry the selected group between the list handler and the buttons.
 */
#region

using System;
using System.Data.OleDb;
using System.Windows.Forms;
using VELBEVIK.Qk;

#endregion

namespace VELBEVIK
{
    public partial class frmManageRights : nForm
    {
        /// <summary>
        /// Group ID captured when Edit is pressed, so the update in btnAdd_Click targets that group
        /// even if the list selection changes afterwards.
        /// </summary>
        private string rememberGroupID;
        /// <summary>
        /// GID of the current list selection, or empty after a failed read; used by delete,
        /// CheckRights and SaveCheck.
        /// </summary>
        private string myCurrentGroupValue;
        private string myCurrentGroupName;
        /// <summary>
        /// Checked state a node had just before its latest check change, recorded by BeforeCheck so
        /// the click and key handlers can tell whether the state actually flipped.
        /// </summary>
        private bool myCurrentCheckStatus;

        public frmManageRights()
        {
            InitializeComponent();
        }

        private void frmManageRights_Load(object sender, EventArgs e)
        {
            try
            {
                RefreshForm();
                // Runs after RefreshForm so the form opens with no group selected.
                ClearSelectListBox();
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin từ cơ sở dữ liệu.. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
            }
			frmMDIMain mnform = Settings.myMDIMain; 
            // Each tree node's Name is later used as the MID value in SUSERRIGHTS.
            clsMenu.MenuReadToTreeView(treeView1, mnform.menuStrip1, mnform.toolStrip1);

            // gán hình nền
            lblLicenced.BackgroundImage = clsStyle.FormBackImage();
            NLabelDynamic2.BackgroundImage = clsStyle.FormBackImage();

            lblLicenced.NộiDung = "Licenced to " + Settings.fMADV;
        }

		private void btnAdd_Click(object sender, EventArgs e)
		{
            // When StopError is set, the click is consumed: the flag is reset so the next click is
            // handled, and nothing else runs.
            if (btnAdd.StopError)
            {
                btnAdd.StopError = false;
                return;
            }
			
			// Thêm thông tin vào bảng
			if (btnAdd.ChếĐộUpdate == false)
			{
				string groupname2insert = txtGroupName.Text.Trim();
				try
				{
					// Single quotes are doubled, so a name typed as O'Neil goes into the literal
					// as 'O''Neil' and is stored as O'Neil.
					clsDalOLE.AffectData("INSERT INTO SGROUP(GNAME)  VALUES('" + groupname2insert.Replace("'", "''") + "')");
					// RefreshForm rebinds the list, clears the name box and returns btnAdd to
					// insert mode.
					RefreshForm();
					clsAll.ShowFlashMess("Thêm nhóm thành công!");
				}
				catch (Exception ex)
				{
					MessageBoxHelper.Show("không ghi được thông tin vào bảng sGROUP. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
				}
			}
				// Update thông tin vào bảng
			else
			{
				string groupname2update = txtGroupName.Text.Trim();
				try
				{
					// Targets the group remembered at Edit time, and RefreshForm then resets
					// ChếĐộUpdate so the next click inserts again.
					clsDalOLE.AffectData("UPDATE SGROUP SET GNAME='" + groupname2update.Replace("'", "''") + "' WHERE GID=" + rememberGroupID);
					RefreshForm();
					clsAll.ShowFlashMess("Sửa thành công!");
				}
				catch (Exception ex)
				{
					MessageBoxHelper.Show("Có lỗi khi sửa thông tin nhóm. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
				}
			}
		}

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (btnEdit.StopError)
            {
                btnEdit.StopError = false;
                return;
            }
			
			// Only loads the name and switches btnAdd to update mode; nothing is written until Ghi
			// is clicked.
			txtGroupName.Text = txtGroupList.Text;
			rememberGroupID = myCurrentGroupValue;
			btnAdd.ChếĐộUpdate = true;
		}

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (btnDelete.StopError)
            {
                btnDelete.StopError = false;
                return;
            }
			
			DialogResult hoiDap = MessageBoxHelper.Show("Bạn có chắc chắn xoá nhóm có tên '" + myCurrentGroupName + "'?"
                , Settings.lLuaChon, eButtonType.CoKhong, eAlertType.HoiDap);
			if (hoiDap == DialogResult.Yes)
			{
				try
				{
					// Runs only after the user answers Yes above, and deletes by the GID of the
					// current selection.
					clsDalOLE.AffectData("DELETE * FROM SGROUP WHERE GID=" + myCurrentGroupValue);
					RefreshForm();
					clsAll.ShowFlashMess("Xoá thông tin thành công!");
				}
				catch (Exception ex)
				{
					MessageBoxHelper.Show("Có lỗi trong quá trình xoá nhóm. Nhóm này hiện đang tham gia vào quan hệ cơ sở dữ liệu, không thể xoá được. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
				}
			}
		}

		private void btnSaveSetting_Click(object sender, EventArgs e)
		{
            if (btnSaveSetting.StopError)
            {
                btnSaveSetting.StopError = false;
                return;
            }
			
			OleDbConnection myConn = null;
			try
			{
				// This single connection is shared by the delete, every insert and the re-read,
				// and is closed after the re-read.
				myConn = clsConn.getConnOLE();
				KeyValueBag myBE = new KeyValueBag();
                myBE.Value[1] = txtGroupList.SelectedValue.ToString();
              // Save replaces rather than merges. All rights of the group are removed first, then
              // SaveCheck inserts one row per checked node. For nodes A, A1 and B with A and A1
              // checked, only (GID,A) and (GID,A1) remain.
              clsDalOLE.AffectData("DELETE * FROM SUSERRIGHTS WHERE GID=" + myBE.Value[1]
                  , myConn); 
				SaveCheck(treeView1, myConn);
				clsAll.ShowFlashMess("Đã thiết lập thành công!");
				// CheckRights only ever sets checks to true, so the tree keeps the set it was just
				// saved from.
				CheckRights(treeView1, myConn);
				myConn.Close();
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Có lỗi khi ghi thông tin vào bảng sUSERRIGHTS. Nội dung lỗi " + ex.Message, Name, ex.StackTrace);
			}
			finally
			{
				if (myConn != null) myConn.Close();
			}
			
		}

		private void txtGroupList_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// With no item selected, SelectedValue is null and ToString throws, so the catch
				// blanks both fields.
				myCurrentGroupValue = txtGroupList.SelectedValue.ToString();
				myCurrentGroupName = txtGroupList.Text;
				// Clearing must come first, because CheckRights never unchecks and the previous
				// group's ticks would otherwise remain.
				ClearCheck(treeView1);
				OleDbConnection myConn = clsConn.getConnOLE();
				CheckRights(treeView1, myConn);
				myConn.Close();
			}
			catch
			{
				myCurrentGroupValue = "";
				myCurrentGroupName = "";
			}
		}

		/// <summary>
		/// Copies this node's Checked state to every descendant, depth first.
		/// </summary>
		private void CheckAllBelow(TreeNode TrNodes)
		{
			foreach (TreeNode node in TrNodes.Nodes)
			{
				node.Checked = TrNodes.Checked;
				CheckAllBelow(node);
			}
		}

		/// <summary>
		/// A checked node checks its parent. An unchecked node unchecks the parent only when no
		/// sibling is still checked, so unchecking A1 while A2 stays checked leaves A checked. The
		/// walk repeats up to a top-level node, whose null Parent throws into the empty catch and
		/// ends it.
		/// </summary>
		private void CheckAllAbove(TreeNode TrNodes)
		{
			try
			{
				TreeNode parent = TrNodes.Parent;
				if (TrNodes.Checked == true)
				{
					parent.Checked = true;
				}
				else
				{
					bool TC = false;
					foreach (TreeNode node in parent.Nodes)
					{
						if (node.Checked == true)
						{
							TC = true;
							break;
						}
					}
					if (TC == false)
					{
						parent.Checked = false;
					}
				}
				CheckAllAbove(parent);
			}
			catch
			{
			}
		}

		private void treeView1_BeforeCheck(object sender, TreeViewCancelEventArgs e)
		{
			myCurrentCheckStatus = e.Node.Checked;
		}

		private void treeView1_KeyUp(object sender, KeyEventArgs e)
		{
			// Cascades only when a key press actually toggled the selected node's checkbox.
			if (e.KeyCode == Keys.Space && treeView1.SelectedNode != null && treeView1.SelectedNode.Checked != myCurrentCheckStatus)
			{
				CheckAllBelow(treeView1.SelectedNode);
				CheckAllAbove(treeView1.SelectedNode);
			}
		}

		private void treeView1_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			// Clicks that don't toggle the box, such as clicks on the label, leave Checked equal
			// to the recorded value and change nothing.
			if (e.Node.Checked != myCurrentCheckStatus)
			{
				CheckAllBelow(e.Node);
				CheckAllAbove(e.Node);
			}
			// After every click the recorded state is true; KeyUp acts only on Space, whose toggle
			// records the state again through BeforeCheck.
			myCurrentCheckStatus = true;
		}

		private void ClearSelectListBox()
		{
			for (int i = 0; i <= txtGroupList.Items.Count - 1; i++)
			{
				txtGroupList.SetSelected(i, false);
			}
		}

		/// <summary>
		/// Accepts either the TreeView or a node collection and recurses through node.Nodes, so
		/// every level is unchecked; any other type is ignored.
		/// </summary>
		private void ClearCheck(Object TrView)
		{
			if (TrView is TreeView)
			{
				TreeView curView = (TreeView)TrView;
				foreach (TreeNode node in curView.Nodes)
				{
					node.Checked = false;
					ClearCheck(node.Nodes);
				}
			}
			else if (TrView is TreeNodeCollection)
			{
				TreeNodeCollection curView = (TreeNodeCollection)TrView;
				foreach (TreeNode node in curView)
				{
					node.Checked = false;
					ClearCheck(node.Nodes);
				}
			}
		}

		/// <summary>
		/// Runs one COUNT query per node on the shared connection and checks the node when the
		/// count is above zero. Each recursion level has its own try, so a failed query shows a
		/// message and stops only that sibling loop while outer levels continue.
		/// </summary>
		private void CheckRights(Object TrView, OleDbConnection myConn)
		{
			try
			{
				if (TrView is TreeView)
				{
					TreeView curView = (TreeView)TrView;
					foreach (TreeNode node in curView.Nodes)
					{
						KeyValueBag myBE = new KeyValueBag();
						myBE.Value[1] = myCurrentGroupValue;
						myBE.Value[2] = node.Name;

                        int count = Convert.ToInt32( clsDalOLE.GetFValue("SELECT COUNT(*) FROM SUSERRIGHTS WHERE GID="
                            + myBE.Value[1] + " AND MID='" + myBE.Value[2] + "'", myConn) ); 
						if (count > 0)
						{
							node.Checked = true;
						}

						CheckRights(node.Nodes, myConn);
					}
				}
				else if (TrView is TreeNodeCollection)
				{
					TreeNodeCollection curView = (TreeNodeCollection)TrView;
					foreach (TreeNode node in curView)
					{
						KeyValueBag myBE = new KeyValueBag();
						myBE.Value[1] = myCurrentGroupValue;
						myBE.Value[2] = node.Name;
                        int count = Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SUSERRIGHTS WHERE GID=" 
                            + myBE.Value[1] + " AND MID='" + myBE.Value[2] + "'", myConn)); 
						if (count > 0)
						{
							node.Checked = true;
						}
						CheckRights(node.Nodes, myConn);
					}
				}
			}
			catch (Exception ex)
			{
				MessageBoxHelper.Show("Có lỗi duyệt danh sách quyền hạn. Nội dung lỗi: " + ex.Message, Name, ex.StackTrace);
			}
		}

		/// <summary>
		/// Uses the same traversal as CheckRights, and each node is saved on its own Checked state
		/// regardless of its parent's.
		/// </summary>
		private void SaveCheck(Object TrView, OleDbConnection myConn)
		{
			if (TrView is TreeView)
			{
				TreeView curView = (TreeView)TrView;
				foreach (TreeNode node in curView.Nodes)
				{
					if (node.Checked)
					{
						InsertCheck(myCurrentGroupValue, node.Name, myConn);
					}
					SaveCheck(node.Nodes, myConn);
				}
			}
			else if (TrView is TreeNodeCollection)
			{
				TreeNodeCollection curView = (TreeNodeCollection)TrView;
				foreach (TreeNode node in curView)
				{
					if (node.Checked)
					{
						InsertCheck(myCurrentGroupValue, node.Name, myConn);
					}
					SaveCheck(node.Nodes, myConn);
				}
			}
		}

        private void InsertCheck(string gID, string mID, OleDbConnection myConn)
        {
            KeyValueBag myBE = new KeyValueBag();
            myBE.Value[1] = gID;
            myBE.Value[2] = mID;
            clsDalOLE.AffectData("INSERT INTO SUSERRIGHTS(GID,MID) VALUES('"
                + myBE.Value[1] + "','" + myBE.Value[2] + "')", myConn);
        }

		private void RefreshForm()
		{
			// Loads the groups sorted by name and maps display and value to the gName and gID
			// columns. Resetting ChếĐộUpdate also cancels a pending Edit.
			txtGroupList.DataSource =clsDalOLE.GetBindView("SELECT * FROM SGROUP ORDER BY GNAME");
			txtGroupList.DisplayMember = "gName";
			txtGroupList.ValueMember = "gID";
			txtGroupName.Text = "";
			txtGroupName.Focus();
			btnAdd.ChếĐộUpdate = false;
		}

		private void btnTHOAT_Click(object sender, EventArgs e)
		{
			Dispose();
		}
    }
}
