using System;
using System.Data;
using System.Reflection;
using System.Windows.Forms;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // Faults found by using the running program's menus and forms.
    public class SmokeTests : IDisposable
    {
        static object Truong(object form, string ten)
        {
            return form.GetType().GetField(ten, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // Presses F9 on a shown declaration form; in the chooser of type T: btnTIM when asked, the name filter, the
        // first row ticked, btnGHI and close. Returns the error report shown, if any, and the form's goods table.
        static DataTable ChonF9<T>(Form form, bool tim, out string loi) where T : Form
        {
            string baoLoi = "";
            Timer t = new Timer { Interval = 100 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    if (!f.Visible) continue;
                    if (f is frmXuLyLoi) { baoLoi = ((frmXuLyLoi)f).xErrorMessage; f.Close(); return; }
                    dlgMessageBox d = f as dlgMessageBox;
                    if (d != null) { d.btnOKOnly.PerformClick(); return; }
                    T chon = f as T;
                    if (chon != null && chon.Tag == null)
                    {
                        chon.Tag = "";
                        if (tim) ((Button)Truong(chon, "btnTIM")).PerformClick();
                        ((TextBox)Truong(chon, "txtTENLOC")).Text = "Chỉ";
                        DataGridView g = (DataGridView)Truong(chon, "grdRIENG");
                        g.Rows[0].Cells["xCheck"].Value = true;
                        // Posted: a message the press opens must find this timer free to answer it.
                        chon.BeginInvoke((MethodInvoker)delegate { ((Button)Truong(chon, "btnGHI")).PerformClick(); chon.Close(); });
                        return;
                    }
                }
            };
            t.Start();
            try
            {
                form.GetType().GetMethod("mF9_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
            finally
            {
                t.Dispose();
            }
            loi = baoLoi;
            return (DataTable)((BindingSource)((DataGridView)Truong(form, "grdListData")).DataSource).DataSource;
        }

        // F9 on the SXXK import declaration's goods; the material found by its name is ticked and
        // written as a new goods line.
        [Fact]
        public void SxImportF9PicksTheMaterialFoundByNameIntoTheGoods()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C02C";
            clsDalOLE.AffectData("INSERT INTO SXXK_DKHAIBAO(KB_ID,MA_DV,MA_HQ,LOAI_HANG,TRANG_THAI) VALUES(1,'0101234567','C02C','N',3)");
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT,KB_ID) VALUES('0101234567','C02C','NPL01','Vải','5208','PCE',1)");
            clsDalOLE.AffectData("INSERT INTO SXXK_SNPL(MA_DV,MA_HQ,MA_NPL,TEN_NPL,MA_HS,MA_DVT,KB_ID) VALUES('0101234567','C02C','NPL02','Chỉ','5401','SET',1)");
            frmSXTKNK form = new frmSXTKNK();
            form.RefreshForm(true);
            form.Show();
            Application.DoEvents();

            string loi;
            DataTable hang = ChonF9<frmSXChonNPL2TK>(form, false, out loi);
            Assert.Equal("", loi);
            Assert.Single(hang.Rows);
            Assert.Equal("NPL02", hang.Rows[0]["MA_HANG"]);
            Assert.Equal("SET", hang.Rows[0]["MA_DVT"]);
            form.Close();
        }

        // F9 on the trading import declaration's goods; goods declared before, found by name, become the new
        // declaration's only line.
        [Fact]
        public void KdImportF9PicksTheGoodsFoundByNameIntoTheGoods()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C02C";
            clsDalOLE.AffectData("INSERT INTO DTOKHAIMD(TK_ID,SOTK,MA_LH,MA_HQ,MA_DV,TONG_TGKB,TONG_TGTT,TRANG_THAI) VALUES(1,101,'NKD01','C02C','0101234567',0,0,0)");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,MA_HS,TEN_HANG,NUOC_XX,MA_DVT,TS_XNK) VALUES(1,1,'5208','Vải','CN','MTR',10)");
            clsDalOLE.AffectData("INSERT INTO DHANGMDDK(TK_ID,HANG_ID,MA_HS,TEN_HANG,NUOC_XX,MA_DVT,TS_XNK) VALUES(1,2,'5401','Chỉ may','JP','PCE',5)");
            frmKDTKNK form = new frmKDTKNK();
            form.RefreshForm(true);
            form.Show();
            Application.DoEvents();

            string loi;
            DataTable hang = ChonF9<frmKDChonHH>(form, true, out loi);
            Assert.Equal("", loi);
            Assert.Single(hang.Rows);
            Assert.Equal("Chỉ may", hang.Rows[0]["TEN_HANG"]);
            Assert.Equal("PCE", hang.Rows[0]["MA_DVT"]);
            form.Close();
        }

        public void Dispose()
        {
            Settings.GlobalHDGC = new clsObject.objHDGC();
        }

        /// <summary>A fresh database with contract 1 of the enterprise, chosen as the contract the transit declarations open on.</summary>
        static void HopDongCT()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C34C";
            clsDalOLE.AffectData("INSERT INTO GC_DHDGC(HD_ID,SO_HD,MA_NUOC,MA_NT,MA_HQ,MA_DV,NGAY_KY,NGAY_HH,BEN_THUE,TRANG_THAI) VALUES(1,'HD01','JP','USD','C34C','0101234567',#01/01/2025#,#12/31/2026#,'Công ty Nhật',0)");
            Settings.GlobalHDGC = clsObject.GETobjHDGC("C34C", "0101234567", "1");
        }

        // F5 on the transit import/export declarations adds a goods line; under Mono the hidden F-key
        // menu, left layout-suspended, fired no shortcut, and the grid offers no other way to add one.
        [Fact]
        public void GcTransitDeclarationsF5AddsAGoodsLine()
        {
            HopDongCT();
            foreach (nForm form in new nForm[] { new frmGCTKCTN(), new frmGCTKCTX() })
            {
                form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
                form.Show();
                Application.DoEvents();
                DataGridView grd = (DataGridView)Truong(form, "grdListData");
                Message m = Message.Create(grd.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
                grd.PreProcessMessage(ref m);
                Assert.Single(((DataTable)((BindingSource)grd.DataSource).DataSource).Rows);
                form.Close();
            }
        }

        // After the message box of Ghi is closed, F5 adds a goods line; under Mono the focus was left on no
        // control of the form, so the F-keys of its context menu did nothing.
        [Fact]
        public void GcTransitF5AfterGhiAddsAGoodsLine()
        {
            HopDongCT();
            nForm form = new frmGCTKCTN();
            form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
            form.Show();
            Application.DoEvents();
            Button ghi = (Button)Truong(form, "btnGHI");
            ghi.Focus();
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                    if (f is dlgMessageBox && f.Visible) { t.Stop(); ((dlgMessageBox)f).btnOKOnly.PerformClick(); return; }
            };
            t.Start();
            ghi.PerformClick();
            Application.DoEvents();
            Control c = MitFokus(form);
            Message m = Message.Create(c.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
            c.PreProcessMessage(ref m);
            DataGridView grd = (DataGridView)Truong(form, "grdListData");
            Assert.Single(((DataTable)((BindingSource)grd.DataSource).DataSource).Rows);
            form.Close();
        }

        static Control MitFokus(Control c)
        {
            if (c.Focused) return c;
            foreach (Control k in c.Controls)
            {
                Control f = MitFokus(k);
                if (f != null) return f;
            }
            return null;
        }

        // A letter typed after F5 into the goods code drop-down of the transit declarations goes to the drop-down;
        // under Mono the focus stayed on the tab control, whose "o" fired the mnemonic of Th&oát and closed the form.
        [Fact]
        public void GcTransitDeclarationsF5TypesIntoTheGoodsCode()
        {
            HopDongCT();
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'ONPL','Ống','3917','PCE')");
            foreach (nForm form in new nForm[] { new frmGCTKCTN(), new frmGCTKCTX() })
            {
                form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
                form.Show();
                Application.DoEvents();
                DataGridView grd = (DataGridView)Truong(form, "grdListData");
                Control c = MitFokus(form);
                Message m = Message.Create(c.Handle, 0x100, (IntPtr)Keys.F5, IntPtr.Zero);
                c.PreProcessMessage(ref m);
                Application.DoEvents();
                c = MitFokus(form);
                m = Message.Create(c.Handle, 0x102, (IntPtr)'o', IntPtr.Zero);
                c.PreProcessMessage(ref m);
                Assert.False(form.IsDisposed);
                Assert.True(grd.ContainsFocus);
                form.Close();
            }
        }

        // The transit import's "Loại chứng từ" changed with the Down key swaps the goods codes to the new type's; under Mono
        // only a mouse pick raised SelectionChangeCommitted, and the codes of the old type's list stayed.
        [Fact]
        public void GcTransitImportTypeChangedByKeySwapsTheGoodsCodes()
        {
            HopDongCT();
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'NPL01','Vải','5208','MTR')");
            clsDalOLE.AffectData("INSERT INTO GC_DTHIETBI(HD_ID,MA_TB,TEN_TB,MA_HS,MA_DVT) VALUES(1,'MC01','Máy cắt','84513000','PCE')");
            frmGCTKCTN form = new frmGCTKCTN();
            form.RefreshForm(true);
            form.Show();
            Application.DoEvents();
            ComboBox cbx = (ComboBox)Truong(form, "cbxMACT");
            MethodInfo wndProc = typeof(ComboBox).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 2; i++)
                wndProc.Invoke(cbx, new object[] { Message.Create(cbx.Handle, 0x100, (IntPtr)Keys.Down, IntPtr.Zero) });
            DataGridViewComboBoxColumn ma = (DataGridViewComboBoxColumn)Truong(form, "MA_HANG");
            Assert.Equal("MC01", ((DataTable)ma.DataSource).Rows[0][ma.ValueMember]);
            form.Close();
        }

        // A reopened transit declaration keeps the country code of a goods line whose drop-down the user passes
        // through; under Mono the drop-down opened on its first (blank) item, which leaving it stored (and line 1 copied on).
        [Fact]
        public void GcTransitDeclarationsReopenedKeepTheCountryOfALinePassedThrough()
        {
            HopDongCT();
            clsDalOLE.AffectData("INSERT INTO GC_SNPL(HD_ID,MA_NPL,TEN_NPL,MA_HS,MA_DVT) VALUES(1,'NPL01','Vải','5208','MTR')");
            foreach (string tk in new string[] { "1,'NCT01'", "2,'XCT01'" })
            {
                clsDalOLE.AffectData("INSERT INTO GC_DTOKHAI(HD_ID,TK_ID,MA_LH,MA_HQ,MA_DV,LOAI_HANG,TRANG_THAI) VALUES(1," + tk + ",'C34C','0101234567','N',0)");
                clsDalOLE.AffectData("INSERT INTO GC_DTOKHAICT(HD_ID,TK_ID) VALUES(1," + tk.Substring(0, 1) + ")");
                clsDalOLE.AffectData("INSERT INTO GC_DHANGMD(HD_ID,TK_ID,MA_HANG,MA_PHU,LOAI_HANG,MA_HS,NUOC_XX,LUONG) VALUES(1," + tk.Substring(0, 1) + ",'NPL01',1,'N','5208','KR',3)");
                clsDalOLE.AffectData("INSERT INTO GC_DHANGMD_NL(HD_ID,TK_ID,MA_HANG,MA_PHU) VALUES(1," + tk.Substring(0, 1) + ",'NPL01',1)");
            }
            foreach (nForm form in new nForm[] { new frmGCTKCTN(), new frmGCTKCTX() })
            {
                form.GetType().GetMethod("RefreshForm").Invoke(form, new object[] { true });
                form.Show();
                Application.DoEvents();
                form.GetType().GetMethod("grdListTK_CellDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, new DataGridViewCellEventArgs(0, 0) });
                DataGridView grd = (DataGridView)Truong(form, "grdListData");
                grd.CurrentCell = grd.Rows[0].Cells["NUOC_XX"];
                grd.BeginEdit(true);
                grd.EndEdit();
                Assert.Equal("KR", ((DataTable)((BindingSource)grd.DataSource).DataSource).Rows[0]["NUOC_XX"]);
                form.Close();
            }
        }

        // The feedback library's "Câu hỏi" column shows each row's question; under Mono the rows bound
        // after the grid was shown came up with the column blank.
        [Fact]
        public void FeedBackLibraryListShowsTheQuestions()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            clsDalOLE.AffectData("INSERT INTO SAIQUESTION(STT,MA_DV,LINH_VUC,QUESTION,ANSWER) VALUES(1,'0101234567','Chương trình/Hệ thống','Không in được tờ khai?','Chọn máy in mặc định.')");
            using (frmFeedBackLibrary form = new frmFeedBackLibrary())
            {
                form.Show();
                DataGridView grd = (DataGridView)Truong(form, "gCauHoi");
                DateTime han = DateTime.Now.AddSeconds(10);
                while (grd.RowCount == 0 && DateTime.Now < han)
                    Application.DoEvents();
                Application.DoEvents();
                Assert.Equal(1, grd.RowCount);
                Assert.Equal("Không in được tờ khai?", grd.Rows[0].Cells["CauHoi"].FormattedValue);
            }
        }

        // Receiving data over the Internet: the password given to the sender is drawn from the whole random
        // number, as its ID is, not from a thousand values.
        [Fact]
        public void DataTransferReceiverGetsAPasswordOfMoreThanAThousandValues()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C02C";
            using (frmKDTruyenDL form = new frmKDTruyenDL())
            {
                form.Show();
                ((RadioButton)Truong(form, "rNHAN")).PerformClick();
                ((Button)Truong(form, "btnKHOIDONG")).PerformClick();
                Assert.True(uint.Parse(((TextBox)Truong(form, "txtPASS")).Text) >= 1000);
            }
        }

        // The sending panel's progress bar is swept 150000 times while the form waits for the customs' answer;
        // a repaint each step (about 10 ms under Mono) made one wait last half an hour on a shown form.
        [Fact]
        public void ProgressBarOfTheSendingPanel_RepaintsOnlyWhenItGrows()
        {
            TestDb.Fresh();
            Settings.fMADV = "0101234567";
            Settings.fMAHQ = "C02C";
            using (frmKDTKNK form = new frmKDTKNK())
            {
                form.RefreshForm(true);
                form.Show();
                ctrSmProgress prg = (ctrSmProgress)Truong(form, "prgPrssDG");
                ((Panel)Truong(form, "pSTATUS")).Visible = true;
                prg.Width = 30;
                int ve = 0;
                prg.Invalidated += delegate { ve++; };
                clsPrivate.ProgressMe(prg, 1000, true);
                Assert.InRange(ve, 1, 40);
            }
        }
    }
}
