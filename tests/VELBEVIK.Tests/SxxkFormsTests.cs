/*
 * Tests for the SXXK forms that drive each form through its own private handlers and check the
 * result by reading the database back. Truong reaches a form's fields by name. Goi invokes a
 * handler while a 100 ms WinForms timer answers every message box or error form that appears, and
 * records its text in xThongBao for the asserts. TaoExcel writes a real .xls file with NPOI, and
 * NhapExcel fills the import form with it. The constructor resets the database before each test,
 * so the numbering the asserts rely on starts again: the first package is KB_ID 1 and the
 * declarations start from the inserted TK_IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The SXXK lists (materials, products), their Excel imports and declaration packages, the norm form's material
    // chooser and the declaration chooser / self-approval, each driven through the forms' own handlers.
    public class SxxkFormsTests : IClassFixture<HQServerFixture>
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this list only holds the texts shown
        /// during the current test's Goi calls, in the order they appeared.
        /// </summary>
        readonly List<string> xThongBao = new List<string>();

        public SxxkFormsTests()
        {
            // This runs before every test, because xUnit constructs the class once per test. The
            // class fixture HQServerFixture, by contrast, is created once and shared by all of
            // them.
            TestDb.Fresh();
        }

        static object Truong(object form, string ten)
        {
            // Searches the runtime type's public and non-public instance fields. For a misspelt
            // name GetField returns null, so the failure appears as a NullReferenceException
            // rather than a clear message.
            return form.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        static DataGridView Luoi(object form)
        {
            // Every list and chooser form driven here keeps its main grid in a field named
            // grdListData.
            return (DataGridView)Truong(form, "grdListData");
        }

        // Puts a line into a list form's grid the way frmSXNhapExcelNPL/SP fill it: a new row, then cell by cell.
        static void GoDong(object form, string cot, params string[] giaTri)
        {
            DataGridView g = Luoi(form);
            BindingSource bs = (BindingSource)g.DataSource;
            string[] c = cot.Split(',');
            // The current cell is moved to the last row, on the first column named, before AddNew.
            // Column names and values are paired by index, so GoDong(f, "MA_NPL") with no values
            // adds an empty row.
            g.CurrentCell = g.Rows[g.RowCount - 1].Cells[c[0]];
            bs.AddNew();
            // MoveLast makes the added row current, so the loop below writes through CurrentRow
            // into that new row.
            bs.MoveLast();
            for (int i = 0; i < giaTri.Length; i++)
                g.CurrentRow.Cells[c[i]].Value = giaTri[i];
        }

        static DataTable Doc(string sql)
        {
            // Only the first table of the returned DataSet is used.
            return clsDalOLE.GetDataSet(sql).Tables[0];
        }

        // Runs a handler of the form; every message it shows meanwhile is noted and answered with Yes (or OK).
        void Goi(object form, string handler)
        {
            // A WinForms timer ticks on the UI thread. It keeps firing while the handler's modal
            // dialog pumps messages, which is how the dialog gets answered from inside Invoke.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                // If several boxes are open at once, the last visible one in OpenForms is taken.
                Form hop = null;
                foreach (Form f in Application.OpenForms)
                    if (f.Visible && f.Tag == null && (f is dlgMessageBox || f is frmXuLyLoi))
                        hop = f;
                if (hop == null) return;
                // Marking the box with Tag stops a later tick from answering or recording it again
                // while it is still closing.
                hop.Tag = "";
                dlgMessageBox d = hop as dlgMessageBox;
                if (d != null)
                {
                    xThongBao.Add(d.label1.Text);
                    (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick();
                }
                else
                {
                    xThongBao.Add(((frmXuLyLoi)hop).xErrorMessage);
                    hop.Close();
                }
            };
            t.Start();
            try
            {
                // The handler gets a null sender and EventArgs.Empty. An exception it throws
                // arrives wrapped in TargetInvocationException, and the finally block still
                // disposes the timer so it cannot fire into the next test.
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                t.Dispose();
            }
        }

        static string TaoExcel(params string[] dong)
        {
            HSSFWorkbook wb = new HSSFWorkbook();
            ISheet sh = wb.CreateSheet("DanhSach");
            for (int r = 0; r < dong.Length; r++)
            {
                // Each argument becomes one row of text cells, split on commas. A value that
                // itself contains a comma cannot be written.
                string[] o = dong[r].Split(',');
                IRow row = sh.CreateRow(r);
                for (int c = 0; c < o.Length; c++)
                    row.CreateCell(c).SetCellValue(o[c]);
            }
            // A GUID keeps file names apart between runs. The caller deletes the file when done.
            string path = Path.Combine(Path.GetTempPath(), "sxxk-" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream f = File.Create(path))
                wb.Write(f);
            return path;
        }

        // Fills the import form as the user does (file, sheet, first data row) and runs it over the list form.
        void NhapExcel(nForm nhap, string path)
        {
            // Picking the file (btnChon) makes the temporary folder the import copies the file into.
            Directory.CreateDirectory(Settings.TEMP_DIR);
            nhap.Show();
            ((TextBox)Truong(nhap, "txtFileName")).Text = path;
            ListBox sheet = (ListBox)Truong(nhap, "cbxSheetName");
            // The sheet list is filled by hand with the name TaoExcel gives the sheet, instead of
            // being read from the file.
            sheet.Items.Add("DanhSach");
            sheet.SelectedIndex = 0;
            ((TextBox)Truong(nhap, "txtDongSo")).Text = "2";
            Goi(nhap, "btnGHI_Click");
            nhap.Dispose();
        }

        [Fact]
        public void MaterialsListSavesATypedRowChangesItsCodeAndDeletesIt()
        {
            using (frmSXNPL f = new frmSXNPL())
            {
                f.Show();
                // MA_DV and MA_HQ are not typed in. The assert expects them to come from
                // Settings.fMADV and Settings.fMAHQ.
                GoDong(f, "MA_NPL,TEN_NPL,MA_HS,MA_DVT", "NPL01", "Vải cotton", "52081100", "MTR");
                Goi(f, "btnGHI_Click");
                DataTable t = Doc("SELECT MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_DVT FROM SXXK_SNPL");
                Assert.Equal(1, t.Rows.Count);
                Assert.Equal(new object[] { Settings.fMADV, Settings.fMAHQ, "NPL01", "Vải cotton", "MTR" }, t.Rows[0].ItemArray);

                // The saved code rides in MA_NPLCU, so a changed code updates that row.
                Luoi(f).Rows[0].Cells["MA_NPL"].Value = "NPL02";
                Goi(f, "btnGHI_Click");
                Assert.Equal("NPL02", Doc("SELECT MA_NPL FROM SXXK_SNPL").Rows[0][0]);
                Assert.Equal(1, Doc("SELECT MA_NPL FROM SXXK_SNPL").Rows.Count);

                // The delete handler acts on the row of the current cell. Its confirmation is
                // answered Yes by Goi, and its exact text is checked below.
                Luoi(f).CurrentCell = Luoi(f).Rows[0].Cells["MA_NPL"];
                Goi(f, "mXoaNPL_Click");
                Assert.Contains("Bạn có chắc chắn xoá nguyên phụ liệu có mã \"NPL02\" không?", xThongBao);
                Assert.Equal(0, Doc("SELECT * FROM SXXK_SNPL").Rows.Count);
            }
        }

        [Fact]
        public void MaterialsListRefusesARowWithoutAUnitAndSkipsBlankLines()
        {
            using (frmSXNPL f = new frmSXNPL())
            {
                f.Show();
                // This first call adds a blank line, and the second a line with no unit.
                GoDong(f, "MA_NPL");
                GoDong(f, "MA_NPL,TEN_NPL", "NPL01", "Vải");
                Goi(f, "btnGHI_Click");
                Assert.Contains("Một số dòng chưa nhập đủ mã, tên hoặc đơn vị tính, xin vui lòng kiểm tra lại!", xThongBao);
                // A single incomplete line stops the whole save, so nothing at all reaches
                // SXXK_SNPL.
                Assert.Equal(0, Doc("SELECT * FROM SXXK_SNPL").Rows.Count);

                // The incomplete line is still current and gets its unit. The saved count of 1
                // shows the blank line is skipped rather than stored.
                Luoi(f).CurrentRow.Cells["MA_DVT"].Value = "MTR";
                Goi(f, "btnGHI_Click");
                Assert.Equal(1, Doc("SELECT * FROM SXXK_SNPL").Rows.Count);
            }
        }

        [Fact]
        public void MaterialsImportedFromExcelAreSavedWithTheirUnitCodes()
        {
            // Units are given by name ("Mét", "Chiếc"). The asserts below expect the stored codes
            // MTR and PCE.
            string xls = TaoExcel("Mã,Tên,HS,ĐVT", "NPL10,Vải lót,52081200,Mét", "NPL11,Cúc áo,96062100,Chiếc");
            using (frmSXNPL f = new frmSXNPL())
            {
                f.Show();
                frmSXNhapExcelNPL nhap = new frmSXNhapExcelNPL();
                // With myParentN set to the list form, the import writes its rows into that form's
                // grid. The following btnGHI_Click on the list is what saves them.
                typeof(frmSXNhapExcelNPL).GetField("myParentN", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(nhap, f);
                NhapExcel(nhap, xls);
                Goi(f, "btnGHI_Click");
            }
            File.Delete(xls);
            DataTable t = Doc("SELECT MA_NPL,TEN_NPL,MA_HS,MA_DVT FROM SXXK_SNPL ORDER BY MA_NPL");
            // On failure, every message shown during the import and save is joined into the assert
            // text.
            Assert.True(2 == t.Rows.Count, string.Join(" | ", xThongBao));
            Assert.Equal(new object[] { "NPL10", "Vải lót", "52081200", "MTR" }, t.Rows[0].ItemArray);
            Assert.Equal(new object[] { "NPL11", "Cúc áo", "96062100", "PCE" }, t.Rows[1].ItemArray);
        }

        [Fact]
        public void MaterialsPackageIsFilledAndDeclared()
        {
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','NPL01','Vải','5208','MTR')");
            using (frmSXGoiKBNPL f = new frmSXGoiKBNPL())
            {
                f.RefreshForm();
                // On the fresh database the new package is KB_ID 1. Ticking NPL01 and choosing the
                // goods stamps that ID on the material.
                Goi(f, "btnTAOMOI_Click");
                Luoi(f).Rows[0].Cells["xCheck"].Value = true;
                Goi(f, "btnCHONHANG_Click");
                Assert.Equal("1", Doc("SELECT KB_ID FROM SXXK_SNPL WHERE MA_NPL='NPL01'").Rows[0][0].ToString());

                Goi(f, "btnKHAIBAO_Click");
            }
            // After declaring, the package holds LOAI_HANG "N", TRANG_THAI 2 and a non-empty
            // SO_TNDT.
            DataRow kb = Doc("SELECT LOAI_HANG,TRANG_THAI,SO_TNDT FROM SXXK_DKHAIBAO WHERE KB_ID=1").Rows[0];
            Assert.Equal("N", kb["LOAI_HANG"]);
            Assert.Equal("2", kb["TRANG_THAI"].ToString());
            Assert.False(string.IsNullOrEmpty(kb["SO_TNDT"].ToString()));
        }

        [Fact]
        public void ProductsListSavesATypedRowAndDeletesIt()
        {
            using (frmSXSP f = new frmSXSP())
            {
                f.Show();
                GoDong(f, "MA_SP,TEN_SP,MA_HS,MA_DVT", "SP01", "Áo sơ mi", "62052000", "PCE");
                Goi(f, "btnGHI_Click");
                Assert.Equal(new object[] { "SP01", "Áo sơ mi", "PCE" }, Doc("SELECT MA_SP,TEN_SP,MA_DVT FROM SXXK_SSP").Rows[0].ItemArray);

                Luoi(f).CurrentCell = Luoi(f).Rows[0].Cells["MA_SP"];
                Goi(f, "mXoaSP_Click");
                Assert.Equal(0, Doc("SELECT * FROM SXXK_SSP").Rows.Count);
            }
        }

        [Fact]
        public void ProductsPackageIsFilledAndDeclared()
        {
            clsDalOLE.AffectData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP,TEN_SP,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','SP01','Áo','6205','PCE')");
            using (frmSXGoiKBSP f = new frmSXGoiKBSP())
            {
                f.RefreshForm();
                Goi(f, "btnTAOMOI_Click");
                Luoi(f).Rows[0].Cells["xCheck"].Value = true;
                Goi(f, "btnCHONHANG_Click");
                // Products record their package in KB_ID_SP rather than KB_ID.
                Assert.Equal("1", Doc("SELECT KB_ID_SP FROM SXXK_SSP").Rows[0][0].ToString());

                Goi(f, "btnKHAIBAO_Click");
            }
            // A product package is recorded in the same SXXK_DKHAIBAO table, with LOAI_HANG "S".
            DataRow kb = Doc("SELECT LOAI_HANG,TRANG_THAI FROM SXXK_DKHAIBAO WHERE KB_ID=1").Rows[0];
            Assert.Equal(new object[] { "S", "2" }, new object[] { kb["LOAI_HANG"], kb["TRANG_THAI"].ToString() });
        }

        [Fact]
        public void NormsMaterialChooserAddsTheTickedMaterial()
        {
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','NPL01','Vải','5208','MTR')");
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES('" + Settings.fMADV + "','" + Settings.fMAHQ + "','NPL02','Chỉ','5204','KGM')");
            using (frmSXDinhMuc dm = new frmSXDinhMuc())
            {
                clsObject.objSPSX sp = new clsObject.objSPSX();
                sp.MA_SP = "SP01";
                dm.ouSP = sp;
                // The chooser (F9) lists both materials; a double click ticks NPL02 and writes it.
                int soDong = -1;
                Timer t = new Timer { Interval = 100 };
                t.Tick += delegate
                {
                    Form chon = null;
                    foreach (Form f in Application.OpenForms)
                        if (f is frmSXChonNPL2DM && f.Visible)
                            chon = f;
                    if (chon == null) return;
                    // The timer stops once the chooser is found, so the double click is sent only
                    // once. Goi's own timer handles any message boxes.
                    t.Stop();
                    DataGridView g = (DataGridView)Truong(chon, "grdRIENG");
                    soDong = g.RowCount;
                    g.CurrentCell = g.Rows[1].Cells["MA_NPL"];
                    // The event arguments name column 3 of row 1, matching the current cell set on
                    // the second listed row.
                    chon.GetType().GetMethod("grdRIENG_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(chon, new object[] { g, new DataGridViewCellEventArgs(3, 1) });
                };
                t.Start();
                Goi(dm, "mThemNPL_Click");
                t.Dispose();
                Assert.Equal(2, soDong);
            }
            DataTable n = Doc("SELECT MA_SP,MA_NPL,DM_SD FROM SXXK_DDINHMUC");
            Assert.Equal(1, n.Rows.Count);
            Assert.Equal(new object[] { "SP01", "NPL02" }, new object[] { n.Rows[0]["MA_SP"], n.Rows[0]["MA_NPL"] });
        }

        static void ToKhai(int id, string maLH, string soTK)
        {
            // Values are joined straight into the SQL. A soTK of "NULL" leaves both SOTK and NAMDK
            // null; any other number gets the year 2026. Each row has TRANG_THAI 0 and LOAI_HANG
            // "N".
            clsDalOLE.AffectData("INSERT INTO SXXK_DTOKHAIMD(TK_ID,SOTK,NAMDK,MA_LH,MA_HQ,MA_DV,TRANG_THAI,LOAI_HANG) VALUES(" + id + "," + soTK + "," + (soTK == "NULL" ? "NULL" : "2026") + ",'" + maLH + "','" + Settings.fMAHQ + "','" + Settings.fMADV + "',0,'N')");
        }

        [Fact]
        public void DeclarationChooserListsTheTypeAskedForAndReturnsThePickedOne()
        {
            // Declarations 1 and 3 have type NSX01 and declaration 2 has XSX01. The grid should
            // therefore list 2 rows, with TKID "1" as the current one.
            ToKhai(1, "NSX01", "NULL");
            ToKhai(2, "XSX01", "NULL");
            ToKhai(3, "NSX01", "NULL");
            using (frmSXChonTKSX f = new frmSXChonTKSX { TKID = "1", xTYPE = "N", xTYPE_VISIBLE = false })
            {
                f.ListSearchData();
                f.Show();
                Assert.Equal(2, Luoi(f).RowCount);
                Assert.Equal("1", Luoi(f).CurrentRow.Cells["TK_ID"].Value.ToString());
                Goi(f, "btnGHI_Click");
                // Saving closes with DialogResult.Yes and exposes the picked ID through
                // SelectedTKID.
                Assert.Equal(DialogResult.Yes, f.DialogResult);
                Assert.Equal("1", f.SelectedTKID);
            }
        }

        [Fact]
        public void SelfApprovalRecordsTheNumberAndRefusesOneAlreadyTaken()
        {
            ToKhai(1, "NSX01", "NULL");
            // Declaration 2 already holds number 555, so self-approving declaration 1 with 555
            // must be refused.
            ToKhai(2, "NSX01", "555");
            using (frmSXTuDuyetTKSX f = new frmSXTuDuyetTKSX { xTKID = "1", xSOTK = "555", xNGAYDK = "10/12/2026", xMALH = "NSX01", xMAHQ = Settings.fMAHQ, xTRANGTHAI = "0" })
            {
                f.Show();
                ((RadioButton)Truong(f, "chk4")).Checked = true;
                Goi(f, "btnCHOSE_Click");
                Assert.Contains("Số tờ khai này đã có rồi, vui lòng kiểm tra lại xem có nhầm lẫn gì không?!", xThongBao);
                // After the refusal the declaration's status is still 0.
                Assert.Equal("0", Doc("SELECT TRANG_THAI FROM SXXK_DTOKHAIMD WHERE TK_ID=1").Rows[0][0].ToString());

                ((TextBox)Truong(f, "txtSOTK")).Text = "556";
                Goi(f, "btnCHOSE_Click");
                Assert.Equal(DialogResult.Yes, f.DialogResult);
            }
            // Format$ turns the stored date into dd/MM/yyyy text, so it can be compared with the
            // xNGAYDK that was given.
            DataRow r = Doc("SELECT SOTK,NAMDK,TRANG_THAI,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK FROM SXXK_DTOKHAIMD WHERE TK_ID=1").Rows[0];
            // Number 556 is accepted: the year 2026 comes from the date, and TRANG_THAI becomes 3.
            Assert.Equal(new[] { "556", "2026", "3", "10/12/2026" }, new[] { r[0].ToString(), r[1].ToString(), r[2].ToString(), r[3].ToString() });
        }
    }
}
