// Stand-in for the vendor's service server (Service.asmx: GOLDKEY(MA_DV), Send(content, func)), which cannot be
// reached here. It reads the <dsContent><HEADER/><CONTENT/></dsContent> messages of clsNORLELIOService (compressed
// as clsAll.Compress does: GZip of the UTF-8 bytes, then Base64; all but the data-file upload 039) and does the
// work each function code asks on what it receives and keeps (HQServer.xml):
//  006 logs, 007 date, 008 version (highest VER_NO of the version history), 009 update archive (UPDATE.rar of the
//  data folder), 010/011 backup of the HQ account, 012/013 HQ addresses, 014 notice, 015/016/017 error, question and
//  version libraries from an index on, 018/019 declaration counter, 028 question, 039/040 uploaded data files.
// The licence functions (001-004, 020, 003 CHECKREGISTER, 005 CHECKLOCK, 045 REGISTERTRIAL) are always refused:
// the stand-in registers, activates and confirms nothing.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Xml;

namespace HQServer
{
    /// <summary>
    /// Goi routes the two operation names, passing missing arguments on as empty strings; GOLDKEY
    /// hands out a random key tied to the company code, held only in memory, and Send accepts a
    /// request only when its header GOLD_KEY was handed out for the same MA_DV, then, under a lock
    /// on kho, reads or changes kho's tables by function code. Them calls kho.Luu after each added
    /// row, while Xoa does not, and each Xoa here is followed by a Them. Table replies are built
    /// with BoDuLieu and compressed like the requests.
    /// </summary>
    class NORLELIOService
    {
        readonly KhoDuLieu kho;
        readonly string thuMuc;
        // GOLD_KEYs handed out, with the company each was asked for.
        readonly Dictionary<string, string> xGoldKey = new Dictionary<string, string>();

        public NORLELIOService(KhoDuLieu kho, string thuMuc)
        {
            this.kho = kho;
            this.thuMuc = thuMuc;
        }

        public string Goi(string ham, IDictionary<string, string> thamSo)
        {
            string maDV, content, func;
            if (ham == "GOLDKEY")
            {
                thamSo.TryGetValue("MA_DV", out maDV);
                return GOLDKEY(maDV ?? "");
            }
            if (ham == "Send")
            {
                thamSo.TryGetValue("content", out content);
                thamSo.TryGetValue("func", out func);
                return Send(content ?? "", func ?? "");
            }
            throw new Exception("Service has no operation " + ham);
        }

        string GOLDKEY(string maDV)
        {
            string key = Guid.NewGuid().ToString("N").ToUpperInvariant();
            lock (kho)
                xGoldKey[key] = maDV;
            return key;
        }

        string Send(string content, string func)
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(func == "039" ? content : Decompress(content));
            XmlElement header = doc.DocumentElement["HEADER"];
            XmlElement noiDung = doc.DocumentElement["CONTENT"];
            string maDV = Con(header, "MA_DV");
            lock (kho)
            {
                string chuKhoa;
                if (!xGoldKey.TryGetValue(Con(header, "GOLD_KEY"), out chuKhoa) || chuKhoa != maDV)
                    throw new Exception("GOLD_KEY không hợp lệ.");
                switch (func)
                {
                    case "001":
                    case "002":
                    case "003":
                    case "004":
                    case "005":
                    case "020":
                    case "045":
                        return "Từ chối: máy chủ thay thế không đăng ký, không kích hoạt và không xác nhận bản quyền (chức năng " + func + ").";
                    case "006":
                        Them("NHATKY", "MA_DV", maDV, "TEN_DV", Con(noiDung, "TEN_DV"), "DIA_CHI", Con(noiDung, "DIA_CHI"), "FROM_NAME", Con(noiDung, "FROM_NAME"),
                            "ERR_MESS", Con(noiDung, "ERR_MESS"), "ERR_LEARN", Con(noiDung, "ERR_LEARN"), "COMP_NAME", Con(noiDung, "COMP_NAME"), "NGAY", DateTime.Now);
                        return "True";
                    case "007":
                        return DateTime.Now.ToString("yyyy-MM-dd");
                    case "008":
                        int version = 0;
                        foreach (DataRow r in kho["SAIHISTORY"].Rows)
                            if (r["VER_NO"] is int) version = Math.Max(version, (int)r["VER_NO"]);
                        return version.ToString();
                    case "009":
                        string goi = Path.Combine(thuMuc, "UPDATE.rar");
                        if (!File.Exists(goi))
                            throw new Exception("Không có bản cập nhật.");
                        return Convert.ToBase64String(File.ReadAllBytes(goi));
                    case "010":
                        Xoa("CAUHINH", r => r["MA_DV"] as string == maDV && r["AUTHENKEY"] as string == Con(noiDung, "AUTHENKEY"));
                        Them("CAUHINH", "MA_DV", maDV, "MA_CUCHQ", Con(noiDung, "MA_CUCHQ"), "IP_USER", Con(noiDung, "IP_USER"),
                            "IP_PASS", Con(noiDung, "IP_PASS"), "AUTHENKEY", Con(noiDung, "AUTHENKEY"));
                        return "True";
                    case "011":
                        BoDuLieu cauHinh = new BoDuLieu();
                        foreach (DataRow r in kho["CAUHINH"].Rows)
                            if (r["MA_DV"] as string == maDV && r["AUTHENKEY"] as string == Con(noiDung, "AUTHENKEY"))
                                cauHinh.Dong("CAUHINH", "IP_USER", r["IP_USER"], "IP_PASS", r["IP_PASS"]);
                        return cauHinh.Nen();
                    case "012":
                        Xoa("HQIP", r => r["MA_CUCHQ"] as string == Con(noiDung, "MA_CUCHQ") && r["IP_KDT"] as string == Con(noiDung, "IP_KDT"));
                        Them("HQIP", "MA_DV", maDV, "MA_CUCHQ", Con(noiDung, "MA_CUCHQ"), "IP_KDT", Con(noiDung, "IP_KDT"),
                            "KDT_SERVICE", Con(noiDung, "KDT_SERVICE"), "IS_DEFAULT", Con(noiDung, "IS_DEFAULT"), "CHUANMOI", Con(noiDung, "CHUANMOI"));
                        return "True";
                    case "013":
                        // The addresses the companies of this customs department reported (012), the default one first.
                        string maHQ = Con(noiDung, "MA_HQ");
                        string maCuc = maHQ.Length >= 3 ? maHQ.Substring(1, 2) : maHQ;
                        BoDuLieu diaChi = new BoDuLieu();
                        foreach (string macDinh in new[] { "1", null })
                            foreach (DataRow r in kho["HQIP"].Rows)
                                if (r["MA_CUCHQ"] as string == maCuc && (macDinh == null) != (r["IS_DEFAULT"] as string == "1"))
                                    diaChi.Dong("HQIP", "IP_KDT", r["IP_KDT"], "IP_USER", "", "IP_PASS", "", "AUTO_CONFIG", "0");
                        return diaChi.Nen();
                    case "014":
                        // The newest notice for this company or for everyone.
                        DataRow thongBao = null;
                        foreach (DataRow r in kho["THONGBAO"].Rows)
                            if ((r["MA_DV"] as string ?? "") == "" || r["MA_DV"] as string == maDV)
                                if (thongBao == null || Convert.ToInt32(r["STT"] as int?) > Convert.ToInt32(thongBao["STT"] as int?))
                                    thongBao = r;
                        return thongBao == null ? "" : thongBao["NOI_DUNG"].ToString();
                    case "015":
                        return ThuVien("SAIERROR", "UPDATE_ERROR_LIB", Con(noiDung, "FROMINDEX"), "STT", "DB_TYPE", "FORM_NAME", "CLICK_NAME", "DEF_BEFOR", "DEF_APTER", "REASON", "TODO");
                    case "016":
                        return ThuVien("SAIQUESTION", "UPDATE_QUESTION_LIB", Con(noiDung, "FROMINDEX"), "STT", "MA_DV", "LINH_VUC", "QUESTION", "ANSWER");
                    case "017":
                        return ThuVien("SAIHISTORY", "UPDATE_HISTORY", Con(noiDung, "FROMINDEX"), "STT", "VER_NO", "VER_DATE", "VER_DESC");
                    case "018":
                        Them("LUONGTK", "MA_DV", maDV, "MA_LH", Con(noiDung, "MA_LH"), "LUONGTK", int.Parse(Con(noiDung, "LUONGTK")), "NGAY", DateTime.Now);
                        return "True";
                    case "019":
                        int luongTK = 0;
                        foreach (DataRow r in kho["LUONGTK"].Rows)
                            if (r["MA_DV"] as string == maDV) luongTK += (int)r["LUONGTK"];
                        return luongTK.ToString();
                    case "028":
                        Them("SAIQUESTION", "STT", SoTiepTheo("SAIQUESTION"), "MA_DV", maDV, "LINH_VUC", Con(noiDung, "LINH_VUC"), "QUESTION", Con(noiDung, "QUESTION"),
                            "ANSWER", Con(noiDung, "ANSWER"), "TRONGSO", Con(noiDung, "TRONGSO"), "NGAY", DateTime.Now);
                        return "True";
                    case "039":
                        string thuMucDuLieu = Path.Combine(thuMuc, "DULIEU");
                        Directory.CreateDirectory(thuMucDuLieu);
                        string tenFile = maDV + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".rar";
                        File.WriteAllBytes(Path.Combine(thuMucDuLieu, tenFile), Convert.FromBase64String(Con(noiDung, "DATA_FILE")));
                        Them("DULIEU", "MA_DV", maDV, "VER_NO", Con(header, "VERSION"), "SEND_DATE", DateTime.Now, "ERROR_DESC", Con(noiDung, "ERROR_DESC"),
                            "ERROR_ANS", "", "TEN_FILE", tenFile);
                        return "True";
                    case "040":
                        BoDuLieu danhSach = new BoDuLieu();
                        foreach (DataRow r in kho["DULIEU"].Rows)
                            if (r["MA_DV"] as string == maDV)
                                danhSach.Dong("DULIEU", "VER_NO", r["VER_NO"], "SEND_DATE", Ngay(r["SEND_DATE"]), "ANSWER_DATE", Ngay(r["ANSWER_DATE"]),
                                    "ERROR_DESC", r["ERROR_DESC"], "ERROR_ANS", r["ERROR_ANS"]);
                        return danhSach.Nen();
                }
                throw new Exception("Không có chức năng " + func + ".");
            }
        }

        // A library from the client's last index on; when the client holds more than is kept here it is told to
        // empty its copy ("2") and gets all of it.
        string ThuVien(string bang, string cotCapNhat, string tuSo, params string[] cot)
        {
            int tu;
            int.TryParse(tuSo, out tu);
            bool lamMoi = tu >= SoTiepTheo(bang);
            if (lamMoi) tu = 0;
            BoDuLieu bo = new BoDuLieu();
            bo.Dong("CAPNHAT", cotCapNhat, lamMoi ? "2" : "1");
            foreach (DataRow r in kho[bang].Rows)
            {
                if (!(r["STT"] is int) || (int)r["STT"] <= tu) continue;
                object[] dong = new object[cot.Length * 2];
                for (int i = 0; i < cot.Length; i++)
                {
                    dong[2 * i] = cot[i];
                    dong[2 * i + 1] = r[cot[i]];
                }
                bo.Dong(bang, dong);
            }
            return bo.Nen();
        }

        int SoTiepTheo(string bang)
        {
            int max = 0;
            foreach (DataRow r in kho[bang].Rows)
                if (r["STT"] is int) max = Math.Max(max, (int)r["STT"]);
            return max + 1;
        }

        void Them(string bang, params object[] cotVaGiaTri)
        {
            DataRow r = kho[bang].NewRow();
            for (int i = 0; i < cotVaGiaTri.Length; i += 2)
                r[(string)cotVaGiaTri[i]] = cotVaGiaTri[i + 1] ?? DBNull.Value;
            kho[bang].Rows.Add(r);
            kho.Luu();
        }

        void Xoa(string bang, Predicate<DataRow> dieuKien)
        {
            List<DataRow> xoa = new List<DataRow>();
            foreach (DataRow r in kho[bang].Rows)
                if (dieuKien(r)) xoa.Add(r);
            foreach (DataRow r in xoa)
                kho[bang].Rows.Remove(r);
        }

        static string Ngay(object giaTri)
        {
            return giaTri is DateTime ? ((DateTime)giaTri).ToString("dd/MM/yyyy HH:mm") : "";
        }

        static string Con(XmlElement e, string ten)
        {
            return e == null || e[ten] == null ? "" : e[ten].InnerText.Trim();
        }

        // A reply the program reads into a DataSet (ReadXml, schema inferred): one element per row, every column
        // written, the whole compressed like the requests.
        class BoDuLieu
        {
            readonly StringBuilder sb = new StringBuilder();
            readonly XmlWriter w;

            public BoDuLieu()
            {
                w = XmlWriter.Create(sb, new XmlWriterSettings { OmitXmlDeclaration = true });
                w.WriteStartElement("NewDataSet");
            }

            public void Dong(string bang, params object[] cotVaGiaTri)
            {
                w.WriteStartElement(bang);
                for (int i = 0; i < cotVaGiaTri.Length; i += 2)
                    w.WriteElementString((string)cotVaGiaTri[i], Convert.ToString(cotVaGiaTri[i + 1]));
                w.WriteEndElement();
            }

            public string Nen()
            {
                w.WriteEndElement();
                w.Close();
                return Compress(sb.ToString());
            }
        }

        static string Compress(string s)
        {
            MemoryStream ms = new MemoryStream();
            using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress))
            {
                byte[] b = Encoding.UTF8.GetBytes(s);
                gz.Write(b, 0, b.Length);
            }
            return Convert.ToBase64String(ms.ToArray());
        }

        static string Decompress(string s)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(s)), CompressionMode.Decompress))
            using (StreamReader reader = new StreamReader(gz, Encoding.UTF8))
                return reader.ReadToEnd();
        }
    }
}
