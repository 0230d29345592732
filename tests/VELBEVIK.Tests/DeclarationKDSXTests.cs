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
    /// The trading (frmKDTKNK, frmKDTKXK) and SXXK (frmSXTKNK, frmSXTKXK) declaration forms:
    /// each is opened as the menu opens it, its header and goods lines filled, and its own save
    /// handler run against a fresh database.
    /// </summary>
    public class DeclarationKDSXTests
    {
        private static T Get<T>(Form form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        /// <summary>
        /// Runs an action; every message box it opens is read and answered (Yes when it asks, or
        /// No if <paramref name="yes"/> is false; OK otherwise) and an error report closed. Returns
        /// the messages shown.
        /// </summary>
        private static string Answering(Action action, bool yes = true)
        {
            List<string> shown = new List<string>();
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    dlgMessageBox d = f as dlgMessageBox;
                    if (d != null && d.Visible)
                    {
                        shown.Add(d.label1.Text);
                        (d.PanelYesNo.Visible ? (yes ? d.btnYes : d.btnNo) : d.btnOKOnly).PerformClick();
                        return;
                    }
                    frmXuLyLoi loi = f as frmXuLyLoi;
                    if (loi != null && loi.Visible)
                    {
                        shown.Add(loi.xErrorMessage);
                        loi.DialogResult = DialogResult.Cancel;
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
                t.Dispose();
            }
            return string.Join("\n", shown);
        }

        private static string Run(Form form, string handler, bool yes = true)
        {
            return Answering(() => form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty }), yes);
        }

        /// <summary>A fresh database, the enterprise and customs office set, the form opened as the menu does.</summary>
        internal static T Open<T>() where T : Form, new()
        {
            TestDb.Fresh();
            Settings.fMAHQ = "C01B";
            Settings.fTENHQ = "Chi cục Hải quan Bắc Hà Nội";
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty TNHH Thử Nghiệm";
            T form = new T();
            form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
            form.Show();
            Application.DoEvents();
            return form;
        }

        internal static void FillHeader(Form form, string maLH, bool import)
        {
            Get<TextBox>(form, "txtTENDT").Text = "ABC TRADING CO LTD";
            Get<TextBox>(form, "txtMALH").Text = maLH;
            Get<TextBox>(form, "txtMANUOC").Text = "CN";
            Get<TextBox>(form, "txtMACK").Text = "VNHAN";
            Get<ComboBox>(form, "cbxDKGH").SelectedValue = "CIF";
            Get<TextBox>(form, "txtMANT").Text = "USD";
            Get<ComboBox>(form, "cbxTENPTTT").SelectedValue = "TTR";
            Get<TextBox>(form, "txtTYGIA").Text = "23500";
            if (import)
            {
                Get<ComboBox>(form, "cbxTENPTVT").SelectedValue = "4";
                Get<TextBox>(form, "txtPHIVC").Text = "50";
            }
        }

        /// <summary>
        /// Goods lines put in the list the grid shows, then the grid bound to it again as
        /// LoadHangTKMD binds it. Under Mono a grid with a new-row line keeps a pending new item in
        /// its list and falls behind rows added to the list once bound, so the lines go in while
        /// the grid is unbound.
        /// </summary>
        private static void Lines(Form form, params object[][] lines)
        {
            DataGridView grid = Get<DataGridView>(form, "grdListData");
            BindingSource list = (BindingSource)grid.DataSource;
            grid.DataSource = null;
            list.CancelEdit();
            DataTable table = (DataTable)list.DataSource;
            foreach (object[] line in lines)
            {
                DataRow row = table.NewRow();
                row["HANG_ID"] = 0;
                for (int i = 0; i < line.Length; i += 2)
                {
                    row[(string)line[i]] = line[i + 1];
                }
                table.Rows.Add(row);
            }
            grid.DataSource = new BindingSource { DataSource = table };
        }

        private static DataTable Table(string sql)
        {
            return clsDalOLE.GetDataSet(sql).Tables[0];
        }

        private static double Num(object value)
        {
            return Convert.ToDouble(value);
        }

        [Fact]
        public void TradingImportDeclarationIsSavedWithItsLinesAndTaxes()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", true);
                Lines(form,
                    new object[] { "TEN_HANG", "Linh kiện điện tử", "MA_HS", "85423100", "NUOC_XX", "CN", "LUONG", 100, "MA_DVT", "PCE",
                        "DGIA_KB", 12.5, "TRIGIA_KB", 1250, "TS_XNK", 5, "TS_VAT", 10 },
                    new object[] { "TEN_HANG", "Dây cáp", "MA_HS", "85444900", "NUOC_XX", "CN", "LUONG", 10, "MA_DVT", "PCE",
                        "DGIA_KB", 3, "TRIGIA_KB", 30, "TS_XNK", 5, "TS_VAT", 10, "MIENTHUEXNK", true, "LYDOMIENTHUE", "Hàng mẫu" });

                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT TK_ID,MA_LH,MA_HQ,MA_DV,DV_DT,MA_PTVT,NUOC_XK,MA_CK,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,TONG_TGKB FROM DTOKHAIMD");
                Assert.Equal(1, head.Rows.Count);
                Assert.Equal("NKD01", head.Rows[0]["MA_LH"].ToString());
                Assert.Equal("ABC TRADING CO LTD", head.Rows[0]["DV_DT"].ToString());
                Assert.Equal("4|CN|VNHAN|CIF|USD|TTR", string.Join("|", head.Rows[0]["MA_PTVT"], head.Rows[0]["NUOC_XK"], head.Rows[0]["MA_CK"], head.Rows[0]["MA_GH"], head.Rows[0]["MA_NT"], head.Rows[0]["MA_PTTT"]));
                Assert.Equal(1280, Num(head.Rows[0]["TONG_TGKB"]), 6);

                // Freight (50) is spread over the value (1280): the taxable value of a line is
                // (value + value * 50/1280) * rate; the exempt line leaves its import duty out of the total.
                DataTable lines = Table("SELECT TEN_HANG,TRIGIA_TT,THUE_XNK,THUE_VAT,THUE_TONG FROM DHANGMDDK ORDER BY STT");
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal(30522460.9375, Num(lines.Rows[0]["TRIGIA_TT"]), 2);
                Assert.Equal(1526123.046875 + 3204858.3984375, Num(lines.Rows[0]["THUE_TONG"]), 2);
                Assert.Equal(36626.953125, Num(lines.Rows[1]["THUE_XNK"]), 2);
                Assert.Equal(73253.90625, Num(lines.Rows[1]["THUE_TONG"]), 2);

                // The saved declaration is shown again, its total tax on the goods page.
                Assert.Equal(head.Rows[0]["TK_ID"].ToString(), Get<TextBox>(form, "txtTKID").Text);
                Assert.Equal(2, Get<DataGridView>(form, "grdListData").Rows.Count - 1);
                Assert.Equal((4730981.4453125 + 73253.90625).ToString("#,##0") + " VND", Get<Label>(form, "txtTONGTHUE").Text);
            }
        }

        // A line of zero quantity and value, kept at the zero-value question ("Không"), is saved with the declaration
        // (its unit price divided by the quantity: the save failed and nothing was kept).
        [Fact]
        public void TradingImportLineOfZeroQuantityKeptAtTheZeroValueQuestionIsSaved()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", true);
                Lines(form,
                    new object[] { "TEN_HANG", "Hàng mẫu", "MA_HS", "85423100", "NUOC_XX", "CN", "LUONG", 0, "MA_DVT", "PCE",
                        "DGIA_KB", 0, "TRIGIA_KB", 0, "TS_XNK", 5, "TS_VAT", 10 });

                Run(form, "btnGHI_Click", false);

                DataTable lines = Table("SELECT TEN_HANG,DGIA_TT FROM DHANGMDDK");
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal("Hàng mẫu|0", lines.Rows[0]["TEN_HANG"] + "|" + Num(lines.Rows[0]["DGIA_TT"]));
            }
        }

        [Fact]
        public void TradingExportDeclarationIsSavedWithItsLines()
        {
            using (frmKDTKXK form = Open<frmKDTKXK>())
            {
                FillHeader(form, "XKD01", false);
                Lines(form,
                    new object[] { "TEN_HANG", "Cà phê nhân", "MA_HS", "09011110", "NUOC_XX", "VN", "LUONG", 1000, "MA_DVT", "KGM",
                        "DGIA_KB", 2, "TRIGIA_KB", 2000, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 0 },
                    new object[] { "TEN_HANG", "Hạt điều", "MA_HS", "08013200", "NUOC_XX", "VN", "LUONG", 500, "MA_DVT", "KGM",
                        "DGIA_KB", 6, "TRIGIA_KB", 3000, "TS_XNK", 2, "TS_TTDB", 0, "TS_VAT", 0 });

                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT MA_LH,NUOC_XK,NUOC_NK,MA_CK,TONG_TGKB,TONG_TGTT FROM DTOKHAIMD");
                Assert.Equal(1, head.Rows.Count);
                Assert.Equal("XKD01|VN|CN|VNHAN", string.Join("|", head.Rows[0]["MA_LH"], head.Rows[0]["NUOC_XK"], head.Rows[0]["NUOC_NK"], head.Rows[0]["MA_CK"]));
                Assert.Equal(5000 * 23500, Num(head.Rows[0]["TONG_TGTT"]), 2);
                DataTable lines = Table("SELECT TEN_HANG,TRIGIA_TT,THUE_XNK,THUE_TONG FROM DHANGMDDK ORDER BY STT");
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal("Hạt điều", lines.Rows[1]["TEN_HANG"].ToString());
                Assert.Equal(3000 * 23500 * 0.02, Num(lines.Rows[1]["THUE_TONG"]), 2);
            }
        }

        // A tax rate typed past the 1000% the database takes fails the save there: the save reports its failure
        // (LastError), as "Khai báo" reads it, so nothing unsaved is declared.
        [Fact]
        public void TradingExportSaveFailingInTheDatabaseStopsTheDeclaration()
        {
            using (frmKDTKXK form = Open<frmKDTKXK>())
            {
                FillHeader(form, "XKD01", false);
                Lines(form,
                    new object[] { "TEN_HANG", "Cà phê nhân", "MA_HS", "09011110", "NUOC_XX", "VN", "LUONG", 1000, "MA_DVT", "KGM",
                        "DGIA_KB", 2, "TRIGIA_KB", 2000, "TS_XNK", 10000, "TS_TTDB", 0, "TS_VAT", 0 });

                string shown = Run(form, "btnGHI_Click");

                Assert.Contains("THUẾ SUẤT quá lớn", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DTOKHAIMD"));
            }
        }

        // A goods line left without its name is refused, and the save reports its failure (LastError) so that
        // "Khai báo" stops there.
        [Fact]
        public void TradingExportLineWithoutNameIsRefusedAndStopsTheDeclaration()
        {
            using (frmKDTKXK form = Open<frmKDTKXK>())
            {
                FillHeader(form, "XKD01", false);
                Lines(form,
                    new object[] { "TEN_HANG", "", "MA_HS", "09011110", "NUOC_XX", "VN", "LUONG", 1000, "MA_DVT", "KGM",
                        "DGIA_KB", 2, "TRIGIA_KB", 2000, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 0 });

                string shown = Run(form, "btnGHI_Click");

                Assert.Equal("Một số dòng hàng chưa tên hàng, xin vui lòng bổ sung!", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DTOKHAIMD"));
            }
        }

        [Fact]
        public void SxxkImportDeclarationIsSavedWithItsMaterialLines()
        {
            using (frmSXTKNK form = Open<frmSXTKNK>())
            {
                FillHeader(form, "NSX01", true);
                Lines(form,
                    new object[] { "MA_HANG", "NPL01", "TEN_HANG", "Vải cotton", "MA_HS", "52081100", "NUOC_XX", "CN", "LUONG", 200, "MA_DVT", "MTR",
                        "DGIA_KB", 2, "TRIGIA_KB", 400, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 10, "TL_PHU_THU", 0, "PHU_THU", 0 },
                    new object[] { "MA_HANG", "NPL02", "TEN_HANG", "Chỉ may", "MA_HS", "52041100", "NUOC_XX", "CN", "LUONG", 50, "MA_DVT", "PCE",
                        "DGIA_KB", 2, "TRIGIA_KB", 100, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 10, "TL_PHU_THU", 0, "PHU_THU", 0 });

                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT MA_LH,LOAI_HANG,MA_PTVT,TONG_TGKB FROM SXXK_DTOKHAIMD");
                Assert.Equal(1, head.Rows.Count);
                Assert.Equal("NSX01|N|4", string.Join("|", head.Rows[0]["MA_LH"], head.Rows[0]["LOAI_HANG"], head.Rows[0]["MA_PTVT"]));
                DataTable lines = Table("SELECT MA_HANG,TRIGIA_TT,THUE_VAT FROM SXXK_DHANGMDDK ORDER BY STT");
                Assert.Equal(2, lines.Rows.Count);
                Assert.Equal("NPL02", lines.Rows[1]["MA_HANG"].ToString());
                // freight 50 over a value of 500: 10% of the value taken to the taxable value
                Assert.Equal(100 * 1.1 * 23500 * 0.1, Num(lines.Rows[1]["THUE_VAT"]), 2);
            }
        }

        // A VAT rate typed past the 1000% the database takes fails the save there: the save reports its failure
        // (LastError), as "Khai báo" reads it, so nothing unsaved is declared.
        [Fact]
        public void SxxkImportSaveFailingInTheDatabaseStopsTheDeclaration()
        {
            using (frmSXTKNK form = Open<frmSXTKNK>())
            {
                FillHeader(form, "NSX01", true);
                Lines(form,
                    new object[] { "MA_HANG", "NPL01", "TEN_HANG", "Vải cotton", "MA_HS", "52081100", "NUOC_XX", "CN", "LUONG", 200, "MA_DVT", "MTR",
                        "DGIA_KB", 2, "TRIGIA_KB", 400, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 10000, "TL_PHU_THU", 0, "PHU_THU", 0 });

                string shown = Run(form, "btnGHI_Click");

                Assert.Contains("THUẾ SUẤT quá lớn", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_DTOKHAIMD"));
            }
        }

        [Fact]
        public void SxxkExportDeclarationIsSavedAsAProductDeclaration()
        {
            using (frmSXTKXK form = Open<frmSXTKXK>())
            {
                FillHeader(form, "XSX01", false);
                Lines(form,
                    new object[] { "MA_HANG", "SP01", "TEN_HANG", "Áo sơ mi", "MA_HS", "62052000", "LUONG", 1000, "MA_DVT", "PCE",
                        "DGIA_KB", 5, "TRIGIA_KB", 5000, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 0 },
                    new object[] { "MA_HANG", "SP02", "TEN_HANG", "Quần âu", "MA_HS", "62034200", "LUONG", 500, "MA_DVT", "PCE",
                        "DGIA_KB", 8, "TRIGIA_KB", 4000, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 0 });

                Run(form, "btnGHI_Click");

                DataTable head = Table("SELECT MA_LH,LOAI_HANG,NUOC_NK,TONG_TGKB FROM SXXK_DTOKHAIMD");
                Assert.Equal(1, head.Rows.Count);
                Assert.Equal("XSX01|S|CN", string.Join("|", head.Rows[0]["MA_LH"], head.Rows[0]["LOAI_HANG"], head.Rows[0]["NUOC_NK"]));
                Assert.Equal(9000, Num(head.Rows[0]["TONG_TGKB"]), 6);
                DataTable lines = Table("SELECT MA_HANG,NUOC_XX FROM SXXK_DHANGMDDK ORDER BY STT");
                Assert.Equal("SP01|VN|SP02|VN", string.Join("|", lines.Rows[0]["MA_HANG"], lines.Rows[0]["NUOC_XX"], lines.Rows[1]["MA_HANG"], lines.Rows[1]["NUOC_XX"]));
            }
        }

        // An export duty rate typed past the 1000% the database takes fails the save there: the save reports its
        // failure (LastError), as "Khai báo" reads it, so nothing unsaved is declared.
        [Fact]
        public void SxxkExportSaveFailingInTheDatabaseStopsTheDeclaration()
        {
            using (frmSXTKXK form = Open<frmSXTKXK>())
            {
                FillHeader(form, "XSX01", false);
                Lines(form,
                    new object[] { "MA_HANG", "SP01", "TEN_HANG", "Áo sơ mi", "MA_HS", "62052000", "LUONG", 1000, "MA_DVT", "PCE",
                        "DGIA_KB", 5, "TRIGIA_KB", 5000, "TS_XNK", 10000, "TS_TTDB", 0, "TS_VAT", 0 });

                string shown = Run(form, "btnGHI_Click");

                Assert.Contains("THUẾ SUẤT quá lớn", shown);
                Assert.True(Get<nButton>(form, "btnGHI").LastError);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_DTOKHAIMD"));
            }
        }

        // A declaration sent and awaiting its reply, its reply asked for with a wrong customs password: the settings form
        // opens and the declaration keeps its reference and state, so the reply can be fetched once the password is set
        // (both were wiped, as for a refused declaration).
        [Theory]
        [InlineData("frmSXTKNK")]
        [InlineData("frmSXTKXK")]
        public void SxxkReplyAskedWithAWrongPassword_KeepsTheDeclarationsReference(string ten)
        {
            using (new HQServerFixture())
            using (Form form = ten == "frmSXTKNK" ? (Form)Open<frmSXTKNK>() : Open<frmSXTKXK>())
            {
                FillHeader(form, ten == "frmSXTKNK" ? "NSX01" : "XSX01", ten == "frmSXTKNK");
                Get<TextBox>(form, "txtSOHD").Text = "HD-2024/01";
                Get<MaskedTextBox>(form, "txtNGAYKYHD").Text = "15/01/2024";
                Lines(form,
                    new object[] { "MA_HANG", "M1", "TEN_HANG", "Hàng 1", "MA_HS", "85420001", "NUOC_XX", "CN", "LUONG", 10, "MA_DVT", "PCE",
                        "DGIA_KB", 2, "TRIGIA_KB", 20, "TS_XNK", 0, "TS_TTDB", 0, "TS_VAT", 0 });
                Run(form, "btnGHI_Click");
                form.Hide();
                Run(form, "btnKHAIBAO_Click");
                // Sent, its reply not yet come (as when it had not come while declaring).
                string id = Get<TextBox>(form, "txtTKID").Text;
                clsDalOLE.AffectData("UPDATE SXXK_DTOKHAIMD SET SO_TNDT=NULL,TRANG_THAI=1 WHERE TK_ID=" + id);
                form.GetType().GetMethod("LoadTKMD").Invoke(form, new object[] { id });
                string truoc = clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + id);

                Settings.ktxHQPass = "sai";
                string shown;
                try
                {
                    shown = Run(form, "btnPHANHOI_Click");
                }
                finally
                {
                    Settings.ktxHQPass = "matkhau";
                }

                foreach (frmDefault caiDat in Settings.myMDIMain.MdiChildren.OfType<frmDefault>())
                {
                    caiDat.Close();
                }
                Assert.Contains("Sai mật khẩu hoặc", shown);
                Assert.False(string.IsNullOrEmpty(truoc));
                Assert.Equal(truoc + "|1", clsDalOLE.GetFValue("SELECT HQ_REFERENCE FROM SXXK_DTOKHAIMD WHERE TK_ID=" + id) + "|" + clsDalOLE.GetFValue("SELECT TRANG_THAI FROM SXXK_DTOKHAIMD WHERE TK_ID=" + id));
            }
        }

        [Fact]
        public void AReopenedDeclarationIsUpdatedInPlaceAndDeletedWithItsLines()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", true);
                Lines(form,
                    new object[] { "TEN_HANG", "Linh kiện", "MA_HS", "85423100", "NUOC_XX", "CN", "LUONG", 100, "MA_DVT", "PCE",
                        "DGIA_KB", 12.5, "TRIGIA_KB", 1250, "TS_XNK", 5, "TS_VAT", 10 });
                Run(form, "btnGHI_Click");
                string id = Get<TextBox>(form, "txtTKID").Text;

                form.LoadTKMD(id);
                Get<TextBox>(form, "txtTENDT").Text = "XYZ TRADING";
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                grid.Rows[0].Cells["LUONG"].Value = 200;
                grid.Rows[0].Cells["TRIGIA_KB"].Value = 2500;
                Run(form, "btnGHI_Click");

                Assert.Equal("XYZ TRADING", clsDalOLE.GetFValue("SELECT DV_DT FROM DTOKHAIMD WHERE TK_ID=" + id));
                DataTable lines = Table("SELECT LUONG,TRIGIA_KB FROM DHANGMDDK WHERE TK_ID=" + id);
                Assert.Equal(1, lines.Rows.Count);
                Assert.Equal(200, Num(lines.Rows[0]["LUONG"]), 6);

                Run(form, "btnXOATK_Click");

                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DTOKHAIMD"));
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DHANGMDDK"));
            }
        }

        [Fact]
        public void AnEmptyRequiredHeaderFieldIsRefusedAndNothingIsSaved()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", false);
                Lines(form,
                    new object[] { "TEN_HANG", "Linh kiện", "MA_HS", "85423100", "NUOC_XX", "CN", "LUONG", 100, "MA_DVT", "PCE",
                        "DGIA_KB", 12.5, "TRIGIA_KB", 1250, "TS_XNK", 5, "TS_VAT", 10 });

                // the means of transport was left empty
                string shown = Answering(() => Get<Button>(form, "btnGHI").PerformClick());

                Assert.Equal("Thông tin trên tờ khai chưa hợp lệ, xin vui lòng kiểm tra lại!", shown);
                Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DTOKHAIMD"));
            }
        }

        [Fact]
        public void EditingALineRecomputesItsValueAndTaxesInTheGrid()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                Get<TextBox>(form, "txtTYGIA").Text = "20000";
                Lines(form,
                    new object[] { "TEN_HANG", "Linh kiện", "LUONG", 10, "DGIA_KB", 2, "TS_XNK", 10, "TS_TTDB", 0, "TS_VAT", 10,
                        "TL_PHU_THU", 0, "MIENTHUEXNK", false, "MIENTHUEVAT", false });
                DataGridView grid = Get<DataGridView>(form, "grdListData");

                form.GetType().GetMethod("grdListData_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["DGIA_KB"].Index, 0) });

                DataGridViewRow row = grid.Rows[0];
                Assert.Equal("20|400000|40000|44000|84000", string.Join("|", Num(row.Cells["TRIGIA_KB"].Value), Num(row.Cells["TRIGIA_TT"].Value),
                    Num(row.Cells["THUE_XNK"].Value), Num(row.Cells["THUE_VAT"].Value), Num(row.Cells["THUE_TONG"].Value)));
            }
        }

        // The value typed on a line of no quantity recomputes its taxes (its unit price, value / quantity, stopped them).
        [Fact]
        public void EditingTheValueOfALineOfNoQuantityRecomputesItsTaxes()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                Get<TextBox>(form, "txtTYGIA").Text = "20000";
                Lines(form,
                    new object[] { "TEN_HANG", "Linh kiện", "LUONG", 0, "DGIA_KB", 0, "TRIGIA_KB", 20, "TS_XNK", 10, "TS_TTDB", 0, "TS_VAT", 10,
                        "TL_PHU_THU", 0, "MIENTHUEXNK", false, "MIENTHUEVAT", false });
                DataGridView grid = Get<DataGridView>(form, "grdListData");

                form.GetType().GetMethod("grdListData_CellEndEdit", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(grid.Columns["TRIGIA_KB"].Index, 0) });

                DataGridViewRow row = grid.Rows[0];
                Assert.Equal("20|400000|40000|44000|84000", string.Join("|", Num(row.Cells["TRIGIA_KB"].Value), Num(row.Cells["TRIGIA_TT"].Value),
                    Num(row.Cells["THUE_XNK"].Value), Num(row.Cells["THUE_VAT"].Value), Num(row.Cells["THUE_TONG"].Value)));
            }
        }

        /// <summary>The goods grid of the form, its tab shown, on the line F5 gives.</summary>
        internal static DataGridView DongMoi(Form form)
        {
            Get<TabControl>(form, "tabControl1").SelectTab("T2");
            DataGridView grid = Get<DataGridView>(form, "grdListData");
            grid.Focus();
            Run(form, "mF5_Click");
            return grid;
        }

        // Lines typed after F5 into an empty grid are saved, and the declaration shown again keeps both
        // lines and their totals; saving it again keeps its total value.
        [Fact]
        public void TradingImportLinesTypedAfterF5AreShownAgainWithTheirTotals()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", true);
                DataGridView grid = DongMoi(form);
                DeclarationGCTests.Type(grid, "TEN_HANG", "Linh kiện", "MA_HS", "85423100", "NUOC_XX", "Hàn Quốc", "LUONG", "100", "MA_DVT", "Chiếc", "DGIA_KB", "85.50", "TS_XNK", "5", "TS_VAT", "10");
                Run(form, "mF5_Click");
                DeclarationGCTests.Type(grid, "TEN_HANG", "Dây cáp", "MA_HS", "85444900", "NUOC_XX", "Hàn Quốc", "LUONG", "200", "MA_DVT", "Chiếc", "DGIA_KB", "12.25", "TS_XNK", "5", "TS_VAT", "10");

                Run(form, "btnGHI_Click");

                DataTable lines = Table("SELECT TEN_HANG,THUE_TONG FROM DHANGMDDK ORDER BY STT");
                Assert.Equal("Linh kiện|Dây cáp", lines.Rows[0]["TEN_HANG"] + "|" + lines.Rows[1]["TEN_HANG"]);
                Assert.Equal(2, grid.Rows.Count - 1);
                Assert.Equal((Num(lines.Rows[0]["THUE_TONG"]) + Num(lines.Rows[1]["THUE_TONG"])).ToString("#,##0") + " VND", Get<Label>(form, "txtTONGTHUE").Text);

                Run(form, "btnGHI_Click");

                Assert.Equal(11000, Num(clsDalOLE.GetFValue("SELECT TONG_TGKB FROM DTOKHAIMD")), 6);
                Assert.Equal(2, grid.Rows.Count - 1);
            }
        }

        // F6 on line 1 of two typed lines, then Ghi, saves the copy as the third line (Mono began an edit of the
        // copy's name cell as F6 moved onto the new line, and wrote its untouched empty editor back over the copied name).
        [Fact]
        public void F6OnTheFirstOfTwoTypedLines_SavesItsCopyAsTheThirdLine()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                FillHeader(form, "NKD01", true);
                DataGridView grid = DongMoi(form);
                DeclarationGCTests.Type(grid, "TEN_HANG", "Linh kiện", "MA_HS", "85423100", "NUOC_XX", "Hàn Quốc", "LUONG", "100", "MA_DVT", "Chiếc", "DGIA_KB", "85.5");
                Run(form, "mF5_Click");
                DeclarationGCTests.Type(grid, "TEN_HANG", "Dây cáp", "MA_HS", "85444900", "NUOC_XX", "Hàn Quốc", "LUONG", "200", "MA_DVT", "Chiếc", "DGIA_KB", "12.25");
                grid.CurrentCell = grid.Rows[0].Cells["TEN_HANG"];

                Run(form, "mF6_Click");
                Get<Button>(form, "btnGHI").Focus();
                Run(form, "btnGHI_Click");

                Assert.Equal("Linh kiện 8550|Dây cáp 2450|Linh kiện 8550", string.Join("|", Table("SELECT TEN_HANG,TRIGIA_KB FROM DHANGMDDK ORDER BY STT").Rows
                    .Cast<DataRow>().Select(r => r[0] + " " + r[1])));
                Assert.Equal("4|True", grid.Rows.Count + "|" + grid.Rows[3].IsNewRow);
            }
        }

        /// <summary>A trading import declaration's header and two goods lines (Linh kiện 1250, Dây cáp 30), not yet saved.</summary>
        static void HaiDong(frmKDTKNK form)
        {
            FillHeader(form, "NKD01", true);
            Lines(form,
                new object[] { "TEN_HANG", "Linh kiện", "MA_HS", "85423100", "NUOC_XX", "CN", "LUONG", 100, "MA_DVT", "PCE", "DGIA_KB", 12.5, "TRIGIA_KB", 1250 },
                new object[] { "TEN_HANG", "Dây cáp", "MA_HS", "85444900", "NUOC_XX", "CN", "LUONG", 10, "MA_DVT", "PCE", "DGIA_KB", 3, "TRIGIA_KB", 30 });
        }

        // F8 on the first of two lines removes that line from the grid and, once saved, from the declaration.
        [Fact]
        public void F8RemovesTheCurrentLine()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                HaiDong(form);
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                grid.CurrentCell = grid.Rows[0].Cells["TEN_HANG"];

                Run(form, "mF8_Click");
                Run(form, "btnGHI_Click");

                Assert.Equal("Dây cáp|1", clsDalOLE.GetFValue("SELECT TEN_HANG FROM DHANGMDDK") + "|" + clsDalOLE.GetFValue("SELECT COUNT(*) FROM DHANGMDDK"));
                Assert.Equal("Dây cáp|True", grid.Rows[0].Cells["TEN_HANG"].Value + "|" + (grid.Rows.Count == 2 && grid.Rows[1].IsNewRow));
            }
        }
    
        // Tab leaves an emptied number cell of a line added by F5 for the next cell, the grid keeping the focus
        // (Mono parsed the empty text as a number and kept the cursor there); the form's own end of edit then puts 0 there.
        [Fact]
        public void TabLeavesAnEmptyNumberCellOfANewLine()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                DataGridView grid = DongMoi(form);

                DeclarationGCTests.Type(grid, "TEN_HANG", "Linh kiện", "LUONG", "5", "LUONG", "");

                Assert.Equal("MA_DVT|True", grid.CurrentCell.OwningColumn.Name + "|" + grid.ContainsFocus);
                Assert.Equal(0, Num(grid.Rows[0].Cells["LUONG"].Value), 6);
            }
        }

        // A declaration saved with two lines and shown again numbers both lines in the cells the prints read,
        // also once its goods page is shown (Mono numbered only the first).
        [Fact]
        public void AReopenedDeclarationNumbersEachOfItsLines()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                HaiDong(form);
                Run(form, "btnGHI_Click");
                DataGridView grid = Get<DataGridView>(form, "grdListData");
                string loaded = grid.Rows[0].Cells["STT"].Value + "|" + grid.Rows[1].Cells["STT"].Value;
                Get<TabControl>(form, "tabControl1").SelectTab("T2");
                Application.DoEvents();

                Assert.Equal("1|2 1|2", loaded + " " + grid.Rows[0].Cells["STT"].Value + "|" + grid.Rows[1].Cells["STT"].Value);
            }
        }

        // Alt+Down in the country cell of a line opens the country list, Down then moves through the list and
        // Down in the closed combo changes its choice; the grid keeps its one line and its current line (Mono moved the
        // current cell as well, onto the new-row line adding a blank line).
        [Fact]
        public void AltDownOpensTheCountryListOfALine()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                DataGridView grid = DongMoi(form);
                DeclarationGCTests.Type(grid, "TEN_HANG", "Linh kiện");
                grid.CurrentCell = grid.Rows[0].Cells["NUOC_XX"];
                ComboBox combo = (ComboBox)grid.EditingControl;

                bool altDown = (bool)typeof(Control).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { new Message(), Keys.Alt | Keys.Down });
                bool open = combo.DroppedDown;
                bool down = (bool)typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });
                combo.DroppedDown = false;
                bool closedDown = (bool)typeof(DataGridView).GetMethod("ProcessDataGridViewKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new KeyEventArgs(Keys.Down) });

                Assert.Equal("True|True|False|False|0|2", altDown + "|" + open + "|" + down + "|" + closedDown + "|" + grid.CurrentCell.RowIndex + "|" + grid.Rows.Count);
            }
        }

        // A click on the new-row line then F5 leaves no blank line: the line added on entering the new-row
        // line and left untouched is dropped when the current cell leaves it, as .NET cancels an untouched new row.
        [Fact]
        public void F5AfterAClickOnTheNewRowLineLeavesNoBlankLine()
        {
            using (frmKDTKNK form = Open<frmKDTKNK>())
            {
                DataGridView grid = DongMoi(form);
                DeclarationGCTests.Type(grid, "TEN_HANG", "Linh kiện");
                grid.CurrentCell = grid.Rows[grid.NewRowIndex].Cells["TEN_HANG"];

                Run(form, "mF5_Click");
                DeclarationGCTests.Type(grid, "TEN_HANG", "Dây cáp");

                DataTable table = (DataTable)((BindingSource)grid.DataSource).DataSource;
                Assert.Equal("Linh kiện|Dây cáp|3", string.Join("|", table.Rows[0]["TEN_HANG"], table.Rows[table.Rows.Count - 1]["TEN_HANG"], grid.Rows.Count));
            }
        }
}
}
