/*
 * Checks the three carry-over writers of clsKetChuyen and one carry-over form against a fresh test
 * database. Each write test starts from DaDoc's declaration and calls GhiSXXK, GhiKD or GhiGC. It
 * then reads the row back through the program's own clsObject readers and checks that the matching
 * copy table is empty. The last test opens frmSXKetChuyenSX and points it at a SQL Server address
 * where the connection is expected to fail. A timer catches the modal error window that this
 * raises, so the click can return. Every test calls TestDb.Fresh first, so none relies on
 * another's rows.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    /// <summary>
    /// The carry-over forms read a declaration from the other program's SQL Server database through
    /// clsObject.GETobjTKMD*_HQ / _ECUS and write it into this program's tables. No SQL Server runs
    /// here, so the tests start from a declaration as those readers hand it back. frmSXKetChuyenSX and
    /// frmSXKetChuyenSXECUS write through GhiSXXK, frmGCKetChuyenGC and frmGCKetChuyenGCECUS through
    /// GhiGC, frmKDKetChuyenKDECUS through GhiKD.
    /// </summary>
    public class CarryOverTests
    {
        /// <summary>
        /// A declaration shaped as the readers return it: TK_ID "0", dates in style 103 (dd/MM/yyyy),
        /// numbers as DataRow.ToString() gives them, XUAT_NPL_SP in LOAI_HANG, no TRANG_THAI.
        /// </summary>
        private static clsObject.objTKMD DaDoc()
        {
            clsObject.objTKMD oTKMD = new clsObject.objTKMD();
            // TK_ID "0" is what the readers give; the asserts on the returned id show that each
            // writer picks its own id instead.
            oTKMD.TK_ID = "0";
            oTKMD.SOTK = "1234";
            oTKMD.MA_LH = "NSX01";
            oTKMD.MA_HQ = "C34C";
            oTKMD.NAMDK = "2012";
            oTKMD.NGAY_DK = "15/03/2012";
            oTKMD.MA_DV = "0101234567";
            oTKMD.TEN_DVUT = "";
            oTKMD.TENCH = "Đối tác O'Neil";
            oTKMD.SO_HD = "HD-01";
            oTKMD.NGAY_HD = "01/02/2012";
            oTKMD.MA_NT = "USD";
            oTKMD.TYGIA_VND = 20828.5m.ToString();
            oTKMD.PHI_VC = "";
            oTKMD.TONG_TGKB = 1500.25.ToString();
            oTKMD.SO_CONTAINER = "2";
            oTKMD.LOAI_HANG = "S";
            return oTKMD;
        }

        [Fact]
        public void SxxkDeclarationIsCarriedIntoSxxkTablesAsApproved()
        {
            TestDb.Fresh();
            // With TK_ID 7 already present, the new declaration is expected to get 8, one past it.
            clsDalOLE.AffectData("INSERT INTO SXXK_DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,MA_DV) VALUES(7,1,'NSX01','C34C','0101234567')");

            string xTKID = clsKetChuyen.GhiSXXK(DaDoc());

            Assert.Equal("8", xTKID);
            // The readers below report a missing declaration in a message box, so count first.
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM SXXK_DTOKHAIMD WHERE TK_ID=8"));
            // The reader takes the id as the string GhiSXXK returned.
            clsObject.objTKMD oTKMD = clsObject.GETobjTKMDSXXK(xTKID);
            Assert.Equal("1234", oTKMD.SOTK);
            Assert.Equal("NSX01", oTKMD.MA_LH);
            // NGAY_DK went in as dd/MM/yyyy text and comes back in the same form.
            Assert.Equal("15/03/2012", oTKMD.NGAY_DK);
            Assert.Equal("Đối tác O'Neil", oTKMD.TENCH);
            Assert.Equal(20828.5, Convert.ToDouble(oTKMD.TYGIA_VND));
            Assert.Equal("S", oTKMD.LOAI_HANG);
            // DaDoc sets no TRANG_THAI, yet the carried declaration reads back as "3", the state
            // the test name calls approved.
            Assert.Equal("3", oTKMD.TRANG_THAI);
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM ZSXXK_DTOKHAIMD_COPY"));
        }

        [Fact]
        public void KdDeclarationIsCarriedIntoTheTradeTable()
        {
            TestDb.Fresh();

            string xTKID = clsKetChuyen.GhiKD(DaDoc());

            // On a fresh database the trade table is empty, so the first carried declaration gets
            // TK_ID 1.
            Assert.Equal("1", xTKID);
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM DTOKHAIMD WHERE TK_ID=1"));
            clsObject.objTKMD oTKMD = clsObject.GETobjTKMD(xTKID);
            Assert.Equal("1234", oTKMD.SOTK);
            Assert.Equal("01/02/2012", oTKMD.NGAY_HD);
            Assert.Equal(1500.25, Convert.ToDouble(oTKMD.TONG_TGKB));
            Assert.Equal("2", oTKMD.SO_CONTAINER);
            Assert.Equal("3", oTKMD.TRANG_THAI);
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM ZKD_TOKHAIMD_COPY"));
        }

        [Fact]
        public void GcDeclarationIsCarriedIntoTheChosenContract()
        {
            TestDb.Fresh();

            // GhiGC takes the contract's HD_ID first; the declaration lands under HD_ID 5 in both
            // GC_DTOKHAI and GC_DTOKHAIMD.
            string xTKID = clsKetChuyen.GhiGC("5", DaDoc());

            Assert.Equal("1", xTKID);
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAI WHERE HD_ID=5 AND TK_ID=1"));
            Assert.Equal("1", clsDalOLE.GetFValue("SELECT COUNT(*) FROM GC_DTOKHAIMD WHERE HD_ID=5 AND TK_ID=1"));
            clsObject.objTKMDGC oTKMDGC = clsObject.GETobjTKMDGC("5", xTKID);
            Assert.Equal("1234", oTKMDGC.SOTK);
            Assert.Equal("S", oTKMDGC.LOAI_HANG);
            Assert.Equal("HD-01", oTKMDGC.SO_HD);
            Assert.Equal("USD", oTKMDGC.MA_NT);
            // Like the other writers, GhiGC stores the declaration in state "3" although DaDoc
            // gave none.
            Assert.Equal("3", oTKMDGC.TRANG_THAI);
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM ZGC_DTOKHAI_COPY"));
            Assert.Equal("0", clsDalOLE.GetFValue("SELECT COUNT(*) FROM ZGC_DTOKHAIMD_COPY"));
        }

        [Fact]
        public void ConnectionThatFailsIsReportedAsTheProgramReportsErrors()
        {
            TestDb.Fresh();
            Settings.fMAHQ = "C34C";
            Settings.fMADV = "0101234567";
            frmSXKetChuyenSX frm = new frmSXKetChuyenSX();
            frm.Show();
            frm.Controls.Find("txtSERVER", true)[0].Text = "127.0.0.1,1";
            frm.Controls.Find("txtDATABASE", true)[0].Text = "DATA";
            frm.Controls.Find("txtLOGIN", true)[0].Text = "sa";
            frm.Controls.Find("txtPASSWORD", true)[0].Text = "x";

            string xLoi = null;
            // The error window is modal, so the click below does not return until it closes. This
            // timer ticks every 100 ms inside that window's message loop, reads the message and
            // closes the window with Cancel.
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    frmXuLyLoi loi = f as frmXuLyLoi;
                    if (loi != null && loi.Visible)
                    {
                        xLoi = loi.xErrorMessage;
                        loi.DialogResult = DialogResult.Cancel;
                        return;
                    }
                }
            };
            t.Start();
            Button btnKETNOI = (Button)frm.Controls.Find("btnKETNOI", true)[0];
            // OnClick is protected, so it is reached by reflection; it raises the button's Click
            // as a user's click does.
            typeof(Button).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(btnKETNOI, new object[] { EventArgs.Empty });
            // Disposed straight away, so it cannot answer windows that later tests open.
            t.Dispose();

            // The form built its connection string from the four boxes; Assert.Contains allows
            // other settings around that part.
            Assert.Contains("Data Source=127.0.0.1,1;Initial Catalog=DATA;User ID=sa;Password=x", (string)typeof(frmSXKetChuyenSX).GetField("xChuoiKetNoi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(frm));
            Assert.StartsWith("Có lỗi xảy ra. Nội dung lỗi: ", xLoi);
            // After the failed connection the declaration list stays empty.
            Assert.Equal(0, ((DataGridView)frm.Controls.Find("grdListData", true)[0]).RowCount);
            frm.Dispose();
        }
    }
}
