/*
 * Tests the customs and vendor web-service calls against a local HQServer process started by
 * HQServerFixture. The fixture launches the server on a loopback port, points the HQ address and
 * the proxy setting at it and restores the connection settings when disposed. ServiceTests builds
 * declarations with clsKB_* objects and DataSets made by Bang. GuiVaLayPhanHoi sends each message,
 * checks that it was received, then fetches the reply. Declaration tests follow the server's
 * order: declare, then confirm or cancel using the acceptance number the first reply returned.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Xml;
using VELBEVIK.Qk;
using Xunit;

namespace VELBEVIK.Tests
{
    // The HQServer stand-in (customs and vendor servers), started once for these tests on a free port with a data
    // folder of its own that holds one notice and a version history; the program reaches the customs side through
    // its HQ address and the vendor side through its proxy setting, as the README tells the user to set them.
    public sealed class HQServerFixture : IDisposable
    {
        /// <summary>
        /// A unique data folder per fixture, deleted in Dispose.
        /// </summary>
        readonly string xThuMuc = Path.Combine(Path.GetTempPath(), "HQServer-" + Guid.NewGuid().ToString("N"));
        readonly Process xServer;
        /// <summary>
        /// Connection settings as they were before the fixture, in the order Dispose restores them.
        /// </summary>
        readonly string[] xCu;

        public HQServerFixture()
        {
            Directory.CreateDirectory(xThuMuc);
            // Seeds the server with one notice and one history entry, version 138, which the
            // vendor tests expect back.
            File.WriteAllText(Path.Combine(xThuMuc, "HQServer.xml"),
                "<HQServer><THONGBAO><STT>1</STT><NOI_DUNG>Nghỉ Tết từ 25/01</NOI_DUNG></THONGBAO>" +
                "<SAIHISTORY><STT>1</STT><VER_NO>138</VER_NO><VER_DATE>01/01/2027</VER_DATE><VER_DESC>Sửa lỗi in</VER_DESC></SAIHISTORY></HQServer>");
            // Binding port 0 makes the system choose a free loopback port; the listener is stopped
            // at once so the server can take that port.
            TcpListener tcp = new TcpListener(IPAddress.Loopback, 0);
            tcp.Start();
            int port = ((IPEndPoint)tcp.LocalEndpoint).Port;
            tcp.Stop();
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "HQServer.exe");
            // Starts the server under mono with the port, HQ user, password and data folder as
            // arguments; output is redirected so it can be read below.
            xServer = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " KTX matkhau \"" + xThuMuc + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            // Blocks until the server writes its first line, so no test sends before the process
            // has written its output.
            xServer.StandardOutput.ReadLine();

            xCu = new[] { Settings.ktxHQIP, Settings.ktxHQUser, Settings.ktxHQPass, Settings.ktxProxyIP, Settings.ktxProxyPort, Settings.CBD };
            // Customs and vendor traffic both go to the same local port: customs through the HQ
            // address, vendor calls through the proxy.
            Settings.ktxHQIP = "127.0.0.1:" + port;
            Settings.ktxHQUser = "KTX";
            Settings.ktxHQPass = "matkhau";
            Settings.ktxProxyIP = "127.0.0.1";
            Settings.ktxProxyPort = port.ToString();
            Settings.fMADV = "0101234567";
            Settings.fTENDV = "Công ty Thử";
            Settings.fMAHQ = "C34C";
            Settings.fTENHQ = "Chi cục Hải quan Thử";
            // What frmLogin sets after a successful login; vendor messages are signed only when logged in.
            Settings.CBD = "[NORLELIO.KTX]";
        }

        public void Dispose()
        {
            Settings.ktxHQIP = xCu[0];
            Settings.ktxHQUser = xCu[1];
            Settings.ktxHQPass = xCu[2];
            Settings.ktxProxyIP = xCu[3];
            Settings.ktxProxyPort = xCu[4];
            Settings.CBD = xCu[5];
            // The process is killed and waited for before its folder is deleted.
            xServer.Kill();
            xServer.WaitForExit();
            Directory.Delete(xThuMuc, true);
        }
    }

    public class ServiceTests : IClassFixture<HQServerFixture>
    {
        /// <summary>
        /// Sender and receiver block built from the office and enterprise in the settings the
        /// fixture set.
        /// </summary>
        static clsObject.objFROMTO FromTo()
        {
            clsObject.objFROMTO ft = new clsObject.objFROMTO();
            ft.MA_HQ = Settings.fMAHQ;
            ft.TEN_HQ = Settings.fTENHQ;
            ft.MA_DV = Settings.fMADV;
            ft.TEN_DV = Settings.fTENDV;
            return ft;
        }

        // One table with the named columns and, per row, one value for each.
        static DataSet Bang(string cot, params string[] dong)
        {
            // Values are split on commas, so no value can hold a comma. Each row's string array is
            // added positionally to the columns. No rows gives an empty table with its columns.
            DataSet ds = new DataSet();
            DataTable t = ds.Tables.Add();
            foreach (string c in cot.Split(','))
                t.Columns.Add(c);
            foreach (string d in dong)
                t.Rows.Add(d.Split(','));
            return ds;
        }

        /// <summary>
        /// Builds a trading import (NKD01) of soHang identical lines. Each line has 17 values for
        /// 17 columns: 10 × 500 = 5,000 declared, 10 × 11,000,000 = 110,000,000 taxable, and 10%
        /// VAT of that = 11,000,000.
        /// </summary>
        static clsKB_KD_TKNK ToKhaiNhapKD(int soHang)
        {
            clsKB_KD_TKNK kb = new clsKB_KD_TKNK();
            kb.FromTo = FromTo();
            clsObject.objTKMD tkmd = new clsObject.objTKMD();
            tkmd.MA_LH = "NKD01";
            tkmd.MA_HQ = Settings.fMAHQ;
            tkmd.MA_DV = Settings.fMADV;
            kb.myTKMD = tkmd;
            kb.myTKTG = new clsObject.objTKTG();
            string[] hang = new string[soHang];
            for (int i = 0; i < soHang; i++)
                hang[i] = "8471,Máy tính xách tay,CN,10,CHIEC,500,5000,11000000,110000000,0,0,10,0,0,0,11000000,0";
            kb.ListHangTKMD = Bang("MA_HS,TEN_HANG,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB,DGIA_TT,TRIGIA_TT,TS_XNK,TS_TTDB,TS_VAT,TL_PHU_THU,THUE_XNK,THUE_TTDB,THUE_VAT,PHU_THU", hang);
            return kb;
        }

        // Sends a message built by a clsKB_* object, then fetches its reply the way the declaration forms do.
        static XmlElement GuiVaLayPhanHoi(object kb, Func<string> thongDiep)
        {
            // Reached by reflection because the clsKB_* types are separate classes with the same
            // members.
            Type t = kb.GetType();
            // Fresh message and reference IDs are set before thongDiep is called, so the built
            // message carries them.
            t.GetProperty("MessageID").SetValue(kb, Guid.NewGuid().ToString(), null);
            t.GetProperty("ReferenceID").SetValue(kb, Guid.NewGuid().ToString().ToUpper(), null);
            XmlElement nhan = Root(clsKDTService.Send(thongDiep()));
            // The first reply only acknowledges receipt; any error there fails the test before the
            // reply is fetched.
            Assert.Equal("no", nhan.GetAttribute("Err"));
            // The fetch gets a new message ID but keeps the reference ID of the message it asks
            // about.
            t.GetProperty("MessageID").SetValue(kb, Guid.NewGuid().ToString(), null);
            return Root(clsKDTService.Send((string)t.GetMethod("PH_GET_SENDXML").Invoke(kb, null)));
        }

        static XmlElement Root(string xml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xml);
            // The reply's payload element; if that path is missing this returns null.
            return (XmlElement)doc.SelectSingleNode("Envelope/Body/Content/Root");
        }

        [Fact]
        public void TradingImportDeclaration_GetsAcceptanceNumberThenDeclarationNumber()
        {
            clsKB_KD_TKNK kb = ToKhaiNhapKD(2);
            XmlElement ph = GuiVaLayPhanHoi(kb, kb.KB_GET_SENDXML);
            Assert.Equal("no", ph.GetAttribute("Err"));
            Assert.Equal("yes", ph.GetAttribute("TrangThai"));
            Assert.Equal(DateTime.Today.ToString("dd/MM/yyyy"), ph.GetAttribute("Ngay_TN"));

            // The acceptance number and year from the first reply identify the declaration in the
            // confirmation request.
            kb.SoTNDT = ph.GetAttribute("SO_TN");
            kb.NamTNDT = ph.GetAttribute("NAM_TN");
            ph = GuiVaLayPhanHoi(kb, kb.XNKB_GET_SENDXML);
            // Status "2" with a declaration number and the current year as the registration year.
            Assert.Equal("2", ph.GetAttribute("TRANGTHAI"));
            Assert.NotEqual("", ph.GetAttribute("SOTK"));
            Assert.Equal(DateTime.Today.Year.ToString(), ph.GetAttribute("NAMDK"));
        }

        [Fact]
        public void CancelledDeclaration_CannotBeConfirmed()
        {
            clsKB_KD_TKNK kb = ToKhaiNhapKD(1);
            XmlElement ph = GuiVaLayPhanHoi(kb, kb.KB_GET_SENDXML);
            kb.SoTNDT = ph.GetAttribute("SO_TN");
            kb.NamTNDT = ph.GetAttribute("NAM_TN");

            // Cancels after acceptance, then tries to confirm the cancelled declaration.
            ph = GuiVaLayPhanHoi(kb, kb.HUY_GET_SENDXML);
            Assert.Equal("no", ph.GetAttribute("Err"));
            Assert.Equal("yes", ph.GetAttribute("TrangThai"));

            ph = GuiVaLayPhanHoi(kb, kb.XNKB_GET_SENDXML);
            Assert.Equal("yes", ph.GetAttribute("Err"));
            // The error text is passed through clsAll.T2U before the check.
            Assert.Contains("không tồn tại", clsAll.T2U(ph.InnerText));
        }

        [Fact]
        public void WrongHQPassword_IsRefusedWithTheMessageTheFormsLookFor()
        {
            clsKB_KD_TKNK kb = ToKhaiNhapKD(1);
            kb.MessageID = Guid.NewGuid().ToString();
            kb.ReferenceID = Guid.NewGuid().ToString().ToUpper();
            // Only the HQ password is wrong; the finally block restores the value the fixture set
            // so the other tests still log in.
            Settings.ktxHQPass = "sai";
            try
            {
                XmlElement tl = Root(clsKDTService.Send(kb.KB_GET_SENDXML()));
                Assert.Equal("yes", tl.GetAttribute("Err"));
                Assert.Contains("Sai mật khẩu hoặc", clsAll.T2U(tl.InnerText));
            }
            finally
            {
                Settings.ktxHQPass = "matkhau";
            }
        }

        [Fact]
        public void SxxkMaterialsList_IsAcceptedApprovedAndThenCannotBeCancelled()
        {
            clsKB_SX_NPL kb = new clsKB_SX_NPL();
            kb.FromTo = FromTo();
            kb.ListHang = Bang("MA_NPL,MA_HS,TEN_NPL,MA_DVT", "V01,5208,Vải cotton,MET", "C01,9606,Cúc áo,CAI");
            XmlElement ph = GuiVaLayPhanHoi(kb, kb.KB_GET_SENDXML);
            // Materials replies carry their data under SXXK/DU_LIEU, with errors flagged as LOI on
            // the SXXK element.
            XmlElement duLieu = (XmlElement)ph.SelectSingleNode("SXXK/DU_LIEU");
            Assert.NotEqual("LOI", ((XmlElement)ph.SelectSingleNode("SXXK")).GetAttribute("TRANG_THAI"));

            kb.SoTNDT = duLieu.GetAttribute("SO_TN");
            kb.NamTNDT = duLieu.GetAttribute("NAM_TN");
            ph = GuiVaLayPhanHoi(kb, kb.XNKB_GET_SENDXML);
            Assert.Equal("DA_DUYET", ((XmlElement)ph.SelectSingleNode("SXXK/DU_LIEU")).GetAttribute("TRANG_THAI"));

            // Cancelling an approved list is refused with LOI and an error text in TT_LOI.
            ph = GuiVaLayPhanHoi(kb, kb.HUY_GET_SENDXML);
            Assert.Equal("LOI", ((XmlElement)ph.SelectSingleNode("SXXK")).GetAttribute("TRANG_THAI"));
            Assert.Contains("đã được xử lý", ph.SelectSingleNode("SXXK/DU_LIEU/TT_LOI").InnerText);
        }

        [Fact]
        public void ProcessingImportDeclaration_IsAcceptedAndApprovedWithItsNumber()
        {
            clsKB_GC_TKNK kb = new clsKB_GC_TKNK();
            kb.FromTo = FromTo();
            clsObject.objTKMDGC tkmd = new clsObject.objTKMDGC();
            tkmd.MA_LH = "NGC01";
            tkmd.LOAI_HANG = "N";
            kb.myTKMD = tkmd;
            kb.ListHangTKMD = Bang("MA_HS,MA_HANG,TEN_HANG,NUOC_XX,MA_DVT,LUONG,DGIA_KB,TRIGIA_KB", "5208,V01,Vải cotton,CN,MET,1000,2,2000");
            XmlElement ph = GuiVaLayPhanHoi(kb, kb.KB_GET_SENDXML);
            Assert.Equal("yes", ph.GetAttribute("TrangThai"));

            // This reply gives only SoTN; the year is taken as the current one.
            kb.SoTNDT = ph.GetAttribute("SoTN");
            kb.NamTNDT = DateTime.Today.Year.ToString();
            ph = GuiVaLayPhanHoi(kb, kb.XNKB_GET_SENDXML);
            // The confirmation status is an element here, with the declaration number as its SoTK
            // attribute.
            XmlElement status = (XmlElement)ph.SelectSingleNode("Status");
            Assert.Equal("2", status.InnerText);
            Assert.NotEqual("", status.GetAttribute("SoTK"));
        }

        [Fact]
        public void ProcessingContract_IsAcceptedAndConfirmedByItsNumberAndDate()
        {
            clsKB_GC_HD kb = new clsKB_GC_HD();
            kb.FromTo = FromTo();
            clsObject.objHDGC hd = new clsObject.objHDGC();
            // Gives each run its own contract number from a new GUID.
            hd.SO_HD = "HD-" + Guid.NewGuid().ToString("N").Substring(0, 6);
            hd.MA_HQ = Settings.fMAHQ;
            hd.MA_DV = Settings.fMADV;
            hd.NGAY_KY = "01/02/2026";
            kb.myHDGC = hd;
            kb.ListLOAISPGC = Bang("MA_LOAISP,SL_DK,GIA_GC", "AO,1000,2");
            kb.ListSPGC = Bang("MA_SP,TEN_SP,MA_HS,SL_DK,MA_DVT,MA_LOAISP", "AO01,Áo sơ mi,6205,1000,CAI,AO");
            kb.ListNPLGC = Bang("MA_NPL,TEN_NPL,MA_HS,SL_DK,MA_DVT", "V01,Vải cotton,5208,1500,MET");
            // No equipment rows: the table has its columns only.
            kb.ListTBGC = Bang("MA_TB,TEN_TB,MA_HS,SL_DK,MA_DVT,MA_NUOC,DON_GIA,TRI_GIA,MA_NT,TINH_TRANG");
            Assert.Equal("yes", GuiVaLayPhanHoi(kb, kb.KB_GET_SENDXML).GetAttribute("TrangThai"));

            // Confirmed with no acceptance number set, since the contract is looked up by its
            // number and date.
            XmlElement ph = GuiVaLayPhanHoi(kb, kb.XNKB_GET_SENDXML);
            Assert.Equal("2", ph.SelectSingleNode("Status").InnerText);
        }

        [Fact]
        public void VendorNotice_IsTheOneTheServerHolds()
        {
            // Must equal the notice text in the fixture's data file.
            Assert.Equal("Nghỉ Tết từ 25/01", new clsNORLELIOService().Send<string>(clsNORLELIOService.GETTHONGBAO));
        }

        [Fact]
        public void QuestionSentFromFeedback_ComesBackInTheQuestionLibrary()
        {
            // The question is sent as raw content with the function code; "True" means the server
            // stored it.
            string ketQua = (string)new clsNORLELIOService().Send<string>("<LINH_VUC>Khai báo</LINH_VUC><QUESTION>Sửa tờ khai đã duyệt thế nào?</QUESTION><ANSWER></ANSWER><TRONGSO>1</TRONGSO>", clsNORLELIOService.WRITEQUESTION);
            Assert.Equal("True", ketQua);

            clsNORLELIOService sv = new clsNORLELIOService();
            // Asks for the library from index 0, so the question just written is included.
            sv.Content = "<FROMINDEX>0</FROMINDEX>";
            DataSet ds = (DataSet)sv.Send<DataSet>(clsNORLELIOService.GETQUESTIONLIB);
            Assert.Equal("1", ds.Tables[0].Rows[0]["UPDATE_QUESTION_LIB"].ToString());
            // The stored question must carry the enterprise code from the settings.
            Assert.Contains(ds.Tables[1].Select(), r => r["QUESTION"].ToString() == "Sửa tờ khai đã duyệt thế nào?" && r["MA_DV"].ToString() == Settings.fMADV);
        }

        [Fact]
        public void VersionCheck_ReportsTheNewestVersionOfTheServerHistory()
        {
            int v = Convert.ToInt32(new clsNORLELIOService().Send<string>(clsNORLELIOService.GETVERSION));
            Assert.Equal(138, v);
            // The server's 138 must exceed the program's own version, so a newer version is
            // reported.
            Assert.True(v > Settings.VersionNumber);
        }

        [Fact]
        public void DataFileUpload_IsKeptAndListedForErrorGuidance()
        {
            clsNORLELIOService sv = new clsNORLELIOService();
            sv.Content = "<DATA_FILE>" + Convert.ToBase64String(new byte[] { 80, 75, 5, 6 }) + "</DATA_FILE><ERROR_DESC>Không in được tờ khai</ERROR_DESC>";
            ManualResetEvent xong = new ManualResetEvent(false);
            string ketQua = null;
            // The send is asynchronous; the Sent handler stores the result or the error text and
            // signals the wait below.
            sv.Sent += (o, e) => { ketQua = e.Error == null ? e.Result : e.Error.Message; xong.Set(); };
            sv.Send<string>(clsNORLELIOService.UPLOADDATAFILE, true);
            // Waits up to 30 seconds; a timeout fails here rather than hanging the test.
            Assert.True(xong.WaitOne(30000));
            Assert.Equal("True", ketQua);

            DataSet ds = (DataSet)new clsNORLELIOService().Send<DataSet>(clsNORLELIOService.GETBDATAFILELIST);
            // The uploaded file is listed with its error text and the program's version number.
            Assert.Contains(ds.Tables[0].Select(), r => r["ERROR_DESC"].ToString() == "Không in được tờ khai" && r["VER_NO"].ToString() == Settings.VersionNumber.ToString());
        }

        [Fact]
        public void RegistrationCheck_IsRefused()
        {
            bool daDangKy;
            // Passes when the reply isn't a boolean or is false; only a parsed true fails.
            Assert.False(bool.TryParse(new clsNORLELIOService().Send<string>("003") as string, out daDangKy) && daDangKy);
        }
    }
}
