/*
 * Checks that the program refuses to delete or recode a contract, product group, product, material
 * or equipment that other rows still use, and that it does so both in the forms and in the
 * database itself. The constructor builds a fresh database with three product groups and contract
 * 1, which has group AO registered, and loads that contract into Settings; Dispose closes the
 * forms a test opened. Form tests pick a grid row with ChonDong and run a private handler through
 * Goi, whose timer reads and answers each dialog; statement tests run SQL directly and compare the
 * exact Jet error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The relationships the program's handlers rely on: a contract, product group, product, material, equipment
    // (and an SXXK product or material) that other rows still use is kept, and the form shows its own message for
    // Jet's "… includes related records".
    public class DataRelationsTests : IDisposable
    {
        public DataRelationsTests()
        {
            // Settings must match the inserted rows (customs code C34C, unit 0101234567, HD_ID 1);
            // GETobjHDGC runs last because it reads the contract row inserted just before it.
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C34C";
            Settings.fHDID = "";
            Settings.fTUYETDOI = "";
            Sql("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','AO','Áo các loại',1)");
            Sql("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','QUAN','Quần các loại',1)");
            Sql("INSERT INTO SDANHMUCGC(MA_HQ,MA_LOAISP,TEN_LOAISP,HIEN_THI) VALUES('C34C','MU','Mũ các loại',1)");
            Sql("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,TRANG_THAI) VALUES(1,'HD01','JP','USD','C34C','0101234567',#01/01/2025#,#12/31/2026#,0)");
            Sql("INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC) VALUES(1,'C34C','AO',1000,2)");
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
        }

        public void Dispose()
        {
            // Every form except the main MDI window is disposed, and the contract in Settings is
            // emptied, so forms and state from one test do not reach the next; ToList copies the
            // collection because disposing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !(f is frmMDIMain)).ToList())
            {
                f.Dispose();
            }
            Settings.GlobalHDGC = new clsObject.objHDGC();
        }

        static void Sql(string sql)
        {
            // The text is split at every ';', so a value passed here must not itself contain a
            // semicolon.
            foreach (string lenh in sql.Split(';'))
            {
                clsDalOLE.AffectData(lenh);
            }
        }

        static string Dem(string bang, string dieuKien)
        {
            // Returns the count as the text GetFValue gives, such as "1"; the table and the
            // condition are pasted in unchanged.
            return clsDalOLE.GetFValue("SELECT COUNT(*) FROM " + bang + " WHERE " + dieuKien);
        }

        // A GC declaration of the contract with one line of the given kind (S product, N material, T equipment).
        const string ToKhai = "INSERT INTO GC_DTOKHAI(HD_ID,TK_ID,MA_LH,LOAI_HANG) VALUES(1,1,'XGC01','{0}');"
            + "INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG) VALUES(1,1,'{1}',1,'{0}');"
            + "INSERT INTO GC_DHANGMD_{2}(HD_ID,TK_ID,MA_HANG,MA_PHU) VALUES(1,1,'{1}',1)";

        // Runs a handler of a form; each message it opens is read and answered (Yes to a question, OK otherwise).
        static List<string> Goi(Form f, string handler)
        {
            List<string> thongBao = new List<string>();
            // A WinForms timer ticks on the UI thread, and it fires while a modal dialog opened by
            // the handler runs its own message loop; this is what lets it read and close that
            // dialog while Invoke is still blocked.
            Timer t = new Timer { Interval = 50 };
            t.Tick += delegate
            {
                // OpenForms is copied first because clicking a button closes the dialog and
                // changes the collection; every visible dialog is handled on each tick.
                foreach (Form m in Application.OpenForms.Cast<Form>().Where(m => m.Visible).ToList())
                {
                    dlgMessageBox d = m as dlgMessageBox;
                    frmXuLyLoi loi = m as frmXuLyLoi;
                    if (d != null)
                    {
                        // Yes is clicked when the Yes/No panel shows, so confirmation questions
                        // let the handler go ahead, and OK is clicked otherwise.
                        thongBao.Add(d.label1.Text);
                        (d.PanelYesNo.Visible ? d.btnYes : d.btnOKOnly).PerformClick();
                    }
                    else if (loi != null)
                    {
                        thongBao.Add(loi.xErrorMessage);
                        // Setting DialogResult ends the error window's modal loop, much as a
                        // button would.
                        loi.DialogResult = DialogResult.Cancel;
                    }
                }
            };
            t.Start();
            try
            {
                // The private instance handler is found by name and called with a null sender; an
                // exception from the handler comes out wrapped in TargetInvocationException, and
                // the finally still stops the timer so that it cannot fire during later tests.
                f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                t.Dispose();
            }
            // Messages come back in the order they were seen, for Assert.Contains.
            return thongBao;
        }

        static DataGridView ChonDong(Form f, string cot, string giaTri)
        {
            // Find searches nested controls as well, and the first grid named grdListData is used.
            DataGridView g = (DataGridView)f.Controls.Find("grdListData", true)[0];
            // Single fails unless exactly one row has the value in that column; setting
            // CurrentCell makes that row the form's current row.
            g.CurrentCell = g.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells[cot].Value) == giaTri).Cells[cot];
            return g;
        }

        [Fact]
        public void ProductInAnExportDeclaration_IsKept_AnUnusedOneIsDeleted()
        {
            Sql("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_DVT,SL_DK) VALUES(1,'AO','AO01','Áo sơ mi','PCE',300)");
            Sql("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP,TEN_SP,MA_DVT,SL_DK) VALUES(1,'AO','AO02','Áo khoác','PCE',100)");
            // Product AO01 gets a line in an export declaration, and AO02 stays unused.
            Sql(string.Format(ToKhai, "S", "AO01", "SP"));
            frmGCSP f = new frmGCSP();
            f.Show();

            ChonDong(f, "MA_SP", "AO01");
            Assert.Contains("Không thể xoá Sản phẩm gia công này do nó đã được dùng trong tờ khai xuất khẩu. Muốn xoá sản phẩm này thì cần phải xoá bỏ trong tờ khai xuất khẩu trước!", Goi(f, "btnXOAHANG_Click"));
            // The refused product is still in the table after its message has been answered.
            Assert.Equal("1", Dem("GC_SSP", "MA_SP='AO01'"));

            ChonDong(f, "MA_SP", "AO02");
            // Goi answers Yes to the confirmation question, so the unused product is actually
            // deleted.
            Goi(f, "btnXOAHANG_Click");
            Assert.Equal("0", Dem("GC_SSP", "MA_SP='AO02'"));
        }

        // frmGCHDGC deletes the contract's product groups and then the contract; any other data of the contract
        // refuses it, and the groups stay too.
        [Theory]
        [InlineData(null)]
        [InlineData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP) VALUES(1,'AO','AO01')")]
        [InlineData("INSERT INTO GC_SNPL(HD_ID,MA_NPL) VALUES(1,'VAI01')")]
        [InlineData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB) VALUES(1,'MC01')")]
        [InlineData("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK) VALUES(1,1,'PL01')")]
        [InlineData("INSERT INTO GC_DTOKHAI(HD_ID,TK_ID,MA_LH) VALUES(1,1,'NGC01')")]
        [InlineData("INSERT INTO GC_DKHAIBAO(KB_ID,HD_ID,LOAI_HANG) VALUES(1,1,'D')")]
        public void Contract_IsDeletedOnlyWithoutItsData(string duLieu)
        {
            // The null row runs with only the contract and its own product group present, the one
            // case in which the delete goes through.
            if (duLieu != null)
            {
                Sql(duLieu);
            }
            frmGCHDGC f = new frmGCHDGC();
            f.Show();
            List<string> thongBao = Goi(f, "btnXOA_Click");
            // The contract and its product group are both expected to be gone ("0") or both kept
            // ("1"), so a refusal never leaves a contract without its groups.
            string con = duLieu == null ? "0" : "1";
            Assert.Equal(con, Dem("GC_DHDGC", "HD_ID=1"));
            Assert.Equal(con, Dem("GC_DLOAISPGC", "HD_ID=1"));
            if (duLieu != null)
            {
                Assert.Contains("Không thể xoá Hợp đồng này do hợp đồng đã có dữ liệu (sản phẩm, nguyên phụ liệu, phụ lục, tờ khai...). Muốn xoá hợp đồng thì phải xoá hết các dữ liệu thuộc hợp đồng trước!", thongBao);
            }
        }

        [Fact]
        public void ProductGroupOfAnAppendix_WithProducts_IsNotChanged()
        {
            // Appendix 1 adds group QUAN through its content row S15, and product QU01 belongs to
            // QUAN.
            Sql("INSERT INTO GC_DPHULUC(HD_ID,PK_ID,SO_PK) VALUES(1,1,'PL01');"
                + "INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID,PK_ID,MA_LPK,DOI_TUONG,KIEU_DC) VALUES(1,1,'S15','LS','BS');"
                + "INSERT INTO GC_DLOAISPGC(HD_ID,MA_HQ,MA_LOAISP,SL_DK,GIA_GC,PK_IDBS,MA_LPKBS) VALUES(1,'C34C','QUAN',500,3,1,'S15');"
                + "INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP) VALUES(1,'QUAN','QU01')");
            // isSaveND and the appendix keys are set before Show, so that the form opens on
            // appendix 1 of contract 1.
            frmGCPL_BoSungLS f = new frmGCPL_BoSungLS { isSaveND = true };
            f.ouPKHD.HD_ID = "1";
            f.ouPKHD.PK_ID = "1";
            f.Show();

            // The QUAN row is given the new group code MU in its TEN_LOAISP cell before the save
            // handler runs.
            ChonDong(f, "MA_LOAISPCU", "QUAN").CurrentRow.Cells["TEN_LOAISP"].Value = "MU";
            Assert.Contains("Không thể xoá, sửa nội dung phụ lục này do Mặt hàng gia công này đã được gán sản phẩm gia công chi tiết mã. Muốn xoá, sửa Mặt hàng gia công nào thì phải mở danh mục Sản phẩm để gỡ hết tất cả các Sản phẩm ra khỏi mặt hàng gia công trước!", Goi(f, "btnCHOSE_Click"));
            // The refused change leaves the QUAN row in place.
            Assert.Equal("1", Dem("GC_DLOAISPGC", "MA_LOAISP='QUAN'"));

            // Once QUAN has no product, the same save stores group MU, still tied to appendix 1.
            Sql("DELETE * FROM GC_SSP WHERE MA_SP='QU01'");
            Goi(f, "btnCHOSE_Click");
            Assert.Equal("1", Dem("GC_DLOAISPGC", "MA_LOAISP='MU' AND PK_IDBS=1"));
        }

        // The statement a form runs, refused while a row uses the code (the form shows its message for "related" /
        // "cannot be deleted") and carried out once that row is gone.
        [Theory]
        // frmGCHDGC.mXoaLSP: a product group with products.
        [InlineData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP) VALUES(1,'AO','AO01')",
            "DELETE * FROM GC_DLOAISPGC WHERE HD_ID=1 AND MA_LOAISP='AO'", "GC_SSP", "DELETE * FROM GC_SSP")]
        // frmGCPL_DCMaSP: a new code for a product of an export declaration.
        [InlineData("INSERT INTO GC_SSP(HD_ID,MA_LOAISP,MA_SP) VALUES(1,'AO','AO01');" + "S|AO01|SP",
            "UPDATE GC_SSP SET MA_SP='AO09' WHERE HD_ID=1 AND MA_SP='AO01'", "GC_DHANGMD_SP", "DELETE * FROM GC_DTOKHAI")]
        // frmGCHDGC.mXoaNPL and the material's new code (btnGHINPL): a material of an import declaration.
        [InlineData("INSERT INTO GC_SNPL(HD_ID,MA_NPL) VALUES(1,'VAI01');" + "N|VAI01|NL",
            "DELETE * FROM GC_SNPL WHERE HD_ID=1 AND MA_NPL='VAI01'", "GC_DHANGMD_NL", "DELETE * FROM GC_DTOKHAI")]
        [InlineData("INSERT INTO GC_SNPL(HD_ID,MA_NPL) VALUES(1,'VAI01');" + "N|VAI01|NL",
            "UPDATE GC_SNPL SET MA_NPL='VAI09' WHERE HD_ID=1 AND MA_NPL='VAI01'", "GC_DHANGMD_NL", "DELETE * FROM GC_DTOKHAI")]
        // frmGCTB: equipment of a declaration.
        [InlineData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB) VALUES(1,'MC01');" + "T|MC01|TB",
            "DELETE * FROM GC_DTHIETBI WHERE HD_ID=1 AND MA_TB='MC01'", "GC_DHANGMD_TB", "DELETE * FROM GC_DTOKHAI")]
        // frmSXSP / frmSXNPL: an SXXK product or material with norms.
        [InlineData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP) VALUES('0101234567','C34C','SP01');INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL) VALUES('0101234567','C34C','SP01','NPL01')",
            "DELETE * FROM SXXK_SSP WHERE MA_DV='0101234567' AND MA_HQ='C34C' AND MA_SP='SP01'", "SXXK_DDINHMUC", "DELETE * FROM SXXK_DDINHMUC")]
        [InlineData("INSERT INTO SXXK_SSP(MA_DV,MA_HQ,MA_SP) VALUES('0101234567','C34C','SP01');INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL) VALUES('0101234567','C34C','SP01','NPL01')",
            "UPDATE SXXK_SSP SET MA_SP='SP09' WHERE MA_DV='0101234567' AND MA_HQ='C34C' AND MA_SP='SP01'", "SXXK_DDINHMUC", "DELETE * FROM SXXK_DDINHMUC")]
        [InlineData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL) VALUES('0101234567','C34C','NPL01');INSERT INTO SXXK_DDINHMUC(MA_DV,MA_HQ,MA_SP,MA_NPL) VALUES('0101234567','C34C','SP01','NPL01')",
            "DELETE * FROM SXXK_SNPL WHERE MA_DV='0101234567' AND MA_HQ='C34C' AND MA_NPL='NPL01'", "SXXK_DDINHMUC", "DELETE * FROM SXXK_DDINHMUC")]
        public void CodeInUse_IsRefusedUntilItsUserIsGone(string duLieu, string lenh, string bangCon, string go)
        {
            // Each ';' part is either plain SQL or "kind|code|suffix"; a part with three fields is
            // expanded through ToKhai, so "S|AO01|SP" adds declaration 1 with line AO01 and its
            // GC_DHANGMD_SP row.
            foreach (string s in duLieu.Split(';'))
            {
                string[] dong = s.Split('|');
                Sql(dong.Length == 3 ? string.Format(ToKhai, dong[0], dong[1], dong[2]) : s);
            }
            // The statement must fail with the exact Jet wording, and that wording names the child
            // table that holds the related row.
            Exception ex = Assert.ThrowsAny<Exception>(() => clsDalOLE.AffectData(lenh));
            Assert.Equal("The record cannot be deleted or changed because table '" + bangCon + "' includes related records.", ex.Message);

            // After the child rows are removed, the same statement must affect exactly one row.
            Sql(go);
            Assert.Equal(1, clsDalOLE.AffectData(lenh));
        }
    }
}
