/*
 * Drives the program's catalogue, settings, rights, error-log, SQL console, window and
 * stock-report forms as a user would, and checks both what they show and the rows they write. The
 * forms are reached by reflection: Get reads their private fields, and Click, Call and Menu invoke
 * protected OnClick, private handlers or menu items. Actions that may open a modal window go
 * through Run, whose timer answers message boxes and error windows and hands any other dialog to a
 * callback. SelectRow and Pick set the row or item a handler expects. Value and Count read results
 * straight from the database through clsDalOLE.GetFValue, and LoadStock runs a report's background
 * work on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    /// <summary>
    /// The assembly turns off parallel test runs, so steps here may change the static Settings and
    /// the one database freely.
    /// </summary>
    public class CatalogueTests
    {
        /// <summary>
        /// Runs an action of a form; each message it opens (dlgMessageBox, or frmXuLyLoi for an
        /// error) is read and answered: Yes to a question, OK otherwise. Returns the messages shown.
        /// </summary>
        private static string Run(Action act)
        {
            return Run(act, null);
        }

        /// <summary>
        /// The same, and each other dialog the action opens is handed once to <paramref name="modal"/>.
        /// </summary>
        private static string Run(Action act, Action<Form> modal)
        {
            // shown keeps message texts in the order they appeared; seen holds the dialogs already
            // passed to modal, so each one goes there only once even if it stays open.
            List<string> shown = new List<string>();
            List<Form> seen = new List<Form>();
            // A WinForms timer ticks on the UI thread, and a modal window runs its own message
            // loop, so ticks still arrive while act is blocked in ShowDialog. Each tick, 50 ms
            // apart, handles at most one window and returns.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // Copied first, because closing a window during the loop would change
                // Application.OpenForms while it is being enumerated.
                foreach (Form f in new List<Form>(Application.OpenForms.Cast<Form>()))
                {
                    dlgMessageBox box = f as dlgMessageBox;
                    if (box != null && box.Visible)
                    {
                        // A Yes/No box gets Yes, so deletes and other confirmed actions go ahead;
                        // any other box gets OK.
                        shown.Add(box.label1.Text);
                        (box.PanelYesNo.Visible ? box.btnYes : box.btnOKOnly).PerformClick();
                        return;
                    }
                    frmXuLyLoi loi = f as frmXuLyLoi;
                    if (loi != null && loi.Visible)
                    {
                        shown.Add(loi.xErrorMessage);
                        // Setting DialogResult on a modal window closes it, which ends the
                        // ShowDialog that opened it.
                        loi.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    // Only visible modal windows not handled before reach the callback; message
                    // boxes and error windows are caught by the checks above first.
                    if (modal != null && f.Modal && f.Visible && !seen.Contains(f))
                    {
                        seen.Add(f);
                        modal(f);
                        return;
                    }
                }
            };
            t.Start();
            try
            {
                act();
            }
            finally
            {
                // Disposed even when act throws, so a failing test leaves no timer answering the
                // next test's windows.
                t.Dispose();
            }
            // When nothing was shown this is the empty string; the add step relies on that to
            // prove that only the success message appeared.
            return string.Join("\n", shown);
        }

        private static T Get<T>(object form, string name)
        {
            // Only fields declared on the form's own class are found; a wrong name makes GetField
            // return null, and the call throws NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Clicks a button the way the user does: its own checks first, then the form's handler.</summary>
        private static string Click(object form, string button)
        {
            // The result is every message the click led to, joined by line breaks.
            Button b = Get<Button>(form, button);
            return Run(() => typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(b, new object[] { EventArgs.Empty }));
        }

        /// <summary>Runs a handler of a form (or of the main window) with no sender.</summary>
        private static void Call(object form, string handler)
        {
            // Handlers take (sender, EventArgs); sender is null here, so a handler that reads it
            // would throw.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string Handler(object form, string handler)
        {
            return Run(() => Call(form, handler));
        }

        private static string LogIn(string user, string password)
        {
            frmLogin login = new frmLogin();
            Get<TextBox>(login, "txtUser").Text = user;
            Get<TextBox>(login, "txtPass").Text = password;
            string shown = Handler(login, "btnOK_Click");
            // Yes is the result the test takes as a good login; anything else fails the test at
            // this point.
            Assert.Equal(DialogResult.Yes, login.DialogResult);
            login.Dispose();
            return shown;
        }

        private static string Menu(object form, string item)
        {
            ToolStripMenuItem m = Get<ToolStripMenuItem>(form, item);
            // Run around PerformClick answers the question that delete items ask.
            return Run(() => m.PerformClick());
        }

        private static void SelectRow(nDataGridView grid, string column, string value)
        {
            // Cells are compared as strings, so a DBNull cell matches "" and numbers match their
            // ToString form. Setting CurrentCell moves the grid's current row, which the edit and
            // delete menu items then act on.
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (Convert.ToString(row.Cells[column].Value) == value)
                {
                    grid.CurrentCell = row.Cells[column];
                    return;
                }
            }
            // Throws rather than leaving the previous row current, so a later edit or delete
            // cannot act on the wrong row.
            throw new InvalidOperationException(value + " is not in the grid");
        }

        private static string Value(string sql)
        {
            // If GetFValue gives null or DBNull, Convert.ToString turns it into "".
            return Convert.ToString(clsDalOLE.GetFValue(sql));
        }

        private static int Count(string sql)
        {
            return Convert.ToInt32(clsDalOLE.GetFValue(sql));
        }

        // Every catalogue adds, finds, edits and deletes a row; an empty required box and
        // a repeated code each give the program's message and write nothing. frmSysDMGC looks for
        // SQL Server's wording of a repeated key, so Jet's reaches its general error box.
        [Theory]
        [InlineData(typeof(frmSysCUCHQ), "SCUCHQ", "MA_CUC", "TEN_CUC", "trùng mã", "txtMACUC", "txtTENCUC")]
        [InlineData(typeof(frmSysHAIQUAN), "SHAIQUAN", "MA_HQ", "TEN_HQ", "trùng mã", "txtMAHAIQUAN", "txtTENHAIQUAN")]
        [InlineData(typeof(frmSysDONVI), "SDONVI", "MA_DV", "TEN_DV", "trùng mã", "txtMADV", "txtTENDV", "txtDIACHI", "txtSODT")]
        [InlineData(typeof(frmSysDVT), "SDVT", "MA_DVT", "TEN_DVT", "trùng mã", "txtMADVT", "txtTENDVT")]
        [InlineData(typeof(frmSysLOAIHINH), "SLHINHMD", "MA_LH", "TEN_LH", "trùng mã", "txtMALH", "txtTENLH", "txtTENVT")]
        [InlineData(typeof(frmSysPTVT), "SPTVT", "MA_PTVT", "TEN_PTVT", "trùng mã", "txtMAPTVT", "txtTENPTVT")]
        [InlineData(typeof(frmSysNUOC), "SNUOC", "MA_NUOC", "TEN_NUOC", "trùng mã", "txtMANUOC", "txtTENNUOC")]
        [InlineData(typeof(frmSysCANG), "SCUAKHAU", "MA_CK", "TEN_CK", "trùng mã", "txtMACK", "txtTENCK")]
        [InlineData(typeof(frmSysPTTT), "SPTTT", "MA_PTTT", "MA_PTTT", "trùng mã", "txtMAPTTT")]
        [InlineData(typeof(frmSysNGTE), "SNGTE", "MA_NT", "TEN_NT", "trùng mã", "txtMANT", "txtTENNT")]
        [InlineData(typeof(frmSysDKGH), "SDKGH", "MA_GH", "MA_GH", "trùng mã", "txtMAGH")]
        [InlineData(typeof(frmSysDMGC), "SDANHMUCGC", "MA_LOAISP", "TEN_LOAISP", "duplicate values", "txtMALOAISP", "txtTENLOAISP")]
        public void CatalogueAddsFindsEditsAndDeletesARow(Type formType, string table, string code, string name, string duplicate, params string[] boxes)
        {
            // boxes[0] is always the code box. Forms with one box (frmSysPTTT, frmSysDKGH) have
            // the code as their name column too, as their InlineData repeat MA_PTTT and MA_GH.
            TestDb.Fresh();
            Settings.fMAHQ = "C02C";
            Form form = (Form)Activator.CreateInstance(formType);
            form.Show();
            Application.DoEvents();
            nDataGridView grid = Get<nDataGridView>(form, "grdListData");
            // Counts are taken against before, since a fresh database may already hold rows in
            // these tables.
            int before = Count("SELECT COUNT(*) FROM " + table);

            // An empty required box: the button's own check answers, nothing is written.
            Assert.Contains("kiểm tra dữ liệu", Click(form, "btnAdd"));
            Assert.Equal(before, Count("SELECT COUNT(*) FROM " + table));

            // The code box gets "ZZ" and every other box "TENA"; frmSysCANG also needs its
            // department combo set to "02" before it saves.
            Action fill = delegate
            {
                foreach (string box in boxes)
                {
                    Get<TextBox>(form, box).Text = box == boxes[0] ? "ZZ" : "TENA";
                }
                if (formType == typeof(frmSysCANG))
                {
                    Get<ComboBox>(form, "cbxTENCUC").SelectedValue = "02";
                }
            };
            fill();
            // The success message is cut out of what was shown, so any other message, a check or
            // an error, leaves text behind and fails the test.
            Assert.Equal("", Click(form, "btnAdd").Replace("Ghi thông tin thành công!", ""));
            Assert.Equal(before + 1, Count("SELECT COUNT(*) FROM " + table));
            string where = " FROM " + table + " WHERE " + code + "='ZZ'";
            // With one box the name column is the code column and reads back "ZZ"; otherwise it
            // holds the name box's "TENA".
            Assert.Equal(boxes.Length > 1 ? "TENA" : "ZZ", Value("SELECT " + name + where));

            // The same code again.
            fill();
            // The same ZZ again is refused and the count stays at before + 1; for frmSysDMGC the
            // text comes through the general error box, which carries the key error's wording.
            Assert.Contains(duplicate, Click(form, "btnAdd"));
            Assert.Equal(before + 1, Count("SELECT COUNT(*) FROM " + table));
            Click(form, "btnCancel");

            // Find: with filtering on, typing the code leaves its row alone in the grid.
            Get<CheckBox>(form, "chkLOC").Checked = true;
            Get<TextBox>(form, boxes[0]).Text = "ZZ";
            Assert.Equal(1, grid.Rows.Count);
            Assert.Equal("ZZ", Convert.ToString(grid.Rows[0].Cells[code].Value));
            Get<CheckBox>(form, "chkLOC").Checked = false;
            Click(form, "btnCancel");

            // Edit: the picked row fills the boxes and the next save rewrites it.
            SelectRow(grid, code, "ZZ");
            Menu(form, "sửaLạiThôngTinToolStripMenuItem");
            Assert.Equal("ZZ", Get<TextBox>(form, boxes[0]).Text);
            // With two or more boxes the name becomes TENB and the code stays ZZ. With one box the
            // code itself becomes ZY, so the row is looked up by ZY afterwards.
            string edited = boxes.Length > 1 ? boxes[1] : boxes[0];
            Get<TextBox>(form, edited).Text = boxes.Length > 1 ? "TENB" : "ZY";
            Click(form, "btnAdd");
            where = " FROM " + table + " WHERE " + code + "='" + (boxes.Length > 1 ? "ZZ" : "ZY") + "'";
            Assert.Equal(boxes.Length > 1 ? "TENB" : "ZY", Value("SELECT " + name + where));
            // Still before + 1 rows: the save rewrote the picked row instead of adding one.
            Assert.Equal(before + 1, Count("SELECT COUNT(*) FROM " + table));

            // Delete, after the Yes.
            SelectRow(grid, code, boxes.Length > 1 ? "ZZ" : "ZY");
            // The delete asks first and Run answers Yes; afterwards the table is back at its
            // starting count.
            Menu(form, "xoáKhỏiHệThốngToolStripMenuItem");
            Assert.Equal(0, Count("SELECT COUNT(*)" + where));
            Assert.Equal(before, Count("SELECT COUNT(*) FROM " + table));
            form.Dispose();
        }
    
        // A row other rows still use is kept with the program's message, on its own
        // or with the whole list; a click on HIEN_THI flips the row's flag, the box above flips all.
        [Fact]
        public void CatalogueKeepsRowsInUseAndFlipsTheShownFlag()
        {
            TestDb.Fresh();
            frmSysCUCHQ form = new frmSysCUCHQ();
            form.Show();
            Application.DoEvents();
            nDataGridView grid = Get<nDataGridView>(form, "grdListData");

            // Department 01 is used by other rows, so the single delete and the delete-all are
            // both refused with the same message, and all three departments remain.
            SelectRow(grid, "MA_CUC", "01");
            Assert.Contains("đang có dữ liệu khác sử dụng", Menu(form, "xoáKhỏiHệThốngToolStripMenuItem"));
            Assert.Contains("đang có dữ liệu khác sử dụng", Menu(form, "xoáBỏTấtCảDanhSáchToolStripMenuItem"));
            Assert.Equal(3, Count("SELECT COUNT(*) FROM SCUCHQ"));

            SelectRow(grid, "MA_CUC", "02");
            // OnCellClick is protected, so the click on row 02's HIEN_THI cell is raised by
            // reflection.
            Run(() => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellEventArgs(grid.Columns["HIEN_THI"].Index, grid.CurrentRow.Index) }));
            Assert.Equal("0", Value("SELECT HIEN_THI FROM SCUCHQ WHERE MA_CUC='02'"));
            // All three departments started shown; the click hides 02, which leaves 2 rows with
            // HIEN_THI=1.
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SCUCHQ WHERE HIEN_THI=1"));

            CheckBox all = Get<CheckBox>(form, "chkALL");
            all.Checked = true;
            // Checking chkALL shows all 3, and unchecking it hides all of them, leaving 0.
            Assert.Equal(3, Count("SELECT COUNT(*) FROM SCUCHQ WHERE HIEN_THI=1"));
            all.Checked = false;
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SCUCHQ WHERE HIEN_THI=1"));
            form.Dispose();
        }

        // First run: with no enterprise yet the main page's "Bấm vào đây!" opens the
        // enterprise catalogue; the first enterprise gets its own login and becomes the one in
        // use, then the declaration settings open on it.
        [Fact]
        public void FirstRunClickHereAddsTheEnterpriseAndOpensTheSettings()
        {
            TestDb.Fresh();
            clsPrivate.ClearDefault();
            LogIn("KTX", "");
            frmMDIMain main = Settings.myMDIMain;
            // The label's Tag is INPUT while no enterprise exists; after one is added it becomes
            // CONFIG, since the office is still unset.
            Assert.Equal("INPUT", main.txtCLICKHERE.Tag);

            // The click opens the enterprise catalogue as a modal dialog. The callback fills it
            // and saves, and the Click inside it starts its own Run for the save's messages.
            Run(() => Call(main, "txtCLICKHERE_Click"), f =>
            {
                Get<TextBox>(f, "txtMADV").Text = "0101234567";
                Get<TextBox>(f, "txtTENDV").Text = "Công ty A";
                Get<TextBox>(f, "txtDIACHI").Text = "Hà Nội";
                Get<TextBox>(f, "txtSODT").Text = "0241234567";
                Click(f, "btnAdd");
            });

            Assert.Equal("Công ty A", Value("SELECT TEN_DV FROM SDONVI WHERE MA_DV='0101234567'"));
            // The new enterprise's login is stored with the MD5 of an empty password.
            Assert.Equal(clsSecurity.GetMD5(""), Value("SELECT PASS_WORD FROM SUSERINFO WHERE LOGIN_NAME='0101234567'"));
            // SLASTLOGIN and Settings.fMADV both switch to the new enterprise.
            Assert.Equal("0101234567", Value("SELECT LOGIN_NAME FROM SLASTLOGIN"));
            Assert.Equal("0101234567", Settings.fMADV);
            // Single fails the test unless exactly one settings window was opened.
            frmDefault settings = main.MdiChildren.OfType<frmDefault>().Single();
            Assert.Equal("0101234567", Get<TextBox>(settings, "txtMADV").Text);
            // The office is still to be set.
            Assert.Equal("CONFIG", main.txtCLICKHERE.Tag);
            settings.Dispose();

            // Leaving the enterprise catalogue with Thoát gives the windows behind it back.
            Form behind = new Form();
            behind.Show();
            Run(() => new frmSysDONVI().ShowDialog(), f => Click(f, "btnTHOAT"));
            Assert.True(behind.Enabled);
            behind.Dispose();
        }
    
        // The declaration settings (the office found with F2) are saved for the user and come
        // back in a new form; "Hủy toàn bộ" empties them again.
        [Fact]
        public void SettingsAreSavedAndReadBackAndReset()
        {
            TestDb.Fresh();
            clsPrivate.ClearDefault();
            LogIn("KTX", "");
            // The enterprise and its contract HD07 under office C02C are written directly, for the
            // boxes and the contract combo to find.
            clsDalOLE.AffectData("INSERT INTO SDONVI(MA_DV,TEN_DV,DIA_CHI,SO_DT) VALUES('0101234567','Công ty A','Hà Nội','024')");
            clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_HQ,MA_DV) VALUES(7,'HD07','C02C','0101234567')");
            frmDefault form = new frmDefault();
            form.LoadValues();
            form.Show();
            // F2 finds the office by name (picking an office fills in its customs address, so first).
            Run(() => Call(form, "btnTIMHQ_Click"), f =>
            {
                // The office search dialog filters by the name typed in txtHSLOC, and btnGHI takes
                // the match, which fills txtMAHQ with C02C.
                Get<TextBox>(f, "txtHSLOC").Text = "Sài Gòn";
                Click(f, "btnGHI");
            });
            Assert.Equal("C02C", Get<TextBox>(form, "txtMAHQ").Text);
            // Pairs of box name and value: each is typed in, saved, and then expected word for
            // word in a new form.
            string[][] values =
            {
                new[] { "txtMAHQ", "C02C" }, new[] { "txtMADV", "0101234567" }, new[] { "txtHQIP", "127.0.0.1:8090" },
                new[] { "txtHQUSER", "HQ01" }, new[] { "txtHQPASS", "MK01" }, new[] { "txtPROXYIP", "127.0.0.1" },
                new[] { "txtPROXYPORT", "3128" }, new[] { "txtLEFT", "4.5" }, new[] { "txtTOP", "13" },
                new[] { "txtLUONG", "3" }, new[] { "txtN_MALH", "NKD01" }, new[] { "txtN_MACK", "VNCLI" },
                new[] { "SXtxtX_MALH", "XSX01" }, new[] { "GCtxtN_MANT", "USD" }
            };
            foreach (string[] v in values)
            {
                Get<TextBox>(form, v[0]).Text = v[1];
            }
            Get<ComboBox>(form, "cbxN_MATT").SelectedValue = "TTR";
            // The contract combo is matched by its shown text, HD07, through Pick.
            Pick(Get<ComboBox>(form, "cbxSOHD"), "HD07");

            Assert.Equal("Ghi thành công!", Click(form, "btnSave"));
            // Settings are stored per login in SMACDINH, one row per MA_GT key; for example MAHQ
            // holds C02C and TKN_MALH holds NKD01.
            Assert.Equal("C02C", Value("SELECT GIA_TRI FROM SMACDINH WHERE LOGIN_NAME='KTX' AND MA_GT='MAHQ'"));
            Assert.Equal("NKD01", Value("SELECT GIA_TRI FROM SMACDINH WHERE LOGIN_NAME='KTX' AND MA_GT='TKN_MALH'"));
            // The customs login goes to SIPCONFIG under department 02 and the enterprise.
            Assert.Equal("HQ01", Value("SELECT IP_USER FROM SIPCONFIG WHERE MA_CUC='02' AND MA_DV='0101234567'"));
            Assert.Equal("Công ty A", Settings.myMDIMain.txtTENDV.Text);
            form.Dispose();

            frmDefault again = new frmDefault();
            // A second form reads back what btnSave stored.
            again.LoadValues();
            foreach (string[] v in values)
            {
                Assert.Equal(v[1], Get<TextBox>(again, v[0]).Text);
            }
            Assert.Equal("TTR", Get<ComboBox>(again, "cbxN_MATT").SelectedValue);
            // The type combo comes back on NKD01, the code typed into txtN_MALH.
            Assert.Equal("NKD01", Get<ComboBox>(again, "cbxN_TENLH").SelectedValue);
            Assert.Equal("HD07", Get<ComboBox>(again, "cbxSOHD").Text);

            Click(again, "btnCanCel");
            // After Cancel, no setting of KTX holds a value; rows with empty values may remain,
            // which this count allows.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SMACDINH WHERE LOGIN_NAME='KTX' AND GIA_TRI<>''"));
            again.Dispose();
        }
    
        private static void Pick(ListControl list, string text)
        {
            // Works on a ListBox or a ComboBox; any other ListControl leaves combo null and throws
            // on Items.
            ListBox box = list as ListBox;
            ComboBox combo = list as ComboBox;
            int count = box != null ? box.Items.Count : combo.Items.Count;
            for (int i = 0; i < count; i++)
            {
                // GetItemText gives the text shown for the item, following DisplayMember, so bound
                // lists are matched by what the user sees.
                if (list.GetItemText(box != null ? box.Items[i] : combo.Items[i]) == text)
                {
                    list.SelectedIndex = i;
                    return;
                }
            }
            throw new InvalidOperationException(text + " is not in the list");
        }

        // A new group is given the trading menu and one toolbar button, a user is put in
        // it, and after logging in that user finds only those open; groups are renamed and
        // deleted, users edited.
        [Fact]
        public void AUserSeesOnlyTheMenusOfTheGroupTheRightsFormGaveRights()
        {
            TestDb.Fresh();
            clsPrivate.ClearDefault();
            LogIn("KTX", "");
            frmManageRights rights = new frmManageRights();
            rights.Show();
            Application.DoEvents();
            Get<TextBox>(rights, "txtGroupName").Text = "Nhập khẩu";
            Click(rights, "btnAdd");
            // The new group's GID is read back for the checks on SUSERRIGHTS and SUSERINFO below.
            string gid = Value("SELECT GID FROM SGROUP WHERE GNAME='Nhập khẩu'");
            Pick(Get<ListBox>(rights, "txtGroupList"), "Nhập khẩu");
            TreeView tree = Get<TreeView>(rights, "treeView1");
            // One top menu and one toolbar button under toolStrip1 get ticked.
            foreach (TreeNode node in new[] { tree.Nodes["toolStripMenuItem3"], tree.Nodes["toolStrip1"].Nodes["toolStripButton2"] })
            {
                // A click on the box ticks the node, its branch and the nodes above it.
                node.Checked = true;
                // The private NodeMouseClick handler is invoked directly with a left click on the
                // node, after Checked is set as the click would set it.
                rights.GetType().GetMethod("treeView1_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rights, new object[] { tree, new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            }
            Click(rights, "btnSaveSetting");
            // kdNhap is the first item under the trading menu; its row in SUSERRIGHTS shows that
            // ticking the menu ticked its branch.
            string kdNhap = tree.Nodes["toolStripMenuItem3"].Nodes[0].Name;
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SUSERRIGHTS WHERE GID=" + gid + " AND MID='" + kdNhap + "'"));

            // Another group is renamed, then deleted.
            Get<TextBox>(rights, "txtGroupName").Text = "Tạm";
            Click(rights, "btnAdd");
            Pick(Get<ListBox>(rights, "txtGroupList"), "Tạm");
            // btnEdit puts the picked group into editing, and the next btnAdd saves the new name.
            Click(rights, "btnEdit");
            Get<TextBox>(rights, "txtGroupName").Text = "Tạm thời";
            Click(rights, "btnAdd");
            Pick(Get<ListBox>(rights, "txtGroupList"), "Tạm thời");
            Click(rights, "btnDelete");
            // No name starting with Tạm remains, which shows that the rename replaced Tạm rather
            // than adding Tạm thời beside it.
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SGROUP WHERE GNAME LIKE 'Tạm%'"));
            rights.Dispose();

            frmManageUsers users = new frmManageUsers();
            users.Show();
            Application.DoEvents();
            Get<TextBox>(users, "txtLoginName").Text = "NV01";
            Get<TextBox>(users, "txtFistName").Text = "Nguyễn Văn A";
            Get<TextBox>(users, "txtPass1").Text = "MK";
            Get<TextBox>(users, "txtPass2").Text = "MK";
            Pick(Get<ComboBox>(users, "cbxGoupID"), "Nhập khẩu");
            Click(users, "btnAdd");
            // The user joins the new group's GID, and the password is stored as clsSecurity.GetMD5
            // of MK.
            Assert.Equal(gid, Value("SELECT GID FROM SUSERINFO WHERE LOGIN_NAME='NV01' AND PASS_WORD='" + clsSecurity.GetMD5("MK") + "'"));

            // Editing the user's name leaves the password as it was.
            SelectRow(Get<nDataGridView>(users, "grdUsers"), "LOGIN_NAME", "NV01");
            Menu(users, "sửaLạiThôngTinToolStripMenuItem");
            Get<TextBox>(users, "txtFistName").Text = "Nguyễn Văn B";
            Click(users, "btnAdd");
            // The name changed while the hash of MK still matches, so an edit with the password
            // boxes left alone keeps the password.
            Assert.Equal("Nguyễn Văn B", Value("SELECT FIRST_NAME FROM SUSERINFO WHERE LOGIN_NAME='NV01' AND PASS_WORD='" + clsSecurity.GetMD5("MK") + "'"));
            users.Dispose();

            // After NV01 logs in, the ticked menu, its item and toolStripButton2 are enabled and
            // the rest are not, except OHethong, which stays enabled though it was never ticked.
            LogIn("NV01", "MK");
            MenuStrip mnu = (MenuStrip)Settings.myMDIMain.Controls.Find("menuStrip1", true)[0];
            ToolStrip tool = (ToolStrip)Settings.myMDIMain.Controls.Find("toolStrip1", true)[0];
            ToolStripMenuItem kd = (ToolStripMenuItem)mnu.Items["toolStripMenuItem3"];
            Assert.True(kd.Enabled);
            Assert.True(kd.DropDownItems[kdNhap].Enabled);
            Assert.True(tool.Items["toolStripButton2"].Enabled);
            Assert.False(tool.Items["toolStripButton4"].Enabled);
            Assert.False(mnu.Items["toolStripMenuItem5"].Enabled);
            Assert.False(mnu.Items["toolStripMenuItem2"].Enabled);
            Assert.True(mnu.Items["OHethong"].Enabled);
        }

        // After a click on a node's label, moving with the arrow keys onto other nodes ticks
        // or unticks nothing, so saving keeps the group's rights as they were.
        [Fact]
        public void MovingWithArrowKeysInTheRightsTreeChangesNoRight()
        {
            TestDb.Fresh();
            clsPrivate.ClearDefault();
            LogIn("KTX", "");
            frmManageRights rights = new frmManageRights();
            rights.Show();
            Application.DoEvents();
            // The check at the end reads GID 1 for this group, which starts with toolStripButton1
            // ticked.
            Pick(Get<ListBox>(rights, "txtGroupList"), "Quản trị hệ thống");
            TreeView tree = Get<TreeView>(rights, "treeView1");
            TreeNode toolbar = tree.Nodes["toolStrip1"];
            Assert.True(toolbar.Nodes["toolStripButton1"].Checked);

            tree.SelectedNode = toolbar;
            // A click on the toolbar node's label, not on its box, so it ticks nothing itself.
            rights.GetType().GetMethod("treeView1_NodeMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(rights, new object[] { tree, new TreeNodeMouseClickEventArgs(toolbar, MouseButtons.Left, 1, 0, 0) });
            // Down to its first button, then Up back to the toolbar, each followed by the form's
            // KeyUp handler as a key press would raise it.
            foreach (KeyValuePair<TreeNode, Keys> move in new[] { new KeyValuePair<TreeNode, Keys>(toolbar.Nodes[0], Keys.Down), new KeyValuePair<TreeNode, Keys>(toolbar, Keys.Up) })
            {
                tree.SelectedNode = move.Key;
                rights.GetType().GetMethod("treeView1_KeyUp", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(rights, new object[] { tree, new KeyEventArgs(move.Value) });
            }
            Click(rights, "btnSaveSetting");
            rights.Dispose();

            // The toolbar button's right is still saved for the group.
            Assert.Equal(1, Count("SELECT COUNT(*) FROM SUSERRIGHTS WHERE GID=1 AND MID='toolStripButton1'"));
        }
    
        // The error log the program writes is shown, and clearing it leaves an empty file.
        [Fact]
        public void ErrorLogShowsWhatWasLoggedAndIsCleared()
        {
            // No TestDb.Fresh here: the log is the file under Application.StartupPath's Log
            // folder, not a table.
            clsAll.WriteLog("Lỗi để xem nhật ký");
            frmViewErrorLog form = new frmViewErrorLog();
            form.Show();
            Application.DoEvents();
            Assert.Contains("Lỗi để xem nhật ký", Get<RichTextBox>(form, "NRichTextBox1").Text);

            Click(form, "btnDelete");
            // btnDelete empties VELBEVIK_Log.txt rather than deleting it, and it also closes and
            // disposes the form.
            Assert.Equal("", System.IO.File.ReadAllText(System.IO.Path.Combine(Application.StartupPath, "Log", "VELBEVIK_Log.txt")));
            Assert.True(form.IsDisposed);
        }

        // The SQL console shows a query's rows, runs any other statement with the count it
        // touched, and UNLOCK empties SRECOVERY.
        [Fact]
        public void SqlConsoleRunsQueriesStatementsAndUnlock()
        {
            TestDb.Fresh();
            // A row in SRECOVERY for UNLOCK to remove.
            clsDalOLE.AffectData("INSERT INTO SRECOVERY(KEYVAL) VALUES('X')");
            frmSQLAnalyzer form = new frmSQLAnalyzer();
            form.Show();
            Application.DoEvents();
            RichTextBox sql = Get<RichTextBox>(form, "txtsqlSTRINGOLE");

            sql.Text = "SELECT MA_NT, TEN_NT FROM SNGTE WHERE MA_NT LIKE 'U%'";
            Click(form, "btnRun");
            nDataGridView grid = Get<nDataGridView>(form, "grdResult");
            // The grid's new-row placeholder is skipped; of the fresh currencies, only USD starts
            // with U.
            Assert.Equal(new[] { "USD" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells["MA_NT"].Value)).ToArray());

            sql.Text = "UPDATE SNGTE SET HIEN_THI=0 WHERE MA_NT IN ('USD','EUR')";
            // USD and EUR make two rows, and the console shows the count in square brackets.
            Assert.Contains("[2]", Click(form, "btnRun"));
            Assert.Equal(2, Count("SELECT COUNT(*) FROM SNGTE WHERE HIEN_THI=0"));

            sql.Text = "SELEC * FROM SNGTE";
            // A misspelt keyword gets the program's message instead of an exception.
            Assert.Contains("Câu lệnh không đúng", Click(form, "btnRun"));

            sql.Text = "UNLOCK";
            Click(form, "btnRun");
            Assert.Equal(0, Count("SELECT COUNT(*) FROM SRECOVERY"));
            form.Dispose();
        }

        // Each window opened in the main window gets its tab; the window menu moves to the
        // next one, "close current" closes the active one and "close all" the rest.
        [Fact]
        public void WindowTabsFollowTheOpenWindows()
        {
            TestDb.Fresh();
            // Showing the main window opens the login as a modal window, which the callback fills
            // in as KTX with an empty password.
            frmMDIMain main = Settings.myMDIMain;
            TabControl tabs = (TabControl)main.Controls.Find("tabStatus", true)[0];
            // The main window shows, asks for the login, and then holds the windows.
            Run(() => main.Show(), f =>
            {
                Get<TextBox>(f, "txtUser").Text = "KTX";
                Get<TextBox>(f, "txtPass").Text = "";
                Click(f, "btnOK");
            });
            Get<Timer>(main, "tmUPDATE").Stop();
            main.LoadForm(new frmSysDVT(), false);
            main.LoadForm(new frmSysNUOC(), false);
            Application.DoEvents();
            // Tabs are named after their forms and kept in opening order.
            Assert.Equal(new[] { "frmSysDVT", "frmSysNUOC" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Name).ToArray());

            // Opening a window already open only brings its tab forward.
            main.LoadForm(new frmSysDVT(), false);
            // Still two windows: LoadForm of a frmSysDVT that is already open adds no window.
            Assert.Equal(2, main.MdiChildren.Length);
            Assert.Equal("frmSysDVT", tabs.SelectedTab.Name);

            Run(() => main.GetType().GetMethod("contextChangeWindow_Opening", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(main, new object[] { null, new System.ComponentModel.CancelEventArgs() }));
            // Opening the window menu moves to the next tab, from frmSysDVT to frmSysNUOC.
            Assert.Equal("frmSysNUOC", tabs.SelectedTab.Name);

            // The close-current handler goes by Settings.myActiveForm, so it is set to the window
            // that should close.
            Settings.myActiveForm = "frmSysNUOC";
            Handler(main, "OtoolStripMenuItem4_Click");
            Assert.Equal(new[] { "frmSysDVT" }, main.MdiChildren.Select(f => f.Name).ToArray());
            Assert.Single(tabs.TabPages);

            Handler(main, "toolStripButton1_Click");
            Assert.Empty(main.MdiChildren);
            Assert.Empty(tabs.TabPages);
            // The main window is only hidden; it stays the one in Settings.myMDIMain.
            main.Hide();
        }
    
        private static void Declaration(string header, int id, int number, string kind, string enterprise)
        {
            // Writes a header with office C02C, year 2012, date 2012-03-15, currency USD and total
            // value 1500, for the table, id, number, kind and enterprise given. The values go into
            // the SQL text as they are, so they must hold no quotes.
            clsDalOLE.AffectData("INSERT INTO " + header + "(TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,NGAY_DK,MA_DV,MA_NT,TONG_TGKB) VALUES("
                + id + "," + number + ",'" + kind + "','C02C',2012,'2012-03-15','" + enterprise + "','USD',1500)");
        }

        // Each list shows the enterprise's registered declarations of its kind, and the
        // picked one's goods with their total tax.
        [Theory]
        [InlineData(typeof(frmDanhSachTKNK), "DTOKHAIMD", "DHANGMDDK", "NKD01", "XKD01")]
        [InlineData(typeof(frmDanhSachTKXK), "DTOKHAIMD", "DHANGMDDK", "XKD01", "NKD01")]
        [InlineData(typeof(frmDanhSachTKNSXXK), "SXXK_DTOKHAIMD", "SXXK_DHANGMDDK", "NSX01", "XSX01")]
        [InlineData(typeof(frmDanhSachTKXSXXK), "SXXK_DTOKHAIMD", "SXXK_DHANGMDDK", "XSX01", "NSX01")]
        public void DeclarationListShowsTheRegisteredDeclarationsAndTheirGoods(Type formType, string header, string goods, string kind, string other)
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            // Of the five declarations, only 1 and 5 should show: 2 has number 0, 3 is of the
            // other kind and 4 belongs to another enterprise.
            Declaration(header, 1, 101, kind, "0101234567");
            Declaration(header, 2, 0, kind, "0101234567");
            Declaration(header, 3, 102, other, "0101234567");
            Declaration(header, 4, 103, kind, "0309999999");
            Declaration(header, 5, 104, kind, "0101234567");
            // Two goods lines of declaration 1, with taxes of 1000 and 2500.
            clsDalOLE.AffectData("INSERT INTO " + goods + "(TK_ID,HANG_ID,STT,TEN_HANG,NUOC_XX,LUONG,MA_DVT,THUE_TONG) VALUES(1,1,1,'Vải','CN',100,'PCE',1000)");
            clsDalOLE.AffectData("INSERT INTO " + goods + "(TK_ID,HANG_ID,STT,TEN_HANG,NUOC_XX,LUONG,MA_DVT,THUE_TONG) VALUES(1,2,2,'Chỉ','JP',20,'SET',2500)");
            Form form = (Form)Activator.CreateInstance(formType);
            form.Show();
            Application.DoEvents();

            nDataGridView list = Get<nDataGridView>(form, "grdListTK");
            Assert.Equal(new[] { "101", "104" }, list.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SOTK"].Value)).ToArray());
            // The stored date 2012-03-15 is shown as dd/MM/yyyy.
            Assert.Equal("15/03/2012", Convert.ToString(list.Rows[0].Cells["NGAY_DK"].Value));

            // The current row goes to the second row and back, so the first declaration is picked
            // through a change of row.
            list.CurrentCell = list.Rows[1].Cells["SOTK"];
            list.CurrentCell = list.Rows[0].Cells["SOTK"];
            nDataGridView data = Get<nDataGridView>(form, "grdListData");
            Assert.Equal(new[] { "Vải", "Chỉ" }, data.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["TEN_HANG"].Value)).ToArray());
            // The code CN is shown as its country's name.
            Assert.Equal("Trung Quốc", Convert.ToString(data.Rows[0].Cells["NUOC_XX"].Value));
            // 1500 USD is the declaration's TONG_TGKB, and 3500 VND is the sum of its goods'
            // THUE_TONG, 1000 + 2500, both formatted with #,##0 in the current culture.
            Assert.Equal(1500m.ToString("#,##0") + " USD", Get<Label>(form, "txtTONGTGNT").Text);
            Assert.Equal(3500m.ToString("#,##0") + " VND", Get<Label>(form, "txtTONGTHUE").Text);
            form.Dispose();
        }
    
        // A declaration stored without a total value still shows its own goods and their tax.
        [Fact]
        public void SxxkImportListShowsTheGoodsOfADeclarationStoredWithoutATotalValue()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Declaration("SXXK_DTOKHAIMD", 1, 101, "NSX01", "0101234567");
            // Declaration 2 is written without TONG_TGKB, so that column stays NULL.
            clsDalOLE.AffectData("INSERT INTO SXXK_DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,NGAY_DK,MA_DV,MA_NT) VALUES(2,102,'NSX01','C02C',2012,'2012-03-16','0101234567','USD')");
            clsDalOLE.AffectData("INSERT INTO SXXK_DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,NUOC_XX,LUONG,MA_DVT,THUE_TONG) VALUES(1,1,1,'Vải','CN',100,'PCE',1000)");
            clsDalOLE.AffectData("INSERT INTO SXXK_DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,NUOC_XX,LUONG,MA_DVT,THUE_TONG) VALUES(2,1,1,'Chỉ','JP',20,'SET',2500)");
            frmDanhSachTKNSXXK form = new frmDanhSachTKNSXXK();
            form.Show();
            Application.DoEvents();

            nDataGridView list = Get<nDataGridView>(form, "grdListTK");
            list.CurrentCell = list.Rows[0].Cells["SOTK"];
            // The list ends on declaration 2, SOTK 102.
            list.CurrentCell = list.Rows[1].Cells["SOTK"];
            nDataGridView data = Get<nDataGridView>(form, "grdListData");
            Assert.Equal(new[] { "Chỉ" }, data.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["TEN_HANG"].Value)).ToArray());
            // The missing total shows as 0 USD, while the goods and their 2500 tax still come from
            // declaration 2 alone.
            Assert.Equal("0 USD", Get<Label>(form, "txtTONGTGNT").Text);
            Assert.Equal(2500m.ToString("#,##0") + " VND", Get<Label>(form, "txtTONGTHUE").Text);
            form.Dispose();
        }
    
        /// <summary>The grid's rows as "MA_NPL=value of the column".</summary>
        private static string[] Rows(nDataGridView grid, string column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MA_NPL"].Value + "=" + Convert.ToDouble(r.Cells[column].Value)).ToArray();
        }

        /// <summary>
        /// What a stock report's background worker does: its work (LoadNPL), then its completion
        /// handler, here on the test's thread. The reports open only for an enterprise registered
        /// for SXXK / GC (nForm checks it on Load), so the tests run the code behind that check.
        /// </summary>
        private static void LoadStock(Form form)
        {
            // The form's own load, started when its contract list was bound, runs on another thread: let it end first.
            while (Get<System.ComponentModel.BackgroundWorker>(form, "bgwLoadNPL").IsBusy)
            {
                // IsBusy turns false only when the worker's completion is delivered on this
                // thread, so messages are pumped between checks.
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            // LoadNPL is the worker's work, run here directly. The completion handler then gets
            // arguments with no result, no error and no cancel, as after a normal finish.
            form.GetType().GetMethod("LoadNPL", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
            form.GetType().GetMethod("bgwLoadNPL_RunWorkerCompleted", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false) });
        }

        // The SXXK material stock is the opening stock, plus what the import declarations
        // brought in, less what the exported products used by their norms (waste included).
        [Fact]
        public void SxxkStockReportShowsWhatTheDeclarationsLeft()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            string[] sql =
            {
                "INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES('0101234567','C02C','NPL01','Vải','PCE',10)",
                "INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES('0101234567','C02C','NPL02','Chỉ','SET',0)",
                "INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES('0101234567','C02C','SP01','NPL01',2,5)",
                "INSERT INTO SXXK_DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,MA_DV) VALUES(1,11,'NSX01','C02C','0101234567')",
                "INSERT INTO SXXK_DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,MA_DV) VALUES(2,12,'XSX01','C02C','0101234567')",
                "INSERT INTO SXXK_DHANGMDDK(TK_ID,HANG_ID,STT,MA_HANG,LUONG) VALUES(1,1,1,'NPL01',100)",
                "INSERT INTO SXXK_DHANGMDDK(TK_ID,HANG_ID,STT,MA_HANG,LUONG) VALUES(1,2,2,'NPL02',50)",
                "INSERT INTO SXXK_DHANGMDDK(TK_ID,HANG_ID,STT,MA_HANG,LUONG) VALUES(2,1,1,'SP01',20)"
            };
            foreach (string q in sql)
            {
                clsDalOLE.AffectData(q);
            }
            frmSXDanhSachNPLTon form = new frmSXDanhSachNPLTon();
            nDataGridView data = Get<nDataGridView>(form, "grdListData");
            // The report form is never shown; LoadStock fills its grid directly.
            LoadStock(form);

            // NPL01: 10 opening + 100 imported − 42 used gives 68, where 42 = 20 exported SP01 ×
            // norm 2 × (1 + 5% waste). NPL02 is in no norm: 0 + 50 = 50.
            Assert.Equal(new[] { "NPL01=68", "NPL02=50" }, Rows(data, "TON"));
            Assert.Equal(new[] { "NPL01=10", "NPL02=0" }, Rows(data, "TONBD"));
            Assert.Equal(new[] { "NPL01=42", "NPL02=0" }, Rows(data, "TONGDAXUAT"));

            // Typing a name filters the grid to the matching material: Chỉ leaves NPL02 alone.
            Get<TextBox>(form, "txtTENNPL").Text = "Chỉ";
            Assert.Equal(new[] { "NPL02=50" }, Rows(data, "TONGDANHAP"));
            form.Dispose();
        }

        // The processing contract's material stock: imported material, less what the exported
        // products used by their norms and the material sent back.
        [Fact]
        public void GcStockReportShowsWhatTheContractsDeclarationsLeft()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            string[] sql =
            {
                "INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_HQ,MA_DV,NGAY_KY) VALUES(1,'HD01','C02C','0101234567','2012-01-10')",
                "INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_HQ,MA_DV,NGAY_KY) VALUES(2,'HD02','C02C','0101234567','2012-02-10')",
                "INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES(1,'NPL01','Vải','PCE',5)",
                "INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES(2,'NPL09','Cúc','PCE',0)",
                "INSERT INTO GC_DDINHMUC(HD_ID,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES(1,'SP01','NPL01',1.5,0)",
                "INSERT INTO GC_DTOKHAI(HD_ID,TK_ID,SOTK,MA_LH,MA_HQ,MA_DV) VALUES(1,1,21,'NGC01','C02C','0101234567')",
                "INSERT INTO GC_DTOKHAI(HD_ID,TK_ID,SOTK,MA_LH,MA_HQ,MA_DV) VALUES(1,2,22,'XGC01','C02C','0101234567')",
                "INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,LUONG) VALUES(1,1,'NPL01',1,'N',200)",
                "INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,LUONG) VALUES(1,2,'SP01',1,'S',40)",
                "INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,LUONG) VALUES(1,2,'NPL01',2,'N',10)"
            };
            foreach (string q in sql)
            {
                clsDalOLE.AffectData(q);
            }
            frmGCDanhSachNPLTon form = new frmGCDanhSachNPLTon();
            nDataGridView contracts = Get<nDataGridView>(form, "grdListHD");
            nDataGridView data = Get<nDataGridView>(form, "grdListData");
            // Contracts are listed HD01 then HD02; NPL09 belongs to HD02, so it does not show
            // under HD01.
            Assert.Equal(new[] { "HD01", "HD02" }, contracts.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["SO_HD"].Value)).ToArray());

            // Position 0 picks HD01 as the contract whose stock is loaded.
            Get<BindingSource>(form, "bsHopDong").Position = 0;
            LoadStock(form);
            // NPL01 on HD01: 5 opening + 200 imported − 70 out gives 135. The 70 is 40 exported
            // SP01 × norm 1.5 with no waste, which is 60, plus 10 of material sent back on the
            // export declaration.
            Assert.Equal(new[] { "NPL01=135" }, Rows(data, "TON"));
            Assert.Equal(new[] { "NPL01=70" }, Rows(data, "TONGDAXUAT"));
            form.Dispose();
        }

        // A material name with an apostrophe is searched as typed (the filter broke on it).
        [Fact]
        public void GcStockReportSearchesANameWithAnApostrophe()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_HQ,MA_DV,NGAY_KY) VALUES(1,'HD01','C02C','0101234567','2012-01-10')");
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES(1,'NPL01','Vải','PCE',5)");
            // The name is Cúc D'Or, with its quote doubled inside the SQL literal.
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_DVT,TONBD) VALUES(1,'NPL02','Cúc D''Or','PCE',7)");
            frmGCDanhSachNPLTon form = new frmGCDanhSachNPLTon();
            nDataGridView data = Get<nDataGridView>(form, "grdListData");
            LoadStock(form);

            // The filter text holds a bare apostrophe; only NPL02 matches, with its opening stock
            // of 7 and no declarations.
            Get<TextBox>(form, "txtTENNPL").Text = "D'Or";
            Assert.Equal(new[] { "NPL02=7" }, Rows(data, "TON"));
            form.Dispose();
        }
    }
}
