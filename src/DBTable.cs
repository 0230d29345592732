using System.Collections.Generic;
using System.Data;

namespace VELBEVIK
{
    /// <summary>
    /// Bảng T của KTXBEDBContext: đọc như DBView, ghi nhận các lệnh cập nhật để KTXBEDBContext.SubmitAllChange thực hiện trong một giao dịch
    /// </summary>
    public class DBTable<T> : DBView<T>, IDBTable
    {
        private List<string> m_Changes = new List<string>();

        public DBTable(IDbConnection conn)
            : base(conn)
        {
        }

        /// <summary>
        /// Ghi nhận lệnh UPDATE T SET Fields WHERE WhereClause
        /// </summary>
        public void UpdateOnSubmit(string Fields, string WhereClause)
        {
            m_Changes.Add(((TableBase)NewRow()).UpdateStatement(Fields, WhereClause));
        }

        public int SubmitAll(IDbTransaction trans)
        {
            int result = 0;
            foreach (string sql in m_Changes)
            {
                result += clsDalOLE.AffectData(sql, trans.Connection, trans);
            }
            m_Changes.Clear();
            return result;
        }
    }
}
