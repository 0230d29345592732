/*
 * Drives application forms end to end against a fresh test database: each test builds input
 * workbooks with NPOI or inserts rows by SQL, opens a form, presses its menus and buttons, and
 * checks the grids, the saved tables or the printed workbook. Modal dialogs are handled by Chay,
 * whose timer runs queued steps from the message loop while the pressed button blocks, answering
 * and recording every message box and error report in thongBao. Each test gets its own temp folder
 * as Settings.TEMP_DIR, set by the constructor and restored and deleted by Dispose, so BanIn sees
 * only that test's printout. Controls and handlers are reached by reflection, by field and method
 * name.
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
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The Excel jobs of the trading and SXXK parts: the goods import of the trading declaration, the norms import, the
    // norms and valuation (PP1) printouts read back with NPOI, and a handbook unpacked from the Lib archive; each driven
    // through the forms' own menus and buttons.
    public class ExcelKdSxTests : IDisposable
    {
        /// <summary>
        /// Runs once, before the first test of the class; the copy overwrites any file already in
        /// the temp folder.
        /// </summary>
        static ExcelKdSxTests()
        {
            // clsAll.GetExtractor copies <StartupPath>/Rar.exe to the temp folder unless a copy is there; under
            // dotnet test StartupPath is the SDK's test host, so the copy is placed from the test output.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rar.exe"), Path.Combine(Path.GetTempPath(), "VELBEVIK_Rar.exe"), true);
        }

        /// <summary>
        /// Settings.TEMP_DIR is static, so its value is kept here for Dispose to put back after the
        /// test swaps in its own folder.
        /// </summary>
        readonly string tempCu = Settings.TEMP_DIR;
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a folder with a fresh name
        /// and printouts cannot collide across tests.
        /// </summary>
        readonly string thuMuc = Path.Combine(Path.GetTempPath(), "excelkdsx-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Texts of every message box and error report that Chay answered, in order; tests assert
        /// it empty, or on its exact contents.
        /// </summary>
        readonly List<string> thongBao = new List<string>();

        public ExcelKdSxTests()
        {
            // The settings below are written after the database reset; MADV and MAHQ are used by
            // SanPhamNPL's inserts and MADV is asserted in the norms printout.
            TestDb.Fresh();
            Settings.fMAHQ = "C34C";
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty Thử";
            Directory.CreateDirectory(thuMuc);
            Settings.TEMP_DIR = thuMuc;
        }

        public void Dispose()
        {
            // The list is copied first because disposing a form removes it from OpenForms while it
            // is being walked; the main MDI form is left open.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (!(f is frmMDIMain)) f.Dispose();
            // TEMP_DIR is restored before the folder is deleted, and the delete is recursive so
            // printouts and unpacked files go with it.
            Settings.TEMP_DIR = tempCu;
            Directory.Delete(thuMuc, true);
        }

        #region helpers

        /// <summary>
        /// Reads a field, public or not, of the form's runtime type by name; a wrong name makes
        /// GetField return null and the call throw, and a wrong T fails the cast.
        /// </summary>
        static T O<T>(object form, string ten)
        {
            return (T)form.GetType().GetField(ten, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Only a visible instance counts, so a dialog already built but not yet shown, or closed
        /// and hidden, yields null; used as a step condition in Chay.
        /// </summary>
        static T DangMo<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Pairs a condition with the action Chay posts once the condition first holds.
        /// </summary>
        static KeyValuePair<Func<bool>, Action> Buoc(Func<bool> khi, Action lam)
        {
            return new KeyValuePair<Func<bool>, Action>(khi, lam);
        }

        // Runs lam (which may show modal forms) while a timer takes the steps in turn, each when its condition holds,
        // from the message loop; meanwhile every message box is noted and answered (Yes to a question, OK otherwise)
        // and an error report is noted and closed.
        void Chay(Action lam, params KeyValuePair<Func<bool>, Action>[] buoc)
        {
            // Index of the next step; steps run strictly in order, at most one per tick.
            int i = 0;
            // A bare control with a created handle, so BeginInvoke can post steps onto this
            // thread's message queue.
            Control goi = new Control();
            goi.CreateControl();
            // This timer ticks on the UI thread, and modal dialogs pump messages, so ticks keep
            // coming while lam is blocked inside ShowDialog.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    dlgMessageBox d = f as dlgMessageBox;
                    // Tag marks a box already answered, so a box still closing is not clicked
                    // twice on a later tick.
                    if (d != null && d.Visible && d.Tag == null)
                    {
                        d.Tag = "";
                        thongBao.Add(d.label1.Text);
                        (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick();
                        // Only one box is handled per tick; the step check waits for a tick on
                        // which no box is pending.
                        return;
                    }
                    if (f is frmXuLyLoi && f.Visible && f.Tag == null)
                    {
                        f.Tag = "";
                        thongBao.Add(((frmXuLyLoi)f).xErrorMessage);
                        f.Close();
                        return;
                    }
                }
                // A step is posted, not run inside Tick, so a modal form it opens pumps its own
                // loop after the handler has returned.
                if (i < buoc.Length && buoc[i].Key())
                {
                    goi.BeginInvoke(buoc[i].Value);
                    i++;
                }
            };
            t.Start();
            try
            {
                // lam returns only when whatever it opened has been closed, by a step or by the
                // answered boxes.
                lam();
            }
            finally
            {
                // The timer and the posting control are disposed even when lam throws, so no step
                // leaks into the next test.
                t.Dispose();
                goi.Dispose();
            }
            // Fails when lam returned before every step's condition held; the recorded messages
            // are added to help find which dialog stopped the run.
            Assert.True(buoc.Length == i, "steps taken " + i + "; " + string.Join(" | ", thongBao));
        }

        // Runs a handler of a form that cannot be shown here (its part is not registered: nForm refuses it on Load).
        static void Goi(object form, string handler)
        {
            // The sender is null and the arguments empty, so a handler that reads either would
            // fail here.
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        // The norms form as its Load handler (the code behind the registration check) sets it up.
        static frmSXDinhMuc DinhMuc()
        {
            // The form is constructed but never shown; its Load handler is called directly to fill
            // its grids.
            frmSXDinhMuc dm = new frmSXDinhMuc();
            Goi(dm, "frmSXDinhMuc_Load");
            return dm;
        }

        static void Bam(object form, string nut)
        {
            // Menu items such as mF7 are ToolStripItems and are clicked as such; any other field
            // is cast to Button, so another control type throws.
            object o = O<object>(form, nut);
            if (o is ToolStripItem) ((ToolStripItem)o).PerformClick();
            else ((Button)o).PerformClick();
        }

        // A workbook of one sheet "Hang" made for the test, rows of cells split on '|' (a number stays a number).
        string TaoExcel(bool xlsx, params string[] dong)
        {
            // The bool picks between the xlsx and the older xls format, so the import is tried on
            // both readers.
            IWorkbook wb = xlsx ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sh = wb.CreateSheet("Hang");
            for (int r = 0; r < dong.Length; r++)
            {
                string[] o = dong[r].Split('|');
                IRow row = sh.CreateRow(r);
                for (int c = 0; c < o.Length; c++)
                {
                    double so;
                    // Row 0 is the header and stays text; later cells that parse as invariant
                    // numbers become numeric, so HS codes like 85423100 reach the import as
                    // numbers and must be read back as text.
                    if (r > 0 && double.TryParse(o[c], System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out so)) row.CreateCell(c).SetCellValue(so);
                    else row.CreateCell(c).SetCellValue(o[c]);
                }
            }
            // The file goes in the test's own folder, so Dispose deletes it.
            string path = Path.Combine(thuMuc, "nhap-" + Guid.NewGuid().ToString("N") + (xlsx ? ".xlsx" : ".xls"));
            using (FileStream f = File.Create(path)) wb.Write(f);
            return path;
        }

        // Fills an import form as the user does after picking the file (its sheet listed and chosen), the column
        // letters as given (field=letter), then presses Thực Hiện.
        static void NhapExcel(Form nhap, string path, params string[] cot)
        {
            // The file is set by text, skipping the open-file dialog, so the sheet list is filled
            // by hand below with the one sheet TaoExcel writes.
            O<TextBox>(nhap, "txtFileName").Text = path;
            ListBox sheet = O<ListBox>(nhap, "cbxSheetName");
            sheet.Items.Clear();
            sheet.Items.Add("Hang");
            sheet.SelectedIndex = 0;
            // Data starts on sheet row 2, just under the header row TaoExcel writes first.
            O<TextBox>(nhap, "txtDongSo").Text = "2";
            foreach (string c in cot)
            {
                // Each mapping is field=letter; the field is a TextBox on the import form, as in
                // txtLUONG=D.
                string[] p = c.Split('=');
                O<TextBox>(nhap, p[0]).Text = p[1];
            }
            // Pressing Ghi runs the import; a step calling this returns before the dialog has
            // finished closing, which Chay waits for.
            Bam(nhap, "btnGHI");
        }

        static DataTable Doc(string sql)
        {
            // Only the first table of the result is used.
            return clsDalOLE.GetDataSet(sql).Tables[0];
        }

        static IWorkbook BanIn()
        {
            // Exactly one printout is expected in the per-test folder; the assertion lists what
            // was found when the count differs.
            string[] files = Directory.GetFiles(Settings.TEMP_DIR, "Print-*.xls");
            Assert.True(files.Length == 1, string.Join(", ", files));
            // WorkbookFactory picks the reader from the file's content.
            using (FileStream fs = File.OpenRead(files[0])) return WorkbookFactory.Create(fs);
        }

        // The text of a cell given as A1 or as a name local to the sheet.
        static string O(IWorkbook wb, string sheet, string o)
        {
            int idx = wb.GetSheetIndex(sheet);
            // Up to two letters then digits is read as a cell address; anything else is a name
            // whose sheet index matches, and the part after the last '!' of its formula, such as
            // $B$5, becomes the address.
            CellReference r = System.Text.RegularExpressions.Regex.IsMatch(o, "^[A-Z]{1,2}[0-9]+$") ? new CellReference(o)
                : new CellReference(wb.GetAllNames().Single(n => n.NameName == o && n.SheetIndex == idx).RefersToFormula.Split('!').Last());
            // A row or cell never created reads as the empty string.
            ICell c = wb.GetSheetAt(idx).GetRow(r.Row)?.GetCell(r.Col);
            if (c == null) return "";
            // Numbers are written with the invariant culture, so 12.5 reads as "12.5" whatever the
            // machine culture is.
            return c.CellType == CellType.Numeric ? c.NumericCellValue.ToString(System.Globalization.CultureInfo.InvariantCulture) : c.StringCellValue;
        }

        static string[] Dong(DataGridView g, int r, string cot)
        {
            // Values of one grid row for the comma-separated column names, as invariant strings,
            // so 2.5 compares as "2.5".
            return cot.Split(',').Select(c => Convert.ToString(g.Rows[r].Cells[c].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        #endregion

        [Fact]
        public void TradingGoodsImport_FillsTheDeclarationsGridFromXlsAndFromTcvn3Xlsx()
        {
            // Three lines across two files: 100 × 2.5 = 250, 10 × 3 = 30 and 4 × 1.5 = 6 are the
            // TRIGIA_KB values asserted below.
            string xls = TaoExcel(false, "Tên|HS|Xuất xứ|Lượng|ĐVT|Đơn giá", "Linh kiện|85423100|CN|100|Chiếc|2.5", "Dây cáp|85444900|JP|10|Mét|3");
            string xlsx = TaoExcel(true, "Tên|HS|Xuất xứ|Lượng|ĐVT|Đơn giá", "V\u00B6i b\u00ABng|52081100|CN|4|Mét|1.5");
            string cot = "txtTENHANG=A,txtMAHS=B,txtNUOCXX=C,txtLUONG=D,txtDVT=E,txtDGIAKB=F";
            frmKDTKNK tk = new frmKDTKNK();
            tk.RefreshForm(true);
            tk.Show();
            Application.DoEvents();
            // The first import reads the xls; the step waits until the import dialog is visible
            // before filling it.
            Chay(() => Bam(tk, "mF7"), Buoc(() => DangMo<frmKDNhapExcel>() != null, () => NhapExcel(DangMo<frmKDNhapExcel>(), xls, cot.Split(','))));
            Chay(() => Bam(tk, "mF7"), Buoc(() => DangMo<frmKDNhapExcel>() != null, () =>
            {
                // The second import ticks chkTCVN3 before reading the xlsx, whose name is expected
                // in the grid as asserted for row 2.
                O<CheckBox>(DangMo<frmKDNhapExcel>(), "chkTCVN3").Checked = true;
                NhapExcel(DangMo<frmKDNhapExcel>(), xlsx, cot.Split(','));
            }));

            DataGridView g = O<DataGridView>(tk, "grdListData");
            string hang = "TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB";
            Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
            // Four rows: the three imported lines and the grid's new-row line.
            Assert.Equal(4, g.RowCount);
            // Unit names are stored as codes: Chiếc becomes PCE and Mét becomes MTR.
            Assert.Equal(new[] { "Linh kiện", "85423100", "CN", "100", "PCE", "2.5", "250" }, Dong(g, 0, hang));
            Assert.Equal(new[] { "Dây cáp", "85444900", "JP", "10", "MTR", "3", "30" }, Dong(g, 1, hang));
            Assert.Equal(new[] { "Vải bông", "52081100", "CN", "4", "MTR", "1.5", "6" }, Dong(g, 2, hang));
            tk.Dispose();
        }

        // The lines of an F7 import into an empty declaration, and one typed after F5, are all shown and saved
        // (Mono's grid, left adding a line by the dialog, typed into no line and showed one row less after Ghi).
        [Fact]
        public void TradingGoodsImport_ThenF5AndGhi_ShowsEveryLineAndItsTaxes()
        {
            string xls = TaoExcel(false, "Tên|HS|Xuất xứ|Lượng|ĐVT|Đơn giá|XNK|VAT", "Linh kiện|85423100|KR|100|Chiếc|85.5|3|10", "Dây cáp|85444900|CN|200|Chiếc|12.25|0|10");
            // Open and FillHeader give a declaration with its header filled, so a later Ghi can
            // save it.
            frmKDTKNK tk = DeclarationKDSXTests.Open<frmKDTKNK>();
            DeclarationKDSXTests.FillHeader(tk, "NKD01", true);
            Chay(() => Bam(tk, "mF7"), Buoc(() => DangMo<frmKDNhapExcel>() != null, () => NhapExcel(DangMo<frmKDNhapExcel>(), xls,
                "txtTENHANG=A,txtMAHS=B,txtNUOCXX=C,txtLUONG=D,txtDVT=E,txtDGIAKB=F,txtTSXNK=G,txtTSVAT=H".Split(','))));
            // DongMoi adds a line as F5 does, and the next call types into it.
            DataGridView g = DeclarationKDSXTests.DongMoi(tk);
            DeclarationGCTests.Type(g, "TEN_HANG", "Ốc vít", "MA_HS", "73181500", "NUOC_XX", "Hàn Quốc", "MA_DVT", "Chiếc", "LUONG", "10", "DGIA_KB", "2", "TS_XNK", "5", "TS_VAT", "10");
            // Ghi runs under Chay so any message box it shows is answered and recorded.
            Chay(() => Bam(tk, "btnGHI"));

            // Four rows: two imported lines, the typed one and the new-row line.
            Assert.Equal(4, g.RowCount);
            // 100 × 85.5 + 200 × 12.25 + 10 × 2 = 8550 + 2450 + 20 = 11020, the total of all three
            // lines.
            Assert.Equal(11020, Convert.ToDouble(clsDalOLE.GetFValue("SELECT TONG_TGKB FROM DTOKHAIMD")));
            // The label must equal the sum of saved line taxes, grouped by thousands with no
            // decimals and followed by " VND".
            Assert.Equal(Convert.ToDecimal(clsDalOLE.GetFValue("SELECT SUM(THUE_TONG) FROM DHANGMDDK")).ToString("#,##0") + " VND", O<Label>(tk, "txtTONGTHUE").Text);
            tk.Dispose();
        }

        // F7 closed with Thoát leaves the grid with no line, and F5 adds one (Mono left two blank lines, and after
        // Mới no new-row line: F5 ended the program).
        [Fact]
        public void TradingGoodsImport_ClosedWithThoat_LeavesNoLineAndF5AddsOne()
        {
            frmKDTKNK tk = DeclarationKDSXTests.Open<frmKDTKNK>();
            DeclarationKDSXTests.FillHeader(tk, "NKD01", true);
            // The step closes the import dialog with Thoát without importing anything.
            Chay(() => Bam(tk, "mF7"), Buoc(() => DangMo<frmKDNhapExcel>() != null, () => Bam(DangMo<frmKDNhapExcel>(), "btnTHOAT")));
            // One row only: the grid's new-row line.
            Assert.Equal(1, O<DataGridView>(tk, "grdListData").RowCount);
            // After F5 the added line plus the new-row line make two.
            Assert.Equal(2, DeclarationKDSXTests.DongMoi(tk).RowCount);
            tk.Dispose();
        }

        // The products an F7 import puts into the empty SXXK list, the last one still pending when the dialog
        // closes, are shown and saved (the grid took them for Mono's blank lines and removed them); no blank row is left
        // behind, after F7 closed with Thoát either (Mono's leftover rows showed as blank lines, after Ghi too).
        [Fact]
        public void SxxkProductsImport_IntoTheEmptyList_IsShownAndSavedByGhi()
        {
            string xls = TaoExcel(false, "Mã|Tên|HS|ĐVT", "AO01|Áo sơ mi nam dài tay|62052000|Chiếc", "QUAN02|Quần âu nữ|62046200|Chiếc");
            frmSXSP f = new frmSXSP();
            f.Show();
            DataGridView g = O<DataGridView>(f, "grdListData");
            // An empty list first goes through Thoát and Ghi, and still shows one row.
            Chay(() => Bam(f, "mF7"), Buoc(() => DangMo<frmSXNhapExcelSP>() != null, () => Bam(DangMo<frmSXNhapExcelSP>(), "btnTHOAT")));
            Chay(() => Bam(f, "btnGHI"));
            Assert.Equal(1, g.RowCount);
            Chay(() => Bam(f, "mF7"), Buoc(() => DangMo<frmSXNhapExcelSP>() != null, () => NhapExcel(DangMo<frmSXNhapExcelSP>(), xls)));
            // Two imported products and an empty new-row line, in that order.
            Assert.Equal(new[] { "AO01", "QUAN02", "" }, g.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["MA_SP"].Value)));
            Chay(() => Bam(f, "btnGHI"));
            // Only the two products are saved, with Chiếc stored as PCE.
            Assert.Equal(new[] { "AO01|PCE", "QUAN02|PCE" }, Doc("SELECT MA_SP,MA_DVT FROM SXXK_SSP ORDER BY MA_SP").Rows.Cast<DataRow>().Select(r => r[0] + "|" + r[1]));
            // After Ghi the grid still shows both products and the new-row line.
            Assert.Equal(3, g.RowCount);
            f.Dispose();
        }

        [Fact]
        public void TradingGoodsImport_AWrongColumnGivesTheProgramsMessage()
        {
            // The quantity column set on the names: the first line cannot be read as a number.
            string xls = TaoExcel(false, "Tên|HS|Xuất xứ|Lượng|ĐVT|Đơn giá", "Linh kiện|85423100|CN|100|Chiếc|2.5");
            frmKDTKNK tk = new frmKDTKNK();
            tk.RefreshForm(true);
            tk.Show();
            Application.DoEvents();
            Chay(() => Bam(tk, "mF7"),
                Buoc(() => DangMo<frmKDNhapExcel>() != null, () => NhapExcel(DangMo<frmKDNhapExcel>(), xls, "txtTENHANG=A", "txtLUONG=A")),
                Buoc(() => thongBao.Count > 0, () => Bam(DangMo<frmKDNhapExcel>(), "btnTHOAT")));
            // Exactly one message, the program's read error, must appear.
            Assert.Single(thongBao);
            Assert.StartsWith("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa.", thongBao[0]);
            tk.Dispose();
        }

        /// <summary>
        /// One product and two materials for the norms tests; their unit codes are shown as unit
        /// names in the norms printout.
        /// </summary>
        static void SanPhamNPL()
        {
            clsDalOLE.AffectData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP01','Áo sơ mi','62052000','PCE')");
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','NPL01','Vải','52081100','MTR')");
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','NPL02','Cúc áo','96062100','PCE')");
        }

        [Fact]
        public void NormsImport_WritesTheNormsOfTheXlsAndTheFormShowsThem()
        {
            SanPhamNPL();
            // Two norms of product SP01, one per material.
            string xls = TaoExcel(false, "Mã SP|Mã NPL|Định mức|Hao hụt", "SP01|NPL01|1.25|2", "SP01|NPL02|6|0");
            frmSXDinhMuc dm = DinhMuc();
            Chay(() => Bam(dm, "mF7"), Buoc(() => DangMo<frmSXDinhMucExcel>() != null,
                () => NhapExcel(DangMo<frmSXDinhMucExcel>(), xls, "txtMASP=A", "txtMANPL=B", "txtDMSD=C", "txtTLHH=D")));
            Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
            DataTable t = Doc("SELECT MA_SP,MA_NPL,DM_SD,TL_HH FROM SXXK_DDINHMUC ORDER BY MA_NPL");
            // Numbers come back as doubles, so 2 is compared as 2.0.
            Assert.Equal(new object[] { "SP01", "NPL01", 1.25, 2.0 }, t.Rows[0].ItemArray);
            Assert.Equal(new object[] { "SP01", "NPL02", 6.0, 0.0 }, t.Rows[1].ItemArray);
            DataGridView g = O<DataGridView>(dm, "grdListData");
            // The grid shows the two norms just written.
            Assert.Equal(2, g.RowCount);
            dm.Dispose();
        }

        [Fact]
        public void NormsImport_WithAnotherProductPicked_ShowsTheNormsOfTheProductCurrentAfterward()
        {
            SanPhamNPL();
            clsDalOLE.AffectData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP02','Quần','62034200','PCE')");
            // SP02 gets one norm of its own, so its view differs from SP01's.
            clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP02','NPL01',3,0)");
            string xls = TaoExcel(false, "Mã SP|Mã NPL|Định mức|Hao hụt", "SP01|NPL01|1.25|2", "SP01|NPL02|6|0");
            frmSXDinhMuc dm = DinhMuc();
            DataGridView sp = O<DataGridView>(dm, "grdSP");
            // Row 1 of the product grid is taken to be SP02, the second product; the click handler
            // is then called directly with that cell's indexes.
            sp.CurrentCell = sp.Rows[1].Cells["MA_SP"];
            dm.GetType().GetMethod("grdSP_CellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dm, new object[] { sp, new DataGridViewCellEventArgs(0, 1) });
            // SP02's single norm is shown before the import.
            Assert.Equal(1, O<DataGridView>(dm, "grdListData").RowCount);

            Chay(() => Bam(dm, "mF7"), Buoc(() => DangMo<frmSXDinhMucExcel>() != null,
                () => NhapExcel(DangMo<frmSXDinhMucExcel>(), xls, "txtMASP=A", "txtMANPL=B", "txtDMSD=C", "txtTLHH=D")));

            Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
            // After importing norms of SP01, SP01 is the current product again.
            Assert.Equal("SP01", Convert.ToString(sp.CurrentRow.Cells["MA_SP"].Value));
            // The grid shows SP01's two imported norms, not SP02's one.
            Assert.Equal(2, O<DataGridView>(dm, "grdListData").RowCount);
            dm.Dispose();
        }

        [Fact]
        public void NormsPrint_WritesTheProductAndItsNormsIntoSX_DINHMUC()
        {
            SanPhamNPL();
            clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP01','NPL01',1.25,2)");
            clsDalOLE.AffectData("INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL,DM_SD,TL_HH) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP01','NPL02',6,0)");
            frmSXDinhMuc dm = DinhMuc();
            // The print handler is called directly, since this form is never shown.
            Chay(() => Goi(dm, "btnIN_Click"));
            Assert.True(thongBao.Count == 0, string.Join(" | ", thongBao));
            IWorkbook wb = BanIn();
            Assert.Equal("Mã số doanh nghiệp: 0101234567", O(wb, "SXDM", "A4"));
            Assert.Equal("Mã sản phẩm: SP01", O(wb, "SXDM", "A6"));
            Assert.Equal("Tên sản phẩm: Áo sơ mi", O(wb, "SXDM", "C6"));
            // Row 10 holds the first material, numbered 1, with its name, code and unit name Mét
            // for MTR.
            Assert.Equal(new[] { "1", "Vải", "NPL01", "Mét" }, new[] { "A10", "B10", "C10", "D10" }.Select(c => O(wb, "SXDM", c)));
            Assert.Equal(new[] { "2", "Cúc áo", "NPL02" }, new[] { "A11", "B11", "C11" }.Select(c => O(wb, "SXDM", c)));
            // Commas are turned into points so a norm written as text with a decimal comma still
            // matches; only the start is compared.
            Assert.StartsWith("1.25", O(wb, "SXDM", "E10").Replace(',', '.'));
            dm.Dispose();
        }

        [Fact]
        public void ValuationPrint_WritesTheAnswersAndTheGoodsIntoTKTGPP1()
        {
            // A saved declaration with number 101, registered on the date checked below, and
            // matching the test's customs and company codes.
            clsDalOLE.AffectData("INSERT INTO DTOKHAIMD(TK_ID,SOTK,NAMDK,NGAY_DK,MA_LH,MA_HQ,MA_DV,TONG_TGKB,TONG_TGTT,TRANG_THAI) VALUES(1,101,2024,#03/15/2024#,'NKD01','C34C','0101234567',0,0,0)");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,LUONG) VALUES(1,1,1,'Linh kiện','85423100',100)");
            // The valuation row is inserted directly; 250 + 12.5 = 262.5 matches TRIGIA_NGTE.
            clsDalOLE.AffectData("INSERT INTO DHANGTKTG_PP1(TK_ID,HANG_ID,GIA_HOADON,PHI_VC,TRIGIA_NGTE,TRIGIA_VND) VALUES(1,1,250,12.5,262.5,6168750)");
            frmKDTKNK tk = new frmKDTKNK();
            tk.RefreshForm(true);
            tk.Show();
            // The declaration is loaded by its TK_ID, and its third tab is selected before the
            // button is pressed.
            tk.LoadTKMD("1");
            O<TabControl>(tk, "tabControl1").SelectTab("T3");
            Application.DoEvents();
            Chay(() => Bam(tk, "btnTKTGPP1"), Buoc(() => DangMo<frmKDTKTG>() != null, () =>
            {
                frmKDTKTG tg = DangMo<frmKDTKTG>();
                O<MaskedTextBox>(tg, "txtNGAYXK").Text = "01/03/2024";
                O<CheckBox>(tg, "chk41").Checked = true;
                O<CheckBox>(tg, "chk43").Checked = true;
                O<TextBox>(tg, "txtMOIQUANHE").Text = "Công ty mẹ - con";
                O<TextBox>(tg, "txtNGUOIKHAI").Text = "Nguyễn Văn A";
                O<TextBox>(tg, "txtCHUCDANH").Text = "Giám đốc";
                // Ghi saves the answers, shows the one message asserted below, and In then writes
                // the printout before Thoát closes the form.
                Bam(tg, "btnGHI");
                Bam(tg, "btnIN");
                Bam(tg, "btnTHOAT");
            }));
            Assert.Equal(new[] { "Ghi thành công!" }, thongBao);
            IWorkbook wb = BanIn();
            // Cells are read by names local to sheet PP1; SOTK 101 and NGAY_DK appear inside fixed
            // text.
            Assert.Equal("...101", O(wb, "PP1", "TK_SO"));
            Assert.Equal("Ngày..15/03/2024...", O(wb, "PP1", "TK_NGAYDK"));
            Assert.Equal("Ngày 1 tháng 3 Năm 2024", O(wb, "PP1", "TG1_NGAYXK"));
            // Each ticked box is written as this mark.
            Assert.Equal("ü", O(wb, "PP1", "TG1_COQHDB_CO"));
            Assert.Equal("ü", O(wb, "PP1", "TG1_ANHHUONGQH_CO"));
            Assert.Equal("Công ty mẹ - con", O(wb, "PP1", "TG1_KIEUQUANHE"));
            Assert.Equal(new[] { "1", "250", "12.5", "6168750" }, new[] { "HAG_STT1", "HAG_GIAHOADON1", "HAG_PHIVC_BX1", "HAG_TRIGIAVND1" }.Select(c => O(wb, "PP1", c)));
            tk.Dispose();
        }

        [Fact]
        public void Handbook_IsUnpackedFromTheLibArchive()
        {
            frmSXDinhMuc dm = DinhMuc();
            // The handler unpacks the text file with the Rar copy placed by the static
            // constructor.
            Chay(() => Goi(dm, "PictSTNV_Click"));
            string f = Path.Combine(Settings.TEMP_DIR, "STNV_SXXK_DINHMUC.txt");
            // On failure, the recorded messages tell why the file was not written.
            Assert.True(File.Exists(f), string.Join(" | ", thongBao));
            Assert.Contains("ĐỊNH MỨC", File.ReadAllText(f));
            dm.Dispose();
        }
    }
}
