/*
 * Creates SOAP client proxies for the KDTService endpoint and two NORLELIO endpoints, checks
 * whether each endpoint answers, and runs two send flows on top of them. Every proxy factory and
 * every check reads the host and proxy values from Qk.Settings at call time, and adds a WebProxy
 * with credentials whenever a proxy IP is set. Before each send, clsNORLELIOService checks its
 * endpoint, fetches a key, derives two tokens from it, and wraps the caller's content in an XML
 * header. It then compresses the payload for most function codes and sends it either synchronously
 * or asynchronously. clsKDTService sends XML with a credential key and retries once if the call
 * fails with HTTP 417.
 */
using System;
using System.Data;
using System.Net;
using System.Text;
using VELBEVIK.KDTService;
using VELBEVIK.NORLELIOService;
using System.IO;

namespace VELBEVIK
{
    /// <summary>
    /// Static helpers only, with no state kept between calls, so each proxy and each check uses the
    /// current settings.
    /// </summary>
    public class clsService
    {
        /// <summary>
        /// Returns a new proxy whose URL depends on whether ktxHQIP contains a slash. A value of
        /// host uses KDTService/KDTService.asmx under that host, while host/App uses
        /// App/KDTService.asmx. IsHQAvailable applies the same rule, so the two must change
        /// together.
        /// </summary>
        public static VELBEVIK.KDTService.KDTService GetSerVice()
        {
            VELBEVIK.KDTService.KDTService objService = new VELBEVIK.KDTService.KDTService();
            if (Qk.Settings.ktxHQIP.IndexOf("/", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                objService.Url = "http://" + Qk.Settings.ktxHQIP + "/KDTService.asmx";
            }
            else
            {
                objService.Url = "http://" + Qk.Settings.ktxHQIP + "/KDTService/KDTService.asmx";
            }
            // 90000 ms, which is 90 seconds for each call.
            objService.Timeout = 90000;

            //Giao thức proxy.	
            string proxyIP = Qk.Settings.ktxProxyIP;
            string proxyPort = Qk.Settings.ktxProxyPort;
            string proxyUser = Qk.Settings.ktxProxyUser;
            string proxyPass = Qk.Settings.ktxProxyPass;
            // An empty proxy IP means a direct connection. When it is set, the port must parse as
            // Int32, or Convert.ToInt32 throws FormatException, which here reaches the caller.
            if (!string.IsNullOrEmpty(proxyIP))
            {
                WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                myProxy.Credentials = myNetworkCredential;
                objService.Proxy = myProxy;
            }
            return objService;
        }

        /// <summary>
        /// Same pattern as GetSerVice, but with a fixed URL and a 30-second timeout.
        /// </summary>
        public static NORLELIOServiceHD.Service GetNORLELIOServiceHD()
        {
            VELBEVIK.NORLELIOServiceHD.Service objService = new VELBEVIK.NORLELIOServiceHD.Service();
            objService.Url = "http://customs-portal.example/service.asmx";
            objService.Timeout = 30000;

            //Giao thức proxy.	
            string proxyIP = Qk.Settings.ktxProxyIP;
            string proxyPort = Qk.Settings.ktxProxyPort;
            string proxyUser = Qk.Settings.ktxProxyUser;
            string proxyPass = Qk.Settings.ktxProxyPass;
            if (!string.IsNullOrEmpty(proxyIP))
            {
                WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                myProxy.Credentials = myNetworkCredential;
                objService.Proxy = myProxy;
            }
            return objService;
        }

        public static VELBEVIK.NORLELIOService.Service GetNORLELIOService()
        {
            VELBEVIK.NORLELIOService.Service objService = new VELBEVIK.NORLELIOService.Service();
            objService.Url = "http://service.customs-portal.example/Service.asmx";
            // 3000000 ms is 3000 seconds, which is 50 minutes. That is far longer than the
            // 15-second checks that run before each send.
            objService.Timeout = 3000000;

            //Giao thức proxy.	
            string proxyIP = Qk.Settings.ktxProxyIP;
            string proxyPort = Qk.Settings.ktxProxyPort;
            string proxyUser = Qk.Settings.ktxProxyUser;
            string proxyPass = Qk.Settings.ktxProxyPass;
            if (!string.IsNullOrEmpty(proxyIP))
            {
                WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                myProxy.Credentials = myNetworkCredential;
                objService.Proxy = myProxy;
            }
            return objService;
        }

        /// <summary>
        /// Returns true only if a request to a fixed public site gets a response within 15 seconds.
        /// The configured proxy settings are not applied here. Any exception, including a timeout,
        /// a DNS failure or an HTTP error status, gives false.
        /// </summary>
        public static bool IsInternetDirectAvailable()
        {
            try
            {
                System.Uri newUri = new Uri("http://www.google.com.vn");
                WebRequest objRequest = null;

                objRequest = WebRequest.Create(newUri);
                //Cho kha nang quay chay
                objRequest.Timeout = 15000;
                WebResponse objResponse = null;

                objResponse = objRequest.GetResponse();
                // Closing the response returns its connection to the pool, so repeated checks do
                // not keep connections to the host open.
                objResponse.Close();
                objRequest = null;

                return true;

            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Like IsInternetDirectAvailable, but the request goes through the configured proxy.
        /// Because of the catch, a bad proxy or a port that is not a number makes it return false
        /// instead of throwing.
        /// </summary>
        public static bool IsInternetAvailable()
        {
            try
            {
                System.Uri newUri = new Uri("http://www.google.com.vn");
                WebRequest objRequest = null;

                objRequest = WebRequest.Create(newUri);
                //Cho kha nang quay chay
                objRequest.Timeout = 15000;
                WebResponse objResponse = null;

                //Giao thức proxy.	
                string proxyIP = Qk.Settings.ktxProxyIP;
                string proxyPort = Qk.Settings.ktxProxyPort;
                string proxyUser = Qk.Settings.ktxProxyUser;
                string proxyPass = Qk.Settings.ktxProxyPass;
                if (!string.IsNullOrEmpty(proxyIP))
                {
                    WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                    NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                    myProxy.Credentials = myNetworkCredential;
                    objRequest.Proxy = myProxy;
                }
                objResponse = objRequest.GetResponse();
                objResponse.Close();
                objRequest = null;

                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Send&lt;T&gt; calls this before every send and skips sending when it returns false.
        /// Unlike the two internet checks, the catch result depends on a text match against the
        /// exception message, so a timeout or DNS failure still gives false.
        /// </summary>
        public static bool IsNORLELIOAvailable()
        {
            try
            {
                // Must match the URL in GetNORLELIOService, or this checks a different endpoint
                // from the one used for sending.
                System.Uri newUri = new Uri("http://service.customs-portal.example/Service.asmx");
                WebRequest objRequest = null;

                objRequest = WebRequest.Create(newUri);
                //Cho kha nang quay chay
                objRequest.Timeout = 15000;
                WebResponse objResponse = null;

                //Giao thức proxy.	
                string proxyIP = Qk.Settings.ktxProxyIP;
                string proxyPort = Qk.Settings.ktxProxyPort;
                string proxyUser = Qk.Settings.ktxProxyUser;
                string proxyPass = Qk.Settings.ktxProxyPass;
                if (!string.IsNullOrEmpty(proxyIP))
                {
                    WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                    NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                    myProxy.Credentials = myNetworkCredential;
                    objRequest.Proxy = myProxy;
                }
                objResponse = objRequest.GetResponse();
                objResponse.Close();
                objRequest = null;

                return true;

            }
            catch (System.Exception ex)
            {
                //Loi 500: URL ton tai, bi loi server. Cho phep chay
                return (ex.Message.Contains("500"));
            }
        }

        /// <summary>
        /// Checks the endpoint GetSerVice would use. It starts from the default folder and switches
        /// to the short path when ktxHQIP contains a slash.
        /// </summary>
        public static bool IsHQAvailable()
        {
            try
            {
                System.Uri newUri = new Uri("http://" + VELBEVIK.Qk.Settings.ktxHQIP + "/KDTService/KDTService.asmx");
                if (VELBEVIK.Qk.Settings.ktxHQIP.IndexOf("/", StringComparison.CurrentCultureIgnoreCase) >= 0)
                {
                    newUri = new Uri("http://" + VELBEVIK.Qk.Settings.ktxHQIP + "/KDTService.asmx");
                }
                WebRequest objRequest = null;

                objRequest = WebRequest.Create(newUri);
                //Cho kha nang quay chay
                objRequest.Timeout = 15000;
                WebResponse objResponse = null;

                //Giao thức proxy.	
                string proxyIP = Qk.Settings.ktxProxyIP;
                string proxyPort = Qk.Settings.ktxProxyPort;
                string proxyUser = Qk.Settings.ktxProxyUser;
                string proxyPass = Qk.Settings.ktxProxyPass;
                if (!string.IsNullOrEmpty(proxyIP))
                {
                    WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                    NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                    myProxy.Credentials = myNetworkCredential;
                    objRequest.Proxy = myProxy;
                }
                objResponse = objRequest.GetResponse();
                objResponse.Close();
                objRequest = null;

                return true;

            }
            catch (System.Exception ex)
            {
                //Loi 500: URL ton tai, bi loi server. Cho phep chay
                return (ex.Message.Contains("500"));
            }
        }

        /// <summary>
        /// Checks ktxHQLAN under the default KDTService folder only, with no slash check, but still
        /// through the configured proxy.
        /// </summary>
        public static bool IsHQLANAvailable()
        {
            try
            {
                System.Uri newUri = new Uri("http://" + VELBEVIK.Qk.Settings.ktxHQLAN + "/KDTService/KDTService.asmx");
                WebRequest objRequest = null;

                objRequest = WebRequest.Create(newUri);
                //Cho kha nang quay chay
                objRequest.Timeout = 15000;
                WebResponse objResponse = null;

                //Giao thức proxy.	
                string proxyIP = Qk.Settings.ktxProxyIP;
                string proxyPort = Qk.Settings.ktxProxyPort;
                string proxyUser = Qk.Settings.ktxProxyUser;
                string proxyPass = Qk.Settings.ktxProxyPass;
                if (!string.IsNullOrEmpty(proxyIP))
                {
                    WebProxy myProxy = new WebProxy(proxyIP, Convert.ToInt32(proxyPort));
                    NetworkCredential myNetworkCredential = new NetworkCredential(proxyUser, proxyPass);
                    myProxy.Credentials = myNetworkCredential;
                    objRequest.Proxy = myProxy;
                }
                objResponse = objRequest.GetResponse();
                objResponse.Close();
                objRequest = null;

                return true;

            }
            catch (System.Exception ex)
            {
                //Loi 500: URL ton tai, bi loi server. Cho phep chay
                return (ex.Message.Contains("500"));
            }
        }
    }

    /// <summary>
    /// Each instance holds the content, the unit code and the three per-send values. Send&lt;T&gt;
    /// fills those values before the header is built.
    /// </summary>
    public class clsNORLELIOService
    {
        #region Function Name

        /// <summary>
        /// Three-digit function codes, passed unchanged as the func argument of the service's Send
        /// and SendAsync. Send&lt;T&gt; treats only UPLOADDATAFILE differently, by leaving it
        /// uncompressed.
        /// </summary>
        public const string REGISTER = "001";
        public const string GETREGISTER = "002";
        public const string CHECKREGISTER = "003";
        public const string SETLOCK = "004";
        public const string CHECKLOCK = "005";
        public const string WRITELOG = "006";
        public const string GETDATE = "007";
        public const string GETVERSION = "008";
        public const string DOWNLOAD = "009";
        public const string WRITECONFIG = "010";
        public const string GETCONFIG = "011";
        public const string WRITEHQIP = "012";
        public const string GETHQIP = "013";
        public const string GETTHONGBAO = "014";
        public const string GETERRORLIB = "015";
        public const string GETQUESTIONLIB = "016";
        public const string GETHISTORYLIB = "017";
        public const string WRITELUONGTK = "018";
        public const string GETLUONGTK = "019";
        public const string CHECKACTIVE = "020";
        public const string WRITEQUESTION = "028";
        //EDI
        public const string UPLOADDATAFILE = "039";
        public const string GETBDATAFILELIST = "040";
        public const string REGISTERTRIAL = "045";

        #endregion

        /// <summary>
        /// Set by Send&lt;T&gt; from the service's GOLDKEY call, then written into the header
        /// exactly as received.
        /// </summary>
        private string xGOLDKEY;
        /// <summary>
        /// The millisecond part of the current time as text, from 0 to 999, set on each send.
        /// </summary>
        private string TOKEN;
        /// <summary>
        /// Derived by clsReg.GetAuthenKey from the key followed by TOKEN. For example, key K and
        /// millisecond 42 give the input K42.
        /// </summary>
        private string AU_TOKEN;

        #region Properties

        protected string m_Content;
        protected string m_Ma_DV;

        #endregion

        public clsNORLELIOService()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// fMADV is copied when the object is built. A later change to that setting reaches this
        /// instance only through the Ma_DV setter.
        /// </summary>
        public clsNORLELIOService(string content)
        {
            m_Content = content;
            m_Ma_DV = VELBEVIK.Qk.Settings.fMADV;
        }
        //Tao event send
        public delegate void SendEventHandler(object sender, VELBEVIK.NORLELIOService.SendCompletedEventArgs e);
        /// <summary>
        /// Raised by objService_SendCompleted after an asynchronous send. Handlers receive this
        /// wrapper as the sender, together with the proxy's completion arguments.
        /// </summary>
        public event SendEventHandler Sent;
        //Doc/ghi Content
        public string Content
        {
            get { return m_Content; }
            set { m_Content = value; }
        }
        //Doc/ghi Ma_DV
        public string Ma_DV
        {
            get { return m_Ma_DV; }
            set { m_Ma_DV = value; }
        }

        //Tao noi dung Send
        private string CreateSendContent()
        {
            // The header reads the three token fields, so Send<T> must assign them first. Null
            // text settings become x, and an empty unit code becomes NORLELIO.
            StringBuilder strSend = new StringBuilder();
            strSend.AppendLine("<dsContent>");
            strSend.AppendLine("<HEADER>");
            strSend.AppendFormat("<PHANMEM>{0}</PHANMEM>", Qk.Settings.SoftwareName);
            strSend.AppendFormat("<VERSION>{0}</VERSION>", Qk.Settings.VersionNumber);
            strSend.AppendFormat("<MA_HQ>{0}</MA_HQ>", Qk.Settings.fMAHQ);
            strSend.AppendFormat("<TEN_HQ>{0}</TEN_HQ>", Qk.Settings.fTENHQ);
            strSend.AppendFormat("<VER_CHECKSUM>{0}</VER_CHECKSUM>", Qk.Settings.SoftwareChecksum);
            strSend.AppendFormat("<MA_DV>{0}</MA_DV>", string.IsNullOrEmpty(m_Ma_DV) ? "NORLELIO" : clsAll.XMLAnTiError(m_Ma_DV));
            strSend.AppendFormat("<TEN_DV>{0}</TEN_DV>", clsAll.XMLAnTiError(Qk.Settings.fTENDV ?? "x"));
            strSend.AppendFormat("<DIA_CHI>{0}</DIA_CHI>", clsAll.XMLAnTiError(Qk.Settings.fDIACHI ?? "x"));
            strSend.AppendFormat("<SO_DT>{0}</SO_DT>", clsAll.XMLAnTiError(Qk.Settings.fSODT ?? "x"));
            // Two-step fallback: fDL_MA if it is not empty, otherwise m_Ma_DV, otherwise NORLELIO.
            // For example, an empty fDL_MA with m_Ma_DV set to ABC gives DL_MA ABC.
            strSend.AppendFormat("<DL_MA>{0}</DL_MA>", string.IsNullOrEmpty(Qk.Settings.fDL_MA) ? string.IsNullOrEmpty(m_Ma_DV) ? "NORLELIO" : clsAll.XMLAnTiError(m_Ma_DV) : clsAll.XMLAnTiError(Qk.Settings.fDL_MA));
            strSend.AppendFormat("<DL_TEN>{0}</DL_TEN>", clsAll.XMLAnTiError(Qk.Settings.fDL_TEN ?? "x"));
            strSend.AppendFormat("<DL_EMAIL>{0}</DL_EMAIL>", clsAll.XMLAnTiError(Qk.Settings.fDL_EMAIL ?? "x"));
            strSend.AppendFormat("<DL_DIENTHOAIBAN>{0}</DL_DIENTHOAIBAN>", clsAll.XMLAnTiError(Qk.Settings.fDL_DIENTHOAIBAN ?? "x"));
            strSend.AppendFormat("<DL_DIENTHOAIDIDONG>{0}</DL_DIENTHOAIDIDONG>", clsAll.XMLAnTiError(Qk.Settings.fDL_DIENTHOAIDIDONG ?? "x"));
            strSend.AppendFormat("<DL_DIACHI>{0}</DL_DIACHI>", clsAll.XMLAnTiError(Qk.Settings.fDL_DIACHI ?? "x"));
            strSend.AppendFormat("<GOLD_KEY>{0}</GOLD_KEY>", xGOLDKEY);
            strSend.AppendFormat("<TOKEN>{0}</TOKEN>", TOKEN);
            strSend.AppendFormat("<AU_TOKEN>{0}</AU_TOKEN>", AU_TOKEN);
            strSend.AppendLine("</HEADER>");
            // When no content is set, the CONTENT element is left out, so the request carries only
            // the header.
            if (!string.IsNullOrEmpty(m_Content))
            {
                strSend.AppendLine("<CONTENT>");
                strSend.Append(m_Content);
                strSend.AppendLine("</CONTENT>");
            }
            strSend.AppendLine("</dsContent>");
            return strSend.ToString();
        }

        /// <summary>
        /// Overwrites the stored content, so later sends through the other overloads also carry it.
        /// </summary>
        public object Send<T>(string content, string func)
        {
            m_Content = content;
            return Send<T>(func);
        }

        public object Send<T>(string func)
        {
            return Send<T>(func, false);
        }

        /// <summary>
        /// Returns default(T) without sending when the availability check fails. In asynchronous
        /// mode it starts the send, returns default(T) at once, and delivers the result only
        /// through Sent. In synchronous mode a sealed T gets the raw reply string and a T named
        /// DataSet gets the parsed reply. Any other T makes no Send call and also gets default(T).
        /// </summary>
        public object Send<T>(string func, bool Async)
        {
            if (clsService.IsNORLELIOAvailable())
            {
                VELBEVIK.NORLELIOService.Service objSend = clsService.GetNORLELIOService();
                //Khai bao su kien gui xong goi tin
                objSend.SendCompleted += new VELBEVIK.NORLELIOService.SendCompletedEventHandler(objService_SendCompleted);
                // The key request uses the same fallback to NORLELIO as the MA_DV header element.
                xGOLDKEY = objSend.GOLDKEY(string.IsNullOrEmpty(m_Ma_DV) ? "NORLELIO" : m_Ma_DV);
                TOKEN = DateTime.Now.Millisecond.ToString();
                AU_TOKEN = clsReg.GetAuthenKey(xGOLDKEY + TOKEN);

                //Tao noi dung goi tin
                string strSend = CreateSendContent();
                string source = strSend;
                // Upload payloads go out as built. Every other function code is first passed
                // through clsAll.Compress.
                switch (func)
                {
                    case clsNORLELIOService.UPLOADDATAFILE:
                        break;
                    default:
                        source = clsAll.Compress(strSend);
                        break;
                }
                if (Async)
                {
                    //Chay theo cach goi va khong can cho ket qua (dung su kien callback)             
                    objSend.SendAsync(source, func);
                }
                else
                {
                    // The sealed check matches string and all value types. The returned value is
                    // always the reply string boxed as object, whatever T is.
                    if (typeof(T).IsSealed)
                    {
                        return objSend.Send(source, func);
                    }
                    else
                    {
                        // Matched by type name, case-insensitively, not by type identity.
                        if (typeof(T).Name.Equals("DataSet", StringComparison.CurrentCultureIgnoreCase))
                        {
                            string resultSend = objSend.Send(source, func);
                            System.Data.DataSet ds = new System.Data.DataSet();
                            // The reply is first read as plain XML. If that throws, it is treated
                            // as compressed, decompressed and read again, and a second failure
                            // reaches the caller.
                            try
                            {
                                System.IO.StringReader reader = new StringReader(resultSend);
                                ds.ReadXml(reader, XmlReadMode.InferSchema);
                            }
                            catch
                            {
                                //Giai nen neu goi tin tra ve dang nen
                                string result = clsAll.Decompress(resultSend);
                                System.IO.StringReader reader = new StringReader(result);
                                ds.ReadXml(reader, XmlReadMode.InferSchema);
                            }
                            return ds;
                        }
                    }
                }
            }
            // Reached when the check fails, after an asynchronous start, or for a non-sealed T
            // other than DataSet. For reference types this is null.
            return default(T);
        }

        //Xu ly su kien gui xong
        void objService_SendCompleted(object sender, VELBEVIK.NORLELIOService.SendCompletedEventArgs e)
        {
            // With no subscribers, the completion result is dropped.
            if (Sent != null)
            {
                Sent(this, e);
            }
        }



    }

    public class clsKDTService
    {
        /// <summary>
        /// Sends through a new proxy that the using block disposes. The key is derived from
        /// ktxHQUser, a plus sign and ktxHQPass, so user u and password p give the input u+p.
        /// </summary>
        public static string Send(string sendXML)
        {
            string resultSend = string.Empty;
            using (VELBEVIK.KDTService.KDTService objSend = clsService.GetSerVice())
            {
                string xKey = clsSecurity.GetHQPass(Qk.Settings.ktxHQUser + "+" + Qk.Settings.ktxHQPass);
                try
                {
                    resultSend = objSend.Send(sendXML, xKey);
                }
                catch (System.Exception ex)
                {
                    // On an HTTP 417 failure, Expect: 100-continue is turned off and the call is
                    // retried once. A second failure reaches the caller, and so does any other
                    // error.
                    if (ex.Message.IndexOf("status 417", StringComparison.CurrentCultureIgnoreCase) >= 0)
                    {
                        // This global flag affects service points created later in the process.
                        // The existing service point for this URL, looked up through the proxy
                        // when there is one, is changed on the next line.
                        ServicePointManager.Expect100Continue = false;
                        Uri sendUri = new Uri(objSend.Url);
                        (objSend.Proxy != null ? ServicePointManager.FindServicePoint(sendUri, objSend.Proxy) : ServicePointManager.FindServicePoint(sendUri)).Expect100Continue = false;
                        resultSend = objSend.Send(sendXML, xKey);
                    }
                    else
                        throw ex;
                }
            }
            // A reply containing this pause phrase becomes an exception carrying a retry-later
            // message, so callers never receive that reply as a result.
            if (resultSend.IndexOf("đang tạm dừng", StringComparison.CurrentCultureIgnoreCase) >= 0)
            {
                throw new Exception("Hệ thống tiếp nhận của Hải quan hiện tại đang tạm dừng, hãy thử lại sau ít phút nữa ...");
            }
            return resultSend;
        }
    }
}
