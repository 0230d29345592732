/*
 * Maps the one-column SAIVERSION table to SQL text. The VER_NO property raises change
 * notifications only around a real change, and the statement builders splice that value into
 * SELECT, INSERT, UPDATE and DELETE strings. Shorter overloads delegate to fuller ones with empty
 * defaults, and the parameterless ones all filter through WhereById, so they act on the current
 * VER_NO.
 */
namespace VELBEVIK
{
    #region SaiVersion
    public class SAIVERSION : TableBase
    {
        private string m_VER_NO;

        public SAIVERSION() { }

        public override bool IsView { get { return false; } }
        public string VER_NO
        {
            get { return m_VER_NO; }
            set
            {
                // An equal assignment returns early, so no notification fires for it.
                if (m_VER_NO != value)
                {
                    SendPropertyChanging("VER_NO");
                    m_VER_NO = value;
                    SendPropertyChanged("VER_NO");
                }
            }
        }
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // A null or empty clause drops its keyword entirely, e.g. fields "VER_NO", where ""
            // and order "VER_NO" gives SELECT VER_NO FROM SAIVERSION  ORDER BY VER_NO.
            return "SELECT " + Fields + " FROM SAIVERSION "
            + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
            + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("VER_NO", WhereClause, OrderClause);
        }
        public override string SelectStatement(string WhereClause) { return SelectStatement(WhereClause, string.Empty); }
        public override string SelectStatement() { return SelectStatement(WhereById()); }
        public override string InsertStatement()
        {
            return "INSERT INTO SAIVERSION(VER_NO) VALUES(" + clsAll.IsDBNULL(VER_NO, 3) + ")";
        }
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            return "UPDATE SAIVERSION SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        /// <summary>
        /// Through UpdateStatement(), SET and WHERE both use the current VER_NO.
        /// </summary>
        public override string UpdateStatement(string WhereClause) { return UpdateStatement("VER_NO = " + clsAll.IsDBNULL(VER_NO, 3), WhereClause); }
        public override string UpdateStatement() { return UpdateStatement(WhereById()); }
        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM SAIVERSION" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement() { return DeleteStatement(WhereById()); }
        /// <summary>
        /// Set VER_NO before calling any parameterless builder, since each keys on it.
        /// </summary>
        public override string WhereById()
        {
            return "VER_NO = " + clsAll.IsDBNULL(VER_NO, 3) + "";
        }
		
    }//End of SaiVersion Table
    #endregion
}
