/*
 * The shared helpers the forms, entity classes and message builders call: SQL literals (IsDBNULL,
 * DateVN2SQL, MakeMeSecure, AnTiError), date text between dd/MM/yyyy and the US order, number text
 * (CatSo0, ChongLoiNull, SayMoney, AddSpace), the standard messages shown through MessageBoxHelper
 * and the error log, the program's own registry key, the Vietnamese codecs (Unicode <-> TCVN3,
 * VNI -> Unicode), packing of the vendor messages, the RAR tool and the database clean-up.
 */
using System;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace VELBEVIK
{
    public static class clsAll
    {
        #region Câu lệnh SQL

        /// <summary>
        /// Giá trị thành hằng SQL: null, DBNull hay chuỗi rỗng thành NULL; xKieu 1 là chuỗi đặt trong
        /// nháy đơn (nháy đơn bên trong nhân đôi), 3 (và các kiểu khác) là số viết trần. Số được viết
        /// theo InvariantCulture, nên 1.5m cho ra 1.5 dù máy dùng dấu phẩy thập phân.
        /// </summary>
        public static string IsDBNULL(object xGiaTri, int xKieu)
        {
            if (xGiaTri == null || xGiaTri is DBNull)
            {
                return "NULL";
            }
            string xChuoi = Convert.ToString(xGiaTri, CultureInfo.InvariantCulture);
            if (string.IsNullOrEmpty(xChuoi))
            {
                return "NULL";
            }
            if (xKieu == 1)
            {
                return "'" + xChuoi.Replace("'", "''") + "'";
            }
            return xChuoi;
        }

        /// <summary>
        /// Ngày dd/MM/yyyy (có thể kèm HH:mm:ss) thành hằng ngày của Jet #MM/dd/yyyy# hoặc
        /// #MM/dd/yyyy HH:mm:ss#; ô ngày để trống ("  /  /"), chuỗi không phải ngày thành NULL.
        /// Nhiều form gán kết quả vào đối tượng rồi lớp bảng gọi lại hàm này, nên một hằng đã dựng
        /// (#...# hoặc NULL) được trả lại nguyên vẹn.
        /// </summary>
        public static string DateVN2SQL(string xNgay)
        {
            if (xNgay == null)
            {
                return "NULL";
            }
            string xChuoi = xNgay.Trim();
            if (xChuoi.StartsWith("#") || string.Compare(xChuoi, "NULL", StringComparison.OrdinalIgnoreCase) == 0)
            {
                return xChuoi;
            }
            DateTime xKetQua;
            if (DateTime.TryParseExact(xChuoi, new string[] { "d/M/yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out xKetQua))
            {
                return "#" + xKetQua.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture) + "#";
            }
            if (DateTime.TryParseExact(xChuoi, new string[] { "d/M/yyyy H:mm:ss", "d/M/yyyy H:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out xKetQua))
            {
                return "#" + xKetQua.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            return "NULL";
        }

        /// <summary>
        /// Ngày dd/MM/yyyy[ giờ] thành MM/dd/yyyy[ giờ]: người gọi đặt nó trong nháy đơn vào cột
        /// ngày hoặc đưa cho Convert.ToDateTime. Chuỗi không có đủ ngày/tháng/năm trả lại như cũ.
        /// </summary>
        public static string DateVN2US(string xNgay)
        {
            if (string.IsNullOrEmpty(xNgay))
            {
                return xNgay;
            }
            string[] xPhan = xNgay.Trim().Split('/');
            if (xPhan.Length != 3)
            {
                return xNgay;
            }
            return xPhan[1] + "/" + xPhan[0] + "/" + xPhan[2];
        }

        /// <summary>
        /// Ngày giờ viết theo văn hoá hiện hành (DateTime.Now.ToString()) thành MM/dd/yyyy HH:mm:ss;
        /// người gọi tự đặt trong nháy đơn.
        /// </summary>
        public static string DateEN2SQL(string xNgay)
        {
            return DateTime.Parse(xNgay, CultureInfo.CurrentCulture).ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        public static string DateUS2VN(DateTime xNgay)
        {
            return xNgay.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// dd/MM/yyyy thành ngày; ô trống hay ngày sai cho null.
        /// </summary>
        public static DateTime? StringVNToDate(string xNgay)
        {
            DateTime xKetQua;
            if (xNgay != null && DateTime.TryParseExact(xNgay.Trim(), "d/M/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out xKetQua))
            {
                return xKetQua;
            }
            return null;
        }

        /// <summary>
        /// Chống lỗi nháy đơn cho giá trị đặt trong '...' của câu SQL: nhân đôi nháy đơn.
        /// </summary>
        public static string MakeMeSecure(string xChuoi)
        {
            if (xChuoi == null)
            {
                return xChuoi;
            }
            return xChuoi.Replace("'", "''");
        }

        /// <summary>
        /// Giá trị đặt trong '...' của một LIKE ở Filter của DataView/BindingSource: ký tự đại diện * % [ ] trong [ ], nháy đơn nhân đôi.
        /// </summary>
        public static string EscapeLikeValue(string xChuoi)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in xChuoi)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                    sb.Append('[').Append(c).Append(']');
                else if (c == '\'')
                    sb.Append("''");
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Như MakeMeSecure, cho giá trị viết trần (mã số) trong câu SQL.
        /// </summary>
        public static string AnTiError(string xChuoi)
        {
            return MakeMeSecure(xChuoi);
        }

        /// <summary>
        /// Số để trống thành "0", để cột số không nhận chuỗi rỗng.
        /// </summary>
        public static string ChongLoiNull(string xSo)
        {
            if (xSo == null || xSo.Trim().Length == 0)
            {
                return "0";
            }
            return xSo;
        }

        /// <summary>
        /// Bật/tắt HIEN_THI cho cả danh mục: chạy xSQL (đoạn đầu câu UPDATE dừng ở "HIEN_THI=") với
        /// 1 hoặc 0, rồi đánh dấu lại cột HIEN_THI của mọi dòng trên lưới.
        /// </summary>
        public static void UpdateCheckAll(nDataGridView xLuoi, bool xChon, string xSQL)
        {
            try
            {
                clsDalOLE.AffectData(xSQL + (xChon ? "1" : "0"));
                foreach (DataGridViewRow xDong in xLuoi.Rows)
                {
                    if (!xDong.IsNewRow)
                    {
                        xDong.Cells["HIEN_THI"].Value = xChon;
                    }
                }
            }
            catch (Exception ex)
            {
                Form xForm = xLuoi.FindForm();
                MessageBoxHelper.Show("Có lỗi khi cập nhật trạng thái hiển thị. Nội dung lỗi: " + ex.Message, xForm == null ? "clsAll" : xForm.Name, ex.StackTrace);
            }
        }

        #endregion

        #region Chuỗi và số

        /// <summary>
        /// Cắt bỏ số 0 vô nghĩa ở phần thập phân: "12.500" thành "12.5", "10.00" thành "10".
        /// Chuỗi không phải số (theo dấu chấm thập phân) trả lại như cũ.
        /// </summary>
        public static string CatSo0(string xSo)
        {
            decimal xGiaTri;
            if (string.IsNullOrEmpty(xSo) || xSo.IndexOf('.') < 0
                || !decimal.TryParse(xSo, NumberStyles.Number, CultureInfo.InvariantCulture, out xGiaTri))
            {
                return xSo;
            }
            return xSo.TrimEnd('0').TrimEnd('.');
        }

        /// <summary>
        /// Có ký tự nào của xDanhSach nằm trong xChuoi không.
        /// </summary>
        public static bool SpecialInside(string xChuoi, string xDanhSach)
        {
            return xChuoi.IndexOfAny(xDanhSach.ToCharArray()) >= 0;
        }

        /// <summary>
        /// Có khoảng trắng ở giữa chuỗi (sau khi bỏ khoảng trắng hai đầu) không.
        /// </summary>
        public static bool SpaceInside(string xChuoi)
        {
            return xChuoi.Trim().IndexOf(' ') >= 0;
        }

        /// <summary>
        /// Chèn khoảng trắng giữa các ký tự để mỗi ký tự rơi vào một ô của mẫu in
        /// ("0101234567" thành "0 1 0 1 2 3 4 5 6 7").
        /// </summary>
        public static string AddSpace(string xChuoi)
        {
            if (string.IsNullOrEmpty(xChuoi))
            {
                return string.Empty;
            }
            StringBuilder xKetQua = new StringBuilder();
            for (int i = 0; i < xChuoi.Length; i++)
            {
                if (i > 0)
                {
                    xKetQua.Append(' ');
                }
                xKetQua.Append(xChuoi[i]);
            }
            return xKetQua.ToString();
        }

        private static readonly string[] xChuSo = { "không", "một", "hai", "ba", "bốn", "năm", "sáu", "bảy", "tám", "chín" };
        private static readonly string[] xHang = { "", " nghìn", " triệu" };

        /// <summary>
        /// Đọc số tiền (chuỗi chữ số) thành chữ, viết hoa chữ đầu và kết thúc bằng khoảng trắng để
        /// người gọi nối "đồng.": "1500000" thành "Một triệu năm trăm nghìn ".
        /// </summary>
        public static string SayMoney(string xSo)
        {
            string xChuoi = (xSo ?? string.Empty).Trim();
            bool xAm = xChuoi.StartsWith("-");
            xChuoi = xChuoi.TrimStart('-').TrimStart('0');
            if (xChuoi.Length == 0)
            {
                return "Không ";
            }
            while (xChuoi.Length % 3 != 0)
            {
                xChuoi = "0" + xChuoi;
            }
            int xSoNhom = xChuoi.Length / 3;
            StringBuilder xDoc = new StringBuilder();
            for (int i = 0; i < xSoNhom; i++)
            {
                int xTram = xChuoi[i * 3] - '0';
                int xChuc = xChuoi[i * 3 + 1] - '0';
                int xDonVi = xChuoi[i * 3 + 2] - '0';
                if (xTram + xChuc + xDonVi == 0)
                {
                    continue;
                }
                // Nhóm đứng sau một nhóm khác đọc đủ "không trăm", "lẻ".
                bool xDu = xDoc.Length > 0;
                if (xDu || xTram > 0)
                {
                    xDoc.Append(xChuSo[xTram]).Append(" trăm ");
                }
                if (xChuc == 0)
                {
                    if (xDonVi > 0)
                    {
                        if (xDu || xTram > 0)
                        {
                            xDoc.Append("lẻ ");
                        }
                        xDoc.Append(xChuSo[xDonVi]).Append(' ');
                    }
                }
                else
                {
                    xDoc.Append(xChuc == 1 ? "mười " : xChuSo[xChuc] + " mươi ");
                    if (xDonVi == 5)
                    {
                        xDoc.Append("lăm ");
                    }
                    else if (xDonVi == 1 && xChuc > 1)
                    {
                        xDoc.Append("mốt ");
                    }
                    else if (xDonVi > 0)
                    {
                        xDoc.Append(xChuSo[xDonVi]).Append(' ');
                    }
                }
                int xViTri = xSoNhom - 1 - i;
                string xTen = xHang[xViTri % 3];
                for (int j = 0; j < xViTri / 3; j++)
                {
                    xTen += " tỷ";
                }
                xDoc.Append(xTen.Trim());
                if (xTen.Length > 0)
                {
                    xDoc.Append(' ');
                }
            }
            string xKetQua = (xAm ? "âm " : string.Empty) + xDoc.ToString();
            return char.ToUpper(xKetQua[0]) + xKetQua.Substring(1);
        }

        /// <summary>
        /// Thoát các ký tự đặc biệt của XML (&amp; &lt; &gt; " ') để chuỗi nằm được trong nội dung
        /// thẻ hay thuộc tính; null thành chuỗi rỗng.
        /// </summary>
        public static string XMLAnTiError(string xChuoi)
        {
            if (xChuoi == null)
            {
                return string.Empty;
            }
            return xChuoi.Replace("&", "&amp;").Replace("<", "&lt;").Replace(">", "&gt;").Replace("\"", "&quot;").Replace("'", "&apos;");
        }

        /// <summary>
        /// Tránh lỗi định dạng RTF: xThuong true trả về văn bản thuần (nội dung gửi đi), false trả
        /// về RTF hợp lệ cho thuộc tính Rtf; văn bản thuần hay RTF hỏng đều được nhận như văn bản.
        /// </summary>
        public static string RTFErrorSkip(string xNoiDung, bool xThuong)
        {
            string xChuoi = xNoiDung ?? string.Empty;
            if (xChuoi.TrimStart().StartsWith(@"{\rtf"))
            {
                using (RichTextBox xHop = new RichTextBox())
                {
                    try
                    {
                        xHop.Rtf = xChuoi;
                        return xThuong ? xHop.Text : xChuoi;
                    }
                    catch (ArgumentException)
                    {
                    }
                }
            }
            if (xThuong)
            {
                return xChuoi;
            }
            // Văn bản thuần thành RTF: thoát \ { }, xuống dòng thành \par, ký tự ngoài ASCII thành \uN?.
            StringBuilder xRtf = new StringBuilder(@"{\rtf1\ansi\deff0{\fonttbl{\f0 Arial;}}\f0\fs20 ");
            foreach (char xKyTu in xChuoi.Replace("\r\n", "\n"))
            {
                if (xKyTu == '\\' || xKyTu == '{' || xKyTu == '}')
                {
                    xRtf.Append('\\').Append(xKyTu);
                }
                else if (xKyTu == '\n')
                {
                    xRtf.Append(@"\par ");
                }
                else if (xKyTu > '\u007F')
                {
                    xRtf.Append(@"\u").Append((short)xKyTu).Append('?');
                }
                else
                {
                    xRtf.Append(xKyTu);
                }
            }
            return xRtf.Append('}').ToString();
        }

        #endregion

        #region Kiểm tra nhập liệu

        /// <summary>
        /// Chạy CheckError của mọi nTextBox, nComboBox trong phạm vi (kể cả trong các khung con) để
        /// mỗi ô hiện hay xoá biểu tượng lỗi; trả về false khi có ô còn lỗi.
        /// </summary>
        public static bool IsMeValid(Control xPhamVi)
        {
            bool xHopLe = true;
            foreach (Control xO in xPhamVi.Controls)
            {
                if (xO is nTextBox)
                {
                    ((nTextBox)xO).CheckError();
                    if (((nTextBox)xO).IsError)
                    {
                        xHopLe = false;
                    }
                }
                else if (xO is nComboBox)
                {
                    ((nComboBox)xO).CheckError();
                    if (((nComboBox)xO).IsError)
                    {
                        xHopLe = false;
                    }
                }
                else if (xO is nMaskTextBox)
                {
                    ((nMaskTextBox)xO).CheckError();
                    if (((nMaskTextBox)xO).IsError)
                    {
                        xHopLe = false;
                    }
                }
                else if (xO is nRichTextBox)
                {
                    ((nRichTextBox)xO).CheckError();
                    if (((nRichTextBox)xO).IsError)
                    {
                        xHopLe = false;
                    }
                }
                else if (xO.HasChildren && !IsMeValid(xO))
                {
                    xHopLe = false;
                }
            }
            return xHopLe;
        }

        #endregion

        #region Thông báo và nhật ký

        public static void ShowGlobalError(string xNoi, Exception ex)
        {
            MessageBoxHelper.Show("Có lỗi xảy ra. Nội dung lỗi: " + ex.Message, xNoi, ex.StackTrace);
        }

        /// <summary>
        /// Dữ liệu đang được dữ liệu khác tham chiếu ("cannot be deleted or changed"): AllOption true
        /// khi xoá (không xoá hay sửa được), false khi sửa.
        /// </summary>
        public static void ShowGlobalConflict(string xDoiTuong, Exception ex, bool AllOption)
        {
            MessageBoxHelper.Show("Không thể " + (AllOption ? "xoá hoặc sửa " : "sửa ") + xDoiTuong + " vì đang có dữ liệu khác sử dụng đến!", eAlertType.CanhBao);
        }

        public static void ShowGlobalDuplicate(Exception ex)
        {
            MessageBoxHelper.Show("Dữ liệu này đã có (trùng mã), xin vui lòng kiểm tra lại!", eAlertType.CanhBao);
        }

        public static void ShowGlobalSuccess(string xViec)
        {
            MessageBoxHelper.Show("Đã " + xViec + " thành công!", eAlertType.ThongTin);
        }

        public static void ShowFlashMess(string xThongBao)
        {
            ShowFlashMess(xThongBao, 1, false);
        }

        public static void ShowFlashMess(string xThongBao, double xGiay)
        {
            ShowFlashMess(xThongBao, xGiay, false);
        }

        /// <summary>
        /// Thông báo chớp: hộp thông báo tự đóng sau xGiay giây; xNgauNhien đặt hộp ở vị trí ngẫu
        /// nhiên như MessageBoxHelper.
        /// </summary>
        public static void ShowFlashMess(string xThongBao, double xGiay, bool xNgauNhien)
        {
            Timer tmDong = new Timer();
            tmDong.Interval = Math.Max(1, (int)(xGiay * 1000));
            tmDong.Tick += delegate
            {
                // Hộp thông báo mở sau cùng là hộp của lần gọi này; chưa thấy thì chờ nhịp sau.
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i] is dlgMessageBox)
                    {
                        tmDong.Stop();
                        Application.OpenForms[i].Close();
                        break;
                    }
                }
            };
            tmDong.Start();
            try
            {
                MessageBoxHelper.Show(xThongBao, eAlertType.ThongTin, xNgauNhien);
            }
            finally
            {
                tmDong.Stop();
                tmDong.Dispose();
            }
        }

        /// <summary>
        /// Tệp nhật ký lỗi mà frmViewErrorLog đọc: Log/VELBEVIK_Log.txt trong thư mục chương trình.
        /// </summary>
        private static string LogFile()
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "Log"), "VELBEVIK_Log.txt");
        }

        public static void WriteLog(string xNoiDung)
        {
            GhiLog("[" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "] " + xNoiDung + Environment.NewLine);
        }

        public static void WriteLog(string xNoiDung, string xForm, string xNguon)
        {
            GhiLog("[" + DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "] [" + xForm + "] " + xNoiDung + Environment.NewLine
                + xNguon + Environment.NewLine);
        }

        private static void GhiLog(string xDong)
        {
            // Ghi nhật ký không được làm hỏng việc hiện thông báo đang gọi nó.
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(LogFile()));
                File.AppendAllText(LogFile(), xDong, Encoding.UTF8);
            }
            catch
            {
            }
        }

        #endregion

        #region Registry

        private const string xKhoaReg = @"Software\VELBEVIK";

        /// <summary>
        /// Đọc một giá trị trong khoá HKCU\Software\VELBEVIK; chưa có thì trả xMacDinh.
        /// </summary>
        public static string GetRegValue(string xTen, string xMacDinh)
        {
            using (RegistryKey xKhoa = Registry.CurrentUser.OpenSubKey(xKhoaReg))
            {
                object xGiaTri = xKhoa == null ? null : xKhoa.GetValue(xTen);
                return xGiaTri == null ? xMacDinh : xGiaTri.ToString();
            }
        }

        public static void SetRegValue(string xTen, string xGiaTri)
        {
            using (RegistryKey xKhoa = Registry.CurrentUser.CreateSubKey(xKhoaReg))
            {
                xKhoa.SetValue(xTen, xGiaTri ?? string.Empty);
            }
        }

        #endregion

        #region Bảng mã tiếng Việt

        // TCVN3 (TCVN 5712:1993 VN3, bộ phông ABC .Vn...): mỗi byte là một ký tự mang mã bằng byte
        // đó (0xA1..0xFE, Latin-1). Chữ hoa có dấu thanh không có trong VN3 (phông chữ hoa dùng mã
        // chữ thường), nên U2T đổi chúng sang mã chữ thường.
        private const string xUnicodeTCVN3 = "àảãáạăằẳẵắặâầẩẫấậèẻẽéẹêềểễếệìỉĩíịòỏõóọôồổỗốộơờởỡớợùủũúụưừửữứựỳỷỹýỵĂÂÊÔƠƯĐđ";
        private const string xTCVN3 = "\u00B5\u00B6\u00B7\u00B8\u00B9\u00A8\u00BB\u00BC\u00BD\u00BE\u00C6\u00A9\u00C7\u00C8\u00C9\u00CA\u00CB"
            + "\u00CC\u00CE\u00CF\u00D0\u00D1\u00AA\u00D2\u00D3\u00D4\u00D5\u00D6\u00D7\u00D8\u00DC\u00DD\u00DE"
            + "\u00DF\u00E1\u00E2\u00E3\u00E4\u00AB\u00E5\u00E6\u00E7\u00E8\u00E9\u00AC\u00EA\u00EB\u00EC\u00ED\u00EE"
            + "\u00EF\u00F1\u00F2\u00F3\u00F4\u00AD\u00F5\u00F6\u00F7\u00F8\u00F9\u00FA\u00FB\u00FC\u00FD\u00FE"
            + "\u00A1\u00A2\u00A3\u00A4\u00A5\u00A6\u00A7\u00AE";

        // VNI-Windows: nguyên âm gốc + ký tự dấu (thanh: ø û õ ù ï, mũ â, trăng ê, mũ kèm thanh
        // à å ã á ä, trăng kèm thanh è ú ü é ë; chữ hoa dùng các dấu hoa tương ứng); ơ ư đ là ô ö ñ,
        // ì ỉ ĩ í ị và ỵ là một ký tự (ì æ ó í ò, î).
        private const string xUnicodeVNI = "àảãáạăằẳẵắặâầẩẫấậèẻẽéẹêềểễếệỉĩịòỏõóọôồổỗốộơờởỡớợùủũúụưừửữứựỳỷỹýỵđ"
            + "ÀẢÃÁẠĂẰẲẴẮẶÂẦẨẪẤẬÈẺẼÉẸÊỀỂỄẾỆỈĨỊÒỎÕÓỌÔỒỔỖỐỘƠỜỞỠỚỢÙỦŨÚỤƯỪỬỮỨỰỲỶỸÝỴĐ";
        private const string xVNI = "aø|aû|aõ|aù|aï|aê|aè|aú|aü|aé|aë|aâ|aà|aå|aã|aá|aä|eø|eû|eõ|eù|eï|eâ|eà|eå|eã|eá|eä|æ|ó|ò|oø|oû|oõ|où|oï|oâ|oà|oå|oã|oá|oä|ô|ôø|ôû|ôõ|ôù|ôï|uø|uû|uõ|uù|uï|ö|öø|öû|öõ|öù|öï|yø|yû|yõ|yù|î|ñ"
            + "|AØ|AÛ|AÕ|AÙ|AÏ|AÊ|AÈ|AÚ|AÜ|AÉ|AË|AÂ|AÀ|AÅ|AÃ|AÁ|AÄ|EØ|EÛ|EÕ|EÙ|EÏ|EÂ|EÀ|EÅ|EÃ|EÁ|EÄ|Æ|Ó|Ò|OØ|OÛ|OÕ|OÙ|OÏ|OÂ|OÀ|OÅ|OÃ|OÁ|OÄ|Ô|ÔØ|ÔÛ|ÔÕ|ÔÙ|ÔÏ|UØ|UÛ|UÕ|UÙ|UÏ|Ö|ÖØ|ÖÛ|ÖÕ|ÖÙ|ÖÏ|YØ|YÛ|YÕ|YÙ|Î|Ñ";

        /// <summary>
        /// Unicode thành TCVN3 (dùng cho nội dung gửi Hải quan).
        /// </summary>
        public static string U2T(string xChuoi)
        {
            if (xChuoi == null)
            {
                return string.Empty;
            }
            StringBuilder xKetQua = new StringBuilder();
            foreach (char xKyTu in xChuoi.Normalize(NormalizationForm.FormC))
            {
                int xViTri = xUnicodeTCVN3.IndexOf(xKyTu);
                if (xViTri < 0 && xKyTu > '\u007F')
                {
                    xViTri = xUnicodeTCVN3.IndexOf(char.ToLower(xKyTu));
                }
                xKetQua.Append(xViTri < 0 ? xKyTu : xTCVN3[xViTri]);
            }
            return xKetQua.ToString();
        }

        /// <summary>
        /// TCVN3 thành Unicode (phản hồi của Hải quan, tệp Excel gõ phông .Vn...).
        /// </summary>
        public static string T2U(string xChuoi)
        {
            if (xChuoi == null)
            {
                return string.Empty;
            }
            StringBuilder xKetQua = new StringBuilder();
            foreach (char xKyTu in xChuoi)
            {
                int xViTri = xTCVN3.IndexOf(xKyTu);
                xKetQua.Append(xViTri < 0 ? xKyTu : xUnicodeTCVN3[xViTri]);
            }
            return xKetQua.ToString();
        }

        /// <summary>
        /// VNI-Windows thành Unicode (tệp Excel gõ phông VNI-...): mỗi chỗ thử cặp hai ký tự trước,
        /// rồi một ký tự.
        /// </summary>
        public static string VN2UN(string xChuoi)
        {
            if (xChuoi == null)
            {
                return string.Empty;
            }
            string[] xMa = xVNI.Split('|');
            StringBuilder xKetQua = new StringBuilder();
            int i = 0;
            while (i < xChuoi.Length)
            {
                int xViTri = -1;
                if (i + 1 < xChuoi.Length)
                {
                    xViTri = Array.IndexOf(xMa, xChuoi.Substring(i, 2));
                }
                if (xViTri >= 0)
                {
                    i += 2;
                }
                else
                {
                    xViTri = Array.IndexOf(xMa, xChuoi.Substring(i, 1));
                    i += 1;
                }
                xKetQua.Append(xViTri < 0 ? xChuoi[i - 1] : xUnicodeVNI[xViTri]);
            }
            return xKetQua.ToString();
        }

        #endregion

        #region Nén gói tin

        // Gói tin gửi máy chủ nhà cung cấp: UTF-8 của chuỗi, nén GZip, rồi Base64. Máy chủ (và bản
        // thay thế trong stubs/HQServer) dùng đúng định dạng này theo cả hai chiều.
        public static string Compress(string xChuoi)
        {
            byte[] xDuLieu = Encoding.UTF8.GetBytes(xChuoi);
            using (MemoryStream xRa = new MemoryStream())
            {
                using (GZipStream xNen = new GZipStream(xRa, CompressionMode.Compress))
                {
                    xNen.Write(xDuLieu, 0, xDuLieu.Length);
                }
                return Convert.ToBase64String(xRa.ToArray());
            }
        }

        public static string Decompress(string xChuoi)
        {
            using (MemoryStream xVao = new MemoryStream(Convert.FromBase64String(xChuoi)))
            using (GZipStream xGiai = new GZipStream(xVao, CompressionMode.Decompress))
            using (StreamReader xDoc = new StreamReader(xGiai, Encoding.UTF8))
            {
                return xDoc.ReadToEnd();
            }
        }

        #endregion

        #region Tệp và cơ sở dữ liệu

        /// <summary>
        /// Công cụ RAR (Rar.exe đặt cạnh VELBEVIK.exe). Người gọi xoá công cụ sau khi dùng
        /// (frmMDIMain.SendDataFile), nên mỗi lần trả về một bản chép trong thư mục tạm của hệ
        /// thống (đường dẫn không có khoảng trắng, vì lệnh ghép đường dẫn này không đặt trong nháy).
        /// </summary>
        public static string GetExtractor()
        {
            string xGoc = Path.Combine(Application.StartupPath, "Rar.exe");
            string xBanChep = Path.Combine(Path.GetTempPath(), "VELBEVIK_Rar.exe");
            if (!File.Exists(xBanChep) || File.GetLastWriteTimeUtc(xBanChep) < File.GetLastWriteTimeUtc(xGoc))
            {
                File.Copy(xGoc, xBanChep, true);
            }
            return xBanChep;
        }

        /// <summary>
        /// Dọn rác: thu gọn tệp cơ sở dữ liệu DATA.MDF (VACUUM qua lớp dữ liệu) và báo kích thước
        /// trước và sau; lỗi được báo và ghi nhật ký.
        /// </summary>
        public static void RonRac()
        {
            try
            {
                OleDbConnection conn = clsConn.getConnOLE();
                string xTep = conn.DataSource;
                long xTruoc = new FileInfo(xTep).Length;
                try
                {
                    clsDalOLE.AffectData("VACUUM", conn);
                }
                finally
                {
                    conn.Close();
                }
                long xSau = new FileInfo(xTep).Length;
                ShowFlashMess(string.Format("Đã dọn dẹp cơ sở dữ liệu: DATA.MDF từ {0:N0} KB còn {1:N0} KB.", xTruoc / 1024, xSau / 1024), 3);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi dọn dẹp cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsAll", ex.StackTrace);
            }
        }

        #endregion
    }
}
