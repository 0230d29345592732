/*
 * Runs the program's forms and data layer against a fresh database from TestDb.Fresh: logging in
 * and changing a password, the Jet SQL forms the program sends and the .NET types they return, the
 * error wording it searches for, an Excel import that must save nothing, generated update
 * statements, CopyData, and reading while a transaction is open. Run drives a private handler the
 * way DataRelationsTests.Goi does, but it only clicks OK and closes one dialog per tick. Box reads
 * a private TextBox field by reflection so that tests can fill forms directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    public class DataTests
    {
        /// <summary>
        /// Runs a form's event handler; every message box (or error window) it opens is read and closed.
        /// Returns the messages shown.
        /// </summary>
        private static string Run(Form form, string handler)
        {
            List<string> shown = new List<string>();
            // A WinForms timer ticks on the UI thread while a dialog opened by the handler runs
            // its modal loop, which is how dialogs are read while Invoke is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // OpenForms is enumerated directly, so each branch returns as soon as it closes a
                // form, before the changed collection is read again; a further dialog is handled
                // on a later tick.
                foreach (Form f in Application.OpenForms)
                {
                    if (f is dlgMessageBox && f.Visible)
                    {
                        shown.Add(((dlgMessageBox)f).label1.Text);
                        ((dlgMessageBox)f).btnOKOnly.PerformClick();
                        return;
                    }
                    if (f is frmXuLyLoi && f.Visible)
                    {
                        shown.Add(((frmXuLyLoi)f).xErrorMessage);
                        // Setting DialogResult ends the error window's modal loop.
                        f.DialogResult = DialogResult.Cancel;
                        return;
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
                // Disposing the timer in finally stops it from firing into later tests even when
                // the handler throws.
                t.Dispose();
            }
            // Messages are joined with newlines so that one Contains check can find any of them,
            // and an empty string means no dialog was shown.
            return string.Join("\n", shown);
        }

        private static TextBox Box(Form form, string name)
        {
            // The field is looked up on the form's own type as a private instance field; the cast
            // fails if that field is not a TextBox.
            return (TextBox)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static frmLogin LogIn(string user, string password, out string shown)
        {
            frmLogin login = new frmLogin();
            Box(login, "txtUser").Text = user;
            Box(login, "txtPass").Text = password;
            // The form is returned so that tests can check its DialogResult and the contents of
            // its boxes after the handler has run.
            shown = Run(login, "btnOK_Click");
            return login;
        }

        [Fact]
        public void LoginAsKtxWithAnEmptyPasswordOpensTheProgramAndIsRemembered()
        {
            TestDb.Fresh();
            string shown;
            frmLogin login = LogIn("KTX", "", out shown);

            // A successful login sets DialogResult.Yes, stores the user in Settings, enables the
            // menu item in the main window and records the user in SLASTLOGIN under this machine's
            // name, with any quote doubled for the SQL.
            Assert.Equal(DialogResult.Yes, login.DialogResult);
            Assert.Equal("KTX", Settings.myUserName);
            Assert.True(((MenuStrip)Settings.myMDIMain.Controls.Find("menuStrip1", true)[0]).Items["toolStripMenuItem3"].Enabled);
            Assert.Equal("KTX", clsDalOLE.GetFValue("SELECT LOGIN_NAME FROM SLASTLOGIN WHERE COMPUTER='" + Environment.MachineName.Replace("'", "''") + "'"));
        }

        [Fact]
        public void LoginWithAWrongPasswordIsRefused()
        {
            TestDb.Fresh();
            string shown;
            frmLogin login = LogIn("KTX", "SAI", out shown);

            Assert.NotEqual(DialogResult.Yes, login.DialogResult);
            Assert.Contains("mã đăng nhập không đúng", shown);
            // A refused login writes no row to SLASTLOGIN.
            Assert.Equal(0, Convert.ToInt32(clsDalOLE.GetFValue("SELECT COUNT(*) FROM SLASTLOGIN")));
        }

        [Fact]
        public void LoginAsAnUnknownUserFallsBackToKtx()
        {
            TestDb.Fresh();
            string shown;
            frmLogin login = LogIn("KHONGCO", "X", out shown);

            Assert.Contains("chế độ đăng nhập mặc định", shown);
            // An unknown user resets the boxes to KTX with an empty password.
            Assert.Equal("KTX", Box(login, "txtUser").Text);
            Assert.Equal("", Box(login, "txtPass").Text);
        }

        [Fact]
        public void ChangedPasswordIsTheOneThatLogsIn()
        {
            TestDb.Fresh();
            // Settings.myUserName is set as a login would set it, since no login runs in this
            // test.
            Settings.myUserName = "KTX";
            frmPassChange change = new frmPassChange();
            Box(change, "txtOldPass").Text = "";
            Box(change, "txtPass1").Text = "MOI";
            Box(change, "txtPass2").Text = "MOI";
            Assert.Contains("thành công", Run(change, "btnAdd_Click"));

            string shown;
            // After the change, the old empty password is refused and only the new one logs in.
            Assert.NotEqual(DialogResult.Yes, LogIn("KTX", "", out shown).DialogResult);
            Assert.Equal(DialogResult.Yes, LogIn("KTX", "MOI", out shown).DialogResult);
        }

        [Fact]
        public void NewPasswordsThatDifferByATrailingSpaceAreRefused()
        {
            TestDb.Fresh();
            Settings.myUserName = "KTX";
            frmPassChange change = new frmPassChange();
            Box(change, "txtOldPass").Text = "";
            // The two new passwords differ only by a trailing space, and the refusal shows that no
            // trimming happens; the old empty password still works afterwards.
            Box(change, "txtPass1").Text = "MOI ";
            Box(change, "txtPass2").Text = "MOI";
            Assert.Contains("không giống nhau", Run(change, "btnAdd_Click"));

            string shown;
            Assert.Equal(DialogResult.Yes, LogIn("KTX", "", out shown).DialogResult);
        }

        // clsAll.RonRac compacts the file with VACUUM through clsDalOLE on a connection of its own.
        [Fact]
        public void CleanUpCompactsTheDatabaseFile()
        {
            string file = TestDb.Fresh();
            // About 2 MB of text is written and then deleted, so the file is large but mostly
            // empty space when it is measured.
            for (int i = 0; i < 1000; i++)
            {
                clsDalOLE.AffectData("INSERT INTO SAIQUESTION(STT, QUESTION) VALUES(" + i + ", '" + new string('x', 2000) + "')");
            }
            clsDalOLE.AffectData("DELETE * FROM SAIQUESTION");
            long before = new FileInfo(file).Length;

            // VACUUM runs on a connection of its own that is closed before the size is read; the
            // file must shrink to less than half.
            var conn = clsConn.getConnOLE();
            clsDalOLE.AffectData("VACUUM", conn);
            conn.Close();

            Assert.True(new FileInfo(file).Length < before / 2);
        }

        // The Jet forms of SQL the program sends, and what Jet answers.
        [Theory]
        [InlineData("SELECT Format$(#12/31/2024#,'dd/MM/yyyy')", "31/12/2024")]
        [InlineData("SELECT Format$('12/31/2024','dd/MM/yyyy')", "31/12/2024")]
        [InlineData("SELECT SWITCH (1=2,'a',2=2,'b')", "b")]
        [InlineData("SELECT SWITCH(ISNULL(MAX(GID))=TRUE,0,ISNULL(MAX(GID))=FALSE,MAX(GID))+1 FROM SGROUP", "2")]
        [InlineData("SELECT xCheck FROM (SELECT False AS xCheck UNION ALL SELECT True AS xCheck) ORDER BY xCheck", "True")]
        [InlineData("SELECT Mid('C02C',2,2)", "02")]
        [InlineData("SELECT LEN('KTX')", "3")]
        [InlineData("SELECT TOP 1 MA_LPK FROM SLOAIPK ORDER BY MA_LPK DESC", "T07")]
        [InlineData("SELECT MA_NT+'['+ TEN_NT +']' FROM SNGTE WHERE MA_NT='USD'", "USD[Đô la Mỹ]")]
        [InlineData("SELECT COUNT(*) FROM SUSERINFO WHERE LOGIN_NAME='ktx'", "1")]
        public void JetSqlAnswersAsJetDoes(string sql, string answer)
        {
            // Each row starts from fresh data; the SWITCH on MAX(GID) expects "2" because the
            // fresh SGROUP has a highest GID of 1, ORDER BY puts True first because Jet stores
            // True as -1, and 'ktx' matches KTX because the comparison ignores case.
            TestDb.Fresh();
            Assert.Equal(answer, clsDalOLE.GetFValue(sql));
        }

        [Fact]
        public void JetDeleteAndDateFormsWrite()
        {
            TestDb.Fresh();
            // The DELETE * form must remove exactly one row, and date() must store today's date,
            // read back in day-first order.
            Assert.Equal(1, clsDalOLE.AffectData("DELETE * FROM SLOAIPK WHERE MA_LPK='H06'"));
            clsDalOLE.AffectData("UPDATE SUSERINFO SET DATE_CREATED=date() WHERE LOGIN_NAME='KTX'");
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), clsDalOLE.GetFValue("SELECT Format$(DATE_CREATED,'dd/MM/yyyy') FROM SUSERINFO"));
        }

        // Jet's .NET types: Long Integer and COUNT/MAX are Int32, Yes/No and a bare True/False are Boolean.
        [Theory]
        [InlineData("SELECT COUNT(*) FROM SUSERINFO", typeof(int))]
        [InlineData("SELECT MAX(GID)+1 FROM SGROUP", typeof(int))]
        [InlineData("SELECT GID FROM SGROUP", typeof(int))]
        [InlineData("SELECT QUYEN_SD FROM DTKTG_PP1", typeof(bool))]
        [InlineData("SELECT True AS xCheck", typeof(bool))]
        [InlineData("SELECT DATE_CREATED FROM SUSERINFO", typeof(DateTime))]
        [InlineData("SELECT TYGIA_VND FROM DTOKHAIMD", typeof(double))]
        public void JetTypesComeBack(string sql, Type type)
        {
            TestDb.Fresh();
            // Rows are added so that the DTKTG_PP1 and DTOKHAIMD selects have columns to inspect;
            // the quoted '23500' is accepted into the numeric column.
            clsDalOLE.AffectData("INSERT INTO DTKTG_PP1(TK_ID, QUYEN_SD) VALUES(1, True)");
            clsDalOLE.AffectData("INSERT INTO DTOKHAIMD(TK_ID, TYGIA_VND) VALUES(1, '23500')");
            Assert.Equal(type, clsDalOLE.GetDataSet(sql).Tables[0].Columns[0].DataType);
        }

        // The words the program looks for in ex.Message.
        [Theory]
        [InlineData("INSERT INTO SGROUP(GID, GNAME) VALUES(1, 'X')", "duplicate")]
        [InlineData("DELETE * FROM SDVT WHERE MA_DVT='PCE'", "cannot be deleted")]
        [InlineData("UPDATE SDVT SET MA_DVT='CAI' WHERE MA_DVT='PCE'", "related")]
        [InlineData("INSERT INTO DHANGMDDK(TK_ID, HANG_ID, TS_XNK) VALUES(1, 1, '12000')", "too small to accept")]
        // Text that is no number or date, and empty text, in a number or date column.
        [InlineData("INSERT INTO DHANGMDDK(TK_ID, HANG_ID, LUONG) VALUES(1, 1, 'mười')", "Data type mismatch in criteria expression.")]
        [InlineData("INSERT INTO DHANGMDDK(TK_ID, HANG_ID, LUONG) VALUES(1, 1, '')", "Data type mismatch in criteria expression.")]
        [InlineData("UPDATE SUSERINFO SET DATE_CREATED='31/13/2012'", "Data type mismatch in criteria expression.")]
        [InlineData("INSERT INTO SGROUP(GID, GNAME) VALUES('X', 'X')", "Data type mismatch in criteria expression.")]
        public void JetErrorWording(string sql, string word)
        {
            TestDb.Fresh();
            // This material uses unit PCE, so deleting or renaming PCE in SDVT meets a related
            // record; GID 1 already exists, so inserting it again is a duplicate.
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID, MA_NPL, MA_DVT) VALUES(1, 'V1', 'PCE')");
            Exception ex = Assert.ThrowsAny<Exception>(() => clsDalOLE.AffectData(sql));
            Assert.Contains(word, ex.Message);
        }

        // What Jet turns into a number or date is taken: numeric text, a US date as text, Null.
        [Theory]
        [InlineData("UPDATE SDVT SET HIEN_THI=' 0 ' WHERE MA_DVT='PCE'", "SELECT HIEN_THI FROM SDVT WHERE MA_DVT='PCE'", "0")]
        [InlineData("UPDATE SUSERINFO SET DATE_CREATED='03/15/2012'", "SELECT Format$(DATE_CREATED,'dd/MM/yyyy') FROM SUSERINFO", "15/03/2012")]
        [InlineData("UPDATE SUSERINFO SET DATE_CREATED=NULL", "SELECT COUNT(*) FROM SUSERINFO WHERE DATE_CREATED IS NULL", "1")]
        public void JetTakesTextThatIsANumberOrADate(string sql, string check, string answer)
        {
            // The spaced ' 0 ' is taken as 0, and '03/15/2012' is read month-first, so it comes
            // back as 15/03/2012.
            TestDb.Fresh();
            Assert.Equal(1, clsDalOLE.AffectData(sql));
            Assert.Equal(answer, clsDalOLE.GetFValue(check));
        }

        // An import that meets text in a quantity column says so in the program's words and saves none of the file.
        [Fact]
        public void ImportWithTextInAQuantityColumnSavesNothing()
        {
            TestDb.Fresh();
            var wb = new NPOI.HSSF.UserModel.HSSFWorkbook();
            var sheet = wb.CreateSheet("NPL");
            // A header row and two data rows, where the second data row has the word mười in the
            // quantity column.
            string[][] cells = { new[] { "Mã", "Tên", "Mã HS", "ĐVT", "Lượng", "Đơn giá" }, new[] { "NPL01", "Vải", "5208", "MTR", "100", "2" }, new[] { "NPL02", "Chỉ", "5204", "PCE", "mười", "1" } };
            for (int r = 0; r < cells.Length; r++)
            {
                var row = sheet.CreateRow(r);
                for (int c = 0; c < cells[r].Length; c++) row.CreateCell(c).SetCellValue(cells[r][c]);
            }
            string file = Path.Combine(Path.GetTempPath(), "VELBEVIK-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(file)) wb.Write(fs);
            // The program's temp folder is created so that it exists before the import runs.
            Directory.CreateDirectory(Settings.TEMP_DIR);
            string shown;
            using (frmGCNhapExcelNPL frm = new frmGCNhapExcelNPL())
            {
                frm.ouHDGC = new clsObject.objHDGC { HD_ID = "1" };
                frm.Show();
                string[] boxes = { "txtMANPL", "txtTENNPL", "txtMAHS", "txtDVT", "txtLUONG", "txtDONGIA" };
                // The six column boxes get the letters A to F, one for each sheet column in order.
                for (int i = 0; i < boxes.Length; i++) Box(frm, boxes[i]).Text = ((char)('A' + i)).ToString();
                Box(frm, "txtDongSo").Text = "2";
                Box(frm, "txtFileName").Text = file;
                // The sheet list is filled by hand with the workbook's only sheet and then
                // selected.
                ListBox sheets = (ListBox)frm.GetType().GetField("cbxSheetName", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm);
                sheets.Items.Add("NPL");
                sheets.SelectedIndex = 0;
                shown = Run(frm, "btnGHI_Click");
                // A failed import must not close the form with Yes.
                Assert.NotEqual(DialogResult.Yes, frm.DialogResult);
            }
            File.Delete(file);

            // The whole message is compared, and the zero count shows that the valid NPL01 row was
            // not saved either.
            Assert.Equal("Có lỗi khi đọc dữ liệu từ file Excel. Vui lòng kiểm tra lại thứ tự các cột, dòng xem đã phù hợp chưa. Nội dung lỗi: Data type mismatch in criteria expression.", shown);
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_SNPL"));
        }

        // An all-key table's where-only update sets the row(s) it finds to the object's values.
        [Fact]
        public void WhereOnlyUpdateOfAnAllKeyTableChangesTheRow()
        {
            TestDb.Fresh();
            // One row with MA_HANG NPL01 is stored; the update built from an object holding NPL02,
            // with only a where clause, must change exactly that row.
            clsDalOLE.AffectData(new GC_DHANGMD_NL { HD_ID = "1", TK_ID = 1, MA_HANG = "NPL01", MA_PHU = 0 }.InsertStatement());
            GC_DHANGMD_NL row = new GC_DHANGMD_NL { HD_ID = "1", TK_ID = 1, MA_HANG = "NPL02", MA_PHU = 0 };
            Assert.Equal(1, clsDalOLE.AffectData(row.UpdateStatement("MA_HANG = 'NPL01'")));
            Assert.Equal("NPL02", clsDalOLE.GetFValue("SELECT MA_HANG FROM GC_DHANGMD_NL"));
        }

        /// <summary>
        /// Two unrelated types with the same property name and type, so the copy can only work by
        /// matching names.
        /// </summary>
        public class WithEntries { public Dictionary<string, string> Entries { get; set; } }
        public class WithEntriesToo { public Dictionary<string, string> Entries { get; set; } }

        [Fact]
        public void CopyDataCarriesADictionaryProperty()
        {
            WithEntriesToo copy = new WithEntriesToo();
            // The dictionary must arrive in the other type's Entries with its entry intact.
            clsTranslator.CopyData(new WithEntries { Entries = new Dictionary<string, string> { { "USD", "Đô la Mỹ" } } }, copy);
            Assert.Equal("Đô la Mỹ", copy.Entries["USD"]);
        }

        [Fact]
        public void AnotherConnectionReadsWhileAWriteTransactionIsOpen()
        {
            TestDb.Fresh();
            // The insert runs inside a transaction on its own connection and is not committed yet.
            var conn = clsConn.getConnOLE();
            var trans = conn.BeginTransaction();
            clsDalOLE.AffectData("INSERT INTO SRECOVERY(KEYVAL) VALUES('LOCK')", conn, trans);

            // GetFValue, which is not given that connection, answers 0 instead of waiting, so an
            // open write neither blocks readers nor shows them uncommitted rows.
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM SRECOVERY"));
            trans.Commit();
            conn.Close();
            // After the commit, the same read sees the row.
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM SRECOVERY"));
        }
    }
}
