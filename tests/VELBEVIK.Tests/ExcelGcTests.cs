using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The Excel side of the processing-contract lists: the print button of the contract's product and equipment
    // lists and of the appendix forms that add materials, products and equipment (the filled .xls read back), the
    // appendix forms' Excel imports (the grid filled from an .xls), an .xlsx in TCVN3 read to Unicode, and the
    // message of an import whose quantity column points at text.
    public class ExcelGcTests : IDisposable
    {
        static ExcelGcTests()
        {
            // clsAll.GetExtractor copies <StartupPath>/Rar.exe to the temp folder unless a copy is there; under
            // dotnet test StartupPath is the SDK's test host, so the copy is placed from the test output.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rar.exe"), Path.Combine(Path.GetTempPath(), "VELBEVIK_Rar.exe"), true);
        }

        readonly string thuMuc = Path.Combine(Path.GetTempPath(), "excelgc-" + Guid.NewGuid().ToString("N"));
        readonly string tempCu = Settings.TEMP_DIR;

        public ExcelGcTests()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty Thử";
            Settings.fMAHQ = "C34C";
            Settings.fTENHQ = "Chi cục Hải quan Thử";
            Settings.fHDID = "";
            Settings.fTUYETDOI = "";
            Directory.CreateDirectory(thuMuc);
            Settings.TEMP_DIR = thuMuc;
            clsDalOLE.AffectData("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','AO','Áo các loại',1)");
            clsDalOLE.AffectData("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','QUAN','Quần các loại',1)");
            clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,BEN_THUE,TRANG_THAI) VALUES(1,'HD01','JP','USD','C34C','0101234567',#01/01/2025#,#12/31/2026#,'Công ty Nhật',0)");
            clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(1,'C34C','AO',1000,2)");
            clsDalOLE.AffectData("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(1,'C34C','QUAN',500,3)");
            clsDalOLE.AffectData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK,TRANG_THAI) VALUES(1,1,'PL01',0)");
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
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
            Settings.GlobalHDGC = new clsObject.objHDGC();
            Directory.Delete(thuMuc, true);
        }

        #region helpers

        // Runs lam while a timer answers every message box that opens (Yes when it asks, OK otherwise; an error
        // window is closed) and takes
        // the steps in turn, each once its condition holds, from the message loop (so that a step opening a modal
        // form lets the timer go on inside it). Returns the texts of the message boxes. After two minutes every
        // open modal form is closed, so that a test that went wrong fails instead of hanging.
        static List<string> Chay(Action lam, params KeyValuePair<Func<bool>, Action>[] buoc)
        {
            List<string> thongBao = new List<string>();
            HashSet<Form> daTraLoi = new HashSet<Form>();
            int i = 0;
            Exception loi = null;
            DateTime han = DateTime.Now.AddMinutes(2);
            Control goi = new Control();
            goi.CreateControl();
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                if (DateTime.Now > han)
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    {
                        f.DialogResult = DialogResult.Cancel;
                    }
                    return;
                }
                dlgMessageBox d = DangMo<dlgMessageBox>();
                if (d != null && !daTraLoi.Contains(d))
                {
                    daTraLoi.Add(d);
                    thongBao.Add(d.label1.Text);
                    goi.BeginInvoke(new Action(() => (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick()));
                    return;
                }
                frmXuLyLoi loiHienRa = DangMo<frmXuLyLoi>();
                if (loiHienRa != null && !daTraLoi.Contains(loiHienRa))
                {
                    daTraLoi.Add(loiHienRa);
                    thongBao.Add(loiHienRa.xErrorMessage);
                    loiHienRa.DialogResult = DialogResult.Cancel;
                    return;
                }
                if (i < buoc.Length && buoc[i].Key())
                {
                    Action lamBuoc = buoc[i].Value;
                    goi.BeginInvoke(new Action(() =>
                    {
                        try { lamBuoc(); }
                        catch (Exception ex) { loi = loi ?? ex; }
                    }));
                    i++;
                }
            };
            t.Start();
            try
            {
                lam();
            }
            finally
            {
                t.Dispose();
                goi.Dispose();
            }
            if (loi != null)
            {
                throw new Exception("step " + i + ": " + loi.Message, loi);
            }
            Assert.True(DateTime.Now <= han, "timed out at step " + i + "; open: " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.Name + (f.Visible ? "+" : "-"))) + "; messages: " + string.Join(" | ", thongBao));
            Assert.Equal(buoc.Length, i);
            return thongBao;
        }

        static KeyValuePair<Func<bool>, Action> Buoc(Func<bool> khi, Action lam)
        {
            return new KeyValuePair<Func<bool>, Action>(khi, lam);
        }

        static T DangMo<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().LastOrDefault(f => f.Visible);
        }

        static Form DangMo(string ten)
        {
            return Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.GetType().Name == ten);
        }

        static T O<T>(Control f, string ten) where T : Control
        {
            return (T)f.Controls.Find(ten, true)[0];
        }

        // Clicks a button as the user does: once it is enabled again (nButton disables itself for a moment after
        // each click), on its own Click.
        static void Bam(Control f, string ten)
        {
            Button b = O<Button>(f, ten);
            DateTime han = DateTime.Now.AddSeconds(5);
            while (!b.Enabled)
            {
                Assert.True(DateTime.Now < han, ten + " stays disabled");
                Application.DoEvents();
            }
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        // A menu item of a form (the F-key items of its hidden context menu).
        static ToolStripMenuItem Muc(Form f, string ten)
        {
            return (ToolStripMenuItem)f.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(f);
        }

        static void Goi(object f, string phuongThuc)
        {
            f.GetType().GetMethod(phuongThuc, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
        }

        // A workbook of one sheet "Sheet1" holding the rows given, from the first row.
        string Excel(string ten, IWorkbook wb, params object[][] dong)
        {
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
            O<TextBox>(f, "txtFileName").Text = tep;
            ListBox sheet = O<ListBox>(f, "cbxSheetName");
            sheet.Items.Clear();
            sheet.Items.Add("Sheet1");
            sheet.SelectedIndex = 0;
        }

        // The sheet of the one printout the form left in the temp folder.
        ISheet InRa(string mau)
        {
            string[] tep = Directory.GetFiles(thuMuc, "Print-*.xls");
            Assert.True(tep.Length == 1, string.Join(", ", tep));
            using (FileStream s = File.OpenRead(tep[0]))
            {
                return new HSSFWorkbook(s).GetSheet(mau);
            }
        }

        static string O(ISheet sh, string o)
        {
            NPOI.SS.Util.CellReference r = new NPOI.SS.Util.CellReference(o);
            ICell c = sh.GetRow(r.Row)?.GetCell(r.Col);
            return c == null ? null : new DataFormatter().FormatCellValue(c);
        }

        #endregion

        // Each list's print button, reached as the program reaches the list: the contract's products and equipment
        // from the contract form's buttons, the appendix contents (add materials N01, products S13, equipment T07)
        // from the appendix form's content list. The first line of the printout holds its row number and the
        // entered name and code; a product print names the product group by its name.
        [Theory]
        [InlineData("btnSP", "frmGCSP", "GCSSP", "Áo sơ mi", "AO01", "Áo các loại")]
        [InlineData("btnTB", "frmGCTB", "GCTB", "Máy cắt", "MC01", null)]
        [InlineData("N01", "frmGCPL_BoSungNPL", "GCSNPL", "Vải lót", "VL01", null)]
        [InlineData("S13", "frmGCPL_BoSungSP", "GCSSP", "Áo khoác", "AO02", "Áo các loại")]
        [InlineData("T07", "frmGCPL_BoSungTB", "GCTB", "Máy may", "MM02", null)]
        public void ListPrint_WritesTheEnteredLinesWithTheirRowNumbers(string mo, string ten, string mau, string tenHang, string maHang, string nhom)
        {
            clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) VALUES(1,'AO','AO01','Áo sơ mi','62052000','PCE',300)");
            clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK) VALUES(1,'QUAN','QU01','Quần âu','62034200','PCE',200)");
            clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_DVT,MA_NUOC,MA_NT,SL_DK,DON_GIA,TINH_TRANG) VALUES(1,'MC01','Máy cắt','84513000','PCE','JP','USD',2,800,'Mới 100%')");
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT,SL_DK,DON_GIA,PK_IDBS,MA_LPKBS) VALUES(1,'VL01','Vải lót','52081200','MTR',800,1.5,1,'N01')");
            clsDalOLE.AffectData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,SL_DK,DON_GIA,PK_IDBS,MA_LPKBS) VALUES(1,'AO','AO02','Áo khoác','62011200','PCE',100,5,1,'S13')");
            clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_DVT,MA_NUOC,MA_NT,SL_DK,DON_GIA,TINH_TRANG,PK_IDBS,MA_LPKBS) VALUES(1,'MM02','Máy may','84522100','PCE','JP','USD',5,700,'Mới 100%',1,'T07')");
            foreach (string lpk in new[] { "N01", "S13", "T07" })
            {
                clsDalOLE.AffectData("INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(1,1,'" + lpk + "','X','BS')");
            }

            if (mo.StartsWith("btn"))
            {
                frmGCHDGC hd = new frmGCHDGC();
                hd.Show();
                Bam(hd, mo);
                // The list opens in the main window, not shown here (its Load logs in): the list opened there is
                // checked and one of the same kind is shown alone, reading the contract the same way.
                Form trong = Settings.myMDIMain.MdiChildren.Single(f => f.GetType().Name == ten);
                trong.Dispose();
                Form ds = (Form)Activator.CreateInstance(trong.GetType());
                ds.Show();
                Chay(() => Bam(ds, "btnIN"));
            }
            else
            {
                frmGCPhuLuc pl = new frmGCPhuLuc { ouHDGC = Settings.GlobalHDGC };
                pl.Show();
                pl.RefreshForm();
                pl.LoadPKHD("1", "1");
                DataGridView nd = O<DataGridView>(pl, "grdListData");
                nd.CurrentCell = nd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_LPK"].Value.ToString() == mo).Cells["TEN_LPK"];
                Chay(() => Goi(pl, "mThemND_Click"),
                    Buoc(() => DangMo(ten) != null, () =>
                    {
                        Bam(DangMo(ten), "btnIN");
                        Bam(DangMo(ten), "btnCLOSE");
                    }));
            }

            ISheet sh = InRa(mau);
            Assert.Equal("Hợp đồng gia công số: HD01", O(sh, "B3"));
            Assert.Equal(new[] { "1", tenHang, maHang }, new[] { O(sh, "A12"), O(sh, "B12"), O(sh, "C12") });
            if (nhom != null)
            {
                Assert.Equal("Mặt hàng gia công : " + nhom, O(sh, "B7"));
            }
        }

        // Each appendix content form's Excel import (F7), opened from a new content of the appendix: the lines of
        // an .xls, units and countries by name, fill the content's grid, print right away (a product print holds
        // the lines of the current line's group: the first line's), and the content saves them.
        [Theory]
        [InlineData("N01", "frmGCPL_BoSungNPL", "GC_SNPL", "MA_NPL", "GCSNPL")]
        [InlineData("S13", "frmGCPL_BoSungSP", "GC_SSP", "MA_SP", "GCSSP")]
        [InlineData("T07", "frmGCPL_BoSungTB", "GC_DTHIETBI", "MA_TB", "GCTB")]
        public void AppendixImport_FillsTheContentGridFromAnXls(string lpk, string ten, string bang, string cotMa, string mau)
        {
            object[][] dong = lpk == "N01"
                ? new[] { new object[] { "VL01", "Vải lót", "52081200", "Mét", 800d, 1.5d }, new object[] { "CUC01", "Cúc áo", "96062100", "Chiếc", 2000d, 0.02d } }
                : lpk == "S13"
                ? new[] { new object[] { "Áo các loại", "AO02", "Áo khoác", "62011200", "Chiếc", 100d, 5d }, new object[] { "Quần các loại", "QU02", "Quần soóc", "62034300", "Chiếc", 50d, 4d } }
                : new[] { new object[] { "MM02", "Máy may", "84522100", "Chiếc", "Nhật Bản", "Nhật Bản", 5d, 700d, "Mới 100%" }, new object[] { "MC02", "Máy cắt vải", "84513000", "Chiếc", "Nhật Bản", "Nhật Bản", 1d, 900d, "Đã qua sử dụng" } };
            string tep = Excel(lpk + ".xls", new HSSFWorkbook(), dong);
            frmGCPhuLuc pl = new frmGCPhuLuc { ouHDGC = Settings.GlobalHDGC };
            pl.Show();
            pl.RefreshForm();
            pl.LoadPKHD("1", "1");
            DataGridView nd = O<DataGridView>(pl, "grdListData");
            nd.CurrentCell = nd.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["MA_LPK"].Value.ToString() == lpk).Cells["TEN_LPK"];
            string[] ma = null;
            List<string> tb = Chay(() => Goi(pl, "mThemND_Click"),
                Buoc(() => DangMo(ten) != null, () => Muc(DangMo(ten), "mF7").PerformClick()),
                Buoc(() => DangMo(ten + "_Excel") != null, () =>
                {
                    Form x = DangMo(ten + "_Excel");
                    ChonTep(x, tep);
                    Bam(x, "btnGHI");
                }),
                Buoc(() => DangMo(ten + "_Excel") == null, () =>
                {
                    Form f = DangMo(ten);
                    DataGridView grd = O<DataGridView>(f, "grdListData");
                    ma = grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[cotMa].Value.ToString()).ToArray();
                    Bam(f, "btnIN");
                    Bam(f, "btnCHOSE");
                }));
            Assert.Equal(new[] { (string)dong[0][lpk == "S13" ? 1 : 0], (string)dong[1][lpk == "S13" ? 1 : 0] }, ma);
            Assert.Empty(tb);
            ISheet sh = InRa(mau);
            Assert.Equal(new[] { "1", ma[0], lpk == "S13" ? "" : ma[1] }, new[] { O(sh, "A12"), O(sh, "C12"), O(sh, "C13") ?? "" });
            Assert.Equal("2", clsDalOLE.GetFValue("SELECT COUNT(*) FROM " + bang + " WHERE HD_ID=1 AND PK_IDBS=1 AND MA_LPKBS='" + lpk + "'"));
            Assert.Equal("PCE", clsDalOLE.GetFValue("SELECT MA_DVT FROM " + bang + " WHERE HD_ID=1 AND " + cotMa + "='" + ma[1] + "'"));
        }

        // The contract's equipment import reads an .xlsx whose text is in TCVN3 (the form's TCVN3 box ticked):
        // names, unit, country and currency come out in Unicode, and the unit and country find their codes.
        [Fact]
        public void EquipmentImport_ReadsAnXlsxInTcvn3ToUnicode()
        {
            // "Máy cắt vải", "Chiếc", "Nhật Bản", "Mới 100%" written in TCVN3.
            string tep = Excel("tb.xlsx", new XSSFWorkbook(),
                new object[] { "MC02", "M\u00B8y c\u00BEt v\u00B6i", "84513000", "Chi\u00D5c", "Nh\u00CBt B\u00B6n", "Nh\u00CBt B\u00B6n", 1d, 900d, "M\u00EDi 100%" });
            frmGCTB tb = new frmGCTB();
            tb.Show();
            Chay(() => Muc(tb, "mF7").PerformClick(),
                Buoc(() => DangMo<frmGCTBNhapExcel>() != null, () =>
                {
                    frmGCTBNhapExcel x = DangMo<frmGCTBNhapExcel>();
                    ChonTep(x, tep);
                    O<CheckBox>(x, "chkTCVN3").Checked = true;
                    Bam(x, "btnGHI");
                }));
            Assert.Equal("Máy cắt vải|PCE|JP|JPY|Mới 100%", string.Join("|", clsDalOLE.GetDataSet(
                "SELECT TEN_TB,MA_DVT,MA_NUOC,MA_NT,TINH_TRANG FROM GC_DTHIETBI WHERE HD_ID=1 AND MA_TB='MC02'").Tables[0].Rows[0].ItemArray));
        }

        // An appendix import whose quantity column is set to the name column stops with the program's message,
        // and the content gets no line.
        [Fact]
        public void AppendixImport_QuantityColumnOnTheNames_GivesTheMessage()
        {
            string tep = Excel("npl.xls", new HSSFWorkbook(), new object[] { "VL01", "Vải lót", "52081200", "Mét", 800d, 1.5d });
            frmGCPL_BoSungNPL f = new frmGCPL_BoSungNPL { ouHDGC = Settings.GlobalHDGC, ouPKHD = clsObject.GETobjPKHD("1", "1") };
            f.Show();
            List<string> tb;
            try
            {
                tb = Chay(() => Muc(f, "mF7").PerformClick(),
                    Buoc(() => DangMo<frmGCPL_BoSungNPL_Excel>() != null, () =>
                    {
                        frmGCPL_BoSungNPL_Excel x = DangMo<frmGCPL_BoSungNPL_Excel>();
                        ChonTep(x, tep);
                        O<TextBox>(x, "txtLUONG").Text = "B";
                        Bam(x, "btnGHI");
                        Bam(x, "btnTHOAT");
                    }));
            }
            finally
            {
                // The form keeps the columns it was given for the next import.
                clsAll.SetRegValue("HQGCNL_LUONG", "E");
            }
            Assert.StartsWith("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa.", Assert.Single(tb));
            // Under Mono the grid may still paint a stale row where it had opened its new row; its list holds none.
            Assert.Equal(0, ((BindingSource)O<DataGridView>(f, "grdListData").DataSource).Count);
        }
    }
}
