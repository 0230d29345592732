using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using VELBEVIK;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    /// <summary>
    /// The declaration forms' printing and sending: a declaration of each form is entered and saved,
    /// then printed through the form's print button (the filled .xls read back with NPOI) or declared
    /// to the customs stand-in through its declare / reply / cancel buttons.
    /// </summary>
    public class DeclarationJobsTests : IClassFixture<HQServerFixture>, IDisposable
    {
        static DeclarationJobsTests()
        {
            // clsAll.GetExtractor copies <StartupPath>/Rar.exe to the temp folder unless a copy is there; under
            // dotnet test StartupPath is the SDK's test host, so the copy is placed from the test output.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rar.exe"), Path.Combine(Path.GetTempPath(), "VELBEVIK_Rar.exe"), true);
        }

        readonly string tempCu = Settings.TEMP_DIR;
        readonly bool tt15Cu = Settings.fInTheoTT15;
        readonly string thuMuc = Path.Combine(Path.GetTempPath(), "decljobs-" + Guid.NewGuid().ToString("N"));
        readonly HQServerFixture hq;

        public DeclarationJobsTests(HQServerFixture hq)
        {
            this.hq = hq;
            TestDb.Fresh();
            Settings.fMAHQ = "C34C";
            Settings.fTENHQ = "Chi cục Hải quan Thử";
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty Thử";
            Directory.CreateDirectory(thuMuc);
            Settings.TEMP_DIR = thuMuc;
        }

        public void Dispose()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!(f is frmMDIMain))
                {
                    f.Dispose();
                }
            }
            Settings.TEMP_DIR = tempCu;
            Settings.fInTheoTT15 = tt15Cu;
            Settings.GlobalHDGC = new clsObject.objHDGC();
            Directory.Delete(thuMuc, true);
        }

        #region helpers

        static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Runs a handler of the form; every message it shows is read and answered (<paramref name="yes"/> picks the
        /// first button of a question; an error report is closed). Returns the messages shown. After two minutes the
        /// open modal forms are closed, so that a test gone wrong fails instead of hanging.
        /// </summary>
        static List<string> Run(Form form, string handler, bool yes = true)
        {
            List<string> shown = new List<string>();
            DateTime han = DateTime.Now.AddMinutes(2);
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    dlgMessageBox d = f as dlgMessageBox;
                    if (d != null && d.Visible)
                    {
                        shown.Add(d.label1.Text);
                        (d.PanelYesNo.Visible ? (yes ? d.btnYes : d.btnNo) : d.btnOKOnly).PerformClick();
                        return;
                    }
                    if (f is frmXuLyLoi && f.Visible)
                    {
                        shown.Add(((frmXuLyLoi)f).xErrorMessage);
                        f.DialogResult = DialogResult.Cancel;
                        return;
                    }
                    if (DateTime.Now > han && f.Modal)
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            t.Start();
            try
            {
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                t.Dispose();
            }
            return shown;
        }

        /// <summary>
        /// A declaration of the named form entered by hand (header with 10 containers of 20', <paramref name="soDong"/>
        /// goods lines "Hàng 1", "Hàng 2" ... of 10, 20 ... units) and saved with the form's own save button. The processing forms take their
        /// goods from contract 1, entered for the test with those goods.
        /// </summary>
        static Form ToKhai(string ten, int soDong = 2)
        {
            Form form = (Form)Activator.CreateInstance(typeof(frmMDIMain).Assembly.GetType("VELBEVIK." + ten));
            bool gc = ten.StartsWith("frmGC"), chuyenTiep = ten.StartsWith("frmGCTKCT"), nhap = ten.EndsWith("NK") || ten.EndsWith("CTN");
            if (gc)
            {
                clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,TRANG_THAI) VALUES(1,'HD01/2024','CN','USD','C34C','0101234567',#01/15/2024#,#12/31/2030#,3)");
                clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP) VALUES(1,'C34C','AO')");
                for (int i = 1; i <= soDong; i++)
                {
                    clsDalOLE.AffectData(nhap
                        ? "INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'M" + i + "','Hàng " + i + "','" + (85420000 + i) + "','PCE')"
                        : "INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES(1,'AO','M" + i + "','Hàng " + i + "','" + (85420000 + i) + "','PCE')");
                }
                // The transit forms open on the contract chosen last.
                Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
            }
            form.GetType().GetMethod("RefreshForm", new[] { typeof(bool) }).Invoke(form, new object[] { true });
            if (gc && !chuyenTiep)
            {
                form.GetType().GetMethod("ChonHopDong").Invoke(form, new object[] { Settings.GlobalHDGC });
            }
            form.Show();
            Application.DoEvents();
            if (chuyenTiep)
            {
                Get<TextBox>(form, "txtSOHDKIA").Text = "HDK01";
                Get<TextBox>(form, nhap ? "txtMAGIAO" : "txtMANHAN").Text = "0109999999";
                Get<TextBox>(form, nhap ? "txtTENGIAO" : "txtTENNHAN").Text = "ABC TRADING CO LTD";
                Get<ComboBox>(form, "cbxTENNT").SelectedValue = "USD";
            }
            else
            {
                Get<TextBox>(form, "txtMALH").Text = (nhap ? "N" : "X") + (gc ? "GC" : ten.StartsWith("frmSX") ? "SX" : "KD") + "01";
                Get<TextBox>(form, "txtTENDT").Text = "ABC TRADING CO LTD";
                Get<TextBox>(form, "txtMANUOC").Text = "CN";
                Get<TextBox>(form, "txtMACK").Text = "VNHAN";
                Get<TextBox>(form, "txtMANT").Text = "USD";
                Get<TextBox>(form, "txtCONT20").Text = "10";
            }
            Get<TextBox>(form, "txtTYGIA").Text = "23500";
            if (!gc)
            {
                Get<TextBox>(form, "txtSOHD").Text = "HD-2024/01";
                Get<MaskedTextBox>(form, "txtNGAYKYHD").Text = "15/01/2024";
                Get<ComboBox>(form, "cbxDKGH").SelectedValue = "CIF";
                Get<ComboBox>(form, "cbxTENPTTT").SelectedValue = "TTR";
                if (nhap)
                {
                    Get<ComboBox>(form, "cbxTENPTVT").SelectedValue = "4";
                }
            }
            object[][] lines = new object[soDong][];
            for (int i = 1; i <= soDong; i++)
            {
                lines[i - 1] = new object[] { "MA_HANG", "M" + i, "TEN_HANG", "Hàng " + i, "MA_HS", (85420000 + i).ToString(), "NUOC_XX", "CN", "LUONG", 10 * i,
                    "MA_DVT", "PCE", "DGIA_KB", 2, "TRIGIA_KB", 20 * i, "TS_XNK", 5, "TS_TTDB", 0, "TS_VAT", 10, "TL_PHU_THU", 0, "PHU_THU", 0 };
            }
            Lines(form, gc, lines);
            List<string> shown = Run(form, "btnGHI_Click");
            Assert.True(shown.All(s => s.Contains("thành công")), string.Join("\n", shown));
            return form;
        }

        /// <summary>
        /// Goods lines put in the table the grid shows, the grid unbound meanwhile (under Mono a bound grid with a
        /// new-row line falls behind rows added to its list). Columns the table lacks are left out, and the
        /// processing forms' goods names, which come from the contract.
        /// </summary>
        static void Lines(Form form, bool gc, object[][] lines)
        {
            DataGridView grid = Get<DataGridView>(form, "grdListData");
            BindingSource list = (BindingSource)grid.DataSource;
            grid.DataSource = null;
            list.CancelEdit();
            DataTable table = (DataTable)list.DataSource;
            foreach (object[] line in lines)
            {
                DataRow row = table.NewRow();
                if (table.Columns.Contains("HANG_ID"))
                {
                    row["HANG_ID"] = 0;
                }
                for (int i = 0; i < line.Length; i += 2)
                {
                    if (table.Columns.Contains((string)line[i]) && !(gc && (string)line[i] == "TEN_HANG"))
                    {
                        row[(string)line[i]] = line[i + 1];
                    }
                }
                table.Rows.Add(row);
            }
            grid.DataSource = new BindingSource { DataSource = table };
        }

        /// <summary>
        /// Presses the print button, answers plain paper (Yes) or pre-printed form (No) and opens the printout: the Excel
        /// stand-in saves it where the form opened it, as Print-*.xls in the temp folder.
        /// </summary>
        static IWorkbook Print(Form form, bool giayTron)
        {
            List<string> shown = Run(form, "btnIN_Click", giayTron);
            Assert.True(shown.Count == 1, string.Join("\n", shown));
            string[] files = Directory.GetFiles(Settings.TEMP_DIR, "Print-*.xls");
            Assert.True(files.Length == 1, string.Join(", ", files));
            using (FileStream fs = File.OpenRead(files[0]))
            {
                return WorkbookFactory.Create(fs);
            }
        }

        /// <summary>The text of a cell given as Sheet!A1, or as Sheet!NAME for a name local to the sheet.</summary>
        static string Cell(IWorkbook wb, string where)
        {
            string[] p = where.Split('!');
            int index = wb.GetSheetIndex(p[0]);
            Assert.True(index >= 0, "no sheet " + p[0]);
            CellReference r;
            if (Regex.IsMatch(p[1], "^[A-Z]{1,3}[0-9]+$"))
            {
                r = new CellReference(p[1]);
            }
            else
            {
                IName name = wb.GetAllNames().Single(n => n.NameName == p[1] && n.SheetIndex == index);
                r = new CellReference(name.RefersToFormula.Split('!').Last());
            }
            IRow row = wb.GetSheetAt(index).GetRow(r.Row);
            ICell c = row == null ? null : row.GetCell(r.Col);
            if (c == null) return "";
            return c.CellType == CellType.Numeric ? c.NumericCellValue.ToString() : c.StringCellValue;
        }

        #endregion

        [Theory]
        // plain paper (TOKHAINK / TOKHAIXK): the partner, the goods lines and the note at fixed cells
        [InlineData("frmKDTKNK", "plain", "TK_DN!C18", "TK_DN!D34 TK_DN!D35 TK_DN!O35 TK_DN!W35", "TK_DN!D37")]
        [InlineData("frmSXTKNK", "plain", "TK_DN!C18", "TK_DN!D34 TK_DN!D35 TK_DN!O35 TK_DN!W35", "TK_DN!D37")]
        [InlineData("frmKDTKXK", "plain", "TK_DN!C20", "TK_DN!D33 TK_DN!D34 TK_DN!M34 TK_DN!R34", "TK_DN!C42")]
        [InlineData("frmSXTKXK", "plain", "TK_DN!C20", "TK_DN!D33 TK_DN!D34 TK_DN!M34 TK_DN!R34", "TK_DN!C42")]
        // TT15 (TOKHAINK15 / TOKHAIXK15): named cells; more than one import line goes to the first annex
        [InlineData("frmKDTKNK", "tt15", "TKDN!DT_TEN", "PL1!HAG_TEN1 PL1!HAG_TEN2 PL1!HAG_HS2 PL1!HAG_LUONG2", "TKDN!TK_GHICHU")]
        [InlineData("frmSXTKNK", "tt15", "TKDN!DT_TEN", "PL1!HAG_TEN1 PL1!HAG_TEN2 PL1!HAG_HS2 PL1!HAG_LUONG2", "TKDN!TK_GHICHU")]
        [InlineData("frmGCTKNK", "tt15", "TKDN!DT_TEN", "PL1!HAG_TEN1 PL1!HAG_TEN2 PL1!HAG_HS2 PL1!HAG_LUONG2", "TKDN!TK_GHICHU")]
        [InlineData("frmKDTKXK", "tt15", "TKDN!DT_TEN", "TKDN!HAG_TEN1 TKDN!HAG_TEN2 TKDN!HAG_HS2 TKDN!HAG_LUONG2", "TKDN!TK_GHICHU")]
        [InlineData("frmSXTKXK", "tt15", "TKDN!DT_TEN", "TKDN!HAG_TEN1 TKDN!HAG_TEN2 TKDN!HAG_HS2 TKDN!HAG_LUONG2", "TKDN!TK_GHICHU")]
        [InlineData("frmGCTKXK", "tt15", "TKDN!DT_TEN", "TKDN!HAG_TEN1 TKDN!HAG_TEN2 TKDN!HAG_HS2 TKDN!HAG_LUONG2", "TKDN!TK_GHICHU")]
        // pre-printed form (TKMDNK / TKMDXK)
        [InlineData("frmKDTKNK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!T25", "TOKHAI!B27")]
        [InlineData("frmSXTKNK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!T25", "TOKHAI!B27")]
        [InlineData("frmGCTKNK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!T25", "TOKHAI!B27")]
        [InlineData("frmKDTKXK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!U25", "TOKHAI!B33")]
        [InlineData("frmSXTKXK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!U25", "TOKHAI!B33")]
        [InlineData("frmGCTKXK", "anchi", "TOKHAI!B11", "TOKHAI!C24 TOKHAI!C25 TOKHAI!P25 TOKHAI!U25", "TOKHAI!B33")]
        public void PrintButton_WritesTheEnteredDeclarationIntoItsTemplate(string ten, string mau, string doiTac, string hang, string ghiChu)
        {
            Settings.fInTheoTT15 = mau == "tt15";
            Form form = ToKhai(ten);

            IWorkbook wb = Print(form, mau != "anchi");

            Assert.Equal("ABC TRADING CO LTD", Cell(wb, doiTac));
            string[] o = hang.Split(' ');
            Assert.StartsWith("Hàng 1", Cell(wb, o[0]));
            Assert.StartsWith("Hàng 2", Cell(wb, o[1]));
            Assert.Equal("85420002", Cell(wb, o[2]));
            Assert.Equal("20", Cell(wb, o[3]));
            Assert.StartsWith("Tổng cộng: 10 Cont20", Cell(wb, ghiChu));
        }

        [Theory]
        // 20 lines: the main sheet points to the annexes, each annex takes its share of lines in turn
        // (cell=start of its text; the TOKHAIXK tax annexes hold the taxable values, 20 x 20 USD x 23500 on line 20; the
        // TKMDNK totals stay on the main sheet's total row, other charges none)
        [InlineData("frmKDTKNK", "plain", "TK_DN!D34=(Chi tiết hàng theo phụ lục|PL2!D15=Hàng 20")]
        // (each trading import annex on plain paper has its customs copy, the second one too)
        [InlineData("frmKDTKNK", "plain", "PL1_HQ!D25=Hàng 15|PL2_HQ!D15=Hàng 20")]
        [InlineData("frmSXTKNK", "plain", "TK_DN!D34=(Chi tiết hàng theo phụ lục|PL2!D15=Hàng 20")]
        [InlineData("frmKDTKXK", "plain", "TK_DN!C24=(Chi tiết hàng theo phụ lục|PL1!C28=Hàng 20|PLThue3!B12=9400000")]
        [InlineData("frmSXTKXK", "plain", "TK_DN!C24=(Chi tiết hàng theo phụ lục|PL1!C28=Hàng 20|PLThue3!B12=9400000")]
        [InlineData("frmKDTKNK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL7!HAG_TEN2=Hàng 20")]
        [InlineData("frmSXTKNK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL7!HAG_TEN2=Hàng 20")]
        [InlineData("frmGCTKNK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL7!HAG_TEN2=Hàng 20")]
        [InlineData("frmKDTKXK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL3!HAG_TEN6=Hàng 20")]
        [InlineData("frmSXTKXK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL3!HAG_TEN6=Hàng 20")]
        [InlineData("frmGCTKXK", "tt15", "TKDN!HAG_TEN1=Chi tiết hàng theo phụ lục|PL3!HAG_TEN6=Hàng 20")]
        [InlineData("frmKDTKNK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL3!B9=Hàng 20|TOKHAI!AD35=0")]
        // (the other-charges total written in whole VND, as with three lines or fewer)
        [InlineData("frmKDTKNK", "anchi", "TOKHAI!AD35=0 VND")]
        [InlineData("frmSXTKNK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL3!B9=Hàng 20|TOKHAI!AD35=0")]
        [InlineData("frmGCTKNK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL3!B9=Hàng 20")]
        [InlineData("frmKDTKXK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL2!B8=Hàng 20|PL1!B25=Cộng phụ lục số: 1")]
        [InlineData("frmSXTKXK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL2!B8=Hàng 20|PL1!B25=Cộng phụ lục số: 1")]
        [InlineData("frmGCTKXK", "anchi", "TOKHAI!C24=(Chi tiết hàng theo phụ lục|PL2!B8=Hàng 20|PL1!B25=Cộng phụ lục số: 1")]
        public void PrintButton_PutsLinesBeyondTheFirstPageOnAnnexSheets(string ten, string mau, string oHang)
        {
            Settings.fInTheoTT15 = mau == "tt15";
            Form form = ToKhai(ten, 20);

            IWorkbook wb = Print(form, mau != "anchi");

            foreach (string o in oHang.Split('|'))
            {
                string[] p = o.Split('=');
                Assert.StartsWith(p[1], Cell(wb, p[0]));
            }
        }

        // A last annex page that is full on the pre-printed form: the import annex's ninth line keeps its taxable value on
        // row 29 under the tax totals of row 30 (they overwrote it); the export annex's 18 lines keep their total (it was 0).
        [Theory]
        [InlineData("frmKDTKNK", 9, "PL1!B29=4230000|PL1!B30=1,057,500 VND")]
        [InlineData("frmSXTKNK", 9, "PL1!B29=4230000|PL1!B30=1,057,500 VND")]
        [InlineData("frmKDTKXK", 18, "PL1!J25=3420")]
        [InlineData("frmSXTKXK", 18, "PL1!J25=3420")]
        [InlineData("frmGCTKXK", 18, "PL1!J25=3420")]
        public void PreprintedAnnexEndingFull_KeepsItsLastLineAndItsTotal(string ten, int soDong, string oHang)
        {
            Settings.fInTheoTT15 = false;
            IWorkbook wb = Print(ToKhai(ten, soDong), false);
            foreach (string o in oHang.Split('|'))
            {
                string[] p = o.Split('=');
                Assert.Equal(p[1], Cell(wb, p[0]));
            }
        }

        // Four GC import lines on TT15: three fill the first annex, the fourth starts a second one (it overwrote the
        // first annex's first line).
        [Fact]
        public void GcImportPrintsTheLineAfterAFullAnnexOnTheNextAnnex()
        {
            Settings.fInTheoTT15 = true;
            IWorkbook wb = Print(ToKhai("frmGCTKNK", 4), true);
            Assert.StartsWith("Hàng 1", Cell(wb, "PL1!HAG_TEN1"));
            Assert.StartsWith("Hàng 4", Cell(wb, "PL2!HAG_TEN1"));
        }

        // A reopened SXXK import declaration prints the total value of its lines on the TT15 main sheet (it printed the
        // form's total, summed only while saving: 0).
        [Fact]
        public void SxxkImportReopenedPrintsItsTotalValueOnTheTT15MainSheet()
        {
            Settings.fInTheoTT15 = true;
            string tkId = Get<TextBox>(ToKhai("frmSXTKNK"), "txtTKID").Text;
            frmSXTKNK form = new frmSXTKNK();
            form.RefreshForm(true);
            form.Show();
            form.LoadTKMD(tkId);
            Assert.Equal("60", Cell(Print(form, true), "TKDN!HAG_TGIAKB1"));
        }

        /// <summary>Where a form keeps its declaration's header: "table WHERE key".</summary>
        static string Khoa(Form form)
        {
            frmGCTKNK gcn = form as frmGCTKNK;
            frmGCTKXK gcx = form as frmGCTKXK;
            if (gcn != null || gcx != null)
            {
                return "GC_DTOKHAI WHERE HD_ID=1 AND TK_ID=" + (gcn != null ? gcn.ouTKGC.TK_ID : gcx.ouTKGC.TK_ID);
            }
            if (form is frmGCTKCTN || form is frmGCTKCTX)
            {
                return "GC_DTOKHAI WHERE HD_ID=1 AND TK_ID=" + Get<clsObject.objTKCT>(form, "ouTKCT").TK_ID;
            }
            return (form.Name.StartsWith("frmSX") ? "SXXK_DTOKHAIMD" : "DTOKHAIMD") + " WHERE TK_ID=" + Get<TextBox>(form, "txtTKID").Text;
        }

        static string Luu(Form form, string cot)
        {
            return clsDalOLE.GetFValue("SELECT " + cot + " FROM " + Khoa(form));
        }

        /// <summary>The declaration shown again from the database, as the form does after each reply.</summary>
        static void Nap(Form form)
        {
            if (form is frmGCTKNK) ((frmGCTKNK)form).LoadTKGC("1", ((frmGCTKNK)form).ouTKGC.TK_ID);
            else if (form is frmGCTKXK) ((frmGCTKXK)form).LoadTKGC("1", ((frmGCTKXK)form).ouTKGC.TK_ID);
            else if (form is frmGCTKCTN || form is frmGCTKCTX) form.GetType().GetMethod("LoadTKCT").Invoke(form, new object[] { "1", Get<clsObject.objTKCT>(form, "ouTKCT").TK_ID });
            else form.GetType().GetMethod("LoadTKMD").Invoke(form, new object[] { Get<TextBox>(form, "txtTKID").Text });
        }

        /// <summary>A declaration of the form entered, saved and declared with its declare button; returns its acceptance number.</summary>
        static string KhaiBao(Form form)
        {
            // Hidden while declaring: between polls the form sweeps a progress bar, slow to repaint on screen.
            form.Hide();
            List<string> shown = Run(form, "btnKHAIBAO_Click");
            string soTN = Luu(form, "SO_TNDT");
            Assert.False(string.IsNullOrEmpty(soTN), string.Join("\n", shown));
            Assert.StartsWith("Khai báo thành công. Số tiếp nhận là \"" + soTN + "\"", shown.Last());
            Assert.Equal(soTN, Get<TextBox>(form, "txtSOTNDT").Text);
            Assert.Equal("2", Luu(form, "TRANG_THAI"));
            return soTN;
        }

        [Theory]
        [InlineData("frmKDTKNK")]
        [InlineData("frmKDTKXK")]
        [InlineData("frmSXTKNK")]
        [InlineData("frmSXTKXK")]
        [InlineData("frmGCTKNK")]
        [InlineData("frmGCTKXK")]
        [InlineData("frmGCTKCTN")]
        [InlineData("frmGCTKCTX")]
        public void Declaration_IsDeclaredItsReplyFetchedAndConfirmed(string ten)
        {
            Form form = ToKhai(ten);
            string soTN = KhaiBao(form);

            // The reply fetched with the reply button, as when it had not come while declaring.
            clsDalOLE.AffectData("UPDATE " + Khoa(form).Replace(" WHERE ", " SET SO_TNDT=NULL,TRANG_THAI=1 WHERE "));
            Nap(form);
            List<string> shown = Run(form, "btnPHANHOI_Click");
            Assert.StartsWith("Khai báo thành công. Số tiếp nhận là \"" + soTN + "\"", shown.Last());
            Assert.Equal(soTN + "|2", Luu(form, "SO_TNDT") + "|" + Luu(form, "TRANG_THAI"));
            Assert.Equal(soTN, Get<TextBox>(form, "txtSOTNDT").Text);

            // Asked again, the reply is the confirmation with the declaration number.
            shown = Run(form, "btnPHANHOI_Click");
            string soTK = Luu(form, "SOTK");
            Assert.False(string.IsNullOrEmpty(soTK), string.Join("\n", shown));
            Assert.StartsWith("Tờ khai đã được Hải quan duyệt. Số tờ khai là [" + soTK, shown.Last());
            Assert.Equal(soTK, Get<TextBox>(form, "txtSOTK").Text);
            Assert.Equal("3", Luu(form, "TRANG_THAI"));
        }

        // The customs server answers the declaration itself with its system error flag (here: it cannot store what it
        // received): the declaration is reported as not declared, and is neither marked sent nor polled for.
        [Theory]
        [InlineData("frmKDTKNK")]
        [InlineData("frmKDTKXK")]
        [InlineData("frmSXTKNK")]
        [InlineData("frmSXTKXK")]
        [InlineData("frmGCTKNK")]
        [InlineData("frmGCTKXK")]
        [InlineData("frmGCTKCTN")]
        [InlineData("frmGCTKCTX")]
        public void Declaration_AnsweredWithASystemError_IsNotTakenAsSent(string ten)
        {
            Form form = ToKhai(ten);
            form.Hide();
            string kho = Path.Combine((string)typeof(HQServerFixture).GetField("xThuMuc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hq), "HQServer.xml.tmp");
            Directory.CreateDirectory(kho);
            List<string> shown;
            try
            {
                shown = Run(form, "btnKHAIBAO_Click");
            }
            finally
            {
                Directory.Delete(kho);
            }

            Assert.StartsWith("Khai báo không thành công vì lý do sau: 'Lỗi hệ thống", shown.Last());
            Assert.Equal("0|", Luu(form, "TRANG_THAI") + "|" + Luu(form, "HQ_REFERENCE"));
        }

        // Under a day-first culture a receipt date after the 12th, turned month-first, does not convert: the
        // confirmation reports it and gives the form back (the error escaped with the form's controls disabled).
        [Theory]
        [InlineData("frmKDTKNK")]
        [InlineData("frmKDTKXK")]
        [InlineData("frmGCTKNK")]
        [InlineData("frmGCTKXK")]
        public void ConfirmedUnderADayFirstCulture_ReportsAnUnreadableReceiptDateAndFreesTheForm(string ten)
        {
            Form form = ToKhai(ten);
            KhaiBao(form);
            clsDalOLE.AffectData("UPDATE " + Khoa(form).Replace(" WHERE ", " SET NGAY_TNDT=#03/25/" + DateTime.Today.Year + "# WHERE "));
            Nap(form);

            System.Globalization.CultureInfo cu = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            List<string> shown;
            try
            {
                shown = Run(form, "btnPHANHOI_Click");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cu;
            }

            Assert.StartsWith("Có lỗi", shown.Last());
            // Given back: its sending panel hidden or, on a form without one, its controls enabled again.
            Control panel = form.Controls.Find("pSTATUS", true).FirstOrDefault();
            Assert.True(panel != null ? !panel.Visible : form.Controls.Cast<Control>().All(c => c.Enabled));
        }

        // Under a day-first culture the registration date of the confirmation is stored as the day it is.
        [Fact]
        public void SxxkExportConfirmedUnderADayFirstCulture_KeepsItsRegistrationDate()
        {
            Form form = ToKhai("frmSXTKXK");
            KhaiBao(form);
            clsDalOLE.AffectData("UPDATE " + Khoa(form).Replace(" WHERE ", " SET NGAY_TNDT=#03/05/" + DateTime.Today.Year + "# WHERE "));
            Nap(form);

            System.Globalization.CultureInfo cu = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            List<string> shown;
            try
            {
                shown = Run(form, "btnPHANHOI_Click");
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = cu;
            }

            string ngayDK = Luu(form, "Format$(NGAY_DK,'yyyy-MM-dd')");
            Assert.True(ngayDK == DateTime.Today.ToString("yyyy-MM-dd"), ngayDK + "\n" + string.Join("\n", shown));
        }

        [Theory]
        [InlineData("frmKDTKNK")]
        [InlineData("frmKDTKXK")]
        [InlineData("frmSXTKNK")]
        [InlineData("frmSXTKXK")]
        [InlineData("frmGCTKNK")]
        [InlineData("frmGCTKXK")]
        [InlineData("frmGCTKCTN")]
        [InlineData("frmGCTKCTX")]
        public void AcceptedDeclaration_IsCancelled(string ten)
        {
            Form form = ToKhai(ten);
            KhaiBao(form);

            List<string> shown = Run(form, "btnHUYKB_Click");

            Assert.Equal("Hủy khai báo thành công!", shown.Last());
            Assert.Equal("0|", Luu(form, "TRANG_THAI") + "|" + Luu(form, "SO_TNDT"));
            Assert.Equal("", Get<TextBox>(form, "txtSOTNDT").Text);
        }

        [Fact]
        public void TradingExport_WithAnAmpersandInThePartnersName_IsDeclared()
        {
            Form form = ToKhai("frmKDTKXK");
            Get<TextBox>(form, "txtTENDT").Text = "ABC TRADING & SONS";
            Run(form, "btnGHI_Click");

            KhaiBao(form);
        }

        [Fact]
        public void ProcessingImport_WithAnAmpersandInTheCompanysName_IsDeclared()
        {
            Form form = ToKhai("frmGCTKNK");
            Settings.fTENDV = "Công ty May & Thêu";
            try
            {
                KhaiBao(form);
            }
            finally
            {
                Settings.fTENDV = "Công ty Thử";
            }
        }

        [Fact]
        public void ProcessingTransitImport_WithAnAmpersandInThePartnersName_IsDeclared()
        {
            Form form = ToKhai("frmGCTKCTN");
            Get<TextBox>(form, "txtTENGIAO").Text = "ABC TRADING & SONS";
            Run(form, "btnGHI_Click");

            KhaiBao(form);
        }

        [Fact]
        public void WrongCustomsPassword_IsRefusedAndTheSettingsFormOpens()
        {
            Form form = ToKhai("frmKDTKNK");
            form.Hide();
            Settings.ktxHQPass = "sai";
            List<string> shown;
            try
            {
                shown = Run(form, "btnKHAIBAO_Click");
            }
            finally
            {
                Settings.ktxHQPass = "matkhau";
            }

            Assert.StartsWith("Khai báo không thành công vì lý do sau: 'Sai mật khẩu hoặc", shown.Last());
            Assert.Equal("0|", Luu(form, "TRANG_THAI") + "|" + Luu(form, "HQ_REFERENCE"));
            frmDefault caiDat = Settings.myMDIMain.MdiChildren.OfType<frmDefault>().Single();
            caiDat.Close();
        }

        [Fact]
        public void ContractAppendix_IsDeclaredCancelledDeclaredAgainAndApproved()
        {
            ToKhai("frmGCTKNK").Dispose();
            frmGCPhuLuc form = new frmGCPhuLuc { ouHDGC = Settings.GlobalHDGC };
            form.Show();
            Application.DoEvents();
            form.RefreshForm();
            Get<TextBox>(form, "txtSOPK").Text = "PL01";
            Run(form, "btnGHI_Click");
            // Content "change of the contract's purpose" (H10) added from the list of content types.
            DataGridView grid = Get<DataGridView>(form, "grdListData");
            grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_LPK"].Value.ToString() == "H10").Cells["TEN_LPK"];
            Run(form, "mThemND_Click");
            string khoa = " FROM GC_DPHULUC WHERE HD_ID=1 AND PK_ID=" + form.ouPKHD.PK_ID;
            form.Hide();

            List<string> shown = Run(form, "btnKHAIBAO_Click");
            string soTN = clsDalOLE.GetFValue("SELECT SO_TNDT" + khoa);
            Assert.False(string.IsNullOrEmpty(soTN), string.Join("\n", shown));
            Assert.StartsWith("Khai báo thành công. Số tiếp nhận là \"" + soTN + "\"", shown.Last());
            Assert.Equal(soTN, Get<TextBox>(form, "txtSOTNDT").Text);

            shown = Run(form, "btnHUYKB_Click");
            Assert.Equal("Hủy khai báo thành công!", shown.Last());
            Assert.Equal("0|", clsDalOLE.GetFValue("SELECT TRANG_THAI" + khoa) + "|" + clsDalOLE.GetFValue("SELECT SO_TNDT" + khoa));

            Run(form, "btnKHAIBAO_Click");
            soTN = clsDalOLE.GetFValue("SELECT SO_TNDT" + khoa);
            // The reply fetched with the reply button, as when it had not come while declaring.
            clsDalOLE.AffectData("UPDATE GC_DPHULUC SET SO_TNDT=NULL,TRANG_THAI=1 WHERE HD_ID=1 AND PK_ID=" + form.ouPKHD.PK_ID);
            form.LoadPKHD("1", form.ouPKHD.PK_ID);
            shown = Run(form, "btnPHANHOI_Click");
            Assert.StartsWith("Khai báo thành công. Số tiếp nhận là \"" + soTN + "\"", shown.Last());
            Assert.Equal(soTN, Get<TextBox>(form, "txtSOTNDT").Text);

            shown = Run(form, "btnPHANHOI_Click");
            Assert.StartsWith("Phụ lục đã được duyệt.", shown.Last());
            Assert.Equal("3", clsDalOLE.GetFValue("SELECT TRANG_THAI" + khoa));
        }

        // An extension appendix (H06) tells customs the end date after the extension as the new information, the one
        // before it as the old.
        [Fact]
        public void ExtensionAppendix_IsDeclaredWithTheExtendedEndDateAsTheNewInformation()
        {
            ToKhai("frmGCTKNK").Dispose();
            frmGCPhuLuc form = new frmGCPhuLuc { ouHDGC = Settings.GlobalHDGC };
            form.Show();
            Application.DoEvents();
            form.RefreshForm();
            Get<TextBox>(form, "txtSOPK").Text = "PL02";
            Run(form, "btnGHI_Click");
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC,NGAY_TRUOCGH,NGAY_SAUGH) VALUES(1," + form.ouPKHD.PK_ID + ",'H06','HD','DC',#12/31/2030#,#06/30/2031#)");
            form.Hide();

            List<string> shown = Run(form, "btnKHAIBAO_Click");

            XmlDocument nhan = new XmlDocument();
            nhan.Load(Path.Combine((string)typeof(HQServerFixture).GetField("xThuMuc", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(hq), "HQServer.xml"));
            XmlDocument pk = new XmlDocument();
            pk.LoadXml(nhan.SelectNodes("HQServer/KHAIBAO/NOI_DUNG").Cast<XmlNode>().Last().InnerText);
            Assert.True(pk.SelectSingleNode("Root/NoiDungs/NoiDung") != null, string.Join("\n", shown));
            Assert.Equal("06/30/2031|12/31/2030", pk.SelectSingleNode("Root/NoiDungs/NoiDung/NewInfo").InnerText + "|" + pk.SelectSingleNode("Root/NoiDungs/NoiDung/OldInfo").InnerText);
        }

        [Fact]
        public void Contract_DeclaredItsReplyFetchedAgain_IsCancelled()
        {
            ToKhai("frmGCTKNK").Dispose();
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=0,BEN_THUE='Công ty Nhật' WHERE HD_ID=1");
            frmGCHDGC form = new frmGCHDGC();
            form.LoadHDGC("1");
            Run(form, "btnKHAIBAO_Click");
            string soTN = clsDalOLE.GetFValue("SELECT SO_TNDT FROM GC_DHDGC WHERE HD_ID=1");
            Assert.False(string.IsNullOrEmpty(soTN));

            // The reply fetched with the reply button, as when it had not come while declaring.
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET SO_TNDT=NULL,TRANG_THAI=1 WHERE HD_ID=1");
            form.LoadHDGC("1");
            List<string> shown = Run(form, "btnPHANHOI_Click");
            Assert.StartsWith("Khai báo thành công. Số tiếp nhận là \"" + soTN + "\"", shown.Last());
            Assert.Equal(soTN + "|2", clsDalOLE.GetFValue("SELECT SO_TNDT FROM GC_DHDGC WHERE HD_ID=1") + "|" + clsDalOLE.GetFValue("SELECT TRANG_THAI FROM GC_DHDGC WHERE HD_ID=1"));

            shown = Run(form, "btnHUYKB_Click");
            Assert.Equal("Hủy khai báo thành công!", shown.Last());
            Assert.Equal("0|", clsDalOLE.GetFValue("SELECT TRANG_THAI FROM GC_DHDGC WHERE HD_ID=1") + "|" + clsDalOLE.GetFValue("SELECT SO_TNDT FROM GC_DHDGC WHERE HD_ID=1"));
            Assert.Equal("", Get<TextBox>(form, "txtSOTNDT").Text);
        }

        [Fact]
        public void Contract_WithAnAmpersandInTheHirersName_IsDeclared()
        {
            ToKhai("frmGCTKNK").Dispose();
            clsDalOLE.AffectData("UPDATE GC_DHDGC SET TRANG_THAI=0,BEN_THUE='Tanaka & Sons' WHERE HD_ID=1");
            frmGCHDGC form = new frmGCHDGC();
            form.LoadHDGC("1");

            List<string> shown = Run(form, "btnKHAIBAO_Click");

            Assert.False(string.IsNullOrEmpty(clsDalOLE.GetFValue("SELECT SO_TNDT FROM GC_DHDGC WHERE HD_ID=1")), string.Join("\n", shown));
        }
    }
}
