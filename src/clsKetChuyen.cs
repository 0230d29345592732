/*
 * Phần chung của năm form nạp dữ liệu từ cơ sở dữ liệu SQL Server của chương trình khai báo khác
 * (SXXK, GIACONG của Hải quan; ECUS-X, ECUS-G, ECUSKD của TCHQ): chuỗi kết nối từ những gì người dùng
 * gõ, danh sách tờ khai trong DTOKHAIMD bên đó, vòng nạp các tờ khai được đánh dấu (đọc bằng các hàm
 * clsObject.GETobjTKMD*_HQ / _ECUS) và việc ghi tờ khai đã đọc vào bảng của chương trình qua bảng sao
 * Z*_COPY, như cách các form tờ khai nhân bản tờ khai.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;

namespace VELBEVIK
{
    public static class clsKetChuyen
    {
        public static string ChuoiKetNoi(string xMayChu, string xCSDL, string xTenDangNhap, string xMatKhau)
        {
            SqlConnectionStringBuilder xChuoi = new SqlConnectionStringBuilder();
            xChuoi.DataSource = xMayChu.Trim();
            xChuoi.InitialCatalog = xCSDL.Trim();
            xChuoi.UserID = xTenDangNhap.Trim();
            xChuoi.Password = xMatKhau;
            return xChuoi.ConnectionString;
        }

        /// <summary>
        /// Các tờ khai trong DTOKHAIMD của cơ sở dữ liệu kia, cột xCheck để đánh dấu; bên ECUS có thêm
        /// TKID (_DToKhaiMDID), khoá mà GETobjTKMD*_ECUS đọc theo.
        /// </summary>
        public static DataTable DanhSachTK(string xChuoiKetNoi, bool xECUS)
        {
            SqlConnection myConn = clsConn.getConnADO(xChuoiKetNoi);
            try
            {
                return clsDalADO.GetDataSet("SELECT CAST(0 AS bit) AS xCheck," + (xECUS ? "_DToKhaiMDID AS TKID," : "") + "SOTK,MA_LH,MA_HQ,NAMDK,Convert(varchar(10),NGAY_DK,103) AS NGAY_DK,MA_DV FROM DTOKHAIMD ORDER BY NAMDK,SOTK", myConn).Tables[0];
            }
            finally
            {
                myConn.Close();
            }
        }

        /// <summary>
        /// Với mỗi dòng được đánh dấu trên lưới: đọc tờ khai từ cơ sở dữ liệu kia (xDoc) rồi ghi vào
        /// bảng của chương trình (xGhi). Tờ khai không đọc được (hàm đọc đã báo lỗi) thì bỏ qua.
        /// Trả về số tờ khai đã nạp.
        /// </summary>
        public static int NapTK(DataGridView xLuoi, string xChuoiKetNoi, Func<DataGridViewRow, SqlConnection, clsObject.objTKMD> xDoc, Action<clsObject.objTKMD> xGhi)
        {
            int xDem = 0;
            SqlConnection myConn = null;
            try
            {
                foreach (DataGridViewRow xDong in xLuoi.Rows)
                {
                    if (!Convert.ToBoolean(xDong.Cells["xCheck"].Value))
                    {
                        continue;
                    }
                    if (myConn == null)
                    {
                        myConn = clsConn.getConnADO(xChuoiKetNoi);
                    }
                    clsObject.objTKMD oTKMD = xDoc(xDong, myConn);
                    if (string.IsNullOrEmpty(oTKMD.SOTK))
                    {
                        continue;
                    }
                    xGhi(oTKMD);
                    xDong.Cells["xCheck"].Value = false;
                    xDem++;
                }
            }
            finally
            {
                if (myConn != null)
                {
                    myConn.Close();
                }
            }
            return xDem;
        }

        public static string GhiSXXK(clsObject.objTKMD oTKMD)
        {
            ZSXXK_DTOKHAIMD_COPY oTK = new ZSXXK_DTOKHAIMD_COPY();
            GanTK(oTK, oTKMD);
            return GhiQuaBanSao(new TableBase[] { oTK }, new string[] { "SXXK_DTOKHAIMD" });
        }

        public static string GhiKD(clsObject.objTKMD oTKMD)
        {
            ZKD_TOKHAIMD_COPY oTK = new ZKD_TOKHAIMD_COPY();
            GanTK(oTK, oTKMD);
            return GhiQuaBanSao(new TableBase[] { oTK }, new string[] { "DTOKHAIMD" });
        }

        /// <summary>
        /// Tờ khai gia công thuộc hợp đồng xHDID: phần chung vào GC_DTOKHAI, phần chi tiết vào GC_DTOKHAIMD.
        /// </summary>
        public static string GhiGC(string xHDID, clsObject.objTKMD oTKMD)
        {
            ZGC_DTOKHAI_COPY oTK = new ZGC_DTOKHAI_COPY();
            GanTK(oTK, oTKMD);
            oTK.HD_ID = xHDID;
            ZGC_DTOKHAIMD_COPY oTKMDGC = new ZGC_DTOKHAIMD_COPY();
            GanTK(oTKMDGC, oTKMD);
            oTKMDGC.HD_ID = xHDID;
            return GhiQuaBanSao(new TableBase[] { oTK, oTKMDGC }, new string[] { "GC_DTOKHAI", "GC_DTOKHAIMD" });
        }

        /// <summary>
        /// Trong một giao dịch: lấy TK_ID mới của bảng xBang[0], rồi với từng bảng sao: xoá trắng, ghi
        /// dòng đã dựng, chép sang bảng thật, xoá trắng. Tờ khai nạp về đã có số, nên ở trạng thái
        /// Hải quan đã duyệt (3). Trả về TK_ID mới.
        /// </summary>
        private static string GhiQuaBanSao(TableBase[] oBanSao, string[] xBang)
        {
            OleDbConnection oconn = clsConn.getConnOLE();
            OleDbTransaction otrans = oconn.BeginTransaction();
            try
            {
                string xTKID = clsDalOLE.GetFValue("SELECT SWITCH(ISNULL(MAX(TK_ID))=TRUE,0,ISNULL(MAX(TK_ID))=FALSE,MAX(TK_ID))+1 AS TK_ID FROM " + xBang[0], oconn, otrans);
                for (int i = 0; i < oBanSao.Length; i++)
                {
                    string xBanSao = oBanSao[i].GetType().Name;
                    Gan(oBanSao[i], "TK_ID", xTKID);
                    Gan(oBanSao[i], "TRANG_THAI", "3");
                    clsDalOLE.AffectData("DELETE * FROM " + xBanSao, oconn, otrans);
                    clsDalOLE.AffectData(oBanSao[i].InsertStatement(), oconn, otrans);
                    clsDalOLE.AffectData("INSERT INTO " + xBang[i] + " SELECT * FROM " + xBanSao, oconn, otrans);
                    clsDalOLE.AffectData("DELETE * FROM " + xBanSao, oconn, otrans);
                }
                otrans.Commit();
                return xTKID;
            }
            catch
            {
                otrans.Rollback();
                throw;
            }
            finally
            {
                oconn.Close();
            }
        }

        /// <summary>
        /// Chép các giá trị của tờ khai đã đọc vào các cột cùng tên của dòng bảng sao.
        /// </summary>
        private static void GanTK(TableBase oBanSao, clsObject.objTKMD oTKMD)
        {
            foreach (FieldInfo xCot in typeof(clsObject.objTKMD).GetFields())
            {
                Gan(oBanSao, xCot.Name, (string)xCot.GetValue(oTKMD));
            }
        }

        /// <summary>
        /// Gán giá trị chuỗi (số viết theo văn hoá hiện hành, như DataRow.ToString() của hàm đọc cho ra)
        /// vào thuộc tính cùng tên; không có thuộc tính đó hoặc giá trị rỗng thì giữ giá trị mặc định.
        /// </summary>
        private static void Gan(TableBase oBanSao, string xTen, string xGiaTri)
        {
            PropertyInfo xThuocTinh = oBanSao.GetType().GetProperty(xTen);
            if (xThuocTinh == null || string.IsNullOrEmpty(xGiaTri))
            {
                return;
            }
            Type xKieu = Nullable.GetUnderlyingType(xThuocTinh.PropertyType) ?? xThuocTinh.PropertyType;
            xThuocTinh.SetValue(oBanSao, Convert.ChangeType(xGiaTri, xKieu), null);
        }
    }
}
