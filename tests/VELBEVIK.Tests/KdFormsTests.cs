/*
 * Tests the trading-declaration, version-history, about/help, registration and value-declaration
 * forms by driving them as a user would, and checks what they show, save or print. Each test
 * starts from a fresh database, seeds rows through clsDalOLE, then opens a form. Modal forms are
 * run through KhiMo, which takes scripted steps from a timer while the dialog's own message loop
 * runs. DangMo and O find the open form and its named controls. Private handlers are reached by
 * reflection. Settings changed by a test are put back in a finally block where the test changes
 * them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The declaration chooser, version history, about/help and the registration form, each through its own code;
    // the registration tests run against the vendor stand-in, which refuses every licence function.
    public class KdFormsTests : IClassFixture<HQServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets a fresh database. The
        /// three licence flags start at "0", which lets a test assert that nothing was activated.
        /// </summary>
        public KdFormsTests()
        {
            TestDb.Fresh();
            Settings.ActiveKD = Settings.ActiveSX = Settings.ActiveGC = "0";
        }

        // Runs moForm (which shows a modal form) while a timer takes the steps in turn: each waits until its
        // condition holds, then acts from the message loop (not inside the tick, so that an action that opens
        // another modal form lets the timer run on and take the next step inside it).
        static void KhiMo(Action moForm, params KeyValuePair<Func<bool>, Action>[] buoc)
        {
            // Counts the steps taken so far; the tick only looks at step i, so steps run strictly
            // in order and none is skipped.
            int i = 0;
            // A hidden control whose handle exists only so that BeginInvoke can post each action
            // to the UI message queue; BeginInvoke needs a created handle.
            Control goi = new Control();
            goi.CreateControl();
            // A WinForms timer ticks on the UI thread, so it keeps firing inside the modal loop
            // that moForm starts.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                if (i < buoc.Length && buoc[i].Key())
                {
                    goi.BeginInvoke(buoc[i].Value);
                    i++;
                }
            };
            t.Start();
            try
            {
                moForm();
            }
            finally
            {
                t.Dispose();
                goi.Dispose();
            }
            // Fails the test if moForm returned before every step had run, for example when the
            // form closed early.
            Assert.Equal(buoc.Length, i);
        }

        static KeyValuePair<Func<bool>, Action> Buoc(Func<bool> khi, Action lam)
        {
            return new KeyValuePair<Func<bool>, Action>(khi, lam);
        }

        /// <summary>
        /// Returns the first visible open form of type T, or null when none is shown; step
        /// conditions use that null to wait for a form to appear or to go away.
        /// </summary>
        static T DangMo<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Finds a control by name anywhere under f; an unknown name throws from the [0] index
        /// rather than returning null.
        /// </summary>
        static T O<T>(Control f, string ten) where T : Control
        {
            return (T)f.Controls.Find(ten, true)[0];
        }

        // Presses the OK button of the open message box and returns its text.
        static void DongThongBao(List<string> thongBao)
        {
            // Records the message box's text in the caller's list before closing it, so the test
            // can compare all messages at the end.
            dlgMessageBox d = DangMo<dlgMessageBox>();
            thongBao.Add(d.label1.Text);
            d.btnOKOnly.PerformClick();
        }

        static void ThemToKhai(int tkID, string maLH, string maDV, string soTK)
        {
            // Seeds one declaration with zero totals and status 0 for the office in the settings.
            // soTK is put into the SQL as written, so passing "NULL" leaves the declaration
            // without a number.
            clsDalOLE.AffectData("INSERT INTO DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,MA_DV,TONG_TGKB,TONG_TGTT,TRANG_THAI) VALUES(" + tkID + "," + soTK + ",'" + maLH + "','" + Settings.fMAHQ + "','" + maDV + "',0,0,0)");
        }

        [Fact]
        public void SearchInTradingImportDeclaration_ListsTheEnterprisesSavedImportsAndLoadsTheChosenOne()
        {
            // Four declarations: two imports of this enterprise, one with a number and one
            // without, an export (TK 3) and an import of another enterprise (TK 4); only the first
            // two are expected in the chooser.
            ThemToKhai(1, "NKD01", Settings.fMADV, "101");
            ThemToKhai(2, "NKD01", Settings.fMADV, "NULL");
            ThemToKhai(3, "XKD01", Settings.fMADV, "102");
            ThemToKhai(4, "NKD01", "0109999999", "103");
            frmKDTKNK tk = new frmKDTKNK();
            tk.RefreshForm(true);
            List<string> ds = null;
            // The search handler opens the chooser modally, so it runs inside KhiMo. The step
            // reads the listed IDs, selects the second row and confirms with it.
            KhiMo(() => typeof(frmKDTKNK).GetMethod("btnTIMTK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tk, new object[] { null, EventArgs.Empty }),
                Buoc(() => DangMo<frmKDChonTKMD>() != null, () =>
                {
                    frmKDChonTKMD chon = DangMo<frmKDChonTKMD>();
                    DataGridView grd = O<DataGridView>(chon, "grdListData");
                    ds = grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["TK_ID"].Value.ToString()).ToList();
                    grd.CurrentCell = grd.Rows[1].Cells["SOTK"];
                    O<Button>(chon, "btnCHON").PerformClick();
                }));
            // Grid order is 2 then 1, so the second row chosen above is declaration 1, whose data,
            // number 101 included, must reach the form's ouTKMD.
            Assert.Equal(new[] { "2", "1" }, ds);
            Assert.Equal("1", tk.ouTKMD.TK_ID);
            Assert.Equal("101", tk.ouTKMD.SOTK);
            tk.Dispose();
        }

        [Fact]
        public void MenuSearch_SwitchesBetweenImportAndExportDeclarations()
        {
            ThemToKhai(1, "NKD01", Settings.fMADV, "101");
            ThemToKhai(3, "XKD01", Settings.fMADV, "102");
            frmKDChonTKMD chon = new frmKDChonTKMD();
            // "N" lists imports first; setting xTYPE_VISIBLE before listing shows the
            // import/export radio buttons the test toggles below.
            chon.xTYPE = "N";
            chon.xTYPE_VISIBLE = true;
            chon.ListSearchData();
            DataGridView grd = O<DataGridView>(chon, "grdListData");
            Assert.Equal("1", grd.Rows.Cast<DataGridViewRow>().Single().Cells["TK_ID"].Value.ToString());
            // Checking the export radio button reloads the grid at once, with no explicit
            // ListSearchData call, leaving only the export declaration 3.
            O<RadioButton>(chon, "rXUAT").Checked = true;
            Assert.Equal("3", grd.Rows.Cast<DataGridViewRow>().Single().Cells["TK_ID"].Value.ToString());
            chon.Dispose();
        }

        [Fact]
        public void VersionHistory_ListsTheVersionsNewestFirstWithTheChosenOnesDescription()
        {
            // Two history rows are inserted oldest first, so the expected newest-first order has
            // to come from the form's own sort.
            clsDalOLE.AffectData("INSERT INTO SAIHISTORY(STT,VER_NO,VER_DATE,VER_DESC) VALUES(1,136,'2012-09-01','Sửa lỗi in tờ khai')");
            clsDalOLE.AffectData("INSERT INTO SAIHISTORY(STT,VER_NO,VER_DATE,VER_DESC) VALUES(2,137,'2012-10-17','Thêm tờ khai trị giá')");
            frmLichSuNangCap frm = new frmLichSuNangCap();
            frm.LoadData();
            frm.Show();
            DataGridView grd = O<DataGridView>(frm, "grdListData");
            Assert.Equal(new[] { "137", "136" }, grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["VER_NO"].Value.ToString()));
            // The first row's date is shown as day/month/year, not as the ISO text it was stored
            // with.
            Assert.Equal("17/10/2012", grd.Rows[0].Cells["VER_DATE"].Value.ToString());
            Assert.Contains("Thêm tờ khai trị giá", O<RichTextBox>(frm, "txtVER_DESC").Text);
            // Moving the current cell to the other version must replace the description box's text
            // with that version's description.
            grd.CurrentCell = grd.Rows[1].Cells["VER_NO"];
            Assert.Contains("Sửa lỗi in tờ khai", O<RichTextBox>(frm, "txtVER_DESC").Text);
            frm.Close();
        }

        [Fact]
        public void AboutAndHelp_ShowTheProgramsVersionAndTheCommercialNotice()
        {
            string gioiThieu = null, thongTin = null;
            frmHelp help = new frmHelp();
            // Each dialog is read and closed from inside its own modal loop, because ShowDialog
            // blocks until the form closes.
            KhiMo(() => help.ShowDialog(), Buoc(() => DangMo<frmHelp>() != null, () =>
            {
                gioiThieu = O<RichTextBox>(help, "txtNOIDUNG").Text;
                help.Close();
            }));
            frmAbout about = new frmAbout();
            KhiMo(() => about.ShowDialog(), Buoc(() => DangMo<frmAbout>() != null, () =>
            {
                thongTin = O<Label>(about, "txtPHIENBAN").Text;
                about.Close();
            }));
            Assert.Contains("Phiên bản: 137 ngày 17-10-2012", gioiThieu);
            // The help text must also hold the ThongBaoThuongMai string from the VELBEVIK.HELP
            // resources, read here from the help form's assembly.
            Assert.Contains(new System.Resources.ResourceManager("VELBEVIK.HELP", typeof(frmHelp).Assembly).GetString("ThongBaoThuongMai"), gioiThieu);
            // The about label holds exactly the version line the help text contains.
            Assert.Equal("Phiên bản: 137 ngày 17-10-2012", thongTin);
        }

        [Fact]
        public void Registration_IsSentAndTheVendorsRefusalShownWithNothingActivated()
        {
            List<string> thongBao = new List<string>();
            frmRegister frm = new frmRegister();
            // Three steps: fill in the form and register, close the reply message, then close the
            // form once the message box has gone.
            KhiMo(() => frm.ShowDialog(),
                Buoc(() => DangMo<frmRegister>() != null, () =>
                {
                    O<TextBox>(frm, "txtNGUOI_TEN").Text = "Nguyễn Văn A";
                    O<TextBox>(frm, "txtNGUOI_SODIDONG").Text = "0900000001";
                    O<Button>(frm, "btnDANGKY").PerformClick();
                }),
                Buoc(() => DangMo<dlgMessageBox>() != null, () => DongThongBao(thongBao)),
                Buoc(() => DangMo<dlgMessageBox>() == null, () => frm.Close()));
            // Exactly one message is expected, the server's refusal for function 001, with no
            // success message beside it.
            Assert.Equal(new[] { "Từ chối: máy chủ thay thế không đăng ký, không kích hoạt và không xác nhận bản quyền (chức năng 001)." }, thongBao);
            // The flag is still the "0" the constructor set, so the refusal activated nothing.
            Assert.Equal("0", Settings.ActiveKD);
        }

        [Fact]
        public void WrongActivationKey_IsRefusedBeforeAnythingIsSent()
        {
            List<string> thongBao = new List<string>();
            frmRegister frm = new frmRegister();
            KhiMo(() => frm.ShowDialog(),
                Buoc(() => DangMo<frmRegister>() != null, () =>
                {
                    // Picks the production type and enters a key for it; the message must come
                    // from the key check alone.
                    O<RadioButton>(frm, "rSX").Checked = true;
                    O<TextBox>(frm, "txtMAKICHHOAT").Text = "NORLELIO.KTX-12345";
                    O<Button>(frm, "btnKICHHOAT").PerformClick();
                }),
                Buoc(() => DangMo<dlgMessageBox>() != null, () => DongThongBao(thongBao)),
                Buoc(() => DangMo<dlgMessageBox>() == null, () => frm.Close()));
            // One message only, which starts with the wrong-key text, and the production flag
            // stays "0".
            Assert.Single(thongBao);
            Assert.StartsWith("Mã kích hoạt không đúng.", thongBao[0]);
            Assert.Equal("0", Settings.ActiveSX);
        }

        [Fact]
        public void TrialButton_OpensTheTrialRegistrationWhoseRequestIsRefused()
        {
            List<string> thongBao = new List<string>();
            frmRegister frm = new frmRegister();
            // The trial form is opened modally from inside the registration dialog, which is why
            // KhiMo's steps are posted rather than run in the tick.
            KhiMo(() => frm.ShowDialog(),
                Buoc(() => DangMo<frmRegister>() != null, () => O<Button>(frm, "btnDUNGTHU").PerformClick()),
                Buoc(() => DangMo<frmRegisterTrial>() != null, () =>
                {
                    frmRegisterTrial trial = DangMo<frmRegisterTrial>();
                    O<TextBox>(trial, "txtNGUOI_TEN").Text = "Nguyễn Văn A";
                    O<TextBox>(trial, "txtNGUOI_EMAIL").Text = "a@example.com";
                    O<TextBox>(trial, "txtNGUOI_SODIDONG").Text = "0900000001";
                    O<TextBox>(trial, "txtDV_SODT").Text = "0240000001";
                    O<TextBox>(trial, "txtDV_DIACHI").Text = "Hà Nội";
                    O<Button>(trial, "btnDangKyDungThu").PerformClick();
                }),
                Buoc(() => DangMo<dlgMessageBox>() != null, () => DongThongBao(thongBao)),
                Buoc(() => DangMo<frmRegisterTrial>() == null && DangMo<dlgMessageBox>() == null, () => frm.Close()));
            Assert.Equal(new[] { "Từ chối: máy chủ thay thế không đăng ký, không kích hoạt và không xác nhận bản quyền (chức năng 045)." }, thongBao);
        }

        // A new trading export declaration takes the export defaults of the settings, not the import ones.
        [Fact]
        public void NewTradingExportDeclaration_TakesTheExportDefaults()
        {
            // Import and export defaults are all distinct, so any import value on the export form
            // shows up in the joined string.
            Settings.fTKN_CK = "VNHAN"; Settings.fTKN_DKGH = "CIF"; Settings.fTKN_NGTE = "USD"; Settings.fTKN_PTTT = "TTR";
            Settings.fTKX_CK = "VNHPH"; Settings.fTKX_DKGH = "FOB"; Settings.fTKX_NGTE = "EUR"; Settings.fTKX_PTTT = "CK";
            frmKDTKXK frm = new frmKDTKXK();
            frm.RefreshForm(true);
            // Port, delivery term, currency and payment method are joined in one string so a
            // single assertion shows every mismatch at once.
            Assert.Equal("VNHPH|FOB|EUR|CK", string.Join("|", O<ComboBox>(frm, "cbxTENCK").SelectedValue, O<ComboBox>(frm, "cbxDKGH").SelectedValue,
                O<TextBox>(frm, "txtMANT").Text, O<ComboBox>(frm, "cbxTENPTTT").SelectedValue));
            frm.Dispose();
        }

        // A trading import of two lines (8,550 + 2,450), reopened through "Tìm TK" and printed on plain
        // paper by circular 15, carries its total value on the main sheet (it printed 0: the form's total is only
        // summed while editing or saving).
        [Fact]
        public void TradingImportReopenedThroughSearch_PrintsItsTotalValueOnTheTT15MainSheet()
        {
            // Print output goes to a new, unique temporary folder, so exactly one Print-*.xls can
            // be found there afterwards; the old folder is restored in finally.
            string tempCu = Settings.TEMP_DIR, thuMuc = Path.Combine(Path.GetTempPath(), "walkn-" + Guid.NewGuid().ToString("N"));
            Settings.TEMP_DIR = thuMuc;
            Settings.fInTheoTT15 = true;
            // Copies Rar.exe from the test output folder into the system temp folder as
            // VELBEVIK_Rar.exe before printing, overwriting any earlier copy.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rar.exe"), Path.Combine(Path.GetTempPath(), "VELBEVIK_Rar.exe"), true);
            // The declaration has no number and only its zero totals; the lines are 100 × 85.5 =
            // 8,550 and 200 × 12.25 = 2,450.
            ThemToKhai(1, "NKD01", Settings.fMADV, "NULL");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB) VALUES(1,1,1,'Linh kiện','85423100','KR',100,'PCE',85.5,8550)");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB) VALUES(1,2,2,'Dây cáp','85444900','KR',200,'PCE',12.25,2450)");
            frmKDTKNK tk = new frmKDTKNK();
            tk.RefreshForm(true);
            tk.Show();
            try
            {
                // Reopens the declaration through the search chooser, taking its first row, so the
                // form is loaded without being edited or saved.
                KhiMo(() => typeof(frmKDTKNK).GetMethod("btnTIMTK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tk, new object[] { null, EventArgs.Empty }),
                    Buoc(() => DangMo<frmKDChonTKMD>() != null, () => O<Button>(DangMo<frmKDChonTKMD>(), "btnCHON").PerformClick()));
                // Printing asks a yes/no question; the step answers Yes to go on with the print.
                KhiMo(() => typeof(frmKDTKNK).GetMethod("btnIN_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tk, new object[] { null, EventArgs.Empty }),
                    Buoc(() => DangMo<dlgMessageBox>() != null, () => DangMo<dlgMessageBox>().btnYes.PerformClick()));
                using (FileStream s = File.OpenRead(Directory.GetFiles(thuMuc, "Print-*.xls").Single()))
                {
                    HSSFWorkbook wb = new HSSFWorkbook(s);
                    // The goods lines go to the PL1 sheet; row 11, cell 1 holds the second line's
                    // name.
                    Assert.Equal("Dây cáp", wb.GetSheet("PL1").GetRow(11).GetCell(1).StringCellValue);
                    // The main sheet's total cell must show 8,550 + 2,450 = 11,000.
                    Assert.Equal("11000", wb.GetSheet("TKDN").GetRow(45).GetCell(7).ToString());
                }
            }
            finally
            {
                tk.Dispose();
                Settings.TEMP_DIR = tempCu;
                Settings.fInTheoTT15 = false;
                Directory.Delete(thuMuc, true);
            }
        }

        // The value declaration's goods chooser: a double-click on the tick column of an unticked line (its first click
        // ticks the line, its double-click untoggled it again before the save) writes that line.
        [Fact]
        public void ValueDeclarationGoodsChooser_DoubleClickOnTheTickColumnWritesThatLine()
        {
            ThemToKhai(1, "NKD01", Settings.fMADV, "NULL");
            // Value-declaration inputs: invoice total 1,000, freight 50, insurance 10, exchange
            // rate 20.
            clsDalOLE.AffectData("UPDATE DTOKHAIMD SET TONG_TGKB=1000,PHI_VC=50,PHI_BH=10,TYGIA_VND=20 WHERE TK_ID=1");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB) VALUES(1,1,1,'Linh kiện','85423100','KR',1,'PCE',100,100)");
            List<string> thongBao = new List<string>();
            frmKDChonHangTKTG frm = new frmKDChonHangTKTG { xTKID = "1" };
            frm.Show();
            DataGridView grd = O<DataGridView>(frm, "grdRIENG");
            // The current cell is put on the tick column, as a real click would leave it, before
            // the handlers are called.
            grd.CurrentCell = grd.Rows[0].Cells["xCheck"];
            DataGridViewCellEventArgs o = new DataGridViewCellEventArgs(grd.Columns["xCheck"].Index, 0);
            KhiMo(() =>
            {
                // Both handlers run in one moForm with the same cell arguments, as a double-click
                // delivers a click and then a double-click.
                typeof(frmKDChonHangTKTG).GetMethod("grdRIENG_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { grd, o });
                typeof(frmKDChonHangTKTG).GetMethod("grdRIENG_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { grd, o });
            }, Buoc(() => DangMo<dlgMessageBox>() != null, () => DongThongBao(thongBao)));
            Assert.Equal(new[] { "Đã Ghi Xong" }, thongBao);
            // 100 takes 100/1000 of freight plus insurance, 60 × 0.1 = 6, giving 106, and 106 × 20
            // = 2,120.
            Assert.Equal("2120", clsDalOLE.GetFValue("SELECT TRIGIA_VND FROM DHANGTKTG_PP1 WHERE TK_ID=1 AND HANG_ID=1"));
            frm.Dispose();
        }

        // The goods chooser saves amounts with fractions under the Vietnamese culture (comma as the decimal
        // separator): 100.5 with freight 50 and insurance 10 on a total of 1000 at rate 20 gives 106.53 and 2130.6
        // (the amounts went into the SQL text as "100,5", which the insert refused).
        [Fact]
        public void ValueDeclarationGoodsChooser_WritesAmountsWithFractionsUnderTheVietnameseCulture()
        {
            ThemToKhai(1, "NKD01", Settings.fMADV, "NULL");
            clsDalOLE.AffectData("UPDATE DTOKHAIMD SET TONG_TGKB=1000,PHI_VC=50,PHI_BH=10,TYGIA_VND=20 WHERE TK_ID=1");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB) VALUES(1,1,1,'Linh kiện','85423100','KR',1,'PCE',100.5,100.5)");
            List<string> thongBao = new List<string>();
            // Keeps the thread's current culture so it can be restored in finally after the save.
            System.Globalization.CultureInfo vanHoa = System.Threading.Thread.CurrentThread.CurrentCulture;
            frmKDChonHangTKTG frm = new frmKDChonHangTKTG { xTKID = "1" };
            frm.Show();
            DataGridView grd = O<DataGridView>(frm, "grdRIENG");
            grd.CurrentCell = grd.Rows[0].Cells["xCheck"];
            // Ticks the line through the click handler under the current culture; only the save
            // below runs under vi-VN.
            typeof(frmKDChonHangTKTG).GetMethod("grdRIENG_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { grd, new DataGridViewCellEventArgs(grd.Columns["xCheck"].Index, 0) });
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                // The save ends either in the error form or in a message box; the error form is
                // recorded as "lỗi" and closed, so the assertion below shows which one appeared.
                KhiMo(() => O<Button>(frm, "btnGHI").PerformClick(), Buoc(() => DangMo<frmXuLyLoi>() != null || DangMo<dlgMessageBox>() != null, () =>
                {
                    if (DangMo<frmXuLyLoi>() != null) { thongBao.Add("lỗi"); DangMo<frmXuLyLoi>().Close(); } else DongThongBao(thongBao);
                }));
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = vanHoa;
            }
            Assert.Equal(new[] { "Đã Ghi Xong" }, thongBao);
            System.Data.DataRow r = clsDalOLE.GetDataSet("SELECT GIA_HOADON,TRIGIA_NGTE,TRIGIA_VND FROM DHANGTKTG_PP1 WHERE TK_ID=1 AND HANG_ID=1").Tables[0].Rows[0];
            // Invoice price 100.5; 100.5/1000 × 60 = 6.03 gives 106.53, and 106.53 × 20 = 2,130.6,
            // all compared to six decimal places.
            Assert.Equal(100.5, Convert.ToDouble(r["GIA_HOADON"]), 6);
            Assert.Equal(106.53, Convert.ToDouble(r["TRIGIA_NGTE"]), 6);
            Assert.Equal(2130.6, Convert.ToDouble(r["TRIGIA_VND"]), 6);
            frm.Dispose();
        }

        // F11 on a value declaration opened locked (its declaration already declared) deletes no goods: the keys
        // honour the lock as the disabled delete buttons do.
        [Fact]
        public void LockedValueDeclaration_F11DeletesNoGoods()
        {
            ThemToKhai(1, "NKD01", Settings.fMADV, "101");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,STT,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB) VALUES(1,1,1,'Linh kiện','85423100','KR',1,'PCE',100,100)");
            // Seeds the value-declaration header and one saved goods line, so there is something
            // F11 could delete.
            clsDalOLE.AffectData("INSERT INTO DTKTG_PP1(TK_ID,NGAY_XK,QUYEN_SD,PHU_THUOC,TRA_THEM,TIEU_THUC,QUAN_HE,ANH_HUONG,NEU_RO,NGAY_KB,NGUOI_KB,CHUC_DANH) VALUES(1,#03/01/2024#,True,False,False,False,False,False,'',#03/15/2024#,'Nguyễn Văn A','Giám đốc')");
            clsDalOLE.AffectData("INSERT INTO DHANGTKTG_PP1(TK_ID,HANG_ID,GIA_HOADON,PHI_VC,TRIGIA_NGTE,TRIGIA_VND) VALUES(1,1,100,5,105,2100)");
            List<string> thongBao = new List<string>();
            // Opened with xLock set, as for a declaration that already has its number.
            frmKDTKTG tg = new frmKDTKTG { xTKID = "1", xTYGIAVND = "20", xLock = true };
            tg.Show();
            // The delete button must be disabled before F11 is tried.
            Assert.False(O<Button>(tg, "btnXOAHANG").Enabled);
            // The message may come as yes/no or as OK; the step presses Yes or OK, whichever is
            // shown, so a delete confirmed with Yes would still show in the count below.
            KhiMo(() => typeof(frmKDTKTG).GetMethod("mF11_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tg, new object[] { null, EventArgs.Empty }),
                Buoc(() => DangMo<dlgMessageBox>() != null, () =>
                {
                    dlgMessageBox d = DangMo<dlgMessageBox>();
                    thongBao.Add(d.label1.Text);
                    (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick();
                }));
            Assert.Single(thongBao);
            Assert.StartsWith("Tờ khai đang ở trạng thái khóa", thongBao[0]);
            // The single goods line is still there.
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DHANGTKTG_PP1 WHERE TK_ID=1"));
            tg.Dispose();
        }
    }
}
