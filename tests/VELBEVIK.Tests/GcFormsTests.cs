/*
 * Drives the processing-contract Windows Forms end to end against a freshly reset database. Each
 * test either seeds rows through clsDalOLE or types them into form controls, presses buttons or
 * menu items as a user would, and then checks the stored rows and the controls. Work that opens a
 * modal form or a message box goes through Chay: a 100 ms timer answers the boxes and runs
 * scripted steps from inside the modal loop, so ShowDialog and the dialogs a click opens return
 * instead of blocking. The constructor resets the database and the shared Settings statics
 * (enterprise, office, current contract, temp folder), because the forms read those statics, and
 * Dispose restores them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The processing-contract forms, each through its own code: the contract with its product groups,
    // products, equipment and materials (by hand and from Excel), norms (import, copy), the contract declaration
    // against the customs stand-in, the H06 appendix content (contract extension), the status dialog called from an
    // appendix, and the transit import/export declarations.
    public class GcFormsTests : IClassFixture<HQServerFixture>, IDisposable
    {
        /// <summary>
        /// Per-test folder under the system temp path, named with a new GUID so that runs do not
        /// collide; it holds the generated Excel files and becomes Settings.TEMP_DIR for the forms.
        /// </summary>
        readonly string thuMuc;
        /// <summary>
        /// Captured at construction so that Dispose can put Settings.TEMP_DIR back, since that
        /// static is shared with every other test class.
        /// </summary>
        readonly string tempCu = Settings.TEMP_DIR;

        public GcFormsTests()
        {
            // xUnit builds a new instance for each test, so every test starts from a reset
            // database and counts cannot pick up rows left by another test.
            TestDb.Fresh();
            // HQServerFixture sets the enterprise and customs office; another class may have changed them since.
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty Thử";
            Settings.fMAHQ = "C34C";
            Settings.fTENHQ = "Chi cục Hải quan Thử";
            // The current contract id and object are cleared so that no form opens on a contract
            // left current by an earlier test; tests that need one set Settings.GlobalHDGC
            // themselves.
            Settings.fHDID = "";
            Settings.fTUYETDOI = "";
            Settings.GlobalHDGC = new clsObject.objHDGC();
            thuMuc = Path.Combine(Path.GetTempPath(), "gcforms-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(thuMuc);
            Settings.TEMP_DIR = thuMuc;
            // Two product groups for office C34C, AO and QUAN. The tests pick them in the group
            // combos, and HopDong inserts them into GC_DLOAISPGC.
            clsDalOLE.AffectData("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','AO','Áo các loại',1)");
            clsDalOLE.AffectData("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','QUAN','Quần các loại',1)");
        }

        /// <summary>
        /// Disposes every form a test left open except the MDI main window, which stays for the
        /// whole class, then restores the temp folder and the current contract and deletes the test
        /// folder with its files.
        /// </summary>
        public void Dispose()
        {
            // ToList copies the collection first, because disposing a form removes it from
            // Application.OpenForms while the loop is still walking it.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!(f is frmMDIMain))
                {
                    f.Dispose();
                }
            }
            Settings.TEMP_DIR = tempCu;
            Settings.GlobalHDGC = new clsObject.objHDGC();
            Settings.fHDID = "";
            Directory.Delete(thuMuc, true);
        }

        #region helpers

        // Runs lam while a timer answers every message box that opens (Yes when it asks, OK otherwise) and takes
        // the steps in turn, each once its condition holds, from the message loop (so that a step opening a modal
        // form lets the timer go on inside it). Returns the texts of the message boxes. After two minutes every
        // open modal form is closed, so that a test that went wrong fails instead of hanging.
        static List<string> Chay(Action lam, params KeyValuePair<Func<bool>, Action>[] buoc)
        {
            List<string> thongBao = new List<string>();
            // Message boxes already answered. A box stays open until its queued click runs and the
            // timer fires every 100 ms, so without this set the same box would be recorded and
            // clicked twice.
            HashSet<Form> daTraLoi = new HashSet<Form>();
            // Index of the next step. Steps run strictly in order, and step i+1 is not tested
            // until step i has been queued.
            int i = 0;
            DateTime han = DateTime.Now.AddMinutes(2);
            // Hidden control with a created handle, used only for BeginInvoke: work queued on it
            // runs on the UI thread from whatever message loop is pumping at that moment,
            // including a nested modal loop.
            Control goi = new Control();
            goi.CreateControl();
            // A WinForms timer, so Tick runs on the UI thread whenever messages are pumped: inside
            // ShowDialog, inside a message box, or in the DoEvents loop of Bam.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // Past the two-minute deadline, every modal form gets Cancel, which unwinds nested
                // ShowDialog calls; the assert after lam then reports the timeout together with
                // the messages seen.
                if (DateTime.Now > han)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
                // Message boxes take priority: the handler returns after queuing an answer, so no
                // step starts while a box is waiting.
                dlgMessageBox d = DangMo<dlgMessageBox>();
                if (d != null && !daTraLoi.Contains(d))
                {
                    daTraLoi.Add(d);
                    thongBao.Add(d.label1.Text);
                    // The click is queued rather than made here, so Tick returns before the box's
                    // own loop ends. Pressing Yes whenever the Yes/No panel is visible means every
                    // confirmation question is accepted.
                    goi.BeginInvoke(new Action(() => (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick()));
                    return;
                }
                // A step whose condition is false is tried again on the next tick; if its
                // condition never holds, the test ends either at the deadline or with i short of
                // buoc.Length.
                if (i < buoc.Length && buoc[i].Key())
                {
                    goi.BeginInvoke(buoc[i].Value);
                    i++;
                }
            };
            t.Start();
            try
            {
                // lam usually opens a modal form or raises a box, and it returns only once that
                // loop has ended.
                lam();
            }
            finally
            {
                // Disposed in finally so that an exception from lam cannot leave the timer
                // answering boxes in later tests.
                t.Dispose();
                goi.Dispose();
            }
            // The deadline check comes first so that a hung run reports its message texts; the
            // count check then fails a test whose dialog never appeared and whose steps therefore
            // never ran.
            Assert.True(DateTime.Now <= han, "timed out; messages: " + string.Join(" | ", thongBao));
            Assert.Equal(buoc.Length, i);
            return thongBao;
        }

        /// <summary>
        /// Pairs a condition with the action to queue once the condition holds, for the params list
        /// of Chay.
        /// </summary>
        static KeyValuePair<Func<bool>, Action> Buoc(Func<bool> khi, Action lam)
        {
            return new KeyValuePair<Func<bool>, Action>(khi, lam);
        }

        /// <summary>
        /// Last visible form of type T in Application.OpenForms, or null; hidden instances are
        /// skipped, so a form that has just closed no longer counts.
        /// </summary>
        static T DangMo<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        static T MoNgoaiCuaSoChinh<T>() where T : Form, new()
        {
            // Single fails if the button opened no child of type T in the main window, or more
            // than one; the child is disposed and a new standalone instance of T is shown in its
            // place.
            T trong = Settings.myMDIMain.MdiChildren.OfType<T>().Single();
            trong.Dispose();
            T con = new T();
            con.Show();
            return con;
        }

        static T O<T>(Control f, string ten) where T : Control
        {
            // Searches every nested container, including unselected tab pages; a name that does
            // not exist makes the [0] index throw, which fails the test at the lookup.
            return (T)f.Controls.Find(ten, true)[0];
        }

        // Clicks a button as the user does: once it is enabled again (nButton disables itself for a moment after
        // each click), on its own Click, whatever tab page it sits on.
        static void Bam(Control f, string ten)
        {
            Button b = O<Button>(f, ten);
            DateTime han = DateTime.Now.AddSeconds(5);
            // Pumps messages with DoEvents so that the button's re-enable can run, and fails after
            // five seconds.
            while (!b.Enabled)
            {
                Assert.True(DateTime.Now < han, ten + " stays disabled");
                Application.DoEvents();
            }
            // Raising the protected OnClick fires Click even on a hidden tab page, where
            // PerformClick would do nothing because the button cannot be selected.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        // A menu item of a form (the F-key items of its hidden context menu).
        static ToolStripMenuItem Muc(Form f, string ten)
        {
            // Reads the designer field by name through reflection, public or not; a wrong name
            // makes GetField return null, so the call throws, and a field that is not a menu item
            // fails the cast.
            return (ToolStripMenuItem)f.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        static void Goi(object f, string phuongThuc)
        {
            // Calls a private event handler directly, with a null sender and empty arguments, for
            // forms that are loaded but not shown.
            f.GetType().GetMethod(phuongThuc, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        static string GiaTri(string sql)
        {
            // The asserts compare this result as text, so expected numbers are written as strings
            // such as "2" or "1.5".
            return clsDalOLE.GetFValue(sql);
        }

        /// <summary>
        /// Writes an .xls workbook with one sheet named Sheet1 and one row per array, starting at
        /// row 0 with no header row. Doubles become numeric cells and every other value is cast to
        /// string, so an int would throw; that is why quantities are written as 10d or 200d.
        /// </summary>
        string Excel(string ten, params object[][] dong)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sh = wb.CreateSheet("Sheet1");
            for (int r = 0; r < dong.Length; r++)
            {
                IRow row = sh.CreateRow(r);
                for (int c = 0; c < dong[r].Length; c++)
                {
                    if (dong[r][c] is double)
                        row.CreateCell(c).SetCellValue((double)dong[r][c]);
                    else
                        row.CreateCell(c).SetCellValue((string)dong[r][c]);
                }
            }
            // The file goes into the test folder, which Dispose deletes with everything in it.
            string tep = Path.Combine(thuMuc, ten);
            using (FileStream s = File.Create(tep))
            {
                wb.Write(s);
            }
            return tep;
        }

        // Points an Excel import form at a file and its first sheet (what its "Chọn" button does through a file dialog).
        static void ChonTep(Form f, string tep)
        {
            // Sets the path, then replaces the sheet list with the single name Excel writes and
            // selects it, so the import reads Sheet1.
            O<TextBox>(f, "txtFileName").Text = tep;
            ListBox sheet = O<ListBox>(f, "cbxSheetName");
            sheet.Items.Clear();
            sheet.Items.Add("Sheet1");
            sheet.SelectedIndex = 0;
        }

        // The contract form, shown, with a new contract entered and saved through it.
        static frmGCHDGC MoHopDongMoi(string soHD)
        {
            frmGCHDGC f = new frmGCHDGC();
            f.Show();
            O<TextBox>(f, "txtSOHD").Text = soHD;
            // Dates are typed into the masks as dd/MM/yyyy, while country and currency are chosen
            // by value rather than by display text.
            O<MaskedTextBox>(f, "txtNGAYKY").Text = "01/01/2025";
            O<MaskedTextBox>(f, "txtNGAYHH").Text = "31/12/2026";
            O<ComboBox>(f, "cbxNUOC").SelectedValue = "JP";
            O<ComboBox>(f, "cbxNGTE").SelectedValue = "USD";
            O<TextBox>(f, "txtBENTHUE").Text = "Công ty Nhật";
            O<TextBox>(f, "txtDIACHI").Text = "Tokyo";
            // Chay answers any boxes the save raises; the id check that follows confirms the form
            // holds an HD_ID, which the callers then use as the key in their queries.
            Chay(() => Bam(f, "btnGHI"));
            Assert.False(string.IsNullOrEmpty(f.ouHDGC.HD_ID));
            return f;
        }

        /// <summary>
        /// Adds one product-group line to the contract on the form: group code, quantity and price
        /// entered as text, then that line's own save button.
        /// </summary>
        static void ThemMatHang(frmGCHDGC f, string ma, string luong, string gia)
        {
            O<ComboBox>(f, "cbxLOAISP").SelectedValue = ma;
            O<TextBox>(f, "txtSLDK").Text = luong;
            O<TextBox>(f, "txtGIAGC").Text = gia;
            Chay(() => Bam(f, "btnGHILSP"));
        }

        // A contract straight in the tables, for the forms that hang off one.
        static clsObject.objHDGC HopDong()
        {
            // Seeds contract 1 (HD01, office C34C, the constructor's enterprise) with both groups,
            // two materials and one product per group. The date literals are in month/day/year
            // order, so #12/31/2026# is the 31/12/2026 end date the forms show.
            clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,BEN_THUE,TRANG_THAI) VALUES(1,'HD01','JP','USD','C34C','0101234567',#01/01/2025#,#12/31/2026#,'Công ty Nhật',0)");
            clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(1,'C34C','AO',1000,2)");
            clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(1,'C34C','QUAN',500,3)");
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA) VALUES(1,'VAI01','Vải','52081100','MTR',5000,1)");
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA) VALUES(1,'CHI01','Chỉ may','52041100','MTR',10000,0.05)");
            clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) VALUES(1,'AO','AO01','Áo sơ mi','62052000','PCE',300)");
            clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) VALUES(1,'QUAN','QU01','Quần âu','62034200','PCE',200)");
            // Read back through the same loader whose result the tests hand to forms and to
            // Settings.GlobalHDGC.
            clsObject.objHDGC hd = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            Assert.Equal("HD01", hd.SO_HD);
            return hd;
        }

        #endregion

        [Fact]
        public void Contract_SavedWithTwoProductGroups_ReopensThroughTheChooser()
        {
            frmGCHDGC f = MoHopDongMoi("HD01/2025");
            ThemMatHang(f, "AO", "1000", "2");
            ThemMatHang(f, "QUAN", "500", "3");
            string id = f.ouHDGC.HD_ID;
            // The row is looked up by id, office and enterprise together, so this also checks that
            // the contract was saved under C34C and the constructor's enterprise.
            Assert.Equal("HD01/2025", GiaTri("SELECT SO_HD FROM GC_DHDGC WHERE HD_ID=" + id + " AND MA_HQ='C34C' AND MA_DV='0101234567'"));
            Assert.Equal("2", GiaTri("SELECT COUNT(*) FROM GC_DLOAISPGC WHERE HD_ID=" + id));
            Assert.Equal("500", GiaTri("SELECT SL_DK FROM GC_DLOAISPGC WHERE HD_ID=" + id + " AND MA_LOAISP='QUAN'"));

            // New empties the number and the group grid, so anything shown after the chooser must
            // have been reloaded from the database.
            Bam(f, "btnTAOMOI");
            Assert.Equal("", O<TextBox>(f, "txtSOHD").Text);
            Assert.Equal(0, O<DataGridView>(f, "grdLOAISP").RowCount);
            // The chooser is modal. Its step runs inside the chooser's loop once it is visible,
            // checks that the reset database lists only this contract, and confirms it.
            Chay(() => Bam(f, "btnCHONHD"),
                Buoc(() => DangMo<frmGCChonHD>() != null, () =>
                {
                    frmGCChonHD chon = DangMo<frmGCChonHD>();
                    DataGridView grd = O<DataGridView>(chon, "grdListData");
                    Assert.Equal(1, grd.RowCount);
                    Bam(chon, "btnGHI");
                }));
            // Choosing the contract reloads it into the form and also makes it the current
            // contract in Settings.GlobalHDGC.
            Assert.Equal(id, f.ouHDGC.HD_ID);
            Assert.Equal("HD01/2025", O<TextBox>(f, "txtSOHD").Text);
            Assert.Equal("31/12/2026", O<MaskedTextBox>(f, "txtNGAYHH").Text);
            Assert.Equal("JP", f.ouHDGC.MA_NUOC);
            DataGridView lsp = O<DataGridView>(f, "grdLOAISP");
            // Sorted before comparing because the grid's row order is not part of what is checked.
            Assert.Equal(new[] { "AO", "QUAN" }, lsp.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["MA_LOAISP"].Value.ToString()).OrderBy(s => s));
            Assert.Equal(id, Settings.GlobalHDGC.HD_ID);
            f.Dispose();
        }

        [Fact]
        public void Materials_EnteredByHandAndImportedFromExcel()
        {
            frmGCHDGC f = MoHopDongMoi("HD02/2025");
            // The material fields sit on tab page T2.
            O<TabControl>(f, "tabControl1").SelectTab("T2");
            O<TextBox>(f, "txtMANPL").Text = "VAI01";
            O<TextBox>(f, "txtTENNPL").Text = "Vải";
            O<TextBox>(f, "txtHSNPL").Text = "52081100";
            O<ComboBox>(f, "cbxDVTNPL").SelectedValue = "MTR";
            O<TextBox>(f, "txtLUONGNPL").Text = "5000";
            O<TextBox>(f, "txtDONGIANPL").Text = "1";
            Chay(() => Bam(f, "btnGHINPL"));

            // Both rows give the unit as a name rather than a code; the CUC01 check below expects
            // Chiếc to be stored as PCE.
            string tep = Excel("npl.xls",
                new object[] { "CHI01", "Chỉ may", "52041100", "Mét", 10000d, 0.05d },
                new object[] { "CUC01", "Cúc áo", "96062100", "Chiếc", 20000d, 0.02d });
            Chay(() => Bam(f, "btnEXCELNPL"),
                Buoc(() => DangMo<frmGCNhapExcelNPL>() != null, () =>
                {
                    frmGCNhapExcelNPL x = DangMo<frmGCNhapExcelNPL>();
                    ChonTep(x, tep);
                    Bam(x, "btnGHI");
                }));

            string id = f.ouHDGC.HD_ID;
            // One material entered by hand plus two imported makes three rows, and the contract's
            // material grid shows all three after the import.
            Assert.Equal("3", GiaTri("SELECT COUNT(*) FROM GC_SNPL WHERE HD_ID=" + id));
            Assert.Equal("MTR", GiaTri("SELECT MA_DVT FROM GC_SNPL WHERE HD_ID=" + id + " AND MA_NPL='VAI01'"));
            Assert.Equal("PCE", GiaTri("SELECT MA_DVT FROM GC_SNPL WHERE HD_ID=" + id + " AND MA_NPL='CUC01'"));
            Assert.Equal(3, O<DataGridView>(f, "grdNPL").RowCount);
            f.Dispose();
        }

        [Fact]
        public void ProductsAndEquipment_OpenedFromTheContract_ByHandAndFromExcel()
        {
            frmGCHDGC f = MoHopDongMoi("HD03/2025");
            ThemMatHang(f, "AO", "1000", "2");
            ThemMatHang(f, "QUAN", "500", "3");
            string id = f.ouHDGC.HD_ID;

            // Products: the contract hands itself over through Settings.GlobalHDGC and opens the list in the main
            // window. That window is not shown here (its Load logs in), so the list opened in it is checked and a
            // list of the same kind is shown alone, reading the contract the same way.
            Bam(f, "btnSP");
            frmGCSP sp = MoNgoaiCuaSoChinh<frmGCSP>();
            Assert.Equal(id, sp.ouHDGC.HD_ID);
            O<ComboBox>(sp, "cbxLOAISP").SelectedValue = "AO";
            O<TextBox>(sp, "txtMASP").Text = "AO01";
            O<TextBox>(sp, "txtTENSP").Text = "Áo sơ mi";
            O<TextBox>(sp, "txtHS").Text = "62052000";
            O<ComboBox>(sp, "cbxDVT").SelectedValue = "PCE";
            O<TextBox>(sp, "txtLUONGDK").Text = "300";
            Chay(() => Bam(sp, "btnSave"));
            // The group is given by its name, Quần các loại, and the asserts expect it to be
            // stored as the code QUAN.
            string tepSP = Excel("sp.xls", new object[] { "Quần các loại", "QU01", "Quần âu", "62034200", "Chiếc", 200d, 6d });
            // F7 is reached through the hidden context-menu item mF7, which opens the import form
            // that the step then fills.
            Chay(() => Muc(sp, "mF7").PerformClick(),
                Buoc(() => DangMo<frmGCSPNhapExcel>() != null, () =>
                {
                    frmGCSPNhapExcel x = DangMo<frmGCSPNhapExcel>();
                    ChonTep(x, tepSP);
                    Bam(x, "btnGHI");
                }));
            // The hand-entered AO01 and the imported QU01 make two products under the contract.
            Assert.Equal("2", GiaTri("SELECT COUNT(*) FROM GC_SSP WHERE HD_ID=" + id));
            Assert.Equal("QUAN", GiaTri("SELECT MA_LOAISP FROM GC_SSP WHERE HD_ID=" + id + " AND MA_SP='QU01'"));
            Assert.Equal(2, O<DataGridView>(sp, "grdListData").RowCount);
            sp.Dispose();

            // Equipment, the same way.
            Bam(f, "btnTB");
            frmGCTB tb = MoNgoaiCuaSoChinh<frmGCTB>();
            Assert.Equal(id, tb.ouHDGC.HD_ID);
            O<TextBox>(tb, "txtMATB").Text = "MC01";
            O<TextBox>(tb, "txtTENTB").Text = "Máy cắt";
            O<TextBox>(tb, "txtHS").Text = "84513000";
            O<ComboBox>(tb, "cbxDVT").SelectedValue = "PCE";
            O<ComboBox>(tb, "cbxNUOC").SelectedValue = "JP";
            O<ComboBox>(tb, "cbxNGTE").SelectedValue = "JPY";
            O<TextBox>(tb, "txtLUONGDK").Text = "2";
            O<TextBox>(tb, "txtDONGIA").Text = "800";
            O<TextBox>(tb, "txtTINHTRANG").Text = "Mới 100%";
            Chay(() => Bam(tb, "btnSave"));
            // The file gives countries as names; the asserts expect the imported MM01 to be stored
            // with country JP and currency JPY, the same values set on the form for the first
            // item.
            string tepTB = Excel("tb.xls", new object[] { "MM01", "Máy may công nghiệp", "84522100", "Chiếc", "Nhật Bản", "Nhật Bản", 10d, 500d, "Mới 100%" });
            Chay(() => Muc(tb, "mF7").PerformClick(),
                Buoc(() => DangMo<frmGCTBNhapExcel>() != null, () =>
                {
                    frmGCTBNhapExcel x = DangMo<frmGCTBNhapExcel>();
                    ChonTep(x, tepTB);
                    Bam(x, "btnGHI");
                }));
            // One item entered by hand and one imported.
            Assert.Equal("2", GiaTri("SELECT COUNT(*) FROM GC_DTHIETBI WHERE HD_ID=" + id));
            Assert.Equal("JP", GiaTri("SELECT MA_NUOC FROM GC_DTHIETBI WHERE HD_ID=" + id + " AND MA_TB='MM01'"));
            Assert.Equal("JPY", GiaTri("SELECT MA_NT FROM GC_DTHIETBI WHERE HD_ID=" + id + " AND MA_TB='MM01'"));
            tb.Dispose();
            f.Dispose();
        }

        // An approved contract's products and equipment are read-only: the Excel import (F7) and the HS-code cut are
        // locked with the other changes (they stayed open).
        [Fact]
        public void ProductsAndEquipment_OfAnApprovedContract_CannotBeImportedOrCut()
        {
            HopDong();
            // Status 3 is set before the forms load the contract, so they open it in its approved
            // state.
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=3 WHERE HD_ID=1");
            // Both forms take their contract from Settings.GlobalHDGC when they are created and
            // shown.
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            frmGCSP sp = new frmGCSP();
            sp.Show();
            frmGCTB tb = new frmGCTB();
            tb.Show();
            foreach (Form f in new Form[] { sp, tb })
            {
                // The ternary reads ouHDGC through each concrete type, because the loop variable
                // is typed as Form.
                Assert.Equal("1", f is frmGCSP ? sp.ouHDGC.HD_ID : tb.ouHDGC.HD_ID);
                Assert.False(Muc(f, "mSuaDuLieu").Enabled);
                Assert.False(Muc(f, "mF7").Enabled);
                Assert.False(Muc(f, "ContextXuLy_mCapNhatMaHS").Enabled);
            }
            sp.Dispose();
            tb.Dispose();
        }

        [Fact]
        public void Norms_ImportedFromExcelAndCopiedToAnotherProduct()
        {
            HopDong();
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            frmGCHDGC f = new frmGCHDGC();
            f.Show();
            Assert.Equal("1", f.ouHDGC.HD_ID);
            // The norm grids and their buttons sit on tab page T3.
            O<TabControl>(f, "tabControl1").SelectTab("T3");

            // Each row is product, material, then two numbers. The assert reads the first number
            // as DM_SD (1.5 for VAI01), and CHI01's 100 later reappears on the copied product.
            string tep = Excel("dm.xls",
                new object[] { "AO01", "VAI01", 1.5d, 2d },
                new object[] { "AO01", "CHI01", 100d, 1d });
            Chay(() => Bam(f, "btnDMEXCEL"),
                Buoc(() => DangMo<frmGCDinhMucExcel>() != null, () =>
                {
                    frmGCDinhMucExcel x = DangMo<frmGCDinhMucExcel>();
                    ChonTep(x, tep);
                    Bam(x, "btnGHI");
                }));
            Assert.Equal("2", GiaTri("SELECT COUNT(*) FROM GC_DDINHMUC WHERE HD_ID=1 AND MA_SP='AO01'"));
            Assert.Equal("1.5", GiaTri("SELECT DM_SD FROM GC_DDINHMUC WHERE HD_ID=1 AND MA_SP='AO01' AND MA_NPL='VAI01'"));

            DataGridView spdm = O<DataGridView>(f, "grdSPDM");
            // Making AO01 current loads its two norms into grdDM and sets it as the source of the
            // copy.
            spdm.CurrentCell = spdm.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_SP"].Value.ToString() == "AO01").Cells["MA_SP"];
            Assert.Equal(2, O<DataGridView>(f, "grdDM").RowCount);
            Chay(() => Bam(f, "btnDMCOPY"),
                Buoc(() => DangMo<frmGCDinhMucCopy>() != null, () =>
                {
                    frmGCDinhMucCopy c = DangMo<frmGCDinhMucCopy>();
                    DataGridView grd = O<DataGridView>(c, "grdRIENG");
                    // The target list holds only QU01, the contract's other product, so confirming
                    // copies AO01's two norms to it.
                    Assert.Equal("QU01", grd.Rows.Cast<DataGridViewRow>().Single().Cells["MA_SP"].Value.ToString());
                    Bam(c, "btnGHI");
                }));
            Assert.Equal("2", GiaTri("SELECT COUNT(*) FROM GC_DDINHMUC WHERE HD_ID=1 AND MA_SP='QU01'"));
            Assert.Equal("100", GiaTri("SELECT DM_SD FROM GC_DDINHMUC WHERE HD_ID=1 AND MA_SP='QU01' AND MA_NPL='CHI01'"));
            // The copy leaves the new product current, with its norms shown.
            Assert.Equal("QU01", spdm.CurrentRow.Cells["MA_SP"].Value.ToString());
            Assert.Equal(2, O<DataGridView>(f, "grdDM").RowCount);
            f.Dispose();
        }

        [Fact]
        public void Contract_DeclaredToTheCustomsStandIn_GetsItsReceiptNumberThenApproval()
        {
            HopDong();
            // Not shown: the declaration waits between polls by sweeping a progress bar, slow to repaint on screen.
            frmGCHDGC f = new frmGCHDGC();
            // The form is loaded by id and never shown; its handlers are called through Goi.
            f.LoadHDGC("1");
            // The collected message texts must include the success text, and the declaration must
            // leave status 2 with a receipt number that is both stored and shown in txtSOTNDT.
            List<string> tb = Chay(() => Goi(f, "btnKHAIBAO_Click"));
            Assert.Contains(tb, s => s.Contains("Khai báo thành công"));
            Assert.Equal("2", GiaTri("SELECT TRANG_THAI FROM GC_DHDGC WHERE HD_ID=1"));
            string soTN = GiaTri("SELECT SO_TNDT FROM GC_DHDGC WHERE HD_ID=1");
            Assert.False(string.IsNullOrEmpty(soTN));
            Assert.Equal(soTN, O<TextBox>(f, "txtSOTNDT").Text);

            // Asking for the response afterwards moves both the stored status and the loaded
            // object to 3.
            Chay(() => Goi(f, "btnPHANHOI_Click"));
            Assert.Equal("3", GiaTri("SELECT TRANG_THAI FROM GC_DHDGC WHERE HD_ID=1"));
            Assert.Equal("3", f.ouHDGC.TRANG_THAI);
            f.Dispose();
        }

        [Fact]
        public void NormPackage_FilledWithAProductAndDeclared_GetsItsReceiptNumber()
        {
            HopDong();
            // An approved contract: its products and materials are known to customs.
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=3 WHERE HD_ID=1");
            clsDalOLE.AffectData("INSERT INTO GC_DDINHMUC(HD_ID,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES(1,'AO01','VAI01',1.5,2)");
            clsDalOLE.AffectData("INSERT INTO GC_DDINHMUC(HD_ID,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES(1,'AO01','CHI01',100,1)");
            // ouHDGC is set and RefreshForm called before Show, so the form opens on contract 1.
            frmGCGoiKBDM g = new frmGCGoiKBDM();
            g.ouHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            g.RefreshForm();
            g.Show();
            // New creates one declaration row of kind D for the contract, and the content grid
            // then lists AO01, the product that has norms.
            Chay(() => Bam(g, "btnTAOMOI"));
            Assert.Equal("1", GiaTri("SELECT COUNT(*) FROM GC_DKHAIBAO WHERE HD_ID=1 AND LOAI_HANG='D'"));
            DataGridView nd = O<DataGridView>(g, "grdListData");
            DataGridViewRow ao = nd.Rows.Cast<DataGridViewRow>().Single();
            Assert.Equal("AO01", ao.Cells["MA_SP"].Value.ToString());
            // Ticking xCheck on AO01 and choosing the goods ties the product to the package: its
            // DMKB_ID becomes the package's KB_ID.
            ao.Cells["xCheck"].Value = true;
            Chay(() => Bam(g, "btnCHONHANG"));
            string kb = GiaTri("SELECT KB_ID FROM GC_DKHAIBAO WHERE HD_ID=1");
            Assert.Equal(kb, GiaTri("SELECT DMKB_ID FROM GC_SSP WHERE HD_ID=1 AND MA_SP='AO01'"));

            // Hidden while declaring: between polls the form sweeps a progress bar, slow to repaint on screen.
            g.Hide();
            List<string> tb = Chay(() => Goi(g, "btnKHAIBAO_Click"));
            Assert.Equal("2", GiaTri("SELECT TRANG_THAI FROM GC_DKHAIBAO WHERE KB_ID=" + kb));
            // On failure the collected message texts are shown, to say why no receipt number
            // arrived.
            Assert.False(string.IsNullOrEmpty(GiaTri("SELECT SO_TNDT FROM GC_DKHAIBAO WHERE KB_ID=" + kb)), string.Join(" | ", tb));
            g.Dispose();
        }

        [Fact]
        public void ExtensionAppendix_StoresOldAndNewEndDates_AndExtendsTheContract()
        {
            HopDong();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            // isSaveND false opens the form for new content, and CanEdit true lets it be saved.
            frmGCPL_GiaHanHD g = new frmGCPL_GiaHanHD
            {
                ouHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1"),
                ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1", SO_PK = "PL01" },
                isSaveND = false,
                CanEdit = true
            };
            DialogResult kq = DialogResult.None;
            // Chay runs ShowDialog; the step types the new end date once the form is visible and
            // confirms, and the form closes with Yes.
            Chay(() => kq = g.ShowDialog(),
                Buoc(() => g.Visible, () =>
                {
                    // The old date comes from the contract's NGAY_HH, seeded as #12/31/2026#.
                    Assert.Equal("31/12/2026", O<MaskedTextBox>(g, "txtNGAYTRUOC").Text);
                    O<MaskedTextBox>(g, "txtNGAYSAU").Text = "30/06/2028";
                    Bam(g, "btnCHOSE");
                }));
            Assert.Equal(DialogResult.Yes, kq);
            // Saving stores exactly one H06 content row for the appendix and extends the contract:
            // NGAY_GH now reads the new date.
            Assert.Equal("1", GiaTri("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG WHERE HD_ID=1 AND PK_ID=1 AND MA_LPK='H06'"));
            Assert.Equal("30/06/2028", clsObject.GETobjHDGC("C34C", "0101234567", "1").NGAY_GH);

            // Reopened as saved content, read-only: both dates come back from the appendix.
            frmGCPL_GiaHanHD xem = new frmGCPL_GiaHanHD
            {
                ouHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1"),
                ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1" },
                isSaveND = true,
                CanEdit = false
            };
            // The read-only form is closed through its Close button once both dates and the
            // disabled confirm button have been checked.
            Chay(() => xem.ShowDialog(),
                Buoc(() => xem.Visible, () =>
                {
                    Assert.Equal("31/12/2026", O<MaskedTextBox>(xem, "txtNGAYTRUOC").Text);
                    Assert.Equal("30/06/2028", O<MaskedTextBox>(xem, "txtNGAYSAU").Text);
                    Assert.False(O<Button>(xem, "btnCHOSE").Enabled);
                    Bam(xem, "btnCLOSE");
                }));
            g.Dispose();
            xem.Dispose();
        }

        // N06 content: a material's unit changed in an appendix, then its new unit cleared and the content saved
        // again, takes back the unit it had before the appendix.
        [Fact]
        public void MaterialUnitChange_ClearedAgain_RestoresTheUnitBeforeTheAppendix()
        {
            HopDong();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            // Two passes over one appendix. The first enters KGM as VAI01's new unit in new
            // content; the second reopens the saved content (isSaveND) and sets the new unit to
            // DBNull.
            foreach (string moi in new[] { "KGM", "" })
            {
                frmGCPL_DCDonViTinhNPL f = new frmGCPL_DCDonViTinhNPL { ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1" }, isSaveND = moi == "" };
                DialogResult kq = DialogResult.None;
                Chay(() => kq = f.ShowDialog(),
                    Buoc(() => f.Visible, () =>
                    {
                        DataGridView g = O<DataGridView>(f, "grdListData");
                        g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_NPL"].Value.ToString() == "VAI01").Cells["MA_DVTMOI"].Value = moi == "" ? (object)DBNull.Value : moi;
                        Bam(f, "btnCHOSE");
                    }));
                Assert.Equal(DialogResult.Yes, kq);
                // After the first pass GC_SNPL holds KGM; after the second it is back to MTR, the
                // unit HopDong seeded.
                Assert.Equal(moi == "" ? "MTR" : "KGM", GiaTri("SELECT MA_DVT FROM GC_SNPL WHERE HD_ID=1 AND MA_NPL='VAI01'"));
                f.Dispose();
            }
            // No unit-adjustment rows remain once the only change has been cleared.
            Assert.Equal("0", GiaTri("SELECT COUNT(*) FROM GC_DPHULUC_NOIDUNG_NLDC WHERE HD_ID=1"));
        }

        // S10 content: two products given new codes in an appendix, then one new code cleared and the content saved
        // again: that product takes back its code and loses its adjustment, the other keeps its own.
        [Fact]
        public void ProductCodeChange_OneClearedAgain_RestoresItsCodeAndDropsItsAdjustment()
        {
            HopDong();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            // The first pass renames AO01 to AO09 and QU01 to QU09. The second, marked as saved
            // content by its two-element array, clears the new code of the row now shown as AO09.
            foreach (string[] moi in new[] { new[] { "AO01", "AO09", "QU01", "QU09" }, new[] { "AO09", "" } })
            {
                frmGCPL_DCMaSP f = new frmGCPL_DCMaSP { ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1" }, isSaveND = moi.Length == 2 };
                DialogResult kq = DialogResult.None;
                Chay(() => kq = f.ShowDialog(),
                    Buoc(() => f.Visible, () =>
                    {
                        DataGridView g = O<DataGridView>(f, "grdListData");
                        // Entries come in pairs of shown code and new code, so i steps by two; for
                        // example, { "AO09", "" } clears AO09's new code.
                        for (int i = 0; i < moi.Length; i += 2)
                        {
                            g.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_SP"].Value.ToString() == moi[i]).Cells["MA_SPMOI"].Value = moi[i + 1];
                        }
                        Bam(f, "btnCHOSE");
                    }));
                Assert.Equal(DialogResult.Yes, kq);
                f.Dispose();
            }
            // The products end as AO01, restored, and QU09, kept.
            Assert.Equal("AO01|QU09", string.Join("|", clsDalOLE.GetDataSet("SELECT MA_SP FROM GC_SSP WHERE HD_ID=1 ORDER BY MA_SP").Tables[0].Rows.Cast<DataRow>().Select(r => r[0])));
            // Only QU01's adjustment row remains, pairing its old code QU01 with its current code
            // QU09.
            Assert.Equal("QU01|QU09", string.Join("|", clsDalOLE.GetDataSet("SELECT MA_SP,MASP_HIENTAI FROM GC_DPHULUC_NOIDUNG_SPDC_MA WHERE HD_ID=1").Tables[0].Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1])));
        }

        [Fact]
        public void StatusDialog_CalledAsTheAppendixFormCallsIt_SetsTheAppendixStatus()
        {
            HopDong();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            frmGCTuDuyetHD d = new frmGCTuDuyetHD();
            // The appendix is passed in with number, date and status 0, the same way the appendix
            // form fills ouPKHD.
            d.ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1", SO_PK = "PL01", NGAY_PK = "05/05/2025", TRANG_THAI = "0" };
            DialogResult kq = DialogResult.None;
            Chay(() => kq = d.ShowDialog(),
                Buoc(() => d.Visible, () =>
                {
                    Assert.Equal("PL01", O<TextBox>(d, "txtSOTHEODOI").Text);
                    // Choosing chk4 and confirming stores status 3 on the appendix and leaves the
                    // contract's own status at 0.
                    O<RadioButton>(d, "chk4").Checked = true;
                    Bam(d, "btnCHOSE");
                }));
            Assert.Equal(DialogResult.Yes, kq);
            Assert.Equal("3", GiaTri("SELECT TRANG_THAI FROM GC_DPHULUC WHERE HD_ID=1 AND PK_ID=1"));
            Assert.Equal("0", GiaTri("SELECT TRANG_THAI FROM GC_DHDGC WHERE HD_ID=1"));
            d.Dispose();
        }

        [Fact]
        public void StatusDialog_WhenTheDatabaseIsLocked_SaysSoAndDoesNotAnswerYes()
        {
            HopDong();
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            frmGCTuDuyetHD d = new frmGCTuDuyetHD();
            d.ouPKHD = new clsObject.objPKHD { HD_ID = "1", PK_ID = "1", SO_PK = "PL01", NGAY_PK = "05/05/2025", TRANG_THAI = "0" };
            // Another user holds a write on the file while the status is saved.
            var conn = clsConn.getConnOLE();
            // The uncommitted update keeps a write lock on the contract row until the rollback in
            // finally, which releases it even if a step fails.
            var trans = conn.BeginTransaction();
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=0 WHERE HD_ID=1", conn, trans);
            DialogResult kq = DialogResult.None;
            bool daGhi = false;
            List<string> thongBao;
            try
            {
                // First step: choose chk4 and confirm, which runs into the lock and shows one
                // message. Second step: close the dialog, which is still open.
                thongBao = Chay(() => kq = d.ShowDialog(),
                    Buoc(() => d.Visible, () =>
                    {
                        O<RadioButton>(d, "chk4").Checked = true;
                        Bam(d, "btnCHOSE");
                        // daGhi gates the second step so that Close is pressed only after the
                        // confirm has run and only if the dialog stayed visible.
                        daGhi = true;
                    }),
                    Buoc(() => daGhi && d.Visible, () => Bam(d, "btnCLOSE")));
            }
            finally
            {
                trans.Rollback();
                conn.Close();
            }
            // The dialog ends with No, exactly one message was shown, and the appendix status
            // stays 0.
            Assert.Equal(DialogResult.No, kq);
            Assert.Single(thongBao);
            Assert.Equal("0", GiaTri("SELECT TRANG_THAI FROM GC_DPHULUC WHERE HD_ID=1 AND PK_ID=1"));
            d.Dispose();
        }

        // Enters a transit declaration's header and one goods line on the contract, and saves it.
        static void NhapToKhaiChuyenTiep(nForm f, string maHang, string luong)
        {
            O<TextBox>(f, "txtSOHDKIA").Text = "HDK01";
            O<TextBox>(f, "txtMAGIAO").Text = "0109999999";
            // Names are filled only when the form left them empty, since the enterprise's own side
            // may arrive prefilled.
            if (O<TextBox>(f, "txtTENGIAO").Text == "")
                O<TextBox>(f, "txtTENGIAO").Text = "Công ty Giao";
            if (O<TextBox>(f, "txtTENNHAN").Text == "")
                O<TextBox>(f, "txtTENNHAN").Text = "Công ty Nhận";
            O<ComboBox>(f, "cbxTENNT").SelectedValue = "USD";
            O<TextBox>(f, "txtTYGIA").Text = "25000";
            // F5 adds a goods line; EndEdit commits any pending cell edit so that the last row is
            // the new line filled below.
            Muc(f, "mF5").PerformClick();
            DataGridView grd = O<DataGridView>(f, "grdListData");
            grd.EndEdit();
            DataGridViewRow r = grd.Rows[grd.RowCount - 1];
            r.Cells["MA_HANG"].Value = maHang;
            r.Cells["MA_HS"].Value = "52081100";
            r.Cells["NUOC_XX"].Value = "JP";
            r.Cells["LUONG"].Value = luong;
            r.Cells["DGIA_KB"].Value = "2";
            // Declared value is quantity times the unit price of 2, for example 100 × 2 = 200,
            // which the import test expects as 5000000 VND at a rate of 25000.
            r.Cells["TRIGIA_KB"].Value = (Convert.ToDecimal(luong) * 2).ToString();
            Chay(() => Bam(f, "btnGHI"));
        }

        [Fact]
        public void TransitImport_EnteredOnTheContractAndSaved_ReopensFromTheList()
        {
            HopDong();
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            frmGCTKCTN f = new frmGCTKCTN();
            // RefreshForm(true) is called before Show, so the form opens on the current contract
            // with its first kind selected.
            f.RefreshForm(true);
            f.Show();
            Assert.Equal("1", f.ouHDGC.HD_ID);
            // First kind: leftover materials (PHPLN), goods from the contract's materials; the enterprise receives.
            Assert.Equal("PHPLN", O<ComboBox>(f, "cbxMACT").SelectedValue);
            Assert.Equal("0101234567", O<TextBox>(f, "txtMANHAN").Text);
            NhapToKhaiChuyenTiep(f, "VAI01", "100");

            Assert.False(string.IsNullOrEmpty(f.ouTKCT.TK_ID));
            string tk = f.ouTKCT.TK_ID;
            // N marks goods that are materials; the line is stored in GC_DHANGMD, and one matching
            // row is stored in GC_DHANGMD_NL.
            Assert.Equal("N", GiaTri("SELECT LOAI_HANG FROM GC_DTOKHAI WHERE HD_ID=1 AND TK_ID=" + tk));
            Assert.Equal("HDK01", GiaTri("SELECT SO_HDKIA FROM GC_DTOKHAICT WHERE HD_ID=1 AND TK_ID=" + tk));
            Assert.Equal("VAI01", GiaTri("SELECT MA_HANG FROM GC_DHANGMD WHERE HD_ID=1 AND TK_ID=" + tk));
            // TGKB_VND = 100 × 2 USD × 25000 = 5000000.
            Assert.Equal("5000000", GiaTri("SELECT TGKB_VND FROM GC_DHANGMD WHERE HD_ID=1 AND TK_ID=" + tk));
            Assert.Equal("1", GiaTri("SELECT COUNT(*) FROM GC_DHANGMD_NL WHERE HD_ID=1 AND TK_ID=" + tk));

            // New empties the goods grid; LoadTKCT then reads the saved declaration back by
            // contract and id, and the list grid shows this one declaration.
            Bam(f, "btnTKMOI");
            Assert.Equal(0, O<DataGridView>(f, "grdListData").RowCount);
            f.LoadTKCT("1", tk);
            Assert.Equal("HDK01", O<TextBox>(f, "txtSOHDKIA").Text);
            Assert.Equal("VAI01", O<DataGridView>(f, "grdListData").Rows[0].Cells["MA_HANG"].Value.ToString());
            Assert.Equal(1, O<DataGridView>(f, "grdListTK").RowCount);
            f.Dispose();
        }

        [Fact]
        public void TransitExport_OfProducts_IsSavedInTheProductGoodsTable()
        {
            HopDong();
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            frmGCTKCTX f = new frmGCTKCTX();
            f.RefreshForm(true);
            f.Show();
            // First kind: products (PHSPX); the enterprise delivers.
            Assert.Equal("PHSPX", O<ComboBox>(f, "cbxMACT").SelectedValue);
            Assert.Equal("0101234567", O<TextBox>(f, "txtMAGIAO").Text);
            // The receiver is typed here because the enterprise fills the delivering side.
            O<TextBox>(f, "txtMANHAN").Text = "0108888888";
            NhapToKhaiChuyenTiep(f, "AO01", "50");

            string tk = f.ouTKCT.TK_ID;
            Assert.False(string.IsNullOrEmpty(tk));
            // S marks goods that are products: the line goes to GC_DHANGMD_SP, and no material
            // rows are written.
            Assert.Equal("S", GiaTri("SELECT LOAI_HANG FROM GC_DTOKHAI WHERE HD_ID=1 AND TK_ID=" + tk));
            Assert.Equal("0108888888", GiaTri("SELECT MA_NHAN FROM GC_DTOKHAICT WHERE HD_ID=1 AND TK_ID=" + tk));
            Assert.Equal("1", GiaTri("SELECT COUNT(*) FROM GC_DHANGMD_SP WHERE HD_ID=1 AND TK_ID=" + tk + " AND MA_HANG='AO01'"));
            Assert.Equal("0", GiaTri("SELECT COUNT(*) FROM GC_DHANGMD_NL WHERE HD_ID=1 AND TK_ID=" + tk));
            f.Dispose();
        }
    }
}
