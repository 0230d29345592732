// Stand-in for the two web servers the program calls over SOAP 1.1, which cannot be reached here: the customs
// declaration server (KDTService.asmx, see KDTService.cs) and the vendor's service server (Service.asmx, see
// NORLELIOService.cs). This file is their transport: one HttpListener on the port given, answering SOAP 1.1 the
// way the program's proxies (src/KDTService, src/NORLELIOService) call it, and their store (HQServer.xml).
//
// Start:  mono HQServer.exe <port> <HQ user> <HQ password> [<data folder>]
// The program reaches the customs side through its HQ address (127.0.0.1:<port>) and the vendor side, whose URL
// it fixes, through its proxy setting (127.0.0.1 and <port>): requests that come as proxy requests (an absolute
// URI) are answered here as well and never relayed. Only requests from this machine are served.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;

namespace HQServer
{
    class Program
    {
        const string SOAP = "http://schemas.xmlsoap.org/soap/envelope/";

        static KDTService xHaiQuan;
        static NORLELIOService xNhaCungCap;

        static void Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("HQServer <port> <HQ user> <HQ password> [<data folder>]");
                Environment.Exit(2);
            }
            int port = int.Parse(args[0]);
            string thuMuc = args.Length > 3 ? args[3] : AppDomain.CurrentDomain.BaseDirectory;
            Directory.CreateDirectory(thuMuc);
            KhoDuLieu kho = new KhoDuLieu(Path.Combine(thuMuc, "HQServer.xml"));
            xHaiQuan = new KDTService(kho, args[1], args[2]);
            xNhaCungCap = new NORLELIOService(kho, thuMuc);

            // A wildcard host is needed to take proxy requests for other host names (Mono then listens on every
            // address); requests from other machines are refused in XuLy.
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + port + "/");
            listener.Start();
            Console.WriteLine("HQServer: http://127.0.0.1:{0}/KDTService/KDTService.asmx, http://127.0.0.1:{0}/Service.asmx, data {1}", port, kho.TenFile);
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                ThreadPool.QueueUserWorkItem(o => XuLy(ctx));
            }
        }

        static void XuLy(HttpListenerContext ctx)
        {
            try
            {
                HttpListenerRequest rq = ctx.Request;
                if (!IPAddress.IsLoopback(rq.RemoteEndPoint.Address))
                {
                    Tra(ctx, 403, "text/plain", "HQServer serves this machine only.");
                    return;
                }
                string duongDan = rq.Url.AbsolutePath;
                bool laHaiQuan = duongDan.EndsWith("/KDTService.asmx", StringComparison.OrdinalIgnoreCase);
                bool laNhaCungCap = !laHaiQuan && duongDan.EndsWith("/Service.asmx", StringComparison.OrdinalIgnoreCase);
                if (!laHaiQuan && !laNhaCungCap)
                {
                    if (rq.RawUrl.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        // Any other address asked through the proxy: answered here, not relayed.
                        Tra(ctx, 200, "text/html; charset=utf-8", "<html><body>HQServer: " + WebUtility.HtmlEncode(rq.RawUrl) + " is answered by the stand-in, not relayed.</body></html>");
                    else
                        Tra(ctx, 404, "text/plain", "Not found: " + duongDan);
                    return;
                }
                if (rq.HttpMethod != "POST")
                {
                    Tra(ctx, 200, "text/html; charset=utf-8", laHaiQuan
                        ? "<html><body><h1>KDTService</h1><p>Send(xml, key)</p></body></html>"
                        : "<html><body><h1>Service</h1><p>GOLDKEY(MA_DV), Send(content, func)</p></body></html>");
                    return;
                }

                string noiDung;
                using (StreamReader reader = new StreamReader(rq.InputStream, Encoding.UTF8))
                    noiDung = reader.ReadToEnd();
                XmlDocument soap = new XmlDocument();
                soap.LoadXml(noiDung);
                XmlNamespaceManager ns = new XmlNamespaceManager(soap.NameTable);
                ns.AddNamespace("soap", SOAP);
                XmlNode body = soap.SelectSingleNode("/soap:Envelope/soap:Body", ns);
                XmlElement ham = null;
                foreach (XmlNode n in body.ChildNodes)
                    if (n is XmlElement) { ham = (XmlElement)n; break; }
                Dictionary<string, string> thamSo = new Dictionary<string, string>();
                foreach (XmlNode n in ham.ChildNodes)
                    if (n is XmlElement) thamSo[n.LocalName] = n.InnerText;

                string ketQua;
                try
                {
                    ketQua = laHaiQuan ? xHaiQuan.Goi(ham.LocalName, thamSo) : xNhaCungCap.Goi(ham.LocalName, thamSo);
                }
                catch (Exception ex)
                {
                    TraLoiSoap(ctx, ex.Message);
                    return;
                }
                StringBuilder sb = new StringBuilder();
                using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
                {
                    w.WriteStartElement("soap", "Envelope", SOAP);
                    w.WriteStartElement("soap", "Body", SOAP);
                    w.WriteStartElement(ham.LocalName + "Response", ham.NamespaceURI);
                    w.WriteElementString(ham.LocalName + "Result", ham.NamespaceURI, ketQua);
                    w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                Tra(ctx, 200, "text/xml; charset=utf-8", sb.ToString());
            }
            catch (Exception ex)
            {
                try { TraLoiSoap(ctx, ex.Message); } catch { }
            }
        }

        static void TraLoiSoap(HttpListenerContext ctx, string loi)
        {
            StringBuilder sb = new StringBuilder();
            using (XmlWriter w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("soap", "Envelope", SOAP);
                w.WriteStartElement("soap", "Body", SOAP);
                w.WriteStartElement("soap", "Fault", SOAP);
                w.WriteElementString("faultcode", "soap:Server");
                w.WriteElementString("faultstring", loi);
                w.WriteElementString("detail", "");
                w.WriteEndElement();
                w.WriteEndElement();
                w.WriteEndElement();
            }
            Tra(ctx, 500, "text/xml; charset=utf-8", sb.ToString());
        }

        static void Tra(HttpListenerContext ctx, int ma, string kieu, string noiDung)
        {
            byte[] b = Encoding.UTF8.GetBytes(noiDung);
            ctx.Response.StatusCode = ma;
            ctx.Response.ContentType = kieu;
            ctx.Response.ContentLength64 = b.Length;
            ctx.Response.OutputStream.Write(b, 0, b.Length);
            ctx.Response.Close();
        }
    }

    // What both servers keep: one DataSet written to HQServer.xml after every change and read back at start.
    // The file can be edited while the stand-in is stopped, e.g. to put in the vendor's notices (THONGBAO), error
    // guidance (SAIERROR), version history (SAIHISTORY) or answers to questions (SAIQUESTION.ANSWER).
    class KhoDuLieu
    {
        public readonly DataSet Ds = new DataSet("HQServer");
        public readonly string TenFile;

        public KhoDuLieu(string tenFile)
        {
            TenFile = tenFile;
            Bang("KHAIBAO", "REFERENCE", "CHUC_NANG", "LOAI", "DOI_TUONG", "MA_DV", "MA_HQ", "MA_LH", "KHOA", "NOI_DUNG",
                "NGAY_NHAN:d", "TRANG_THAI", "LY_DO", "MUC_TIEU", "SO_TN:i", "NAM_TN:i", "NGAY_TN:d", "SO_TK:i", "NAM_DK:i", "NGAY_DK:d");
            Bang("NHATKY", "MA_DV", "TEN_DV", "DIA_CHI", "FROM_NAME", "ERR_MESS", "ERR_LEARN", "COMP_NAME", "NGAY:d");
            Bang("THONGBAO", "STT:i", "MA_DV", "NOI_DUNG", "NGAY:d");
            Bang("SAIERROR", "STT:i", "DB_TYPE", "FORM_NAME", "CLICK_NAME", "DEF_BEFOR", "DEF_APTER", "REASON", "TODO");
            Bang("SAIQUESTION", "STT:i", "MA_DV", "LINH_VUC", "QUESTION", "ANSWER", "TRONGSO", "NGAY:d");
            Bang("SAIHISTORY", "STT:i", "VER_NO:i", "VER_DATE", "VER_DESC");
            Bang("DULIEU", "MA_DV", "VER_NO", "SEND_DATE:d", "ANSWER_DATE:d", "ERROR_DESC", "ERROR_ANS", "TEN_FILE");
            Bang("CAUHINH", "MA_DV", "MA_CUCHQ", "IP_USER", "IP_PASS", "AUTHENKEY");
            Bang("HQIP", "MA_DV", "MA_CUCHQ", "IP_KDT", "KDT_SERVICE", "IS_DEFAULT", "CHUANMOI");
            Bang("LUONGTK", "MA_DV", "MA_LH", "LUONGTK:i", "NGAY:d");
            if (File.Exists(tenFile))
                Ds.ReadXml(tenFile, XmlReadMode.IgnoreSchema);
        }

        void Bang(string ten, params string[] cot)
        {
            DataTable t = Ds.Tables.Add(ten);
            foreach (string c in cot)
            {
                string[] p = c.Split(':');
                Type kieu = p.Length == 1 ? typeof(string) : p[1] == "i" ? typeof(int) : typeof(DateTime);
                t.Columns.Add(p[0], kieu);
            }
        }

        public DataTable this[string ten]
        {
            get { return Ds.Tables[ten]; }
        }

        public void Luu()
        {
            string tam = TenFile + ".tmp";
            Ds.WriteXml(tam);
            if (File.Exists(TenFile)) File.Delete(TenFile);
            File.Move(tam, TenFile);
        }
    }
}
