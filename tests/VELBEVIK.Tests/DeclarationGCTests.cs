/*
 * Drives the processing-contract declaration and appendix forms against a freshly reset database.
 * Tests seed contract 1 through Contract, open a form the way its menu does, and fill header boxes
 * and goods lines through private fields reached by reflection. They then invoke the form's own
 * click and edit handlers. Run and Answering wrap each handler call in a 50 ms WinForms timer that
 * answers any message box and records its text, so a modal dialog cannot stall the test thread.
 * Assertions read back the grid, labels and tables, the tables through clsDalOLE SQL.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    /// <summary>
    /// The processing-contract forms: the import and export declarations (frmGCTKNK, frmGCTKXK)
    /// and the contract appendix (frmGCPhuLuc), each opened on a contract of a fresh database and
    /// driven through its own handlers.
    /// </summary>
    public class DeclarationGCTests
    {
        /// <summary>
        /// Looks the field up on the form's runtime type, public or not; an unknown name makes
        /// GetField return null, so the GetValue call throws instead of yielding a default.
        /// </summary>
        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>Runs an action answering every message box it opens (Yes when it asks, OK otherwise); returns the messages.</summary>
        private static string Answering(Action action)
        {
            List<string> shown = new List<string>();
            // This is the System.Windows.Forms timer, so Tick runs on the UI thread and only while
            // messages are pumped: inside a modal box's own loop or a DoEvents call made by the
            // action.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    dlgMessageBox d = f as dlgMessageBox;
                    // Only a visible box is answered, one per tick.
                    if (d != null && d.Visible)
                    {
                        // The text is read before the click, while the box is still open.
                        shown.Add(d.label1.Text);
                        (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick();
                        // Leaving right after the click stops enumerating OpenForms, which the
                        // closing box may have changed; a further box waits for the next tick.
                        return;
                    }
                }
            };
            t.Start();
            try
            {
                action();
            }
            finally
            {
                // Disposing stops the timer, so no tick fires after the action has returned.
                t.Dispose();
            }
            // Yields an empty string when no box appeared; with several boxes, tests comparing
            // whole strings would see them joined.
            return string.Join("\n", shown);
        }

        private static string Run(Form form, string handler, object e = null)
        {
            // Handlers get a null sender and EventArgs.Empty unless an argument is passed; an
            // exception thrown inside reaches the test wrapped in TargetInvocationException.
            return Answering(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, e ?? EventArgs.Empty }));
        }

        private static DataTable Table(string sql)
        {
            // Queries here return a single result set, so only the first table is read.
            return clsDalOLE.GetDataSet(sql).Tables[0];
        }

        /// <summary>A fresh database with the enterprise, its customs office and contract 1 with its materials and products.</summary>
        private static clsObject.objHDGC Contract()
        {
            // The enterprise settings carry the same customs office and enterprise codes as the
            // seeded contract row, which GETobjHDGC then looks up by these codes and HD_ID 1.
            TestDb.Fresh();
            Settings.fMAHQ = "C01B";
            Settings.fTENHQ = "Chi cục Hải quan Bắc Hà Nội";
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty May Thử Nghiệm";
            // Seeds two materials, VAI01 in KGM and CHI02 in PCE, then product type AO with
            // product AO01. The tests below assert against these codes, names and HS numbers.
            foreach (string sql in new string[] {
                "INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,TRANG_THAI) VALUES(1,'HD01/2024','JP','USD','C01B','0101234567',#01/15/2024#,#12/31/2025#,3)",
                "INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'VAI01','Vải cotton','52081100','KGM')",
                "INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'CHI02','Chỉ may','52041100','PCE')",
                "INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP) VALUES(1,'C01B','AO')",
                "INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES(1,'AO','AO01','Áo sơ mi nam','62052000','PCE')" })
            {
                clsDalOLE.AffectData(sql);
            }
            return clsObject.GETobjHDGC("C01B", "0101234567", "1");
        }

        /// <summary>The declaration form opened as the menu opens it, on contract 1.</summary>
        private static T Open<T>(string maLH) where T : Form, new()
        {
            // Each Open call wipes the database first, so a test holds a single contract.
            clsObject.objHDGC hd = Contract();
            T form = new T();
            // RefreshForm(true) resets the form before ChonHopDong attaches the contract, the same
            // order as the menu.
            form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
            form.GetType().GetMethod("ChonHopDong").Invoke(form, new object[] { hd });
            // Showing and pumping messages lets the form's load handlers run before any header box
            // is filled.
            form.Show();
            Application.DoEvents();
            // The type code decides the declaration: NGC01 is passed for imports, XGC01 for
            // exports.
            Get<TextBox>(form, "txtMALH").Text = maLH;
            Get<TextBox>(form, "txtTENDT").Text = "Yamada Co., Ltd";
            Get<TextBox>(form, "txtMANUOC").Text = "JP";
            Get<TextBox>(form, "txtMACK").Text = "VNHPH";
            Get<TextBox>(form, "txtMANT").Text = "USD";
            // This exchange rate gives the converted total checked later: 300 USD × 23000.
            Get<TextBox>(form, "txtTYGIA").Text = "23000";
            return form;
        }

        /// <summary>Goods lines put in the table the grid shows, as F5 adds them.</summary>
        private static void Lines(Form form, params object[][] lines)
        {
            // The cast requires the grid to be bound through a BindingSource over a DataTable;
            // another binding makes it throw.
            DataGridView grid = Get<DataGridView>(form, "grdListData");
            DataTable table = (DataTable)((BindingSource)grid.DataSource).DataSource;
            // Rows go straight into the table and so bypass cell editing: no CellEndEdit runs, and
            // derived values such as TRIGIA_KB must be supplied by the caller.
            foreach (object[] line in lines)
            {
                DataRow row = table.NewRow();
                for (int i = 0; i < line.Length; i += 2)
                {
                    // Entries pair a column name with its value; an odd-length array fails on the
                    // missing value, and an unknown column throws.
                    row[(string)line[i]] = line[i + 1];
                }
                table.Rows.Add(row);
            }
        }

        /// <summary>Fills the current line of the grid as the user does: a click on each named cell, the value typed (a combo's item picked by its text), Tab.</summary>
        internal static void Type(DataGridView grid, params string[] cells)
        {
            // The row is fixed once, so every pair edits the line that was current on entry, even
            // after Tab moves the current cell.
            int row = grid.CurrentCell.RowIndex;
            for (int i = 0; i < cells.Length; i += 2)
            {
                grid.CurrentCell = grid.Rows[row].Cells[cells[i]];
                grid.BeginEdit(true);
                ComboBox combo = grid.EditingControl as ComboBox;
                if (combo != null)
                {
                    // FindStringExact gives -1 when no item has that text, which leaves the combo
                    // with nothing selected.
                    combo.SelectedIndex = combo.FindStringExact(cells[i + 1]);
                }
                else
                {
                    grid.EditingControl.Text = cells[i + 1];
                }
                // Tab sent through ProcessDialogKey commits the edit and moves on as a real key
                // press does; DoEvents then lets the resulting handlers run.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Tab });
                Application.DoEvents();
            }
        }

        // The country picked in the "Xuất xứ" combo of a line added by F5 is saved as its code.
        [Fact]
        public void ImportLineStoresThePickedCountryAsItsCode()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                Run(form, "mF5_Click");
                // The form derives the value 100 × 2.5 = 250, and the country is chosen by its
                // displayed name, not its code.
                Type(Get<DataGridView>(form, "grdListData"), "MA_HANG", "VAI01", "NUOC_XX", "Hàn Quốc", "LUONG", "100", "DGIA_KB", "2.5");

                Run(form, "btnGHI_Click");

                DataTable lines = Table("SELECT MA_HANG,NUOC_XX,TRIGIA_KB FROM GC_DHANGMD");
                // A single line is saved, so only row 0 is read.
                Assert.Equal("VAI01|KR|250", lines.Rows[0]["MA_HANG"] + "|" + lines.Rows[0]["NUOC_XX"] + "|" + lines.Rows[0]["TRIGIA_KB"]);
            }
        }

        // F5 pressed while a number of line 1 is being typed, after line 1 took the second material, gave line 2 a goods-code
        // editor showing the first material (setting no item bounced back to item 0 through the combo's list position): Tab stored a code never picked.
        [Fact]
        public void F5AfterAPickedMaterialGivesTheNewLineNoMaterial()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                Run(form, "mF5_Click");
                Type(grid, "MA_HANG", "VAI01");
                // The quantity editor is left open with uncommitted text when F5 is pressed again.
                grid.CurrentCell = grid.Rows[0].Cells["LUONG"];
                grid.BeginEdit(true);
                grid.EditingControl.Text = "100";
                Run(form, "mF5_Click");
                // The new line's goods-code editor must start with no item selected.
                Assert.Equal(-1, ((ComboBox)grid.EditingControl).SelectedIndex);
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { Keys.Tab });
                Assert.Equal("VAI01||100", grid.Rows[0].Cells["MA_HANG"].Value + "|" + grid.Rows[1].Cells["MA_HANG"].Value + "|" + grid.Rows[0].Cells["LUONG"].Value);
            }
        }

        // F8 (delete line) and F5 (last line) on a declaration that has no goods line yet leave the form working
        // (under Mono the grid has no current line there, and the SXXK forms none to go to: the program ended).
        [Fact]
        public void F8AndF5WithNoGoodsLineKeepTheFormWorking()
        {
            // These four forms use no contract; Contract only resets the database and the
            // enterprise settings. The test passes as long as no handler throws.
            Contract();
            foreach (Form form in new Form[] { new frmKDTKNK(), new frmKDTKXK(), new frmSXTKNK(), new frmSXTKXK() })
            {
                using (form)
                {
                    form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
                    form.Show();
                    Application.DoEvents();
                    Run(form, "mF8_Click");
                    Run(form, "mF5_Click");
                }
            }
        }

        [Fact]
        public void ImportDeclarationIsSavedReopenedEditedAndDeletedWithItsMaterialLines()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                // The two lines total 250 + 50 = 300 USD.
                Lines(form,
                    new object[] { "MA_HANG", "VAI01", "MA_HS", "52081100", "NUOC_XX", "JP", "LUONG", 100, "DGIA_KB", 2.5, "TRIGIA_KB", 250 },
                    new object[] { "MA_HANG", "CHI02", "MA_HS", "52041100", "NUOC_XX", "JP", "LUONG", 500, "DGIA_KB", 0.1, "TRIGIA_KB", 50 });
                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT TK_ID,MA_LH,LOAI_HANG,DV_DT,NUOC_XK,NUOC_NK,MA_CK,SO_HD,TONG_TGKB,TONG_TGTT FROM V1_GC_DTOKHAIMD WHERE HD_ID=1");
                Assert.Equal(1, head.Rows.Count);
                // The import form stores type N, puts the partner's country as exporting country
                // and VN as importing country, and copies the contract number.
                Assert.Equal("NGC01|N|Yamada Co., Ltd|JP|VN|VNHPH|HD01/2024", string.Join("|", head.Rows[0]["MA_LH"], head.Rows[0]["LOAI_HANG"], head.Rows[0]["DV_DT"],
                    head.Rows[0]["NUOC_XK"], head.Rows[0]["NUOC_NK"], head.Rows[0]["MA_CK"], head.Rows[0]["SO_HD"]));
                Assert.Equal(300 * 23000, Convert.ToDouble(head.Rows[0]["TONG_TGTT"]), 2);
                string tk = head.Rows[0]["TK_ID"].ToString();
                Assert.Equal("VAI01|1|Vải cotton|CHI02|2|Chỉ may", string.Join("|", Array.ConvertAll(Table("SELECT MA_HANG,MA_PHU,TEN_HANG FROM V1_GC_DHANGMD_NL ORDER BY MA_PHU").Select(),
                    r => r["MA_HANG"] + "|" + r["MA_PHU"] + "|" + r["TEN_HANG"])));

                // Reopened from the contract's list, one line dropped and saved again.
                Assert.Equal(tk, Get<DataGridView>(form, "grdListTK").Rows[0].Cells["TK_ID"].Value.ToString());
                // Reloading by contract and declaration id rebuilds the grid and the total label
                // from the saved rows.
                form.LoadTKGC("1", tk);
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                Assert.Equal("Chỉ may", grid.Rows[1].Cells["TEN_HANG"].Value.ToString());
                // The total label shows two decimals followed by the currency code.
                Assert.Equal("300.00 USD", Get<Label>(form, "txtTONGTGNT").Text);
                ((DataRowView)grid.Rows[1].DataBoundItem).Delete();
                // The second save drops the deleted line, leaving one material row and a total of
                // 250.
                Run(form, "btnGHI_Click");
                Assert.Equal(1, Table("SELECT * FROM GC_DHANGMD_NL").Rows.Count);
                Assert.Equal(250, Convert.ToDouble(clsDalOLE.GetFValue("SELECT TONG_TGKB FROM GC_DTOKHAIMD")), 6);

                // Deleting the declaration clears all four tables: header, MD header, goods and
                // material lines.
                Run(form, "btnXOATK_Click");
                Assert.Equal("0|0|0|0", string.Join("|", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAI"), clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAIMD"),
                    clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DHANGMD"), clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DHANGMD_NL")));
            }
        }

        [Fact]
        public void ExportDeclarationIsSavedWithTheContractsProducts()
        {
            using (frmGCTKXK form = Open<frmGCTKXK>("XGC01"))
            {
                // 600 × 4.5 = 2700.
                Lines(form, new object[] { "MA_HANG", "AO01", "MA_HS", "62052000", "NUOC_XX", "VN", "LUONG", 600, "DGIA_KB", 4.5, "TRIGIA_KB", 2700 });
                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT MA_LH,LOAI_HANG,NUOC_XK,NUOC_NK,TONG_TGKB FROM V1_GC_DTOKHAIMD WHERE HD_ID=1");
                // The export form stores type S, with VN as exporting country and the partner's
                // country as importing country.
                Assert.Equal("XGC01|S|VN|JP", string.Join("|", head.Rows[0]["MA_LH"], head.Rows[0]["LOAI_HANG"], head.Rows[0]["NUOC_XK"], head.Rows[0]["NUOC_NK"]));
                DataTable lines = Table("SELECT MA_HANG,TEN_HANG,TEN_DVT,TRIGIA_KB FROM V1_GC_DHANGMD_SP");
                // TEN_DVT is the unit name resolved from code PCE.
                Assert.Equal("AO01|Áo sơ mi nam|Chiếc", string.Join("|", lines.Rows[0]["MA_HANG"], lines.Rows[0]["TEN_HANG"], lines.Rows[0]["TEN_DVT"]));
                // Product lines go to their own table, never to the material table.
                Assert.Equal(0, Table("SELECT * FROM GC_DHANGMD_NL").Rows.Count);
            }
        }

        [Fact]
        public void ContractAppendixIsSavedAndTakesContent()
        {
            clsObject.objHDGC hd = Contract();
            // Both the global setting and ouHDGC point at the seeded contract before the form
            // opens.
            Settings.GlobalHDGC = hd;
            using (frmGCPhuLuc form = new frmGCPhuLuc { ouHDGC = hd })
            {
                form.Show();
                Application.DoEvents();
                form.RefreshForm();
                Get<TextBox>(form, "txtSOPK").Text = "PL01";
                Run(form, "btnGHI_Click");
                // The first appendix of contract 1 receives PK_ID 1.
                Assert.Equal("1|PL01", string.Join("|", Table("SELECT PK_ID,SO_PK FROM GC_DPHULUC WHERE HD_ID=1").Rows[0].ItemArray));

                // Content "change of the contract's purpose" (H10) added from the list of content types.
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                // The loop leaves the current cell on the last matching row; a null MA_LPK would
                // throw on ToString.
                foreach (DataGridViewRow row in grid.Rows)
                {
                    if (row.Cells["MA_LPK"].Value.ToString() == "H10")
                    {
                        grid.CurrentCell = row.Cells["TEN_LPK"];
                    }
                }
                // The content type of the current row is added to the appendix just saved.
                Run(form, "mThemND_Click");
                Assert.Equal("H10", clsDalOLE.GetFValue("SELECT MA_LPK FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=1 AND PK_ID=1"));
            }
        }

        // An appendix given the number of one the contract already has is refused, and the save reports its
        // failure (LastError) so that "Khai báo" stops there instead of declaring an appendix with no id.
        [Fact]
        public void AppendixWithTheNumberOfAnotherIsRefusedAndStopsTheDeclaration()
        {
            clsObject.objHDGC hd = Contract();
            Settings.GlobalHDGC = hd;
            // An appendix PL01 already exists, so the same number typed below collides with it.
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            using (frmGCPhuLuc form = new frmGCPhuLuc { ouHDGC = hd })
            {
                form.Show();
                Application.DoEvents();
                form.RefreshForm();
                Get<TextBox>(form, "txtSOPK").Text = "PL01";
                string shown = Run(form, "btnGHI_Click");

                Assert.Equal("Số phụ lục này đã tồn tại, 1 Hợp đồng không được có 2 phụ lục trùng số!", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                // The count stays at the single pre-existing appendix.
                Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DPHULUC WHERE HD_ID=1"));
            }
        }

        // The appendix finder (frmGCChonPL, opened from the appendix form): an apostrophe typed in its number box
        // filters the list to nothing, and the content list of the appendix shown before is emptied with it.
        [Fact]
        public void AppendixFinderTakesAnApostropheInTheNumberBox()
        {
            Contract();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(1,1,'H10','HD','DC')");
            using (frmGCChonPL form = new frmGCChonPL { HD_ID = "1", PKID = "1", SO_HD = "HD01/2024" })
            {
                form.Show();
                Application.DoEvents();
                DataGridView content = Get<DataGridView>(form, "grdNOIDUNG");
                Assert.Equal(1, content.Rows.Count);
                // Setting Text raises the box's change handler; DoEvents processes what follows.
                Get<TextBox>(form, "txtSOPK").Text = "PL'01";
                Application.DoEvents();
                Assert.Equal(0, Get<DataGridView>(form, "grdListData").Rows.Count);
                Assert.Equal(0, content.Rows.Count);
            }
        }

        [Fact]
        public void RequiredHeaderFieldLeftEmptyIsRefusedWithTheFormsMessage()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                // All other header fields stay filled, so the empty partner name is the only
                // reason for refusal.
                Get<TextBox>(form, "txtTENDT").Text = "";
                Lines(form, new object[] { "MA_HANG", "VAI01", "MA_HS", "52081100", "NUOC_XX", "JP", "LUONG", 1, "DGIA_KB", 1, "TRIGIA_KB", 1 });
                // The real button is clicked rather than its handler invoked, so the form's own
                // Click wiring is what runs.
                string shown = Answering(() => Get<Button>(form, "btnGHI").PerformClick());

                Assert.Equal("Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!", shown);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAI"));
            }
        }

        [Fact]
        public void GoodsLineWithoutOriginIsRefusedAndNothingIsSaved()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                // NUOC_XX is left out, so that cell stays DBNull.
                Lines(form, new object[] { "MA_HANG", "VAI01", "MA_HS", "52081100", "LUONG", 1, "DGIA_KB", 1, "TRIGIA_KB", 1 });
                string shown = Run(form, "btnGHI_Click");

                Assert.Equal("Một số dòng hàng chưa có nước xuất xứ, xin vui lòng bổ sung!", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAI"));
            }
        }

        [Fact]
        public void ChosenMaterialFillsItsLineAndTheValueFollowsQuantityAndPrice()
        {
            using (frmGCTKNK form = Open<frmGCTKNK>("NGC01"))
            {
                // The line starts with zeros and no material.
                Lines(form, new object[] { "LUONG", 0, "DGIA_KB", 0, "TRIGIA_KB", 0 });
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                DataGridViewRow line = grid.Rows[0];

                // Assigning Value raises no end-edit event, so the handler is invoked by hand with
                // the edited column and row 0.
                line.Cells["MA_HANG"].Value = "CHI02";
                Run(form, "grdListData_CellEndEdit", new DataGridViewCellEventArgs(grid.Columns["MA_HANG"].Index, 0));
                // Name, HS code and unit name are filled from the contract's material CHI02.
                Assert.Equal("Chỉ may|52041100|Chiếc", string.Join("|", line.Cells["TEN_HANG"].Value, line.Cells["MA_HS"].Value, line.Cells["TEN_DVT"].Value));

                line.Cells["LUONG"].Value = 400;
                line.Cells["DGIA_KB"].Value = 0.25;
                // The value follows quantity × price: 400 × 0.25 = 100.
                Run(form, "grdListData_CellEndEdit", new DataGridViewCellEventArgs(grid.Columns["DGIA_KB"].Index, 0));
                Assert.Equal(100, Convert.ToDouble(line.Cells["TRIGIA_KB"].Value), 6);

                // A value typed in gives the unit price back.
                line.Cells["TRIGIA_KB"].Value = 200;
                // Editing the value divides back: 200 / 400 = 0.5.
                Run(form, "grdListData_CellEndEdit", new DataGridViewCellEventArgs(grid.Columns["TRIGIA_KB"].Index, 0));
                Assert.Equal(0.5, Convert.ToDouble(line.Cells["DGIA_KB"].Value), 6);
                // The total label follows the edited line value.
                Assert.Equal("200.00 USD", Get<Label>(form, "txtTONGTGNT").Text);
            }
        }
    }
}
