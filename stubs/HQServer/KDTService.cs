// Stand-in for the customs declaration server (KDTService.asmx, operation Send(xml, key)), which cannot be reached
// here. It takes the envelopes the clsKB_* classes build and answers them the way the declaration forms read the
// replies (Envelope/Body/Content/Root with Err and TrangThai, reasons in TCVN3):
//  - every message carries the key MD5(user + "+" + password); a wrong one is refused with "Sai mật khẩu hoặc ...";
//  - a declaration (function 1), a cancel (2) or a confirmation (3) is kept and acknowledged (Err=no, TrangThai=no);
//  - fetching the reply (function 5, Root LAYPH) works the kept message out: a declaration is checked and gets its
//    acceptance number, year and date (or is refused with the reason); a cancel cancels the accepted declaration it
//    names; a confirmation approves it and hands out the declaration number, year and date;
//  - acceptance numbers run per customs office and year, declaration numbers likewise.
// Trading (KD), production for export (SXXK: materials, products, norms, import/export declarations) and processing
// (GC: declarations, contract, appendix, norms, transit declarations, supply list) are answered each in the shape
// its forms read.
using System;
using System.Collections.Generic;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Xml;

namespace HQServer
{
    class KDTService
    {
        const string CHO_XU_LY = "CHO_XU_LY", TIEP_NHAN = "TIEP_NHAN", DA_DUYET = "DA_DUYET", DA_HUY = "DA_HUY", XONG = "XONG", LOI = "LOI";

        // The elements that are the lines (goods, materials, norms ...) of each kind of declaration.
        static readonly Dictionary<string, string[]> DongHang = new Dictionary<string, string[]>
        {
            { "TKKDN", new[] { "HANG.ITEM" } },
            { "TKKDX", new[] { "HANG.ITEM" } },
            { "SX_NPL", new[] { "NPL.ITEM" } },
            { "SX_SP", new[] { "SP.ITEM" } },
            { "SX_DM", new[] { "DINH_MUC.SP.ITEM" } },
            { "SX_TKN", new[] { "HANG.ITEM" } },
            { "SX_TKX", new[] { "HANG.ITEM" } },
            { "GC_TK", new[] { "hangTK" } },
            { "GC_HD", new[] { "DLOAISPGC", "DSPGC", "DNPLHD", "DThietBi" } },
            { "GC_PK", new[] { "NoiDung" } },
            { "GC_DM", new[] { "DDMuc" } },
            { "GC_TKCT", new[] { "DHangCTGC" } },
            { "GC_BKNPLCU", new[] { "NPL" } },
        };

        readonly KhoDuLieu kho;
        readonly string xKey;

        public KDTService(KhoDuLieu kho, string user, string pass)
        {
            this.kho = kho;
            // The key the program sends (clsSecurity.GetHQPass): lowercase hex MD5 of user + "+" + password.
            byte[] data = MD5.Create().ComputeHash(Encoding.Default.GetBytes(user + "+" + pass));
            StringBuilder sb = new StringBuilder();
            foreach (byte b in data) sb.Append(b.ToString("x2"));
            xKey = sb.ToString();
        }

        class ThongDiep
        {
            public string MA_DV = "", MA_HQ = "", Type = "", Function = "", Reference = "";
            public XmlElement Root;
        }

        public string Goi(string ham, IDictionary<string, string> thamSo)
        {
            if (ham != "Send") throw new Exception("KDTService has no operation " + ham);
            string xml, key;
            thamSo.TryGetValue("xml", out xml);
            thamSo.TryGetValue("key", out key);
            return Send(xml ?? "", key ?? "");
        }

        string Send(string xml, string key)
        {
            ThongDiep td = new ThongDiep();
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.LoadXml(xml);
                td.MA_DV = Chu(doc, "Envelope/Header/From/identity");
                td.MA_HQ = Chu(doc, "Envelope/Header/To/identity");
                td.Type = Chu(doc, "Envelope/Header/Subject/type");
                td.Function = Chu(doc, "Envelope/Header/Subject/function");
                td.Reference = Chu(doc, "Envelope/Header/Subject/reference");
                td.Root = doc.SelectSingleNode("Envelope/Body/Content/Root") as XmlElement;
            }
            catch (XmlException ex)
            {
                return TraLoi(td, "yes", "no", "Thông điệp không đúng định dạng XML: " + ex.Message);
            }
            if (td.Root == null)
                return TraLoi(td, "yes", "no", "Thông điệp không có nội dung khai báo");
            if (key != xKey)
                return TraLoi(td, "yes", "no", "Sai mật khẩu hoặc tên đăng nhập vào hệ thống của Hải quan");
            lock (kho)
            {
                try
                {
                    switch (td.Function)
                    {
                        case "1":
                        case "2":
                        case "3":
                            return Nhan(td);
                        case "5":
                            return LayPhanHoi(td);
                    }
                    return TraLoi(td, "yes", "no", "Không hỗ trợ chức năng " + td.Function);
                }
                catch (Exception ex)
                {
                    return TraLoi(td, "yes:system", "no", "Lỗi hệ thống: " + ex.Message);
                }
            }
        }

        // Keeps a declaration, cancel or confirmation; it is worked out when its reply is fetched.
        string Nhan(ThongDiep td)
        {
            string loai;
            string doiTuong = DoiTuong(td.Root, out loai);
            if (doiTuong == null)
                return TraLoi(td, "yes", "no", "Không hỗ trợ loại thông điệp " + td.Root.GetAttribute("type"));
            if (td.Reference == "" || Tim(td.Reference) != null)
                return TraLoi(td, "yes", "no", "Số tham chiếu của thông điệp trống hoặc đã được dùng: " + td.Reference);
            DataRow r = kho["KHAIBAO"].NewRow();
            r["REFERENCE"] = td.Reference.ToUpperInvariant();
            r["CHUC_NANG"] = td.Function;
            r["LOAI"] = loai;
            r["DOI_TUONG"] = doiTuong;
            r["MA_DV"] = td.MA_DV;
            r["MA_HQ"] = td.MA_HQ;
            r["MA_LH"] = MaLoaiHinh(td.Root);
            r["KHOA"] = (object)Khoa(td.Root, doiTuong, td.Function) ?? DBNull.Value;
            r["NOI_DUNG"] = td.Root.OuterXml;
            r["NGAY_NHAN"] = DateTime.Now;
            r["TRANG_THAI"] = CHO_XU_LY;
            kho["KHAIBAO"].Rows.Add(r);
            kho.Luu();
            return TraLoi(td, "no", "no", null);
        }

        string LayPhanHoi(ThongDiep td)
        {
            XmlElement dl = td.Root["DU_LIEU"];
            string reference = dl != null && dl.HasAttribute("REFERENSE") ? dl.GetAttribute("REFERENSE") : td.Reference;
            DataRow r = Tim(reference);
            if (r == null || !string.Equals((string)r["MA_DV"], td.MA_DV, StringComparison.OrdinalIgnoreCase))
                return TraLoi(td, "yes", "no", "Không tìm thấy thông điệp có số tham chiếu " + reference);
            if ((string)r["TRANG_THAI"] == CHO_XU_LY)
            {
                XuLy(r);
                kho.Luu();
            }
            return PhanHoi(td, r);
        }

        void XuLy(DataRow r)
        {
            string chucNang = (string)r["CHUC_NANG"];
            if (chucNang == "1")
            {
                TiepNhan(r);
                return;
            }
            DataRow kb = TimKhaiBao(r);
            if (kb == null)
            {
                Loi(r, MoTa((string)r["KHOA"]) + " không tồn tại");
                return;
            }
            r["MUC_TIEU"] = kb["REFERENCE"];
            if (chucNang == "2")
            {
                if ((string)kb["TRANG_THAI"] == DA_DUYET)
                {
                    Loi(r, "Số tiếp nhận " + kb["SO_TN"] + "/" + kb["NAM_TN"] + " đã được xử lý (đã duyệt), không thể hủy");
                    return;
                }
                kb["TRANG_THAI"] = DA_HUY;
            }
            else if ((string)kb["TRANG_THAI"] != DA_DUYET)
            {
                if (LaToKhai((string)kb["DOI_TUONG"]))
                {
                    DateTime now = DateTime.Now;
                    kb["SO_TK"] = SoTiepTheo("SO_TK", "NAM_DK", (string)kb["MA_HQ"], now.Year);
                    kb["NAM_DK"] = now.Year;
                    kb["NGAY_DK"] = now;
                }
                kb["TRANG_THAI"] = DA_DUYET;
            }
            r["TRANG_THAI"] = XONG;
        }

        // Checks a declaration and gives it the next acceptance number of its customs office and year.
        void TiepNhan(DataRow r)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml((string)r["NOI_DUNG"]);
            string doiTuong = (string)r["DOI_TUONG"];
            if ((string)r["MA_DV"] == "")
            {
                Loi(r, "Thiếu mã doanh nghiệp khai báo");
                return;
            }
            if ((string)r["MA_HQ"] == "")
            {
                Loi(r, "Thiếu mã Hải quan tiếp nhận");
                return;
            }
            int soDong = 0;
            foreach (string ten in DongHang[doiTuong])
                soDong += doc.DocumentElement.GetElementsByTagName(ten).Count;
            if (soDong == 0)
            {
                Loi(r, "Thông điệp khai báo không có dòng hàng nào");
                return;
            }
            if (r["KHOA"] is string)
            {
                // A contract or an appendix is registered once.
                foreach (DataRow kb in kho["KHAIBAO"].Rows)
                {
                    if (kb != r && (string)kb["CHUC_NANG"] == "1" && ConHieuLuc(kb) && kb["KHOA"] as string == (string)r["KHOA"]
                        && Cung(kb, r, "MA_DV") && Cung(kb, r, "MA_HQ") && Cung(kb, r, "DOI_TUONG"))
                    {
                        Loi(r, MoTa((string)r["KHOA"]) + " đã được khai báo với số tiếp nhận " + kb["SO_TN"] + "/" + kb["NAM_TN"]);
                        return;
                    }
                }
            }
            DateTime now = DateTime.Now;
            r["SO_TN"] = SoTiepTheo("SO_TN", "NAM_TN", (string)r["MA_HQ"], now.Year);
            r["NAM_TN"] = now.Year;
            r["NGAY_TN"] = now;
            r["TRANG_THAI"] = TIEP_NHAN;
        }

        // The accepted (or approved) declaration a cancel or confirmation names.
        DataRow TimKhaiBao(DataRow r)
        {
            string khoa = (string)r["KHOA"], doiTuong = (string)r["DOI_TUONG"];
            DataRow tim = null;
            foreach (DataRow kb in kho["KHAIBAO"].Rows)
            {
                if ((string)kb["CHUC_NANG"] != "1" || !ConHieuLuc(kb) || !Cung(kb, r, "MA_DV") || !Cung(kb, r, "MA_HQ"))
                    continue;
                string dt = (string)kb["DOI_TUONG"];
                if (dt != doiTuong && !(doiTuong == "SX_TK" && (dt == "SX_TKN" || dt == "SX_TKX")))
                    continue;
                if (khoa.StartsWith("TN:"))
                {
                    string[] p = khoa.Substring(3).Split('/');
                    int so, nam;
                    if (!int.TryParse(p[0], out so) || so != (int)kb["SO_TN"])
                        continue;
                    if (p[1].Trim() != "" && (!int.TryParse(p[1], out nam) || nam != (int)kb["NAM_TN"]))
                        continue;
                }
                else if (khoa != kb["KHOA"] as string)
                    continue;
                if (tim == null || (DateTime)kb["NGAY_NHAN"] > (DateTime)tim["NGAY_NHAN"])
                    tim = kb;
            }
            return tim;
        }

        int SoTiepTheo(string cotSo, string cotNam, string maHQ, int nam)
        {
            int max = 0;
            foreach (DataRow kb in kho["KHAIBAO"].Rows)
                if (kb[cotSo] is int && (int)kb[cotNam] == nam && (string)kb["MA_HQ"] == maHQ)
                    max = Math.Max(max, (int)kb[cotSo]);
            return max + 1;
        }

        string PhanHoi(ThongDiep td, DataRow r)
        {
            string loai = (string)r["LOAI"], chucNang = (string)r["CHUC_NANG"], trangThai = (string)r["TRANG_THAI"];
            DataRow kb = chucNang == "1" ? r : Tim(r["MUC_TIEU"] as string);
            string lyDo = trangThai == DA_HUY && chucNang == "1"
                ? "Số tiếp nhận " + r["SO_TN"] + "/" + r["NAM_TN"] + " đã bị hủy"
                : r["LY_DO"] as string;
            bool loi = trangThai == LOI || (trangThai == DA_HUY && chucNang == "1");
            if (loai != "SX" && loi)
                return TraLoi(td, "yes", "no", lyDo);

            XmlElement root = TaoPhanHoi(td, "no", "yes");
            if (loai == "SX")
            {
                XmlElement sx = Them(root, "SXXK");
                XmlElement dl = Them(sx, "DU_LIEU");
                if (loi)
                {
                    sx.SetAttribute("TRANG_THAI", "LOI");
                    Them(dl, "TT_LOI").InnerText = lyDo;
                    return root.OwnerDocument.OuterXml;
                }
                dl.SetAttribute("SO_TN", kb["SO_TN"].ToString());
                dl.SetAttribute("NAM_TN", kb["NAM_TN"].ToString());
                if (chucNang == "1")
                {
                    sx.SetAttribute("TRANG_THAI", "DA_TIEP_NHAN");
                    dl.SetAttribute("NGAY_TN", ((DateTime)kb["NGAY_TN"]).ToString("yyyy-MM-dd"));
                }
                else if (chucNang == "2")
                    sx.SetAttribute("TRANG_THAI", "DA_HUY");
                else
                {
                    sx.SetAttribute("TRANG_THAI", "DA_XU_LY");
                    dl.SetAttribute("TRANG_THAI", "DA_DUYET");
                    if (kb["SO_TK"] is int)
                    {
                        dl.SetAttribute("SO_TK", kb["SO_TK"].ToString());
                        dl.SetAttribute("MA_LH", kb["MA_LH"].ToString());
                        dl.SetAttribute("NAM_DK", kb["NAM_DK"].ToString());
                        dl.SetAttribute("NGAY_DK", ((DateTime)kb["NGAY_DK"]).ToString("yyyy-MM-dd"));
                    }
                }
                return root.OwnerDocument.OuterXml;
            }
            if (chucNang == "2")
                return root.OwnerDocument.OuterXml;
            string ngayTN = ((DateTime)kb["NGAY_TN"]).ToString("dd/MM/yyyy");
            if (loai == "KD")
            {
                root.SetAttribute("SO_TN", kb["SO_TN"].ToString());
                root.SetAttribute("NAM_TN", kb["NAM_TN"].ToString());
                root.SetAttribute("Ngay_TN", ngayTN);
                if (chucNang == "3")
                {
                    root.SetAttribute("TRANGTHAI", "2");
                    root.SetAttribute("SOTK", kb["SO_TK"].ToString());
                    root.SetAttribute("NAMDK", kb["NAM_DK"].ToString());
                    root.SetAttribute("NGAYDK", ((DateTime)kb["NGAY_DK"]).ToString("dd/MM/yyyy"));
                }
                return root.OwnerDocument.OuterXml;
            }
            root.SetAttribute("SoTN", kb["SO_TN"].ToString());
            root.SetAttribute("NgayTN", ngayTN);
            if (chucNang == "3")
            {
                XmlElement status = Them(root, "Status");
                status.InnerText = "2";
                if (kb["SO_TK"] is int)
                {
                    status.SetAttribute("SoTK", kb["SO_TK"].ToString());
                    status.SetAttribute("NgayDK", ((DateTime)kb["NGAY_DK"]).ToString("dd/MM/yyyy"));
                }
                Them(root, "Megs");
            }
            return root.OwnerDocument.OuterXml;
        }

        // What a message is about: the kind of declaration (KD, SX_x, GC_x) and the family whose reply shape it gets.
        static string DoiTuong(XmlElement root, out string loai)
        {
            loai = "GC";
            switch (root.GetAttribute("type"))
            {
                case "TKKDN_DK":
                case "TKKDN_HUY":
                case "TKKDN_XNKB":
                    loai = "KD";
                    return "TKKDN";
                case "TKKDX_DK":
                case "TKKDX_HUY":
                case "TKKDX_XNKB":
                    loai = "KD";
                    return "TKKDX";
                case "SXXK":
                    loai = "SX";
                    string yeuCau = root["SXXK"] == null ? "" : root["SXXK"].GetAttribute("YEU_CAU");
                    foreach (string dau in new[] { "DANG_KY_", "HUY_", "LAY_TT_" })
                        if (yeuCau.StartsWith(dau))
                            return "SX_" + yeuCau.Substring(dau.Length);
                    return null;
                case "TKN":
                case "TKX":
                case "HKBTK":
                    return "GC_TK";
                case "TT":
                    string ct = root.GetAttribute("CTtype");
                    return ct == "TK" || ct == "HD" || ct == "PK" ? "GC_" + ct : null;
                case "HD":
                case "HKBHD":
                    return "GC_HD";
                case "PK":
                    return "GC_PK";
                case "DM":
                case "HKBDM":
                case "XNKBDM":
                    return "GC_DM";
                case "TKCT_DK":
                case "TKCT_HUY":
                case "TKCT_XNKB":
                    return "GC_TKCT";
                case "BKNPLCU_DK":
                case "BKNPLCU_HUY":
                case "BKNPLCU_XNKB":
                    return "GC_BKNPLCU";
            }
            return null;
        }

        // How a message names its declaration: a contract or appendix by its own fields, the others (in a cancel or a
        // confirmation) by acceptance number and year.
        static string Khoa(XmlElement root, string doiTuong, string chucNang)
        {
            if (doiTuong == "GC_HD")
            {
                XmlElement hd = chucNang == "1" ? root["DHDGC"] : root;
                return "HD:" + Con(hd, "So_HD") + "|" + Con(hd, "Ma_HQHD") + "|" + Con(hd, "DVGC") + "|" + Con(hd, "Ngay_Ky");
            }
            if (doiTuong == "GC_PK")
            {
                XmlElement pk = chucNang == "1" ? root["PhuKien"] : root;
                return "PK:" + Con(pk, "So_HD") + "|" + Con(pk, "Ma_HQHD") + "|" + Con(pk, "DVGC") + "|" + Con(pk, "Ngay_Ky") + "|" + Con(pk, "So_PK") + "|" + Con(pk, "Ngay_PK");
            }
            if (chucNang == "1")
                return null;
            XmlElement dl = root["DU_LIEU"] ?? (root["SXXK"] == null ? null : root["SXXK"]["DU_LIEU"]);
            if (dl != null)
                return "TN:" + dl.GetAttribute("SO_TN") + "/" + dl.GetAttribute("NAM_TN");
            if (root["SOTN"] != null)
                return "TN:" + Con(root, "SOTN") + "/" + Con(root, "NAMTN");
            if (root["So_TNDKDT"] != null)
                return "TN:" + Con(root, "So_TNDKDT") + "/" + Con(root, "Nam_TN");
            // HKBDM, XNKBDM, TKCT_HUY, TKCT_XNKB: the whole body is the acceptance number.
            return "TN:" + root.InnerText.Trim() + "/";
        }

        static string MoTa(string khoa)
        {
            if (khoa.StartsWith("HD:")) return "Hợp đồng " + khoa.Substring(3);
            if (khoa.StartsWith("PK:")) return "Phụ lục hợp đồng " + khoa.Substring(3);
            return "Số tiếp nhận " + khoa.Substring(3).TrimEnd('/');
        }

        static string MaLoaiHinh(XmlElement root)
        {
            foreach (XmlElement e in root.GetElementsByTagName("TO_KHAI"))
                return e.GetAttribute("MA_LH");
            foreach (string ten in new[] { "Ma_LH", "Ma_CT" })
                foreach (XmlElement e in root.GetElementsByTagName(ten))
                    return e.InnerText;
            foreach (XmlElement e in root.GetElementsByTagName("BKNPLCU"))
                return e.GetAttribute("MA_LH");
            return "";
        }

        static bool LaToKhai(string doiTuong)
        {
            return doiTuong == "TKKDN" || doiTuong == "TKKDX" || doiTuong == "SX_TKN" || doiTuong == "SX_TKX" || doiTuong == "GC_TK" || doiTuong == "GC_TKCT";
        }

        static bool ConHieuLuc(DataRow kb)
        {
            return (string)kb["TRANG_THAI"] == TIEP_NHAN || (string)kb["TRANG_THAI"] == DA_DUYET;
        }

        static bool Cung(DataRow a, DataRow b, string cot)
        {
            return string.Equals(a[cot] as string, b[cot] as string, StringComparison.OrdinalIgnoreCase);
        }

        static void Loi(DataRow r, string lyDo)
        {
            r["TRANG_THAI"] = LOI;
            r["LY_DO"] = lyDo;
        }

        DataRow Tim(string reference)
        {
            if (string.IsNullOrEmpty(reference)) return null;
            foreach (DataRow r in kho["KHAIBAO"].Rows)
                if (string.Equals((string)r["REFERENCE"], reference, StringComparison.OrdinalIgnoreCase))
                    return r;
            return null;
        }

        static string Chu(XmlNode n, string xpath)
        {
            XmlNode x = n.SelectSingleNode(xpath);
            return x == null ? "" : x.InnerText.Trim();
        }

        static string Con(XmlElement e, string ten)
        {
            return e == null || e[ten] == null ? "" : e[ten].InnerText.Trim();
        }

        static XmlElement Them(XmlElement cha, string ten)
        {
            return (XmlElement)cha.AppendChild(cha.OwnerDocument.CreateElement(ten));
        }

        // The reply envelope: customs to the company, about the message asked, Root carrying Err and TrangThai.
        static XmlElement TaoPhanHoi(ThongDiep td, string err, string trangThai)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement env = (XmlElement)doc.AppendChild(doc.CreateElement("Envelope"));
            XmlElement header = Them(env, "Header");
            XmlElement reference = Them(header, "Reference");
            Them(reference, "version").InnerText = "1.00";
            Them(reference, "messageId").InnerText = Guid.NewGuid().ToString();
            Them(Them(header, "From"), "identity").InnerText = td.MA_HQ;
            Them(Them(header, "To"), "identity").InnerText = td.MA_DV;
            XmlElement subject = Them(header, "Subject");
            Them(subject, "type").InnerText = td.Type;
            Them(subject, "function").InnerText = td.Function;
            Them(subject, "reference").InnerText = td.Reference;
            XmlElement root = Them(Them(Them(env, "Body"), "Content"), "Root");
            root.SetAttribute("Err", err);
            root.SetAttribute("TrangThai", trangThai);
            return root;
        }

        static string TraLoi(ThongDiep td, string err, string trangThai, string lyDo)
        {
            XmlElement root = TaoPhanHoi(td, err, trangThai);
            if (lyDo != null)
                root.InnerText = U2T(lyDo);
            return root.OwnerDocument.OuterXml;
        }

        // Unicode to TCVN3 (ABC), the encoding the program decodes the reasons with (clsAll.T2U).
        const string UNICODE = "ăâêôơưđĂÂÊÔƠƯĐàảãáạằẳẵắặầẩẫấậèẻẽéẹềểễếệìỉĩíịòỏõóọồổỗốộờởỡớợùủũúụừửữứựỳỷỹýỵ";
        static readonly byte[] TCVN3 =
        {
            0xA8, 0xA9, 0xAA, 0xAB, 0xAC, 0xAD, 0xAE, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7,
            0xB5, 0xB6, 0xB7, 0xB8, 0xB9, 0xBB, 0xBC, 0xBD, 0xBE, 0xC6, 0xC7, 0xC8, 0xC9, 0xCA, 0xCB,
            0xCC, 0xCE, 0xCF, 0xD0, 0xD1, 0xD2, 0xD3, 0xD4, 0xD5, 0xD6, 0xD7, 0xD8, 0xDC, 0xDD, 0xDE,
            0xDF, 0xE1, 0xE2, 0xE3, 0xE4, 0xE5, 0xE6, 0xE7, 0xE8, 0xE9, 0xEA, 0xEB, 0xEC, 0xED, 0xEE,
            0xEF, 0xF1, 0xF2, 0xF3, 0xF4, 0xF5, 0xF6, 0xF7, 0xF8, 0xF9, 0xFA, 0xFB, 0xFC, 0xFD, 0xFE,
        };

        static string U2T(string s)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in s.Normalize(NormalizationForm.FormC))
            {
                int i = UNICODE.IndexOf(c);
                sb.Append(i < 0 ? c : (char)TCVN3[i]);
            }
            return sb.ToString();
        }
    }
}
