/*
 * Holds process-wide configuration and shared state as public static fields on Settings: company
 * and customs identity, database connection strings, server and proxy credentials, decimal-place
 * defaults, per-form default values for three pairs of declaration forms, user-facing message
 * texts, backup markers, error values and version data. There are no methods, so other code reads
 * and assigns these fields directly, and a value written by one form is seen by every other.
 * Static initializers run once, in textual order, on the first access to any member of the class.
 * That first access is also when the main MDI form and the BE instance are constructed.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Windows.Forms;

namespace VELBEVIK.Qk
{
    public class Settings
    {        
        public static bool ThuongMai = true;

        //Doanh nghiep dang su dung phan mem
        public static string fDL_MA = string.Empty;
        /// <summary>
        /// These fields start as empty strings rather than null, so code that compares or displays
        /// them before they are filled sees "" and not a null reference.
        /// </summary>
        public static string fDL_TEN = string.Empty;
        public static string fDL_EMAIL = string.Empty;
        public static string fDL_DIENTHOAIBAN = string.Empty;
        public static string fDL_DIENTHOAIDIDONG = string.Empty;
        public static string fDL_DIACHI = string.Empty;

        /// <summary>
        /// The trailing separator lets file names be appended by plain concatenation: TEMP_DIR +
        /// "a.xls" gives C:\TempKTX\a.xls. Nothing in this class creates the folder.
        /// </summary>
        public static string TEMP_DIR = "C:\\TempKTX\\";
        public static string CBD = string.Empty;
        
        //File mdb that trung
        public static string sqlSTRINGOLE = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|\DATA.MDF;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";
        /// <summary>
        /// Unlike sqlSTRINGOLE, this string has no |DataDirectory| token, so its relative Data
        /// Source is resolved against the process working directory instead.
        /// </summary>
        public static string sqlSTRINGADODB = @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=DATA.MDF;Persist Security Info=True;Jet OLEDB:Database Password=YOUR_DB_PASSWORD";

        //Cac bien lien quan den thong bao loi phai nam o day de dam bao khi khoi tao phan cau hinh ko bi loi
        public static string lThongBao = " Thông Báo!";
        public static string lLuaChon = " Lựa Chọn!";
        public static string lUnregister = "Mã Doanh Nghiệp chưa đăng ký sử dụng chương trình!";
        public static string lUnconfig = "Hệ thống hiện không xác định được Mã Đơn vị Hải quan quản lý hoặc Mã Doanh nghiệp. Xin vui lòng bổ sung hai thông tin trên trong phần :\n [Hệ thống]>>[Cài đặt thông số khai báo]>>[Thông Tin Chung]";
        public static string lTreeNode = "Các nút chức năng";
        /// <summary>
        /// This has no initializer, so it is null rather than empty, and readers must check for
        /// null.
        /// </summary>
        public static string myUserName;
        public static int myLimited = 180;

        /// <summary>
        /// The server and proxy settings start empty and are held as plain strings in process-wide
        /// fields, where every form in the process can read them.
        /// </summary>
        public static  string ktxHQIP = string.Empty;
        public static  string ktxHQLAN = string.Empty;
        public static  string ktxHQUser = string.Empty;
        public static  string ktxHQPass = string.Empty;
        public static string ktxHQAuthen = string.Empty;

        public static string ktxProxyIP = string.Empty;
        /// <summary>
        /// The port is kept as text, so it must be parsed before use as a number, and int.Parse
        /// throws on the empty default.
        /// </summary>
        public static string ktxProxyPort = string.Empty;
        public static string ktxProxyUser = string.Empty;
        public static string ktxProxyPass = string.Empty;
        //Bien phuc vu cho viec do thoi gian do mo to khai kinh doanh
        public static int LuongTK = 0;
        /// <summary>
        /// These flags are the text "0" rather than bools, so callers compare strings, for example
        /// ActiveKD == "1".
        /// </summary>
        public static string ActiveKD = "0";
        public static string ActiveSX = "0";
        public static string ActiveGC = "0";
        public static string ActiveKDSTOP = string.Empty;
        /// <summary>
        /// This is evaluated once, when the type initializes, from the local clock in the current
        /// culture's long date format. It does not change after midnight unless it is reassigned.
        /// </summary>
        public static string ToDayOnServer = DateTime.Today.ToLongDateString();
        /// <summary>
        /// Constructing the form here means the first touch of any Settings member creates it. If
        /// its constructor throws, every later access to Settings throws
        /// TypeInitializationException.
        /// </summary>
        public static frmMDIMain myMDIMain = new frmMDIMain();

        /// <summary>
        /// This reference starts as null until some code assigns it, while the GlobalEdit flags
        /// below start false.
        /// </summary>
        public static clsObject.objHDGC GlobalHDGC;
        public static bool GlobalEditNL = false;
        public static bool GlobalEditSP = false;
        public static bool GlobalEditTB = false;
        public static bool GlobalEditLS = false;

        /// <summary>
        /// Like myUserName, this starts as null rather than empty.
        /// </summary>
        public static string myActiveForm;

        #region Bien toan cuc
        public static string fTENCUCHQ = string.Empty;
        public static string fMAHQ = string.Empty;
        public static string fTENHQ = string.Empty;
        public static string fMADV = string.Empty;
        public static string fTENDV = string.Empty;
        public static string fDIACHI = string.Empty;
        public static string fSODT = string.Empty;

        /// <summary>
        /// In C# the leading zeros do not make these octal, so 02 is 2 and 06 is 6.
        /// </summary>
        public static int fLE_LUONG = 02;
        public static int fLE_GIA = 02;
        public static int fLE_KHAC = 02;
        /// <summary>
        /// The default of 6 is the top of the 0 to 6 range recommended by ctrmsg8.
        /// </summary>
        public static int fLE_DM = 06;
        public static int fLE_HS = 10;
        /// <summary>
        /// These are text with '.' as the decimal separator. Parsing them under a culture that uses
        /// ',' as the decimal separator can misread them, so an invariant culture is needed.
        /// </summary>
        public static string fLE_LEFT = "3.00";
        public static string fLE_TOP = "12.75";

        //Form to khai NPL
        public static string fTKN_MALH = string.Empty;
        public static string fTKN_NAMDK = string.Empty;
        public static string fTKN_PTTT = string.Empty;
        public static string fTKN_NGTE = string.Empty;
        public static string fTKN_DKGH = string.Empty;
        public static string fTKN_CK = string.Empty;
        public static string fTKN_DOITAC = string.Empty;

        //Form to khai SP
        public static string fTKX_MALH = string.Empty;
        public static string fTKX_NAMDK = string.Empty;
        public static string fTKX_PTTT = string.Empty;
        public static string fTKX_NGTE = string.Empty;
        public static string fTKX_DKGH = string.Empty;
        public static string fTKX_CK = string.Empty;
        public static string fTKX_DOITAC = string.Empty;

        public static bool fInLyDoMienThue = true;
        public static bool fInTheoTT15 = false;

        //Gia cong
        //Form to khai NPL
        public static string fGCTKN_MALH = string.Empty;
        public static string fGCTKN_NAMDK = string.Empty;
        public static string fGCTKN_PTTT = string.Empty;
        public static string fGCTKN_NGTE = string.Empty;
        public static string fGCTKN_DKGH = string.Empty;
        public static string fGCTKN_CK = string.Empty;
        public static string fGCTKN_DOITAC = string.Empty;

        //Form to khai SP
        public static string fGCTKX_MALH = string.Empty;
        public static string fGCTKX_NAMDK = string.Empty;
        public static string fGCTKX_PTTT = string.Empty;
        public static string fGCTKX_NGTE = string.Empty;
        public static string fGCTKX_DKGH = string.Empty;
        public static string fGCTKX_CK = string.Empty;
        public static string fGCTKX_DOITAC = string.Empty;

        //Sua chua
        //Form to khai NPL
        public static string fSXTKN_MALH = string.Empty;
        public static string fSXTKN_NAMDK = string.Empty;
        public static string fSXTKN_PTTT = string.Empty;
        public static string fSXTKN_NGTE = string.Empty;
        public static string fSXTKN_DKGH = string.Empty;
        public static string fSXTKN_CK = string.Empty;
        public static string fSXTKN_DOITAC = string.Empty;

        //Form to khai SP
        public static string fSXTKX_MALH = string.Empty;
        public static string fSXTKX_NAMDK = string.Empty;
        public static string fSXTKX_PTTT = string.Empty;
        public static string fSXTKX_NGTE = string.Empty;
        public static string fSXTKX_DKGH = string.Empty;
        public static string fSXTKX_CK = string.Empty;
        public static string fSXTKX_DOITAC = string.Empty;

        /// <summary>
        /// fTUYETDOI defaults to the single letter "O", not the digit zero.
        /// </summary>
        public static string fHDID = string.Empty;
        public static string fTUYETDOI = "O";

        #endregion

        #region Cau thong bao
        //Thiet lap cau thong bao va lang nghe su kien o cac delegate
        public static string ctrmsg1 = "Hay chon mot gia tri trong danh sach nay!";
        public static string ctrmsg2 = "Du lieu nay khong phai la du lieu duoc chon tu danh sach!";
        public static string ctrmsg3 = "Khong duoc de trong o nay!";
        public static string ctrmsg4 = "Ngay khong hop le!";
        public static string ctrmsg5 = "Du lieu trong o nay phai la kieu so!";
        public static string ctrmsg6 = "Du lieu trong o nay khong duoc chua ky tu dac biet!";
        public static string ctrmsg7 = "Du lieu trong o nay khong duoc chua khoang trang!";
        /// <summary>
        /// This text pairs with fLE_DM, whose default of 6 matches the limit it describes.
        /// </summary>
        public static string ctrmsg8 = "Hệ thống phần mềm Gia Công của Hải quan hiện chỉ sử dụng tới 6 số lẻ sau phần thập phân để tính toán. Vì thế bạn nên sử dụng phạm vi số lẻ từ 0 đến 6 để tính toán cho hợp lý. Tất nhiên đối với chương trình này, bạn có thể sử dụng bao nhiêu số lẻ tuỳ ý để phục vụ mục đích riêng!";
        public static string ctrmsg9 = "Tep tin anh khong dung dinh dang!";
        /// <summary>
        /// ctrmsg11 and ctrmsg12 are a prefix and a suffix around a number: ctrmsg11 + 5 + ctrmsg12
        /// yields "...toi thieu la 5 ky tu".
        /// </summary>
        public static string ctrmsg11 = "Du lieu trong o nay phai co do dai toi thieu la ";
        public static string ctrmsg12 = " ky tu";
        public static string ctrmsg13 = "Dữ liệu nhập không hợp lệ, xin vui lòng kiểm tra lại!";
        public static string ctrmsg14 = "Hệ thống sẽ kết xuất bảng hiện tại ra Excel. Bạn có đồng ý không?";
        public static string ctrmsg15 = "Có lỗi trong quá trình ghi dữ liệu ra Excel. Nội dung lỗi: ";
        public static string ctrmsg16 = "Có lỗi khi thực hiện yêu cầu. Nội dung lỗi: ";
        //Thong bao phuc vu cho form in phieu gprulieu
        public static string ctrmsgPrintError = "Bạn đang sửa nội dung trong Excel. Hãy hoàn thành việc chỉnh sửa trước khi thực hiện thao tác này.";
        //Thong bao phuc vu cho form in
        public static string ctrmsgNotInstallExcel = "Máy bạn đang dùng chưa cài đặt Microsoft Excel.";
        #endregion

        #region Cac bien phuc vu cho phan back up du lieu tu dong
        /// <summary>
        /// These arrays are shared by reference, so a change to an element is seen by every reader.
        /// arrStrMain holds three "@" entries.
        /// </summary>
        public static string[] arrStrMain = { "@", "@", "@" };
        public static string ctrMain = string.Empty;
        /// <summary>
        /// Index 0 holds "@" and index n from 1 to 6 holds the digit n as text, so arrStrBackup[3]
        /// is "3". The array has seven elements in all.
        /// </summary>
        public static string[] arrStrBackup = { "@", "1", "2", "3", "4", "5", "6" };
        public static string ctrBackup = string.Empty;
        #endregion

        #region Cac bien lien quan den viec theo doi loi
        //Doi tuong vs theo doi loi
        public static BE objBE = new BE();
        /// <summary>
        /// The name and message fields start empty. CurrentErrorLearned is the text "0", not a
        /// bool, so it is compared as a string.
        /// </summary>
        public static string CurrentErrorFormName = string.Empty;
        public static string CurrentErrorMessage = string.Empty;
        public static string CurrentErrorLearned = "0";
        #endregion

        public static string SoftwareName = "NORLELIO.KTX";
        public static string SoftwareChecksum = string.Empty;
        /// <summary>
        /// VersionNumber is an int, so builds compare numerically, for example 137 &lt; 140.
        /// VersionDate and SoftwareChecksum are free text and start as fixed or empty values.
        /// </summary>
        public static int VersionNumber = 137;
        public static string VersionDate = "17-10-2012";
    }
}
