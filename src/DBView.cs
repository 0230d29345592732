using System;
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// Đọc dữ liệu của một view (hoặc bảng) T qua kết nối của KTXBEDBContext
    /// </summary>
    public class DBView<T>
    {
        protected IDbConnection m_Connection;

        public DBView(IDbConnection conn)
        {
            this.m_Connection = conn;
        }

        protected ViewBase NewRow()
        {
            return (ViewBase)Activator.CreateInstance(typeof(T));
        }

        /// <summary>
        /// Trả về danh sách dòng theo điều kiện; Fields để trống thì lấy các cột mặc định của T
        /// </summary>
        public DataTable GetList(string Fields, string WhereClause, string OrderClause)
        {
            ViewBase obj = NewRow();
            string sql = string.IsNullOrEmpty(Fields) ? obj.SelectStatement(WhereClause, OrderClause) : obj.SelectStatement(Fields, WhereClause, OrderClause);
            if (this.m_Connection.State != ConnectionState.Open)
            {
                this.m_Connection.Open();
            }
            return clsDalOLE.GetDataSet(sql, this.m_Connection).Tables[0];
        }

        /// <summary>
        /// Danh sách cho combobox: như GetList, thêm một dòng trống ở đầu
        /// </summary>
        public DataTable GetListChoCombobox(string Fields, string WhereClause, string OrderClause)
        {
            DataTable dt = GetList(Fields, WhereClause, OrderClause);
            dt.Rows.InsertAt(dt.NewRow(), 0);
            return dt;
        }
    }
}
