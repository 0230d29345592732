using System.Data.OleDb;
using System.Data.SqlClient;
using VELBEVIK.Qk;

namespace VELBEVIK
{
	public class clsConn
	{
		/// <summary>
		/// Trả về kết nối (đã mở) tới cơ sở dữ liệu của chương trình (DATA.MDF)
		/// </summary>
		public static OleDbConnection getConnOLE()
		{
			return getConnOLE(Settings.sqlSTRINGOLE);
		}
		/// <summary>
		/// Trả về kết nối (đã mở) theo chuỗi kết nối truyền vào
		/// </summary>
		/// <param name="strConnection">chuỗi kết nối</param>
		public static OleDbConnection getConnOLE(string strConnection)
		{
			OleDbConnection myConn = new OleDbConnection(strConnection);
			myConn.Open();
			return myConn;
		}
		/// <summary>
		/// Trả về kết nối (đã mở) tới SQL Server theo chuỗi kết nối truyền vào
		/// </summary>
		/// <param name="strSQLString">chuỗi kết nối</param>
		public static SqlConnection getConnADO(string strSQLString)
		{
			SqlConnection myConn = new SqlConnection(strSQLString);
			myConn.Open();
			return myConn;
		}
		/// <summary>
		/// Trả về kết nối (đã mở) tới một file Excel
		/// </summary>
		/// <param name="FILEPATH">đường dẫn file Excel</param>
		public static OleDbConnection getConnXLS(string FILEPATH)
		{
			return getConnOLE("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + FILEPATH + ";Extended Properties=\"Excel 8.0;HDR=YES\"");
		}
	}
}
