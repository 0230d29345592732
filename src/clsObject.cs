/*
 * Reads declarations, processing contracts and their annexes, materials, products, equipment and
 * norms from the database. It returns them either as a DataSet for list views or as a flat struct
 * of strings for a single record. Each public method checks its numeric id arguments with
 * RequireNumber and doubles quotes in text arguments with EscapeSql. It then builds one SELECT
 * string and runs it through clsDalOLE.GetDataSet, or clsDalADO.GetDataSet on a SqlConnection the
 * caller supplies, and the single-record readers copy row 0 field by field. Exceptions raised
 * inside each method's try are shown through MessageBoxHelper and replaced by an empty DataSet or
 * an unfilled struct. Readers without the _KDT suffix format dates as dd/MM/yyyy, while the _KDT
 * ones mostly use MM/dd/yyyy and pass many text fields through clsAll helpers.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using System.Diagnostics;
using VELBEVIK.Qk;
using System.Data.SqlClient;
using System.Globalization;

namespace VELBEVIK
{
    /// <summary>
    /// Every method is static and the result structs are public nested types, so callers write
    /// clsObject.GetDS_… or clsObject.objTKMD without creating an instance. Each method creates the
    /// DataSet or struct it returns, and nothing is kept in the class between calls.
    /// </summary>
    public class clsObject
    {
        /// <summary>
        /// Lấy cấu trúc thành phần hàng trên tờ khai nhập khẩu.
        /// </summary>
        /// <param name="TK_ID">ID của tờ khai.</param>
        /// <returns>Cấu trúc thành phần hàng trên tờ khai nhập khẩu.</returns>
        public static DataSet GetDS_HANGTK(string TK_ID)
        {
            // The DataSet is created before the try so the method has something to return on every
            // path. When RequireNumber or the query throws, the caller gets this DataSet with no
            // tables instead of null.
            DataSet ds = new DataSet();
            // RequireNumber is inside the try, so a bad id is reported through the same dialog as
            // a database error and does not reach the caller as an exception.
            try
            {
                // TK_ID is concatenated into the WHERE clause unquoted, so it has to be a bare
                // integer. For example, "125" passes, while "125a" or "" makes RequireNumber throw
                // FormatException before any SQL is built.
                RequireNumber(TK_ID);
                // Rows come back in ascending STT order. The aliases and names in this column list
                // become the DataTable column names the caller sees, so renaming one here changes
                // what the caller must read.
                ds = clsDalOLE.GetDataSet("SELECT HANG_ID,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB,TRIGIA_TT,"
                    + "TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG,MIENTHUEXNK,MIENTHUEVAT,LYDOMIENTHUE,TL_PHU_THU,PHU_THU "
                    + "FROM DHANGMDDK WHERE TK_ID=" + TK_ID + " ORDER BY STT");
            }
            catch (Exception ex)
            {
                // The message, the source tag "clsObject" and the stack trace go to
                // MessageBoxHelper. Execution then falls through to the return, so a failure shows
                // up as a dialog plus an empty result.
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hàng tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Same pattern as GetDS_HANGTK but reads SXXK_DHANGMDDK. It adds MA_HANG after HANG_ID and
        /// has no MIENTHUEXNK, MIENTHUEVAT or LYDOMIENTHUE columns, so code that reads those names
        /// from this result will not find them.
        /// </summary>
        public static DataSet GetDS_HANGTK_SXXK(string TK_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                // A non-numeric TK_ID stops here with FormatException, and the catch below turns
                // it into a dialog and an empty DataSet.
                RequireNumber(TK_ID);
                // Sorting is by STT even though STT is not in the column list, so the caller
                // receives the line order but cannot re-sort by it from the DataTable.
                ds = clsDalOLE.GetDataSet("SELECT HANG_ID,MA_HANG,TEN_HANG,MA_HS,NUOC_XX,LUONG,MA_DVT,DGIA_KB,TRIGIA_KB,TRIGIA_TT,"
                    + "TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG,TL_PHU_THU,PHU_THU "
                    + "FROM SXXK_DHANGMDDK WHERE TK_ID=" + TK_ID + " ORDER BY STT");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hàng tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Chuyển đổi thông tin về thành phần hàng của tờ khai nó từ dạng mã sang tên.
        /// </summary>
        /// <param name="TK_ID">ID của tờ khai.</param>
        /// <returns>Cấu trúc thành phần hàng trên tờ khai nhập khẩu.</returns>
        public static DataSet GetDS_HANGTK_CHITIET(string TK_ID)
        {
            // Reads the view V1_DHANGMDDK_CHITIET instead of the table. The code-to-name
            // conversion named in the summary happens in the view and its aliases, not in C#.
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(TK_ID);
                // TEN_NUOC is returned under the name NUOC_XX and TEN_DVT under MA_DVT. A consumer
                // reading NUOC_XX therefore gets a country name here but a code from GetDS_HANGTK.
                // The column list stops at THUE_TONG, without the exemption and surcharge columns.
                ds = clsDalOLE.GetDataSet("SELECT HANG_ID,TEN_HANG,MA_HS,TEN_NUOC AS NUOC_XX,LUONG,TEN_DVT AS MA_DVT,DGIA_KB,TRIGIA_KB,TRIGIA_TT,"
                    + "TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG "
                    + "FROM V1_DHANGMDDK_CHITIET WHERE TK_ID=" + TK_ID + " ORDER BY STT");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hàng tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Name-resolving counterpart of GetDS_HANGTK_SXXK, reading V1_SXXK_DHANGMDDK_CHITIET. It
        /// keeps MA_HANG and the same NUOC_XX and MA_DVT aliases that carry names instead of codes.
        /// </summary>
        public static DataSet GetDS_HANGTK_CHITIET_SXXK(string TK_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(TK_ID);
                // The column list ends at THUE_TONG, so TL_PHU_THU and PHU_THU from the non-view
                // SXXK reader are not available here.
                ds = clsDalOLE.GetDataSet("SELECT HANG_ID,MA_HANG,TEN_HANG,MA_HS,TEN_NUOC AS NUOC_XX,LUONG,TEN_DVT AS MA_DVT,DGIA_KB,TRIGIA_KB,TRIGIA_TT,"
                    + "TS_XNK,THUE_XNK,TS_TTDB,THUE_TTDB,TS_VAT,THUE_VAT,THUE_TONG "
                    + "FROM V1_SXXK_DHANGMDDK_CHITIET WHERE TK_ID=" + TK_ID + " ORDER BY STT");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hàng tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc định mức của một sản phẩm.
        /// </summary>
        /// <param name="MA_SP">Mã sản phẩm.</param>
        /// <returns>Cấu trúc Nguyên phụ liệu.</returns>
        public static DataSet GetDS_DM(string MA_SP)
        {
            // No RequireNumber call is made, because the only argument is a text code that goes
            // inside quotes.
            DataSet ds = new DataSet();
            try
            {
                // The rows are limited to the current unit and customs office through
                // Settings.fMADV and Settings.fMAHQ, which are read at call time and inserted as
                // they are. MA_SP goes through EscapeSql, so "AB'1" becomes 'AB''1' in the SQL. A
                // null MA_SP becomes MA_SP='' because C# concatenates null as an empty string.
                ds = clsDalOLE.GetDataSet("SELECT MA_NPL,TEN_NPL,MA_DVT,TEN_DVT,DM_SD,TL_HH,DM_CHUNG FROM V1_SXXK_DDINHMUC WHERE MA_DV='" + Settings.fMADV + "' AND MA_HQ='" + Settings.fMAHQ + "' AND MA_SP='" + EscapeSql(MA_SP) + "' ORDER BY MA_NPL");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Định mức từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;

        }
        /// <summary>
        /// Lấy cấu trúc thành phần của các Hợp đồng.
        /// </summary>
        /// <param name="MA_HQ">Mã của hải quan.</param>
        /// <param name="MA_DV">Mã của đơn vị đăng ký.</param>
        /// <returns>Cấu trúc thành phần của các Hợp đồng.</returns>
        public static DataSet GetDS_HDGC(string MA_HQ, string MA_DV)
        {
            // Both parameters are text codes, so no RequireNumber check is made and both go
            // through EscapeSql.
            DataSet ds = new DataSet();
            try
            {
                // Format$ turns NGAY_KY and NGAY_HH into text columns. A grid sorting on them
                // therefore sorts strings: day 1 of month 2 ('01/02/…') sorts before day 2 of
                // month 1 ('02/01/…'). Rows are ordered by SO_HD.
                ds = clsDalOLE.GetDataSet("SELECT HD_ID,SO_HD,TEN_HQ,Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY,Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH FROM V1_GC_DHDGC WHERE MA_HQ='" + EscapeSql(MA_HQ) + "' AND MA_DV='" + EscapeSql(MA_DV) + "'ORDER BY SO_HD");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc Loại sản phẩm gia công trong một Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <returns>Cấu trúc Loại sản phẩm gia công cùng những thông tin khác.</returns>
        public static DataSet GetDS_LSP(string HD_ID)
        {
            // Reads from the view V1_GC_DLOAISPGC for one contract, including PK_IDBS alongside
            // the quantity and price columns.
            DataSet ds = new DataSet();
            try
            {
                // HD_ID is placed unquoted in the WHERE clause, so RequireNumber must pass before
                // the query is built.
                RequireNumber(HD_ID);
                // Rows are ordered by TEN_LOAISP, the name, not by the code, so the order differs
                // from GetDS_LSP_KDT.
                ds = clsDalOLE.GetDataSet("SELECT HD_ID,MA_LOAISP,TEN_LOAISP,SL_DK,GIA_GC,PK_IDBS FROM V1_GC_DLOAISPGC WHERE HD_ID=" + HD_ID + " ORDER BY TEN_LOAISP");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Reads the base table GC_DLOAISPGC instead of the view, returning only MA_LOAISP, SL_DK
        /// and GIA_GC ordered by the code. There is no name column and no PK_IDBS.
        /// </summary>
        public static DataSet GetDS_LSP_KDT(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // With a valid but unknown HD_ID the query succeeds and the caller gets a DataSet
                // whose table has zero rows. No dialog is shown in that case.
                ds = clsDalOLE.GetDataSet("SELECT MA_LOAISP,SL_DK,GIA_GC FROM GC_DLOAISPGC WHERE HD_ID=" + HD_ID + " ORDER BY MA_LOAISP");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc Phụ kiện hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <returns>Cấu trúc Phụ kiện hợp đồng.</returns>
        public static DataSet GetDS_PKHD(string HD_ID)
        {
            // Lists the annexes of one contract from GC_DPHULUC.
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // ORDER BY PK_ID DESC puts the highest PK_ID first. NGAY_PK, NGAY_KB and NGAY_TNDT
                // come back as dd/MM/yyyy text.
                ds = clsDalOLE.GetDataSet("SELECT PK_ID,SO_PK,Format$(NGAY_PK,'dd/MM/yyyy') AS NGAY_PK,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,GHI_CHU  FROM GC_DPHULUC WHERE HD_ID=" + HD_ID + " ORDER BY PK_ID DESC");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Both ids must be numeric. If HD_ID fails, PK_ID is not checked, because the first
        /// FormatException leaves the try.
        /// </summary>
        public static DataSet GetDS_PKHD_NOIDUNG_KDT(string HD_ID, string PK_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(PK_ID);
                // Unlike the non-_KDT readers, the two dates are formatted month first
                // (MM/dd/yyyy). Day 5 of month 3 comes out as 03/05/yyyy. Rows are sorted by
                // MA_LPK descending.
                ds = clsDalOLE.GetDataSet("SELECT MA_LPK,TEN_LPK,Format$(NGAY_TRUOCGH,'MM/dd/yyyy') AS NGAY_TRUOCGH,Format$(NGAY_SAUGH,'MM/dd/yyyy') AS NGAY_SAUGH  FROM V1_GC_DPHULUC_NOIDUNG WHERE HD_ID=" + HD_ID + " AND PK_ID=" + PK_ID + " ORDER BY MA_LPK DESC");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Reads the union view V2_GC_DKHAIBAO_PHULUC_UNION for one contract annex.
        /// </summary>
        public static DataSet GetDS_PKHD_NOIDUNG_CHITIET_KDT(string HD_ID, string PK_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(PK_ID);
                // There is no ORDER BY, so row order is whatever the database returns and may
                // change between runs.
                ds = clsDalOLE.GetDataSet("SELECT SO_PK,MA_PK,P_CODE,HS_CODE,TEN_SP,SO_LUONG,MA_DVT,MA_SP,XUAT_XU,DON_GIA,OLDINFO,TINHTRANG,TRIGIA,MA_LOAISP,MA_NT FROM V2_GC_DKHAIBAO_PHULUC_UNION WHERE HD_ID=" + HD_ID + " AND PK_ID=" + PK_ID);
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lists the contract's materials from V1_GC_SNPL together with a readable status.
        /// </summary>
        public static DataSet GetDS_NPLGC(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // SWITCH returns the value paired with the first true condition. For example,
                // TRANG_THAI 2 gives 'Đã khai báo thành công', and NULL or 0 both give 'Chưa khai
                // báo'. A code outside 0–3 matches nothing and yields NULL. MA_TT keeps the raw
                // code so callers can branch on the number while showing TRANG_THAI.
                ds = clsDalOLE.GetDataSet("SELECT MA_NPL,TEN_NPL,MA_HS,MA_DVT,TEN_DVT,SL_DK,DON_GIA,VAT_TU,PHU_LIEU,TU_CU,DON_GIAVN,NGUON_CC,TONBD,PK_IDBS,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_SNPL WHERE HD_ID=" + HD_ID + " ORDER BY MA_NPL");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Nguyên phụ liệu từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Short form for the _KDT screens: five columns straight from the base table GC_SNPL,
        /// without status text, unit name or prices.
        /// </summary>
        public static DataSet GetDS_NPLGC_KDT(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // Ordered by MA_NPL like GetDS_NPLGC, so both lists line up by material code.
                ds = clsDalOLE.GetDataSet("SELECT MA_NPL,TEN_NPL,MA_HS,SL_DK,MA_DVT FROM GC_SNPL WHERE HD_ID=" + HD_ID + " ORDER BY MA_NPL");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Nguyên phụ liệu từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lists the contract's products from V1_GC_SSP with product-type columns first and the
        /// same status mapping as GetDS_NPLGC.
        /// </summary>
        public static DataSet GetDS_SPGC(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // TRANG_THAI is replaced by its label and MA_TT carries the numeric code. Rows are
                // sorted by MA_SP, not by product type.
                ds = clsDalOLE.GetDataSet("SELECT MA_LOAISP,TEN_LOAISP,LUONG_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,TEN_DVT,SL_DK,PK_IDBS,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_SSP WHERE HD_ID=" + HD_ID + " ORDER BY MA_SP");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Sản phẩm từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }

        /// <summary>
        /// Base-table form for _KDT use. Rows are sorted first by MA_LOAISP and then by MA_SP, so
        /// products of one type appear together.
        /// </summary>
        public static DataSet GetDS_SPGC_KDT(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // MA_LOAISP is the last column here but the first in GetDS_SPGC. Code that reads
                // columns by position rather than name will see a different layout.
                ds = clsDalOLE.GetDataSet("SELECT MA_SP,TEN_SP,MA_HS,SL_DK,MA_DVT,MA_LOAISP FROM GC_SSP WHERE HD_ID=" + HD_ID + " ORDER BY MA_LOAISP,MA_SP");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Sản phẩm từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc Máy móc thiết bị.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <returns>Cấu trúc Máy móc thiết bị.</returns>
        public static DataSet GetDS_TB(string HD_ID)
        {
            // Lists the contract's equipment from V1_GC_DTHIETBI, with country and currency codes
            // and names side by side.
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // TRI_GIA is taken as stored in the view, while GetDS_TB_KDT computes it. The
                // status SWITCH matches the other list readers.
                ds = clsDalOLE.GetDataSet("SELECT MA_TB,TEN_TB,MA_HS,MA_DVT,TEN_DVT,MA_NUOC,TEN_NUOC,MA_NT,TEN_NT,SL_DK,DON_GIA,TRI_GIA,TINH_TRANG,PK_IDBS,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTHIETBI WHERE HD_ID=" + HD_ID + " ORDER BY MA_TB");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Máy móc thiết bị từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Reads the base table GC_DTHIETBI, which supplies codes only (MA_NUOC, MA_NT) and no
        /// names.
        /// </summary>
        public static DataSet GetDS_TB_KDT(string HD_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // TRI_GIA is computed in SQL as SL_DK*DON_GIA, so SL_DK 10 and DON_GIA 2.5 give
                // 25. If either operand is NULL, the product is NULL.
                ds = clsDalOLE.GetDataSet("SELECT MA_TB,TEN_TB,MA_HS,SL_DK,MA_DVT,MA_NUOC,DON_GIA,(SL_DK*DON_GIA) AS TRI_GIA,MA_NT,TINH_TRANG FROM GC_DTHIETBI WHERE HD_ID=" + HD_ID + " ORDER BY MA_TB");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Máy móc thiết bị từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc Định mức gia công.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <param name="MA_SP">Mã của sản phẩm.</param>
        /// <returns>Cấu trúc Định mức gia công.</returns>
        public static DataSet GetDS_DMGC(string HD_ID, string MA_SP)
        {
            // Lists the norms of one product within one contract. HD_ID is numeric and MA_SP is a
            // quoted text code.
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // Rows are sorted by MA_NPL, one row per material used by the product. TU_CU and
                // VAT_TU are included beyond the columns of GetDS_DM.
                ds = clsDalOLE.GetDataSet("SELECT MA_NPL,TEN_NPL,MA_DVT,TEN_DVT,DM_SD,TL_HH,DM_CHUNG,TU_CU,VAT_TU FROM V1_GC_DDINHMUC WHERE HD_ID=" + HD_ID + " AND MA_SP='" + EscapeSql(MA_SP) + "' ORDER BY MA_NPL");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Định mức từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Filters by a second numeric id, KB_ID, instead of by product, so the result can cover
        /// several products of one declaration batch.
        /// </summary>
        public static DataSet GetDS_DMGC_KDT(string HD_ID, string KB_ID)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(KB_ID);
                // Both HD_ID and KB_ID appear unquoted and are checked first. Sorting by MA_SP
                // then MA_NPL groups each product's materials together.
                ds = clsDalOLE.GetDataSet("SELECT MA_SP,MA_HSSP,MA_NPL,MA_HSNL,TEN_NPL,TL_HH,DM_SD,TU_CU,MA_DVT,NGUON_CC FROM V1_GC_DDINHMUC WHERE HD_ID=" + HD_ID + " AND KB_ID=" + KB_ID + " ORDER BY MA_SP,MA_NPL");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Định mức từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc Tờ khai của Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="TYPE">"N": Nhập khẩu / "X": Xuất khẩu.</param>
        /// <returns>Cấu trúc Tờ khai của Hợp đồng.</returns>
        public static DataSet GetDS_TKMDGC(string HD_ID, string TYPE)
        {
            // TYPE chooses the filter by plain case-sensitive string comparison.
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // "N" keeps rows whose MA_LH matches 'N%' (starts with N) and "X" keeps those
                // starting with X. Any other value, including null, "n" or "", falls through to
                // the unfiltered query. All three branches share the same columns and sort TK_ID
                // descending, highest first.
                if (TYPE == "N")
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_HQ,MA_LH,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAIMD WHERE HD_ID=" + HD_ID + " AND MA_LH LIKE 'N%' ORDER BY TK_ID DESC");
                else if (TYPE == "X")
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_HQ,MA_LH,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAIMD WHERE HD_ID=" + HD_ID + " AND MA_LH LIKE 'X%' ORDER BY TK_ID DESC");
                else
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_HQ,MA_LH,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAIMD WHERE HD_ID=" + HD_ID + " ORDER BY TK_ID DESC");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Same TYPE rule as GetDS_TKMDGC ("N", "X", or anything else for all rows) but reads
        /// V1_GC_DTOKHAICT.
        /// </summary>
        public static DataSet GetDS_TKCT(string HD_ID, string TYPE)
        {
            DataSet ds = new DataSet();
            try
            {
                RequireNumber(HD_ID);
                // The outer SWITCH replaces MA_LH with a label. NCT01 with LOAI_HANG 'P' gives
                // 'Nhận Sản phẩm GCCT', XCT01 with 'S' gives 'Giao Sản phẩm GCCT', and any other
                // MA_LH gives 'XXX'. An NCT01 row with LOAI_HANG 'S' matches no inner case and
                // yields NULL. The WHERE filter still tests the stored MA_LH code, not the label.
                if (TYPE == "N")
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,SWITCH(MA_LH='NCT01',SWITCH(LOAI_HANG='N','Nhận Nguyên liệu dư',LOAI_HANG='P','Nhận Sản phẩm GCCT',LOAI_HANG='T','Nhận MM,TB'),MA_LH='XCT01',SWITCH(LOAI_HANG='N','Giao Nguyên liệu dư',LOAI_HANG='S','Giao Sản phẩm GCCT',LOAI_HANG='T','Giao MM,TB'),MA_LH<>'NCT01' AND MA_LH<>'XCT01','XXX') AS MA_LH,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAICT WHERE HD_ID=" + HD_ID + " AND MA_LH LIKE 'N%' ORDER BY TK_ID DESC");
                else if (TYPE == "X")
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,SWITCH(MA_LH='NCT01',SWITCH(LOAI_HANG='N','Nhận Nguyên liệu dư',LOAI_HANG='P','Nhận Sản phẩm GCCT',LOAI_HANG='T','Nhận MM,TB'),MA_LH='XCT01',SWITCH(LOAI_HANG='N','Giao Nguyên liệu dư',LOAI_HANG='S','Giao Sản phẩm GCCT',LOAI_HANG='T','Giao MM,TB'),MA_LH<>'NCT01' AND MA_LH<>'XCT01','XXX') AS MA_LH,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAICT WHERE HD_ID=" + HD_ID + " AND MA_LH LIKE 'X%' ORDER BY TK_ID DESC");
                else
                    ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,SWITCH(MA_LH='NCT01',SWITCH(LOAI_HANG='N','Nhận Nguyên liệu dư',LOAI_HANG='P','Nhận Sản phẩm GCCT',LOAI_HANG='T','Nhận MM,TB'),MA_LH='XCT01',SWITCH(LOAI_HANG='N','Giao Nguyên liệu dư',LOAI_HANG='S','Giao Sản phẩm GCCT',LOAI_HANG='T','Giao MM,TB'),MA_LH<>'NCT01' AND MA_LH<>'XCT01','XXX') AS MA_LH,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,SWITCH (TRANG_THAI IS NULL,'Chưa khai báo',TRANG_THAI=0,'Chưa khai báo',TRANG_THAI=1,'Khai chưa có phản hồi',TRANG_THAI=2,'Đã khai báo thành công',TRANG_THAI=3,'Hải quan đã duyệt') AS TRANG_THAI,TRANG_THAI AS MA_TT  FROM V1_GC_DTOKHAICT WHERE HD_ID=" + HD_ID + " ORDER BY TK_ID DESC");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai chuyển tiếp từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc hàng có trên tờ khai gia công.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="TK_ID">ID của tờ khai.</param>
        /// <param name="LOAI_HANG">Loại hàng trên tờ khai: N - Nguyên phụ liệu / S - Sản phẩm / T - Thiết bị.</param>
        /// <returns>Cấu trúc hàng có trên tờ khai gia công.</returns>
        public static DataSet GetDS_HANGTKGC(string HD_ID, string TK_ID, string LOAI_HANG)
        {
            // The LOAI_HANG argument picks which goods table is read, so one method serves every
            // goods type named in the summary.
            DataSet ds = new DataSet();
            try
            {
                // The value checked is the one clsAll.AnTiError returns, and that same transformed
                // value is what the query embeds below, so the check and the SQL see the same
                // text.
                RequireNumber(clsAll.AnTiError(HD_ID));
                RequireNumber(clsAll.AnTiError(TK_ID));
                // The table name comes from clsPrivate.GetTableName and is concatenated without
                // quotes. Whatever it returns decides which table is read.
                string tableName = clsPrivate.GetTableName(LOAI_HANG);
                // Rows are ordered by MA_PHU, which is not itself returned. TEN_DVT is selected,
                // but MA_DVT is not.
                ds = clsDalOLE.GetDataSet("SELECT MA_HANG,TEN_HANG,MA_HS,NUOC_XX,LUONG,TEN_DVT,DGIA_KB,TRIGIA_KB FROM " + tableName
                    + " WHERE HD_ID=" + clsAll.AnTiError(HD_ID) + " AND TK_ID=" + clsAll.AnTiError(TK_ID) + " ORDER BY MA_PHU");
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hàng tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return ds;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của tờ khai nhập khẩu
        /// </summary>
        /// <param name="TK_ID">ID của tờ khai.</param>
        /// <returns>Cấu trúc thông tin của tờ khai nhập khẩu.</returns>
        public static objTKMD GETobjTKMD(string TK_ID)
        {
            // A new objTKMD has every field null. If nothing is copied below, the caller receives
            // it like that and can recognise a miss by a null TK_ID.
            objTKMD oTKMD = new objTKMD();
            try
            {
                RequireNumber(TK_ID);
                // The declaration header comes from DTOKHAIMD by TK_ID, with each date turned into
                // dd/MM/yyyy text by Format$ before it reaches C#.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONG_TGKB,TONG_TGTT,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,TRANG_THAI,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,HQ_REFERENCE,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT FROM DTOKHAIMD WHERE TK_ID=" + TK_ID);
                // Only row 0 is used. If TK_ID matched more than one row, the others are ignored.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // DataRow values are converted with ToString, so a NULL column (DBNull)
                    // becomes an empty string. After a hit, "" means an empty column, while null
                    // means the row was never found.
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMD.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMD.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMD.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMD.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKMD.HQ_REFERENCE = ds.Tables[0].Rows[0]["HQ_REFERENCE"].ToString();
                    oTKMD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    // A missing row is reported with eAlertType.BaoLoiMsg instead of the
                    // stack-trace dialog used for exceptions, and the empty struct is still
                    // returned.
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự = '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// SXXK counterpart of GETobjTKMD. It reads SXXK_DTOKHAIMD and additionally selects and
        /// fills LOAI_HANG.
        /// </summary>
        public static objTKMD GETobjTKMDSXXK(string TK_ID)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                RequireNumber(TK_ID);
                // Dates use the same dd/MM/yyyy Format$ calls as GETobjTKMD. LOAI_HANG is the only
                // extra column.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONG_TGKB,TONG_TGTT,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,TRANG_THAI,Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,HQ_REFERENCE,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,LOAI_HANG FROM SXXK_DTOKHAIMD WHERE TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMD.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMD.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMD.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMD.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKMD.HQ_REFERENCE = ds.Tables[0].Rows[0]["HQ_REFERENCE"].ToString();
                    oTKMD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                    // LOAI_HANG is left null by GETobjTKMD, which does not select it, but is
                    // filled here.
                    oTKMD.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự = '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// Reads a declaration through clsDalADO from a SQL Server database, using the
        /// SqlConnection the caller passes in. The key is number, type, customs office and year
        /// instead of TK_ID.
        /// </summary>
        public static objTKMD GETobjTKMDSXXK_HQ(string xSOTK, string xMALH, string xMAHQ, string xNAMDK, SqlConnection myConn)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                // SOTK and NAMDK are embedded unquoted, so both must be integers. xMALH and xMAHQ
                // are quoted and escaped below.
                RequireNumber(xSOTK);
                RequireNumber(xNAMDK);
                // Convert(varchar(10),…,103) is SQL Server's dd/mm/yyyy style, so the dates match
                // the dd/MM/yyyy text of the Access readers. TK_ID is the constant 0, and
                // TEN_DVUT, MA_DLY, TEN_DLY and CHUNG_TU are empty literals. TONGTGKB and TONGTGTT
                // are renamed to TONG_TGKB and TONG_TGTT, so the copy below uses the same names as
                // GETobjTKMD.
                DataSet ds = clsDalADO.GetDataSet("SELECT 0 AS TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Convert(varchar(10),NGAY_DK,103) AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,'' AS TEN_DVUT,'' AS MA_DLY,'' AS TEN_DLY,TENCH,SO_GP,Convert(varchar(10),NGAY_GP,103) AS NGAY_GP,Convert(varchar(10),NGAY_HHGP,103) AS NGAY_HHGP,SO_HD,Convert(varchar(10),NGAY_HD,103) AS NGAY_HD,Convert(varchar(10),NGAY_HHHD,103) AS NGAY_HHHD,SO_HDTM,Convert(varchar(10),NGAY_HDTM,103) AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Convert(varchar(10),NGAYDEN,103) AS NGAYDEN,VAN_DON,Convert(varchar(10),NGAY_VANDON,103) AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONGTGKB AS TONG_TGKB,TONGTGTT AS TONG_TGTT,'' AS CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,XUAT_NPL_SP FROM DTOKHAIMD WHERE SOTK=" + xSOTK + " AND MA_LH='" + EscapeSql(xMALH) + "' AND MA_HQ='" + EscapeSql(xMAHQ) + "' AND NAMDK=" + xNAMDK, myConn);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // This always yields "0", so TK_ID cannot serve here as a found-or-missing
                    // marker. A miss still shows up as a null SOTK.
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMD.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMD.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMD.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    // LOAI_HANG is taken from XUAT_NPL_SP. TRANG_THAI, NGAY_KB, HQ_REFERENCE,
                    // SO_TNDT and NGAY_TNDT are not selected and stay null.
                    oTKMD.LOAI_HANG = ds.Tables[0].Rows[0]["XUAT_NPL_SP"].ToString();
                }
                else
                {
                    // The miss message names the declaration number, not the id, because SOTK is
                    // the lookup key here.
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số = '" + xSOTK + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// Same source and mapping as GETobjTKMDSXXK_HQ, but the row is found by the numeric
        /// _DToKhaiMDID plus type and customs office, without SOTK or NAMDK.
        /// </summary>
        public static objTKMD GETobjTKMDSXXK_ECUS(string xTKID, string xMALH, string xMAHQ, SqlConnection myConn)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                // Only xTKID needs RequireNumber; xMALH and xMAHQ are text and go through
                // EscapeSql.
                RequireNumber(xTKID);
                // The column list and aliases are the same as in GETobjTKMDSXXK_HQ, so the result
                // has the same constant TK_ID of 0 and the same empty literal columns.
                DataSet ds = clsDalADO.GetDataSet("SELECT 0 AS TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Convert(varchar(10),NGAY_DK,103) AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,'' AS TEN_DVUT,'' AS MA_DLY,'' AS TEN_DLY,TENCH,SO_GP,Convert(varchar(10),NGAY_GP,103) AS NGAY_GP,Convert(varchar(10),NGAY_HHGP,103) AS NGAY_HHGP,SO_HD,Convert(varchar(10),NGAY_HD,103) AS NGAY_HD,Convert(varchar(10),NGAY_HHHD,103) AS NGAY_HHHD,SO_HDTM,Convert(varchar(10),NGAY_HDTM,103) AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Convert(varchar(10),NGAYDEN,103) AS NGAYDEN,VAN_DON,Convert(varchar(10),NGAY_VANDON,103) AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONGTGKB AS TONG_TGKB,TONGTGTT AS TONG_TGTT,'' AS CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,XUAT_NPL_SP FROM DTOKHAIMD WHERE _DToKhaiMDID=" + xTKID + " AND MA_LH='" + EscapeSql(xMALH) + "' AND MA_HQ='" + EscapeSql(xMAHQ) + "'", myConn);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMD.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMD.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMD.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.LOAI_HANG = ds.Tables[0].Rows[0]["XUAT_NPL_SP"].ToString();
                }
                else
                {
                    // The miss message quotes the id that was searched for, because no declaration
                    // number is known when the row is missing.
                    MessageBoxHelper.Show("Không lấy được Tờ khai có ID = '" + xTKID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// Sends exactly the same SELECT as GETobjTKMDSXXK_ECUS and maps it the same way, including
        /// LOAI_HANG from XUAT_NPL_SP. Only the method name differs.
        /// </summary>
        public static objTKMD GETobjTKMDKD_ECUS(string xTKID, string xMALH, string xMAHQ, SqlConnection myConn)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                // xTKID is the only numeric argument and the only one checked.
                RequireNumber(xTKID);
                DataSet ds = clsDalADO.GetDataSet("SELECT 0 AS TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Convert(varchar(10),NGAY_DK,103) AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,'' AS TEN_DVUT,'' AS MA_DLY,'' AS TEN_DLY,TENCH,SO_GP,Convert(varchar(10),NGAY_GP,103) AS NGAY_GP,Convert(varchar(10),NGAY_HHGP,103) AS NGAY_HHGP,SO_HD,Convert(varchar(10),NGAY_HD,103) AS NGAY_HD,Convert(varchar(10),NGAY_HHHD,103) AS NGAY_HHHD,SO_HDTM,Convert(varchar(10),NGAY_HDTM,103) AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Convert(varchar(10),NGAYDEN,103) AS NGAYDEN,VAN_DON,Convert(varchar(10),NGAY_VANDON,103) AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONGTGKB AS TONG_TGKB,TONGTGTT AS TONG_TGTT,'' AS CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,XUAT_NPL_SP FROM DTOKHAIMD WHERE _DToKhaiMDID=" + xTKID + " AND MA_LH='" + EscapeSql(xMALH) + "' AND MA_HQ='" + EscapeSql(xMAHQ) + "'", myConn);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMD.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMD.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMD.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.LOAI_HANG = ds.Tables[0].Rows[0]["XUAT_NPL_SP"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có ID = '" + xTKID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// Reads the same DTOKHAIMD row as GETobjTKMD but formats every date month first
        /// (MM/dd/yyyy) and passes selected text fields through clsAll.U2T.
        /// </summary>
        public static objTKMD GETobjTKMD_KDT(string TK_ID)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                RequireNumber(TK_ID);
                // Day 5 of month 3 comes out here as 03/05/yyyy, while GETobjTKMD gives
                // 05/03/yyyy. Code that parses these strings has to know which reader produced
                // them.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Format$(NGAY_DK,'MM/dd/yyyy') AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'MM/dd/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'MM/dd/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'MM/dd/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'MM/dd/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'MM/dd/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'MM/dd/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'MM/dd/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONG_TGKB,TONG_TGTT,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,TRANG_THAI,Format$(NGAY_KB,'MM/dd/yyyy') AS NGAY_KB,HQ_REFERENCE,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT FROM DTOKHAIMD WHERE TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    // U2T is applied only to the free-text fields DV_DT, TEN_DVUT, TEN_DLY, TENCH,
                    // SO_GP, SO_HD, SO_HDTM, TEN_PTVT, VAN_DON and CHUNG_TU. Codes, numbers and
                    // dates are copied unchanged.
                    oTKMD.DV_DT = clsAll.U2T(ds.Tables[0].Rows[0]["DV_DT"].ToString());
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DVUT"].ToString());
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DLY"].ToString());
                    oTKMD.TENCH = clsAll.U2T(ds.Tables[0].Rows[0]["TENCH"].ToString());
                    oTKMD.SO_GP = clsAll.U2T(ds.Tables[0].Rows[0]["SO_GP"].ToString());
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HDTM"].ToString());
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_PTVT"].ToString());
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = clsAll.U2T(ds.Tables[0].Rows[0]["VAN_DON"].ToString());
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMD.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = clsAll.U2T(ds.Tables[0].Rows[0]["CHUNG_TU"].ToString());
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMD.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKMD.HQ_REFERENCE = ds.Tables[0].Rows[0]["HQ_REFERENCE"].ToString();
                    oTKMD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự = '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }
        /// <summary>
        /// SXXK form of GETobjTKMD_KDT. It reads SXXK_DTOKHAIMD with month-first dates and also
        /// fills LOAI_HANG.
        /// </summary>
        public static objTKMD GETobjTKMD_KDT_SXXK(string TK_ID)
        {
            objTKMD oTKMD = new objTKMD();
            try
            {
                RequireNumber(TK_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,SOTK,MA_LH,MA_HQ,NAMDK,Format$(NGAY_DK,'MM/dd/yyyy') AS NGAY_DK,MA_DV,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'MM/dd/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'MM/dd/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'MM/dd/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'MM/dd/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'MM/dd/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'MM/dd/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'MM/dd/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,PHI_VC,PHI_BH,TONG_TGKB,TONG_TGTT,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,SO_PLTK,TRANG_THAI,Format$(NGAY_KB,'MM/dd/yyyy') AS NGAY_KB,HQ_REFERENCE,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT,LOAI_HANG FROM SXXK_DTOKHAIMD WHERE TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMD.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKMD.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMD.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMD.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMD.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMD.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMD.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    // Text fields go through clsAll.XMLAnTiError, not clsAll.U2T. The set of
                    // fields is the same as in GETobjTKMD_KDT, plus CANGNN.
                    oTKMD.DV_DT = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["DV_DT"].ToString());
                    oTKMD.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMD.TEN_DVUT = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["TEN_DVUT"].ToString());
                    oTKMD.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMD.TEN_DLY = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["TEN_DLY"].ToString());
                    oTKMD.TENCH = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["TENCH"].ToString());
                    oTKMD.SO_GP = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["SO_GP"].ToString());
                    oTKMD.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMD.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMD.SO_HD = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oTKMD.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMD.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMD.SO_HDTM = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["SO_HDTM"].ToString());
                    oTKMD.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMD.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMD.TEN_PTVT = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["TEN_PTVT"].ToString());
                    oTKMD.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMD.VAN_DON = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["VAN_DON"].ToString());
                    oTKMD.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMD.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMD.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMD.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    // CANGNN is passed through XMLAnTiError here, while GETobjTKMD_KDT copies it
                    // unchanged.
                    oTKMD.CANGNN = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["CANGNN"].ToString());
                    oTKMD.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMD.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMD.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMD.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMD.PHI_VC = ds.Tables[0].Rows[0]["PHI_VC"].ToString();
                    oTKMD.PHI_BH = ds.Tables[0].Rows[0]["PHI_BH"].ToString();
                    oTKMD.TONG_TGKB = ds.Tables[0].Rows[0]["TONG_TGKB"].ToString();
                    oTKMD.TONG_TGTT = ds.Tables[0].Rows[0]["TONG_TGTT"].ToString();
                    oTKMD.CHUNG_TU = clsAll.XMLAnTiError(ds.Tables[0].Rows[0]["CHUNG_TU"].ToString());
                    oTKMD.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMD.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMD.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMD.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMD.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMD.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKMD.HQ_REFERENCE = ds.Tables[0].Rows[0]["HQ_REFERENCE"].ToString();
                    oTKMD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                    oTKMD.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự = '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMD;
        }

        /// <summary>
        /// Reads one row of DTKTG_PP1 by TK_ID into objTKTG, keeping every value as stored text.
        /// NGAY_XK and NGAY_KB are formatted as dd/MM/yyyy.
        /// </summary>
        public static objTKTG GETobjTKTG(string TK_ID)
        {
            objTKTG oTKTG = new objTKTG();
            try
            {
                RequireNumber(TK_ID);
                // The SELECT is built from three concatenated pieces. Each piece ends with a comma
                // or a space, so column names do not run together.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,Format$(NGAY_XK,'dd/MM/yyyy') AS NGAY_XK,QUYEN_SD,"
                    + "PHU_THUOC,TRA_THEM,TIEU_THUC,QUAN_HE,ANH_HUONG,NEU_RO,"
                    + "Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB,NGUOI_KB,CHUC_DANH "
                    + "FROM DTKTG_PP1 WHERE TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKTG.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKTG.NGAY_XK = ds.Tables[0].Rows[0]["NGAY_XK"].ToString();
                    oTKTG.QUYEN_SD = ds.Tables[0].Rows[0]["QUYEN_SD"].ToString();
                    oTKTG.PHU_THUOC = ds.Tables[0].Rows[0]["PHU_THUOC"].ToString();
                    oTKTG.TRA_THEM = ds.Tables[0].Rows[0]["TRA_THEM"].ToString();
                    oTKTG.TIEU_THUC = ds.Tables[0].Rows[0]["TIEU_THUC"].ToString();
                    oTKTG.QUAN_HE = ds.Tables[0].Rows[0]["QUAN_HE"].ToString();
                    oTKTG.ANH_HUONG = ds.Tables[0].Rows[0]["ANH_HUONG"].ToString();
                    oTKTG.NEU_RO = ds.Tables[0].Rows[0]["NEU_RO"].ToString();
                    oTKTG.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKTG.NGUOI_KB = ds.Tables[0].Rows[0]["NGUOI_KB"].ToString();
                    oTKTG.CHUC_DANH = ds.Tables[0].Rows[0]["CHUC_DANH"].ToString();
                }
                else
                {
                    // Missing rows are reported; GETobjTKTG_KDT below does not report them.
                    MessageBoxHelper.Show("Không lấy được Tờ khai trị giá có số thứ tự = '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai trị giá từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKTG;
        }
        /// <summary>
        /// _KDT form of GETobjTKTG: dates are month first, six flag columns are normalised to
        /// integer text, and three text fields go through U2T.
        /// </summary>
        public static objTKTG GETobjTKTG_KDT(string TK_ID)
        {
            objTKTG oTKTG = new objTKTG();
            try
            {
                RequireNumber(TK_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,Format$(NGAY_XK,'MM/dd/yyyy') AS NGAY_XK,QUYEN_SD,"
                    + "PHU_THUOC,TRA_THEM,TIEU_THUC,QUAN_HE,ANH_HUONG,NEU_RO,"
                    + "Format$(NGAY_KB,'MM/dd/yyyy') AS NGAY_KB,NGUOI_KB,CHUC_DANH "
                    + "FROM DTKTG_PP1 WHERE TK_ID=" + TK_ID);
                // There is no else branch. When no row matches, no message is shown and every
                // field of the returned struct stays null.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKTG.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oTKTG.NGAY_XK = ds.Tables[0].Rows[0]["NGAY_XK"].ToString();
                    // Convert.ToInt32 turns the stored value into an integer before ToString, so a
                    // numeric 1 or a boolean true both become "1". A NULL column (DBNull) makes
                    // Convert.ToInt32 throw InvalidCastException, which the catch reports. The
                    // struct is then returned with only the fields assigned before the failure.
                    oTKTG.QUYEN_SD = Convert.ToInt32(ds.Tables[0].Rows[0]["QUYEN_SD"]).ToString();
                    oTKTG.PHU_THUOC = Convert.ToInt32(ds.Tables[0].Rows[0]["PHU_THUOC"]).ToString();
                    oTKTG.TRA_THEM = Convert.ToInt32(ds.Tables[0].Rows[0]["TRA_THEM"]).ToString();
                    oTKTG.TIEU_THUC = Convert.ToInt32(ds.Tables[0].Rows[0]["TIEU_THUC"]).ToString();
                    oTKTG.QUAN_HE = Convert.ToInt32(ds.Tables[0].Rows[0]["QUAN_HE"]).ToString();
                    oTKTG.ANH_HUONG = Convert.ToInt32(ds.Tables[0].Rows[0]["ANH_HUONG"]).ToString();
                    oTKTG.NEU_RO = clsAll.U2T(ds.Tables[0].Rows[0]["NEU_RO"].ToString());
                    oTKTG.NGAY_KB = ds.Tables[0].Rows[0]["NGAY_KB"].ToString();
                    oTKTG.NGUOI_KB = clsAll.U2T(ds.Tables[0].Rows[0]["NGUOI_KB"].ToString());
                    oTKTG.CHUC_DANH = clsAll.U2T(ds.Tables[0].Rows[0]["CHUC_DANH"].ToString());
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai trị giá từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKTG;
        }
        /// <summary>
        /// Reads one goods line of a valuation declaration, found by TK_ID and STT. Both are
        /// numeric and checked.
        /// </summary>
        public static objHANGTKTG GETobjHANGTKTG(string TK_ID, string STT)
        {
            objHANGTKTG oHANGTKTG = new objHANGTKTG();
            try
            {
                RequireNumber(TK_ID);
                RequireNumber(STT);
                // The SELECT is assembled from four string pieces, the last ending with a space
                // before FROM. The source is the view V1_DHANGTKTG_PP1.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TK_ID,HANG_ID,STT,TEN_HANG,GIA_HOADON,TT_GIANTIEP,TRA_TRUOC,PHI_HOAHONG,PHI_BAOBI,PHI_DONGGOI,"
                    + "TRGIUP,TRGIUP_NGUYENLIEU,TRGIUP_NHIENLIEU,TRGIUP_CONGCU,TRGIUP_THIETKE, BAN_QUYEN,THU_DUOC,PHI_VC,"
                    + "PHI_BH,PHI_BH_NDIA,PHI_PSINH,TIEN_LAI,THUE_LPHI,GIAM_GIA,TRIGIA_NGTE,TRIGIA_VND "
                    + "FROM V1_DHANGTKTG_PP1 WHERE TK_ID=" + TK_ID + " AND STT=" + STT);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oHANGTKTG.TK_ID = ds.Tables[0].Rows[0]["TK_ID"].ToString();
                    oHANGTKTG.HANG_ID = ds.Tables[0].Rows[0]["HANG_ID"].ToString();
                    oHANGTKTG.STT = ds.Tables[0].Rows[0]["STT"].ToString();
                    oHANGTKTG.TEN_HANG = ds.Tables[0].Rows[0]["TEN_HANG"].ToString();
                    // The text of every amount column, from GIA_HOADON to TRIGIA_VND, goes through
                    // clsAll.CatSo0 before it is stored. TK_ID, HANG_ID, STT and TEN_HANG are
                    // copied unchanged.
                    oHANGTKTG.GIA_HOADON = clsAll.CatSo0(ds.Tables[0].Rows[0]["GIA_HOADON"].ToString());
                    oHANGTKTG.TT_GIANTIEP = clsAll.CatSo0(ds.Tables[0].Rows[0]["TT_GIANTIEP"].ToString());
                    oHANGTKTG.TRA_TRUOC = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRA_TRUOC"].ToString());
                    oHANGTKTG.PHI_HOAHONG = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_HOAHONG"].ToString());
                    oHANGTKTG.PHI_BAOBI = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_BAOBI"].ToString());
                    oHANGTKTG.PHI_DONGGOI = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_DONGGOI"].ToString());
                    oHANGTKTG.TRGIUP = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRGIUP"].ToString());
                    oHANGTKTG.TRGIUP_NGUYENLIEU = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRGIUP_NGUYENLIEU"].ToString());
                    oHANGTKTG.TRGIUP_NHIENLIEU = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRGIUP_NHIENLIEU"].ToString());
                    oHANGTKTG.TRGIUP_CONGCU = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRGIUP_CONGCU"].ToString());
                    oHANGTKTG.TRGIUP_THIETKE = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRGIUP_THIETKE"].ToString());
                    oHANGTKTG.BAN_QUYEN = clsAll.CatSo0(ds.Tables[0].Rows[0]["BAN_QUYEN"].ToString());
                    oHANGTKTG.THU_DUOC = clsAll.CatSo0(ds.Tables[0].Rows[0]["THU_DUOC"].ToString());
                    oHANGTKTG.PHI_VC = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_VC"].ToString());
                    oHANGTKTG.PHI_BH = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_BH"].ToString());
                    oHANGTKTG.PHI_BH_NDIA = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_BH_NDIA"].ToString());
                    oHANGTKTG.PHI_PSINH = clsAll.CatSo0(ds.Tables[0].Rows[0]["PHI_PSINH"].ToString());
                    oHANGTKTG.TIEN_LAI = clsAll.CatSo0(ds.Tables[0].Rows[0]["TIEN_LAI"].ToString());
                    oHANGTKTG.THUE_LPHI = clsAll.CatSo0(ds.Tables[0].Rows[0]["THUE_LPHI"].ToString());
                    oHANGTKTG.GIAM_GIA = clsAll.CatSo0(ds.Tables[0].Rows[0]["GIAM_GIA"].ToString());
                    oHANGTKTG.TRIGIA_NGTE = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRIGIA_NGTE"].ToString());
                    oHANGTKTG.TRIGIA_VND = clsAll.CatSo0(ds.Tables[0].Rows[0]["TRIGIA_VND"].ToString());
                }
                else
                {
                    // The miss message quotes STT, not TK_ID, because STT picks the line within
                    // the declaration.
                    MessageBoxHelper.Show("Không lấy được chi tiêt thàng Tờ khai trị giá có số thứ tự = '" + STT + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin hàng Tờ khai trị giá từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oHANGTKTG;
        }

        /// <summary>
        /// Reads one contract from V1_GC_DHDGC, matched by customs office, unit and HD_ID, with
        /// dates as dd/MM/yyyy.
        /// </summary>
        public static objHDGC GETobjHDGC(string MA_HQ, string MA_DV, string HD_ID)
        {
            objHDGC oHDGC = new objHDGC();
            try
            {
                // HD_ID is passed through clsAll.AnTiError before the check, and the same
                // transformed value is embedded in the query. The struct's HD_ID, however, is set
                // from the raw argument.
                RequireNumber(clsAll.AnTiError(HD_ID));
                DataSet ds = clsDalOLE.GetDataSet("SELECT SO_HD,MA_NUOC,TEN_NUOC,MA_NT,MA_HQ,TEN_HQ,MA_DV,TEN_DV,DIACHI_DV,Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY,Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH,Format$(NGAY_GH,'dd/MM/yyyy') AS NGAY_GH,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,SO_GP,Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP,BEN_THUE,DIA_CHI,THANH_KHOAN,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT FROM V1_GC_DHDGC WHERE MA_HQ='" + EscapeSql(MA_HQ) + "' AND MA_DV='" + EscapeSql(MA_DV) + "' AND HD_ID=" + clsAll.AnTiError(HD_ID));
                // There is no else branch. An unmatched contract returns a struct whose fields are
                // all null, without any dialog.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // HD_ID is not selected, so it is taken from the argument and is set only when
                    // a row was found.
                    oHDGC.HD_ID = HD_ID;
                    oHDGC.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oHDGC.MA_NUOC = ds.Tables[0].Rows[0]["MA_NUOC"].ToString();
                    oHDGC.TEN_NUOC = ds.Tables[0].Rows[0]["TEN_NUOC"].ToString();
                    oHDGC.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oHDGC.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oHDGC.TEN_HQ = ds.Tables[0].Rows[0]["TEN_HQ"].ToString();
                    oHDGC.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oHDGC.TEN_DV = ds.Tables[0].Rows[0]["TEN_DV"].ToString();
                    oHDGC.DIACHI_DV = ds.Tables[0].Rows[0]["DIACHI_DV"].ToString();
                    oHDGC.NGAY_KY = ds.Tables[0].Rows[0]["NGAY_KY"].ToString();
                    oHDGC.NGAY_HH = ds.Tables[0].Rows[0]["NGAY_HH"].ToString();
                    oHDGC.NGAY_GH = ds.Tables[0].Rows[0]["NGAY_GH"].ToString();
                    oHDGC.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oHDGC.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oHDGC.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oHDGC.BEN_THUE = ds.Tables[0].Rows[0]["BEN_THUE"].ToString();
                    oHDGC.DIA_CHI = ds.Tables[0].Rows[0]["DIA_CHI"].ToString();
                    oHDGC.THANH_KHOAN = ds.Tables[0].Rows[0]["THANH_KHOAN"].ToString();
                    oHDGC.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oHDGC.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oHDGC.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oHDGC;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của một Hợp đồng.
        /// </summary>
        /// <param name="MA_HQ">Mã hải quan.</param>
        /// <param name="MA_DV">Mã đơn vị.</param>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <returns>Cấu trúc thông tin của một Hợp đồng.</returns>
        public static objHDGC GETobjHDGC_KDT(string MA_HQ, string MA_DV, string HD_ID)
        {
            // _KDT form of GETobjHDGC: month-first dates, U2T on names and addresses, and a dialog
            // when no row matches.
            objHDGC oHDGC = new objHDGC();
            try
            {
                // HD_ID is checked as given, without the AnTiError step that GETobjHDGC applies.
                RequireNumber(HD_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT SO_HD,MA_NUOC,TEN_NUOC,MA_NT,MA_HQ,TEN_HQ,MA_DV,TEN_DV,DIACHI_DV,Format$(NGAY_KY,'MM/dd/yyyy') AS NGAY_KY,Format$(NGAY_HH,'MM/dd/yyyy') AS NGAY_HH,Format$(NGAY_GH,'MM/dd/yyyy') AS NGAY_GH,Format$(NGAY_DK,'MM/dd/yyyy') AS NGAY_DK,SO_GP,Format$(NGAY_GP,'MM/dd/yyyy') AS NGAY_GP,BEN_THUE,DIA_CHI,THANH_KHOAN,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT FROM V1_GC_DHDGC WHERE MA_HQ='" + EscapeSql(MA_HQ) + "' AND MA_DV='" + EscapeSql(MA_DV) + "' AND HD_ID=" + HD_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oHDGC.HD_ID = HD_ID;
                    // U2T is applied to SO_HD, TEN_HQ, TEN_DV, DIACHI_DV, SO_GP, BEN_THUE and
                    // DIA_CHI. TEN_NUOC is copied unchanged.
                    oHDGC.SO_HD = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oHDGC.MA_NUOC = ds.Tables[0].Rows[0]["MA_NUOC"].ToString();
                    oHDGC.TEN_NUOC = ds.Tables[0].Rows[0]["TEN_NUOC"].ToString();
                    oHDGC.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oHDGC.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oHDGC.TEN_HQ = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_HQ"].ToString());
                    oHDGC.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oHDGC.TEN_DV = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DV"].ToString());
                    oHDGC.DIACHI_DV = clsAll.U2T(ds.Tables[0].Rows[0]["DIACHI_DV"].ToString());
                    oHDGC.NGAY_KY = ds.Tables[0].Rows[0]["NGAY_KY"].ToString();
                    oHDGC.NGAY_HH = ds.Tables[0].Rows[0]["NGAY_HH"].ToString();
                    oHDGC.NGAY_GH = ds.Tables[0].Rows[0]["NGAY_GH"].ToString();
                    oHDGC.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oHDGC.SO_GP = clsAll.U2T(ds.Tables[0].Rows[0]["SO_GP"].ToString());
                    oHDGC.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oHDGC.BEN_THUE = clsAll.U2T(ds.Tables[0].Rows[0]["BEN_THUE"].ToString());
                    oHDGC.DIA_CHI = clsAll.U2T(ds.Tables[0].Rows[0]["DIA_CHI"].ToString());
                    oHDGC.THANH_KHOAN = ds.Tables[0].Rows[0]["THANH_KHOAN"].ToString();
                    oHDGC.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oHDGC.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oHDGC.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được hợp đồng gia công có mã " + HD_ID + ". Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oHDGC;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của một Loại hình sản phẩm gia công trong Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <param name="MA_LSP">Mã loại hình sản phẩm gia công.</param>
        /// <returns>Cấu trúc thông tin của một Loại hình sản phẩm gia công trong Hợp đồng.</returns>
        public static objLOAISP GETobjLSP(string HD_ID, string MA_LSP)
        {
            // Reads one product type of a contract. The type code is the quoted MA_LSP filter, and
            // the numeric HD_ID is checked first.
            objLOAISP oLOAISP = new objLOAISP();
            try
            {
                RequireNumber(HD_ID);
                // The filter column in V1_GC_DLOAISPGC is MA_LSP. Only name, quantity, price and
                // PK_IDBS are selected, because the ids come from the arguments.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TEN_LOAISP,SL_DK,GIA_GC,PK_IDBS FROM V1_GC_DLOAISPGC WHERE HD_ID=" + HD_ID + " AND MA_LSP='" + EscapeSql(MA_LSP) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // HD_ID and MA_LOAISP are copied from the arguments, not from the row.
                    // MA_LPKBS is not set by this method and stays null.
                    oLOAISP.HD_ID = HD_ID;
                    oLOAISP.MA_LOAISP = MA_LSP;
                    oLOAISP.TEN_LOAISP = ds.Tables[0].Rows[0]["TEN_LOAISP"].ToString();
                    oLOAISP.SL_DK = ds.Tables[0].Rows[0]["SL_DK"].ToString();
                    oLOAISP.GIA_GC = ds.Tables[0].Rows[0]["GIA_GC"].ToString();
                    oLOAISP.PK_IDBS = ds.Tables[0].Rows[0]["PK_IDBS"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Loại sản phẩm gia công có mã '" + MA_LSP + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Loại sản phẩm gia công từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oLOAISP;
        }
        /// <summary>
        /// Lấy cấu trúc của một Phụ kiện trong Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="PK_ID">ID của Phụ kiện.</param>
        /// <returns>Cấu trúc của một Phụ kiện trong Hợp đồng.</returns>
        public static objPKHD GETobjPKHD(string HD_ID, string PK_ID)
        {
            // Reads one annex of a contract from GC_DPHULUC by the numeric pair HD_ID and PK_ID,
            // with dates as dd/MM/yyyy.
            objPKHD oPKHD = new objPKHD();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(PK_ID);
                // NGAY_NHAP, NGAY_PK and NGAY_TNDT arrive as formatted text. TRANG_THAI is the raw
                // stored value, not the label used in the list readers.
                DataSet ds = clsDalOLE.GetDataSet("SELECT Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP,SO_PK,Format$(NGAY_PK,'dd/MM/yyyy') AS NGAY_PK,NGUOI_DUYET,VB_CHOPHEP,GHI_CHU,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT FROM GC_DPHULUC WHERE HD_ID=" + HD_ID + " AND PK_ID=" + PK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both ids come from the arguments, because the SELECT does not return them.
                    oPKHD.HD_ID = HD_ID;
                    oPKHD.PK_ID = PK_ID;
                    oPKHD.NGAY_NHAP = ds.Tables[0].Rows[0]["NGAY_NHAP"].ToString();
                    oPKHD.SO_PK = ds.Tables[0].Rows[0]["SO_PK"].ToString();
                    oPKHD.NGAY_PK = ds.Tables[0].Rows[0]["NGAY_PK"].ToString();
                    oPKHD.NGUOI_DUYET = ds.Tables[0].Rows[0]["NGUOI_DUYET"].ToString();
                    oPKHD.VB_CHOPHEP = ds.Tables[0].Rows[0]["VB_CHOPHEP"].ToString();
                    oPKHD.GHI_CHU = ds.Tables[0].Rows[0]["GHI_CHU"].ToString();
                    oPKHD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oPKHD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oPKHD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Phụ kiện hợp đồng có mã " + PK_ID + ". Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oPKHD;
        }
        public static objPKHD GETobjPKHD_KDT(string HD_ID, string PK_ID)
        {
            // _KDT form of GETobjPKHD: the same row with month-first dates.
            objPKHD oPKHD = new objPKHD();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(PK_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT Format$(NGAY_NHAP,'MM/dd/yyyy') AS NGAY_NHAP,SO_PK,Format$(NGAY_PK,'MM/dd/yyyy') AS NGAY_PK,NGUOI_DUYET,VB_CHOPHEP,GHI_CHU,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT FROM GC_DPHULUC WHERE HD_ID=" + HD_ID + " AND PK_ID=" + PK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oPKHD.HD_ID = HD_ID;
                    oPKHD.PK_ID = PK_ID;
                    oPKHD.NGAY_NHAP = ds.Tables[0].Rows[0]["NGAY_NHAP"].ToString();
                    // U2T is applied to SO_PK, NGUOI_DUYET, VB_CHOPHEP and GHI_CHU; dates, status
                    // and SO_TNDT are copied unchanged.
                    oPKHD.SO_PK = clsAll.U2T(ds.Tables[0].Rows[0]["SO_PK"].ToString());
                    oPKHD.NGAY_PK = ds.Tables[0].Rows[0]["NGAY_PK"].ToString();
                    oPKHD.NGUOI_DUYET = clsAll.U2T(ds.Tables[0].Rows[0]["NGUOI_DUYET"].ToString());
                    oPKHD.VB_CHOPHEP = clsAll.U2T(ds.Tables[0].Rows[0]["VB_CHOPHEP"].ToString());
                    oPKHD.GHI_CHU = clsAll.U2T(ds.Tables[0].Rows[0]["GHI_CHU"].ToString());
                    oPKHD.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oPKHD.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oPKHD.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Phụ kiện hợp đồng có mã " + PK_ID + ". Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Phụ kiện hợp đồng từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oPKHD;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của một nguyên phụ liệu gia công.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="MA_NPL">Mã của nguyên phụ liệu.</param>
        /// <returns>Cấu trúc thông tin của một nguyên phụ liệu gia công.</returns>
        public static objNPLGC GETobjNPLGC(string HD_ID, string MA_NPL)
        {
            // Reads one material of a contract from V1_GC_SNPL, matched by numeric HD_ID and the
            // quoted MA_NPL.
            objNPLGC oNPLGC = new objNPLGC();
            try
            {
                RequireNumber(HD_ID);
                // TRI_GIA and MA_LPKBS are not selected, so they stay null in the returned
                // objNPLGC. The status column is the raw TRANG_THAI, and only in the list reader
                // is it mapped to text.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TEN_NPL,MA_HS,MA_DVT,TEN_DVT,SL_DK,DON_GIA,VAT_TU,PHU_LIEU,TU_CU,NGUON_CC,PK_IDBS FROM V1_GC_SNPL WHERE HD_ID=" + HD_ID + " AND MA_NPL='" + EscapeSql(MA_NPL) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // HD_ID and MA_NPL come from the arguments. A miss therefore leaves HD_ID null
                    // even though the caller supplied one.
                    oNPLGC.HD_ID = HD_ID;
                    oNPLGC.MA_NPL = MA_NPL;
                    oNPLGC.TEN_NPL = ds.Tables[0].Rows[0]["TEN_NPL"].ToString();
                    oNPLGC.MA_HS = ds.Tables[0].Rows[0]["MA_HS"].ToString();
                    oNPLGC.MA_DVT = ds.Tables[0].Rows[0]["MA_DVT"].ToString();
                    oNPLGC.TEN_DVT = ds.Tables[0].Rows[0]["TEN_DVT"].ToString();
                    oNPLGC.SL_DK = ds.Tables[0].Rows[0]["SL_DK"].ToString();
                    oNPLGC.DON_GIA = ds.Tables[0].Rows[0]["DON_GIA"].ToString();
                    oNPLGC.VAT_TU = ds.Tables[0].Rows[0]["VAT_TU"].ToString();
                    oNPLGC.PHU_LIEU = ds.Tables[0].Rows[0]["PHU_LIEU"].ToString();
                    oNPLGC.TU_CU = ds.Tables[0].Rows[0]["TU_CU"].ToString();
                    oNPLGC.NGUON_CC = ds.Tables[0].Rows[0]["NGUON_CC"].ToString();
                    oNPLGC.PK_IDBS = ds.Tables[0].Rows[0]["PK_IDBS"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Nguyên phụ liệu có mã '" + MA_NPL + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Nguyên phụ liệu từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oNPLGC;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của một Sản phẩm gia công có trong Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="MA_SP">Mã của sản phẩm cần lấy.</param>
        /// <returns>Cấu trúc thông tin của một Sản phẩm gia công có trong Hợp đồng.</returns>
        public static objSPGC GETobjSPGC(string HD_ID, string MA_SP)
        {
            // Reads one product of a contract from V1_GC_SSP by numeric HD_ID and the quoted
            // MA_SP.
            objSPGC oSPGC = new objSPGC();
            try
            {
                RequireNumber(HD_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT MA_LOAISP,TEN_LOAISP,MA_SP,TEN_SP,MA_HS,MA_DVT,TEN_DVT,SL_DK,DON_GIA,PK_IDBS FROM V1_GC_SSP WHERE HD_ID=" + HD_ID + " AND MA_SP='" + EscapeSql(MA_SP) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oSPGC.HD_ID = HD_ID;
                    // Unlike the other single-row readers, MA_SP is copied from the row, not from
                    // the argument. MA_LPKBS, KBDM_ID, NGAY_KB and TRANG_THAI are not selected and
                    // stay null.
                    oSPGC.MA_LOAISP = ds.Tables[0].Rows[0]["MA_LOAISP"].ToString();
                    oSPGC.TEN_LOAISP = ds.Tables[0].Rows[0]["TEN_LOAISP"].ToString();
                    oSPGC.MA_SP = ds.Tables[0].Rows[0]["MA_SP"].ToString();
                    oSPGC.TEN_SP = ds.Tables[0].Rows[0]["TEN_SP"].ToString();
                    oSPGC.MA_HS = ds.Tables[0].Rows[0]["MA_HS"].ToString();
                    oSPGC.MA_DVT = ds.Tables[0].Rows[0]["MA_DVT"].ToString();
                    oSPGC.TEN_DVT = ds.Tables[0].Rows[0]["TEN_DVT"].ToString();
                    oSPGC.SL_DK = ds.Tables[0].Rows[0]["SL_DK"].ToString();
                    oSPGC.DON_GIA = ds.Tables[0].Rows[0]["DON_GIA"].ToString();
                    oSPGC.PK_IDBS = ds.Tables[0].Rows[0]["PK_IDBS"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Sản phẩm có mã '" + MA_SP + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Sản phẩm từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oSPGC;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin của một Thiết bị trong Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="MA_TB">Mã cần lấy thông tin.</param>
        /// <returns>Cấu trúc thông tin của một Thiết bị trong Hợp đồng.</returns>
        public static objTB GETobjTB(string HD_ID, string MA_TB)
        {
            // Reads one piece of equipment of a contract from V1_GC_DTHIETBI by numeric HD_ID and
            // the quoted MA_TB.
            objTB oTB = new objTB();
            try
            {
                RequireNumber(HD_ID);
                // TRI_GIA is read as stored in the view, not recomputed as in GetDS_TB_KDT.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TEN_TB,MA_HS,MA_DVT,TEN_DVT,MA_NUOC,TEN_NUOC,MA_NT,TEN_NT,SL_DK,DON_GIA,TRI_GIA,TINH_TRANG,PK_IDBS FROM V1_GC_DTHIETBI WHERE HD_ID=" + HD_ID + " AND MA_TB='" + EscapeSql(MA_TB) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // HD_ID and MA_TB come from the arguments. MA_LPKBS is not set by this method
                    // and stays null.
                    oTB.HD_ID = HD_ID;
                    oTB.MA_TB = MA_TB;
                    oTB.TEN_TB = ds.Tables[0].Rows[0]["TEN_TB"].ToString();
                    oTB.MA_HS = ds.Tables[0].Rows[0]["MA_HS"].ToString();
                    oTB.MA_DVT = ds.Tables[0].Rows[0]["MA_DVT"].ToString();
                    oTB.TEN_DVT = ds.Tables[0].Rows[0]["TEN_DVT"].ToString();
                    oTB.MA_NUOC = ds.Tables[0].Rows[0]["MA_NUOC"].ToString();
                    oTB.TEN_NUOC = ds.Tables[0].Rows[0]["TEN_NUOC"].ToString();
                    oTB.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTB.TEN_NT = ds.Tables[0].Rows[0]["TEN_NT"].ToString();
                    oTB.SL_DK = ds.Tables[0].Rows[0]["SL_DK"].ToString();
                    oTB.DON_GIA = ds.Tables[0].Rows[0]["DON_GIA"].ToString();
                    oTB.TRI_GIA = ds.Tables[0].Rows[0]["TRI_GIA"].ToString();
                    oTB.TINH_TRANG = ds.Tables[0].Rows[0]["TINH_TRANG"].ToString();
                    oTB.PK_IDBS = ds.Tables[0].Rows[0]["PK_IDBS"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Thiết bị có mã '" + MA_TB + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Thiết bị từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTB;
        }
        /// <summary>
        /// Lấy cấu trúc thông tin định mức của một nguyên phụ liệu.
        /// </summary>
        /// <param name="HD_ID">ID của hợp đồng.</param>
        /// <param name="MA_SP">Mã sản phẩm.</param>
        /// <param name="MA_NPL">Mã nguyên phụ liệu.</param>
        /// <returns>Cấu trúc thông tin định mức của một nguyên phụ liệu.</returns>
        public static objDMGC GETobjDMGC(string HD_ID, string MA_SP, string MA_NPL)
        {
            // Reads the norm of one material for one product of a contract. One numeric and two
            // quoted keys select a single row of V1_GC_DDINHMUC.
            objDMGC oDMGC = new objDMGC();
            try
            {
                RequireNumber(HD_ID);
                // LAN_KB is selected here but in none of the norm list readers. MA_SP and MA_NPL
                // are each escaped separately.
                DataSet ds = clsDalOLE.GetDataSet("SELECT TEN_SP,TEN_NPL,MA_DVT,TEN_DVT,DM_SD,TL_HH,DM_CHUNG,LAN_KB FROM V1_GC_DDINHMUC WHERE HD_ID=" + HD_ID + " AND MA_SP='" + EscapeSql(MA_SP) + "' AND MA_NPL='" + EscapeSql(MA_NPL) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // All three key fields are copied from the arguments, so only the descriptive
                    // and numeric columns come from the row.
                    oDMGC.HD_ID = HD_ID;
                    oDMGC.MA_SP = MA_SP;
                    oDMGC.MA_NPL = MA_NPL;
                    oDMGC.TEN_SP = ds.Tables[0].Rows[0]["TEN_SP"].ToString();
                    oDMGC.TEN_NPL = ds.Tables[0].Rows[0]["TEN_NPL"].ToString();
                    oDMGC.MA_DVT = ds.Tables[0].Rows[0]["MA_DVT"].ToString();
                    oDMGC.TEN_DVT = ds.Tables[0].Rows[0]["TEN_DVT"].ToString();
                    oDMGC.DM_SD = ds.Tables[0].Rows[0]["DM_SD"].ToString();
                    oDMGC.TL_HH = ds.Tables[0].Rows[0]["TL_HH"].ToString();
                    oDMGC.DM_CHUNG = ds.Tables[0].Rows[0]["DM_CHUNG"].ToString();
                    oDMGC.LAN_KB = ds.Tables[0].Rows[0]["LAN_KB"].ToString();
                }
                else
                {
                    // The miss message quotes both the product and the material code, because the
                    // pair identifies the norm.
                    MessageBoxHelper.Show("Không lấy được Định mức của mã Sản phẩm '" + MA_SP + "' liên quan đến nguyên liệu có mã '" + MA_NPL + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Định mức từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oDMGC;
        }
        /// <summary>
        /// Lấy cấu trúc của một Tờ khai nhập khẩu / xuất khẩu theo Hợp đồng.
        /// </summary>
        /// <param name="HD_ID">ID của Hợp đồng.</param>
        /// <param name="TK_ID">ID của Tờ khai.</param>
        /// <returns>Cấu trúc của một Tờ khai nhập khẩu / xuất khẩu theo Hợp đồng.</returns>
        public static objTKMDGC GETobjTKMDGC(string HD_ID, string TK_ID)
        {
            // Reads one declaration of a contract from V1_GC_DTOKHAIMD by the numeric pair HD_ID
            // and TK_ID, with dates as dd/MM/yyyy.
            objTKMDGC oTKMDGC = new objTKMDGC();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                // TONG_TGKB is returned as TONGTGKB, which matches objTKMDGC's field name. The
                // copy below reads "TONGTGKB", so the alias and the field have to stay in step.
                DataSet ds = clsDalOLE.GetDataSet("SELECT SOTK,MA_LH,MA_HQ,NAMDK,MA_DV,LOAI_HANG,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'dd/MM/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'dd/MM/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'dd/MM/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'dd/MM/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'dd/MM/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'dd/MM/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,TONG_TGKB AS TONGTGKB,SO_PLTK,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT FROM V1_GC_DTOKHAIMD WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The two ids come from the arguments. LOAI_HANG is selected here and copied
                    // just below MA_DV.
                    oTKMDGC.HD_ID = HD_ID;
                    oTKMDGC.TK_ID = TK_ID;
                    oTKMDGC.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMDGC.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMDGC.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMDGC.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMDGC.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMDGC.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                    oTKMDGC.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKMDGC.DV_DT = ds.Tables[0].Rows[0]["DV_DT"].ToString();
                    oTKMDGC.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMDGC.TEN_DVUT = ds.Tables[0].Rows[0]["TEN_DVUT"].ToString();
                    oTKMDGC.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMDGC.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKMDGC.TENCH = ds.Tables[0].Rows[0]["TENCH"].ToString();
                    oTKMDGC.SO_GP = ds.Tables[0].Rows[0]["SO_GP"].ToString();
                    oTKMDGC.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMDGC.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMDGC.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKMDGC.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMDGC.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMDGC.SO_HDTM = ds.Tables[0].Rows[0]["SO_HDTM"].ToString();
                    oTKMDGC.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMDGC.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMDGC.TEN_PTVT = ds.Tables[0].Rows[0]["TEN_PTVT"].ToString();
                    oTKMDGC.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMDGC.VAN_DON = ds.Tables[0].Rows[0]["VAN_DON"].ToString();
                    oTKMDGC.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMDGC.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMDGC.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMDGC.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMDGC.CANGNN = ds.Tables[0].Rows[0]["CANGNN"].ToString();
                    oTKMDGC.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMDGC.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMDGC.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMDGC.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMDGC.CHUNG_TU = ds.Tables[0].Rows[0]["CHUNG_TU"].ToString();
                    oTKMDGC.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMDGC.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMDGC.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMDGC.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMDGC.TONGTGKB = ds.Tables[0].Rows[0]["TONGTGKB"].ToString();
                    oTKMDGC.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMDGC.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMDGC.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMDGC.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMDGC;
        }
        public static objTKMDGC GETobjTKMDGC_KDT(string HD_ID, string TK_ID)
        {
            // _KDT form of GETobjTKMDGC: the same columns with month-first dates and U2T on text
            // fields.
            objTKMDGC oTKMDGC = new objTKMDGC();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                // Apart from the date format strings, the SELECT is the same as in GETobjTKMDGC.
                DataSet ds = clsDalOLE.GetDataSet("SELECT SOTK,MA_LH,MA_HQ,NAMDK,MA_DV,LOAI_HANG,Format$(NGAY_DK,'MM/dd/yyyy') AS NGAY_DK,DV_DT,MA_DVUT,TEN_DVUT,MA_DLY,TEN_DLY,TENCH,SO_GP,Format$(NGAY_GP,'MM/dd/yyyy') AS NGAY_GP,Format$(NGAY_HHGP,'MM/dd/yyyy') AS NGAY_HHGP,SO_HD,Format$(NGAY_HD,'MM/dd/yyyy') AS NGAY_HD,Format$(NGAY_HHHD,'MM/dd/yyyy') AS NGAY_HHHD,SO_HDTM,Format$(NGAY_HDTM,'MM/dd/yyyy') AS NGAY_HDTM,MA_PTVT,TEN_PTVT,Format$(NGAYDEN,'MM/dd/yyyy') AS NGAYDEN,VAN_DON,Format$(NGAY_VANDON,'MM/dd/yyyy') AS NGAY_VANDON,NUOC_XK,NUOC_NK,MA_CK,CANGNN,MA_GH,MA_NT,MA_PTTT,TYGIA_VND,CHUNG_TU,SO_KIEN,TR_LUONG,SO_CONTAINER,SO_CONTAINER40,TONG_TGKB AS TONGTGKB,SO_PLTK,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT FROM V1_GC_DTOKHAIMD WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKMDGC.HD_ID = HD_ID;
                    oTKMDGC.TK_ID = TK_ID;
                    oTKMDGC.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKMDGC.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKMDGC.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKMDGC.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKMDGC.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKMDGC.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                    oTKMDGC.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    // U2T is applied to DV_DT, TEN_DVUT, TEN_DLY, TENCH, SO_GP, SO_HD, SO_HDTM,
                    // TEN_PTVT, VAN_DON, CANGNN and CHUNG_TU; codes, amounts and dates are copied
                    // unchanged.
                    oTKMDGC.DV_DT = clsAll.U2T(ds.Tables[0].Rows[0]["DV_DT"].ToString());
                    oTKMDGC.MA_DVUT = ds.Tables[0].Rows[0]["MA_DVUT"].ToString();
                    oTKMDGC.TEN_DVUT = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DVUT"].ToString());
                    oTKMDGC.MA_DLY = ds.Tables[0].Rows[0]["MA_DLY"].ToString();
                    oTKMDGC.TEN_DLY = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DLY"].ToString());
                    oTKMDGC.TENCH = clsAll.U2T(ds.Tables[0].Rows[0]["TENCH"].ToString());
                    oTKMDGC.SO_GP = clsAll.U2T(ds.Tables[0].Rows[0]["SO_GP"].ToString());
                    oTKMDGC.NGAY_GP = ds.Tables[0].Rows[0]["NGAY_GP"].ToString();
                    oTKMDGC.NGAY_HHGP = ds.Tables[0].Rows[0]["NGAY_HHGP"].ToString();
                    oTKMDGC.SO_HD = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oTKMDGC.NGAY_HD = ds.Tables[0].Rows[0]["NGAY_HD"].ToString();
                    oTKMDGC.NGAY_HHHD = ds.Tables[0].Rows[0]["NGAY_HHHD"].ToString();
                    oTKMDGC.SO_HDTM = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HDTM"].ToString());
                    oTKMDGC.NGAY_HDTM = ds.Tables[0].Rows[0]["NGAY_HDTM"].ToString();
                    oTKMDGC.MA_PTVT = ds.Tables[0].Rows[0]["MA_PTVT"].ToString();
                    oTKMDGC.TEN_PTVT = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_PTVT"].ToString());
                    oTKMDGC.NGAYDEN = ds.Tables[0].Rows[0]["NGAYDEN"].ToString();
                    oTKMDGC.VAN_DON = clsAll.U2T(ds.Tables[0].Rows[0]["VAN_DON"].ToString());
                    oTKMDGC.NGAY_VANDON = ds.Tables[0].Rows[0]["NGAY_VANDON"].ToString();
                    oTKMDGC.NUOC_XK = ds.Tables[0].Rows[0]["NUOC_XK"].ToString();
                    oTKMDGC.NUOC_NK = ds.Tables[0].Rows[0]["NUOC_NK"].ToString();
                    oTKMDGC.MA_CK = ds.Tables[0].Rows[0]["MA_CK"].ToString();
                    oTKMDGC.CANGNN = clsAll.U2T(ds.Tables[0].Rows[0]["CANGNN"].ToString());
                    oTKMDGC.MA_GH = ds.Tables[0].Rows[0]["MA_GH"].ToString();
                    oTKMDGC.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKMDGC.MA_PTTT = ds.Tables[0].Rows[0]["MA_PTTT"].ToString();
                    oTKMDGC.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKMDGC.CHUNG_TU = clsAll.U2T(ds.Tables[0].Rows[0]["CHUNG_TU"].ToString());
                    oTKMDGC.SO_KIEN = ds.Tables[0].Rows[0]["SO_KIEN"].ToString();
                    oTKMDGC.TR_LUONG = ds.Tables[0].Rows[0]["TR_LUONG"].ToString();
                    oTKMDGC.SO_CONTAINER = ds.Tables[0].Rows[0]["SO_CONTAINER"].ToString();
                    oTKMDGC.SO_CONTAINER40 = ds.Tables[0].Rows[0]["SO_CONTAINER40"].ToString();
                    oTKMDGC.TONGTGKB = ds.Tables[0].Rows[0]["TONGTGKB"].ToString();
                    oTKMDGC.SO_PLTK = ds.Tables[0].Rows[0]["SO_PLTK"].ToString();
                    oTKMDGC.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKMDGC.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKMDGC.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai có số thứ tự '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKMDGC;
        }
        public static objTKCT GETobjTKCT(string HD_ID, string TK_ID)
        {
            // Reads one transfer declaration from V1_GC_DTOKHAICT by HD_ID and TK_ID into objTKCT,
            // with dates as dd/MM/yyyy.
            objTKCT oTKCT = new objTKCT();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                // MA_LH and LOAI_HANG come back as raw codes. The labels built by GetDS_TKCT's
                // SWITCH are not applied to this single-row read.
                DataSet ds = clsDalOLE.GetDataSet("SELECT SOTK,MA_LH,MA_HQ,NAMDK,MA_DV,LOAI_HANG,Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK,SO_HD,Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY,Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH,SO_HDKIA,Format$(NGAY_KYHDKIA,'dd/MM/yyyy') AS NGAY_KYHDKIA,Format$(NGAY_HHHDKIA,'dd/MM/yyyy') AS NGAY_HHHDKIA,MA_GIAO,TEN_GIAO,MA_NHAN,TEN_NHAN,TEN_DLY,DIA_DIEM,MA_HQKIA,NGUOI_CDGIAO,NGUOI_CDNHAN,Format$(NGAY_GIAONHAN,'dd/MM/yyyy') AS NGAY_GIAONHAN,MA_NT,TYGIA_VND,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT FROM V1_GC_DTOKHAICT WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Both ids are copied from the arguments, and the remaining 28 fields are
                    // copied from the row in SELECT order.
                    oTKCT.HD_ID = HD_ID;
                    oTKCT.TK_ID = TK_ID;
                    oTKCT.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKCT.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKCT.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKCT.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKCT.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKCT.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                    oTKCT.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    oTKCT.SO_HD = ds.Tables[0].Rows[0]["SO_HD"].ToString();
                    oTKCT.NGAY_KY = ds.Tables[0].Rows[0]["NGAY_KY"].ToString();
                    oTKCT.NGAY_HH = ds.Tables[0].Rows[0]["NGAY_HH"].ToString();
                    oTKCT.SO_HDKIA = ds.Tables[0].Rows[0]["SO_HDKIA"].ToString();
                    oTKCT.NGAY_KYHDKIA = ds.Tables[0].Rows[0]["NGAY_KYHDKIA"].ToString();
                    oTKCT.NGAY_HHHDKIA = ds.Tables[0].Rows[0]["NGAY_HHHDKIA"].ToString();
                    oTKCT.MA_GIAO = ds.Tables[0].Rows[0]["MA_GIAO"].ToString();
                    oTKCT.TEN_GIAO = ds.Tables[0].Rows[0]["TEN_GIAO"].ToString();
                    oTKCT.MA_NHAN = ds.Tables[0].Rows[0]["MA_NHAN"].ToString();
                    oTKCT.TEN_NHAN = ds.Tables[0].Rows[0]["TEN_NHAN"].ToString();
                    oTKCT.TEN_DLY = ds.Tables[0].Rows[0]["TEN_DLY"].ToString();
                    oTKCT.DIA_DIEM = ds.Tables[0].Rows[0]["DIA_DIEM"].ToString();
                    oTKCT.MA_HQKIA = ds.Tables[0].Rows[0]["MA_HQKIA"].ToString();
                    oTKCT.NGUOI_CDGIAO = ds.Tables[0].Rows[0]["NGUOI_CDGIAO"].ToString();
                    oTKCT.NGUOI_CDNHAN = ds.Tables[0].Rows[0]["NGUOI_CDNHAN"].ToString();
                    oTKCT.NGAY_GIAONHAN = ds.Tables[0].Rows[0]["NGAY_GIAONHAN"].ToString();
                    oTKCT.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKCT.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKCT.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKCT.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKCT.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai chuyển tiếp có số thứ tự '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai chuyển tiếp từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKCT;
        }
        public static objTKCT GETobjTKCT_KDT(string HD_ID, string TK_ID)
        {
            // _KDT form of GETobjTKCT: the same row with month-first dates and U2T on names and
            // text.
            objTKCT oTKCT = new objTKCT();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT SOTK,MA_LH,MA_HQ,NAMDK,MA_DV,LOAI_HANG,Format$(NGAY_DK,'MM/dd/yyyy') AS NGAY_DK,SO_HD,Format$(NGAY_KY,'MM/dd/yyyy') AS NGAY_KY,Format$(NGAY_HH,'MM/dd/yyyy') AS NGAY_HH,SO_HDKIA,Format$(NGAY_KYHDKIA,'MM/dd/yyyy') AS NGAY_KYHDKIA,Format$(NGAY_HHHDKIA,'MM/dd/yyyy') AS NGAY_HHHDKIA,MA_GIAO,TEN_GIAO,MA_NHAN,TEN_NHAN,TEN_DLY,DIA_DIEM,MA_HQKIA,NGUOI_CDGIAO,NGUOI_CDNHAN,Format$(NGAY_GIAONHAN,'MM/dd/yyyy') AS NGAY_GIAONHAN,MA_NT,TYGIA_VND,TRANG_THAI,SO_TNDT,Format$(NGAY_TNDT,'MM/dd/yyyy') AS NGAY_TNDT FROM V1_GC_DTOKHAICT WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID);
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oTKCT.HD_ID = HD_ID;
                    oTKCT.TK_ID = TK_ID;
                    oTKCT.SOTK = ds.Tables[0].Rows[0]["SOTK"].ToString();
                    oTKCT.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oTKCT.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oTKCT.NAMDK = ds.Tables[0].Rows[0]["NAMDK"].ToString();
                    oTKCT.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oTKCT.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                    oTKCT.NGAY_DK = ds.Tables[0].Rows[0]["NGAY_DK"].ToString();
                    // U2T covers SO_HD, SO_HDKIA, TEN_GIAO, TEN_NHAN, TEN_DLY, DIA_DIEM, MA_HQKIA,
                    // NGUOI_CDGIAO and NGUOI_CDNHAN. MA_HQKIA is the only code-named field in that
                    // set.
                    oTKCT.SO_HD = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oTKCT.NGAY_KY = ds.Tables[0].Rows[0]["NGAY_KY"].ToString();
                    oTKCT.NGAY_HH = ds.Tables[0].Rows[0]["NGAY_HH"].ToString();
                    oTKCT.SO_HDKIA = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HDKIA"].ToString());
                    oTKCT.NGAY_KYHDKIA = ds.Tables[0].Rows[0]["NGAY_KYHDKIA"].ToString();
                    oTKCT.NGAY_HHHDKIA = ds.Tables[0].Rows[0]["NGAY_HHHDKIA"].ToString();
                    oTKCT.MA_GIAO = ds.Tables[0].Rows[0]["MA_GIAO"].ToString();
                    oTKCT.TEN_GIAO = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_GIAO"].ToString());
                    oTKCT.MA_NHAN = ds.Tables[0].Rows[0]["MA_NHAN"].ToString();
                    oTKCT.TEN_NHAN = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_NHAN"].ToString());
                    oTKCT.TEN_DLY = clsAll.U2T(ds.Tables[0].Rows[0]["TEN_DLY"].ToString());
                    oTKCT.DIA_DIEM = clsAll.U2T(ds.Tables[0].Rows[0]["DIA_DIEM"].ToString());
                    oTKCT.MA_HQKIA = clsAll.U2T(ds.Tables[0].Rows[0]["MA_HQKIA"].ToString());
                    oTKCT.NGUOI_CDGIAO = clsAll.U2T(ds.Tables[0].Rows[0]["NGUOI_CDGIAO"].ToString());
                    oTKCT.NGUOI_CDNHAN = clsAll.U2T(ds.Tables[0].Rows[0]["NGUOI_CDNHAN"].ToString());
                    oTKCT.NGAY_GIAONHAN = ds.Tables[0].Rows[0]["NGAY_GIAONHAN"].ToString();
                    oTKCT.MA_NT = ds.Tables[0].Rows[0]["MA_NT"].ToString();
                    oTKCT.TYGIA_VND = ds.Tables[0].Rows[0]["TYGIA_VND"].ToString();
                    oTKCT.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oTKCT.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oTKCT.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                }
                else
                {
                    MessageBoxHelper.Show("Không lấy được Tờ khai chuyển tiếp có số thứ tự '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai chuyển tiếp từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oTKCT;
        }
        public static objHANGTKGC GETobjHANGTKGC(string HD_ID, string TK_ID, string LOAI_HANG, string MA_HANG, string MA_PHU)
        {
            // Reads one goods line of a contract declaration. The table is chosen by LOAI_HANG,
            // and the line is found by two numeric ids plus two quoted codes.
            objHANGTKGC oHANGTKGC = new objHANGTKGC();
            try
            {
                // HD_ID and TK_ID are checked as given, without the AnTiError step that
                // GetDS_HANGTKGC applies.
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                // clsPrivate.GetTableName supplies the table name, the same way GetDS_HANGTKGC
                // gets it, so the list and the single-line reader read the same table for a given
                // LOAI_HANG.
                string tableName = clsPrivate.GetTableName(LOAI_HANG);
                // MA_HANG is matched against the MA_NPL column and MA_PHU against MA_PHU, both
                // escaped. The stored LOAI_HANG column is read back and overrides nothing, since
                // the argument only picked the table.
                DataSet ds = clsDalOLE.GetDataSet("SELECT LOAI_HANG,TEN_HANG,MA_DVT,TEN_DVT,MA_HS,NUOC_XX,LUONG,DGIA_KB,DGIA_TT,TRIGIA_KB,TRIGIA_TT,TGKB_VND,TS_XNK,TS_TTDB,TS_VAT,THUE_XNK,THUE_TTDB,THUE_VAT,PHU_THU,TYLE_THUKHAC,TRIGIA_THUKHAC FROM " + tableName + " WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID + " AND MA_NPL='" + EscapeSql(MA_HANG) + "' AND MA_PHU='" + EscapeSql(MA_PHU) + "'");
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The four keys are copied from the arguments; the 21 row fields follow in
                    // SELECT order.
                    oHANGTKGC.HD_ID = HD_ID;
                    oHANGTKGC.TK_ID = TK_ID;
                    oHANGTKGC.MA_HANG = MA_HANG;
                    oHANGTKGC.MA_PHU = MA_PHU;
                    oHANGTKGC.LOAI_HANG = ds.Tables[0].Rows[0]["LOAI_HANG"].ToString();
                    oHANGTKGC.TEN_HANG = ds.Tables[0].Rows[0]["TEN_HANG"].ToString();
                    oHANGTKGC.MA_DVT = ds.Tables[0].Rows[0]["MA_DVT"].ToString();
                    oHANGTKGC.TEN_DVT = ds.Tables[0].Rows[0]["TEN_DVT"].ToString();
                    oHANGTKGC.MA_HS = ds.Tables[0].Rows[0]["MA_HS"].ToString();
                    oHANGTKGC.NUOC_XX = ds.Tables[0].Rows[0]["NUOC_XX"].ToString();
                    oHANGTKGC.LUONG = ds.Tables[0].Rows[0]["LUONG"].ToString();
                    oHANGTKGC.DGIA_KB = ds.Tables[0].Rows[0]["DGIA_KB"].ToString();
                    oHANGTKGC.DGIA_TT = ds.Tables[0].Rows[0]["DGIA_TT"].ToString();
                    oHANGTKGC.TRIGIA_KB = ds.Tables[0].Rows[0]["TRIGIA_KB"].ToString();
                    oHANGTKGC.TRIGIA_TT = ds.Tables[0].Rows[0]["TRIGIA_TT"].ToString();
                    oHANGTKGC.TGKB_VND = ds.Tables[0].Rows[0]["TGKB_VND"].ToString();
                    oHANGTKGC.TS_XNK = ds.Tables[0].Rows[0]["TS_XNK"].ToString();
                    oHANGTKGC.TS_TTDB = ds.Tables[0].Rows[0]["TS_TTDB"].ToString();
                    oHANGTKGC.TS_VAT = ds.Tables[0].Rows[0]["TS_VAT"].ToString();
                    oHANGTKGC.THUE_XNK = ds.Tables[0].Rows[0]["THUE_XNK"].ToString();
                    oHANGTKGC.THUE_TTDB = ds.Tables[0].Rows[0]["THUE_TTDB"].ToString();
                    oHANGTKGC.THUE_VAT = ds.Tables[0].Rows[0]["THUE_VAT"].ToString();
                    oHANGTKGC.PHU_THU = ds.Tables[0].Rows[0]["PHU_THU"].ToString();
                    oHANGTKGC.TYLE_THUKHAC = ds.Tables[0].Rows[0]["TYLE_THUKHAC"].ToString();
                    oHANGTKGC.TRIGIA_THUKHAC = ds.Tables[0].Rows[0]["TRIGIA_THUKHAC"].ToString();
                }
                else
                {
                    // The message shows both codes, in the form code (Mã phụ=…), together with
                    // TK_ID, because all three are needed to identify the line.
                    MessageBoxHelper.Show("Không lấy được dòng hàng có mã nguyên liệu '" + MA_HANG + " (Mã phụ=" + MA_PHU + ")' của tờ khai có số thứ tự '" + TK_ID + "'. Lỗi này rất hiếm gặp!", eAlertType.BaoLoiMsg);
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin dòng hàng nguyên liệu từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oHANGTKGC;
        }
        public static objBKETCU GETobjBKE_KDT(string HD_ID, string TK_ID)
        {
            // Reads one row of V1_GC_DBKECU by HD_ID and TK_ID into objBKETCU.
            objBKETCU oBKETCU = new objBKETCU();
            try
            {
                RequireNumber(HD_ID);
                RequireNumber(TK_ID);
                DataSet ds = clsDalOLE.GetDataSet("SELECT SO_HD,MA_HQ,MA_DV,Format$(NGAY_KY,'MM/dd/yyyy') AS NGAY_KY,MA_LH,SO_TNTK,TRANG_THAI,SO_TNDT,NAM_TNDT,Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT,Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP FROM V1_GC_DBKECU WHERE HD_ID=" + HD_ID + " AND TK_ID=" + TK_ID);
                // There is no else branch. An unmatched pair returns a struct with every field
                // null and no dialog.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    oBKETCU.HD_ID = HD_ID;
                    oBKETCU.TK_ID = TK_ID;
                    // Only SO_HD goes through U2T; every other field is copied as its ToString
                    // text.
                    oBKETCU.SO_HD = clsAll.U2T(ds.Tables[0].Rows[0]["SO_HD"].ToString());
                    oBKETCU.MA_HQ = ds.Tables[0].Rows[0]["MA_HQ"].ToString();
                    oBKETCU.MA_DV = ds.Tables[0].Rows[0]["MA_DV"].ToString();
                    oBKETCU.NGAY_KY = ds.Tables[0].Rows[0]["NGAY_KY"].ToString();
                    oBKETCU.MA_LH = ds.Tables[0].Rows[0]["MA_LH"].ToString();
                    oBKETCU.SO_TNTK = ds.Tables[0].Rows[0]["SO_TNTK"].ToString();
                    oBKETCU.TRANG_THAI = ds.Tables[0].Rows[0]["TRANG_THAI"].ToString();
                    oBKETCU.SO_TNDT = ds.Tables[0].Rows[0]["SO_TNDT"].ToString();
                    oBKETCU.NAM_TNDT = ds.Tables[0].Rows[0]["NAM_TNDT"].ToString();
                    oBKETCU.NGAY_TNDT = ds.Tables[0].Rows[0]["NGAY_TNDT"].ToString();
                    oBKETCU.NGAY_NHAP = ds.Tables[0].Rows[0]["NGAY_NHAP"].ToString();
                }
            }
            catch (Exception ex)
            {
                MessageBoxHelper.Show("Có lỗi khi đọc thông tin Tờ khai chuyển tiếp từ cơ sở dữ liệu. Nội dung lỗi: " + ex.Message, "clsObject", ex.StackTrace);
            }
            return oBKETCU;
        }

        /// <summary>
        /// Doubles each single quote, so a value placed between quotes in SQL keeps its quotes
        /// balanced: O'Neil becomes O''Neil. A null input returns null, which C# concatenation then
        /// turns into an empty string, so a null code searches for ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Uses long.TryParse with NumberStyles.Integer and the invariant culture. Surrounding
        /// whitespace and a leading sign are accepted, so " 42 " and "-7" pass. "4.2", "1,000",
        /// null, "" and anything beyond the long range are rejected. The value is only checked;
        /// callers still concatenate the original string.
        /// </summary>
        private static void RequireNumber(string value)
        {
            long number;
            if (!long.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                throw new FormatException("Giá trị '" + value + "' không phải là số hợp lệ.");
        }

        /// <summary>
        /// Filled by GETobjBKE_KDT. As a struct it is copied on assignment, so changing a field on
        /// a copy leaves the caller's value unchanged.
        /// </summary>
        public struct objBKETCU
        {
            public string HD_ID;
            public string TK_ID;
            public string SO_HD;
            public string MA_HQ;
            public string MA_DV;
            public string NGAY_KY;
            public string MA_LH;
            public string SO_TNTK;
            public string TRANG_THAI;
            public string SO_TNDT;
            public string NAM_TNDT;
            public string NGAY_TNDT;
            public string NGAY_NHAP;
        }

        /// <summary>
        /// Filled by GETobjDMGC, where HD_ID, MA_SP and MA_NPL come from the arguments and the rest
        /// from V1_GC_DDINHMUC.
        /// </summary>
        public struct objDMGC
        {
            public string HD_ID;
            public string MA_SP;
            public string TEN_SP;
            public string MA_NPL;
            public string TEN_NPL;
            public string MA_DVT;
            public string TEN_DVT;
            public string DM_SD;
            public string TL_HH;
            public string DM_CHUNG;
            public string LAN_KB;
        }

        /// <summary>
        /// Value type of six string fields holding unit, customs office, product, material, DM_SD
        /// and TL_HH. Each field starts null.
        /// </summary>
        public struct objDMSX
        {
            public string MA_DV;
            public string MA_HQ;
            public string MA_SP;
            public string MA_NPL;
            public string DM_SD;
            public string TL_HH;
        }

        /// <summary>
        /// Groups a unit code and name with a customs office code and name. Every field is a string
        /// that starts null.
        /// </summary>
        public struct objFROMTO
        {
            public string MA_DV;
            public string TEN_DV;
            public string MA_HQ;
            public string TEN_HQ;
        }

        /// <summary>
        /// Its field names match the columns of GetDS_HANGTK and GetDS_HANGTK_SXXK, plus TK_ID,
        /// STT, TEN_DVT, DGIA_TT and TGKB_VND.
        /// </summary>
        public struct objHANGTK
        {
            public string TK_ID;
            public string HANG_ID;
            public string STT;
            public string MA_HANG;
            public string TEN_HANG;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
            public string NUOC_XX;
            public string LUONG;
            public string DGIA_KB;
            public string DGIA_TT;
            public string TRIGIA_KB;
            public string TRIGIA_TT;
            public string TGKB_VND;
            public string TS_XNK;
            public string TS_TTDB;
            public string TS_VAT;
            public string THUE_XNK;
            public string THUE_TTDB;
            public string THUE_VAT;
            public string THUE_TONG;
            public string MIENTHUEXNK;
            public string MIENTHUEVAT;
            public string LYDOMIENTHUE;
            public string TL_PHU_THU;
            public string PHU_THU;
        }

        /// <summary>
        /// Filled by GETobjHANGTKGC. The four key fields come from the arguments and the rest from
        /// the goods table.
        /// </summary>
        public struct objHANGTKGC
        {
            public string HD_ID;
            public string TK_ID;
            /// <summary>
            /// Holds the code that GETobjHANGTKGC compared against the MA_NPL column.
            /// </summary>
            public string MA_HANG;
            public string MA_PHU;
            public string LOAI_HANG;
            public string TEN_HANG;
            public string MA_DVT;
            public string TEN_DVT;
            public string MA_HS;
            public string NUOC_XX;
            public string LUONG;
            public string DGIA_KB;
            public string DGIA_TT;
            public string TRIGIA_KB;
            public string TRIGIA_TT;
            public string TGKB_VND;
            public string TS_XNK;
            public string TS_TTDB;
            public string TS_VAT;
            public string THUE_XNK;
            public string THUE_TTDB;
            public string THUE_VAT;
            public string PHU_THU;
            public string TYLE_THUKHAC;
            public string TRIGIA_THUKHAC;
        }

        /// <summary>
        /// Filled by GETobjHANGTKTG. The amount fields hold the text returned by clsAll.CatSo0, not
        /// the raw column text.
        /// </summary>
        public struct objHANGTKTG
        {
            public string TK_ID;
            public string HANG_ID;
            public string STT;
            public string TEN_HANG;
            public string GIA_HOADON;
            public string TT_GIANTIEP;
            public string TRA_TRUOC;
            public string PHI_HOAHONG;
            public string PHI_BAOBI;
            public string PHI_DONGGOI;
            public string TRGIUP;
            public string TRGIUP_NGUYENLIEU;
            public string TRGIUP_NHIENLIEU;
            public string TRGIUP_CONGCU;
            public string TRGIUP_THIETKE;
            public string BAN_QUYEN;
            public string THU_DUOC;
            public string PHI_VC;
            public string PHI_BH;
            public string PHI_BH_NDIA;
            public string PHI_PSINH;
            public string TIEN_LAI;
            public string THUE_LPHI;
            public string GIAM_GIA;
            public string TRIGIA_NGTE;
            public string TRIGIA_VND;
        }

        /// <summary>
        /// Filled by GETobjHDGC and GETobjHDGC_KDT. The date fields are dd/MM/yyyy text from the
        /// first and MM/dd/yyyy text from the second.
        /// </summary>
        public struct objHDGC
        {
            /// <summary>
            /// Set from the caller's argument, never from the database row, and only when a row was
            /// found.
            /// </summary>
            public string HD_ID;
            public string SO_HD;
            public string MA_NUOC;
            public string TEN_NUOC;
            public string MA_NT;
            public string MA_HQ;
            public string TEN_HQ;
            public string MA_DV;
            public string TEN_DV;
            public string DIACHI_DV;
            public string NGAY_KY;
            public string NGAY_HH;
            public string NGAY_GH;
            public string NGAY_DK;
            public string SO_GP;
            public string NGAY_GP;
            public string BEN_THUE;
            public string DIA_CHI;
            public string THANH_KHOAN;
            public string TRANG_THAI;
            public string SO_TNDT;
            public string NGAY_TNDT;
        }

        /// <summary>
        /// Filled by GETobjLSP, which leaves MA_LPKBS null.
        /// </summary>
        public struct objLOAISP
        {
            public string HD_ID;
            public string MA_LOAISP;
            public string TEN_LOAISP;
            public string SL_DK;
            public string GIA_GC;
            public string PK_IDBS;
            public string MA_LPKBS;
        }

        /// <summary>
        /// Filled by GETobjNPLGC, which leaves TRI_GIA and MA_LPKBS null.
        /// </summary>
        public struct objNPLGC
        {
            public string HD_ID;
            public string MA_NPL;
            public string TEN_NPL;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
            public string SL_DK;
            public string DON_GIA;
            public string TRI_GIA;
            public string VAT_TU;
            public string PHU_LIEU;
            public string TU_CU;
            public string NGUON_CC;
            public string PK_IDBS;
            public string MA_LPKBS;
        }

        /// <summary>
        /// Value type for a material with both MA_NPLCU and MA_NPL, plus its unit and HS code. All
        /// fields are strings that start null.
        /// </summary>
        public struct objNPLSX
        {
            public string MA_DV;
            public string MA_HQ;
            public string MA_NPLCU;
            public string MA_NPL;
            public string TEN_NPL;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
        }

        /// <summary>
        /// Filled by GETobjPKHD and GETobjPKHD_KDT, with HD_ID and PK_ID always taken from the
        /// arguments.
        /// </summary>
        public struct objPKHD
        {
            public string HD_ID;
            public string PK_ID;
            public string NGAY_NHAP;
            public string SO_PK;
            public string NGAY_PK;
            public string NGUOI_DUYET;
            public string VB_CHOPHEP;
            public string GHI_CHU;
            public string TRANG_THAI;
            public string SO_TNDT;
            public string NGAY_TNDT;
        }

        /// <summary>
        /// Filled by GETobjSPGC, which leaves MA_LPKBS, KBDM_ID, NGAY_KB and TRANG_THAI null.
        /// </summary>
        public struct objSPGC
        {
            public string HD_ID;
            public string MA_LOAISP;
            public string TEN_LOAISP;
            public string MA_SP;
            public string TEN_SP;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
            public string SL_DK;
            public string DON_GIA;
            public string PK_IDBS;
            public string MA_LPKBS;
            public string KBDM_ID;
            public string NGAY_KB;
            public string TRANG_THAI;
        }

        /// <summary>
        /// Product counterpart of objNPLSX with MA_SPCU and MA_SP, plus KB_ID. All fields are
        /// strings that start null.
        /// </summary>
        public struct objSPSX
        {
            public string MA_DV;
            public string MA_HQ;
            public string MA_SPCU;
            public string MA_SP;
            public string TEN_SP;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
            public string KB_ID;
        }

        /// <summary>
        /// Filled by GETobjTB, which leaves MA_LPKBS null.
        /// </summary>
        public struct objTB
        {
            public string HD_ID;
            public string MA_TB;
            public string TEN_TB;
            public string MA_HS;
            public string MA_DVT;
            public string TEN_DVT;
            public string MA_NUOC;
            public string TEN_NUOC;
            public string MA_NT;
            public string TEN_NT;
            public string SL_DK;
            public string DON_GIA;
            public string TRI_GIA;
            public string TINH_TRANG;
            public string PK_IDBS;
            public string MA_LPKBS;
        }

        /// <summary>
        /// Filled by GETobjTKCT and GETobjTKCT_KDT. MA_LH and LOAI_HANG hold raw codes, not the
        /// labels from GetDS_TKCT.
        /// </summary>
        public struct objTKCT
        {
            public string HD_ID;
            public string TK_ID;
            public string SOTK;
            public string MA_LH;
            public string MA_HQ;
            public string NAMDK;
            public string MA_DV;
            public string LOAI_HANG;
            public string NGAY_DK;
            public string SO_HD;
            public string NGAY_KY;
            public string NGAY_HH;
            public string SO_HDKIA;
            public string NGAY_KYHDKIA;
            public string NGAY_HHHDKIA;
            public string MA_GIAO;
            public string TEN_GIAO;
            public string MA_NHAN;
            public string TEN_NHAN;
            public string TEN_DLY;
            public string DIA_DIEM;
            public string MA_HQKIA;
            public string NGUOI_CDGIAO;
            public string NGUOI_CDNHAN;
            public string NGAY_GIAONHAN;
            public string MA_NT;
            public string TYGIA_VND;
            public string TRANG_THAI;
            public string SO_TNDT;
            public string NGAY_TNDT;
        }

        /// <summary>
        /// Shared by six readers. TRANG_THAI, NGAY_KB, HQ_REFERENCE, SO_TNDT and NGAY_TNDT stay
        /// null when it comes from the SQL Server readers (the _HQ and _ECUS methods).
        /// </summary>
        public struct objTKMD
        {
            /// <summary>
            /// Holds the Access TK_ID, or "0" from the SQL Server readers, whose SELECT returns a
            /// constant 0.
            /// </summary>
            public string TK_ID;
            public string SOTK;
            public string MA_LH;
            public string MA_HQ;
            public string NAMDK;
            public string NGAY_DK;
            public string MA_DV;
            public string DV_DT;
            public string MA_DVUT;
            public string TEN_DVUT;
            public string MA_DLY;
            public string TEN_DLY;
            public string TENCH;
            public string SO_GP;
            public string NGAY_GP;
            public string NGAY_HHGP;
            public string SO_HD;
            public string NGAY_HD;
            public string NGAY_HHHD;
            public string SO_HDTM;
            public string NGAY_HDTM;
            public string MA_PTVT;
            public string TEN_PTVT;
            public string NGAYDEN;
            public string VAN_DON;
            public string NGAY_VANDON;
            public string NUOC_XK;
            public string NUOC_NK;
            public string MA_CK;
            public string CANGNN;
            public string MA_GH;
            public string MA_NT;
            public string MA_PTTT;
            public string TYGIA_VND;
            public string PHI_VC;
            public string PHI_BH;
            public string TONG_TGKB;
            public string TONG_TGTT;
            public string CHUNG_TU;
            public string SO_KIEN;
            public string TR_LUONG;
            public string SO_CONTAINER;
            public string SO_CONTAINER40;
            public string SO_PLTK;
            public string TRANG_THAI;
            public string NGAY_KB;
            public string HQ_REFERENCE;
            public string SO_TNDT;
            public string NGAY_TNDT;
            /// <summary>
            /// Filled from LOAI_HANG by the SXXK Access readers and from XUAT_NPL_SP by the SQL
            /// Server readers. GETobjTKMD and GETobjTKMD_KDT leave it null.
            /// </summary>
            public string LOAI_HANG;
        }

        /// <summary>
        /// Filled by GETobjTKMDGC and GETobjTKMDGC_KDT. It has no PHI_VC, PHI_BH, TONG_TGTT,
        /// NGAY_KB or HQ_REFERENCE fields.
        /// </summary>
        public struct objTKMDGC
        {
            public string HD_ID;
            public string TK_ID;
            public string SOTK;
            public string MA_LH;
            public string MA_HQ;
            public string NAMDK;
            public string MA_DV;
            public string LOAI_HANG;
            public string NGAY_DK;
            public string DV_DT;
            public string MA_DVUT;
            public string TEN_DVUT;
            public string MA_DLY;
            public string TEN_DLY;
            public string TENCH;
            public string SO_GP;
            public string NGAY_GP;
            public string NGAY_HHGP;
            public string SO_HD;
            public string NGAY_HD;
            public string NGAY_HHHD;
            public string SO_HDTM;
            public string NGAY_HDTM;
            public string MA_PTVT;
            public string TEN_PTVT;
            public string NGAYDEN;
            public string VAN_DON;
            public string NGAY_VANDON;
            public string NUOC_XK;
            public string NUOC_NK;
            public string MA_CK;
            public string CANGNN;
            public string MA_GH;
            public string MA_NT;
            public string MA_PTTT;
            public string TYGIA_VND;
            public string CHUNG_TU;
            public string SO_KIEN;
            public string TR_LUONG;
            public string SO_CONTAINER;
            public string SO_CONTAINER40;
            /// <summary>
            /// Spelled without the underscore used by objTKMD.TONG_TGKB; the SELECT alias TONGTGKB
            /// matches this name.
            /// </summary>
            public string TONGTGKB;
            public string SO_PLTK;
            public string TRANG_THAI;
            public string SO_TNDT;
            public string NGAY_TNDT;
        }

        /// <summary>
        /// Filled by GETobjTKTG and GETobjTKTG_KDT. The _KDT reader stores the six flag fields,
        /// QUYEN_SD to ANH_HUONG, as integer text.
        /// </summary>
        public struct objTKTG
        {
            public string TK_ID;
            public string NGAY_XK;
            public string QUYEN_SD;
            public string PHU_THUOC;
            public string TRA_THEM;
            public string TIEU_THUC;
            public string QUAN_HE;
            public string ANH_HUONG;
            public string NEU_RO;
            public string NGAY_KB;
            public string NGUOI_KB;
            public string CHUC_DANH;
        }

        /// <summary>
        /// Six string fields, all null in a new instance, copied as a whole on assignment because
        /// it is a struct.
        /// </summary>
        public struct objxmlBODY_TKNK
        {
            public string BeginString;
            public string YeuCau;
            public string ThongTin_DVGui;
            public string ThongTin_HQNhan;
            public string Dulieu;
            public string FinishString;
        }

        /// <summary>
        /// Thirteen string fields, each null until set. Like the other nested structs it is copied
        /// on assignment.
        /// </summary>
        public struct objxmlHEADER
        {
            public string BeginString;
            public string Reference_Version;
            public string Rererence_MessageID;
            public string Rererence_VAN;
            public string From_Name;
            public string From_identity;
            public string To_Name;
            public string To_identity;
            public string Subject_type;
            public string Subject_function;
            public string Subject_reference;
            public string Subject_sendApplication;
            public string Subject_receiveApplication;
        }
    }
}
