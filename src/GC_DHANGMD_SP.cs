/*
 * Maps one row of table GC_DHANGMD_SP to an object with four columns and builds SQL text for it.
 * Each property setter raises change notifications only when the new value differs from the stored
 * one. The statement methods chain from the fullest overload down: the parameterless forms use
 * WhereById, which matches a row on all four columns. Values are written into the SQL text through
 * clsAll.IsDBNULL rather than passed as parameters.
 */
namespace VELBEVIK
{
    #region GC_DHANGMD_SP
    ///<summary>
    /// Auto generate from Table
    ///</summary>
    public class GC_DHANGMD_SP : TableBase
    {
        #region Fields

        /// <summary>
        /// Backing fields for the four columns; together they also form the row match built by
        /// WhereById.
        /// </summary>
        private string m_HD_ID;
        private decimal m_TK_ID;
        private string m_MA_HANG;
        private decimal m_MA_PHU;
        #endregion

        #region Properties
        /// <summary>
        /// Get isView value in Table
        /// </summary>
        public override bool IsView
        {
            // Reports that GC_DHANGMD_SP is a table, not a view.
            get { return false; }
        }
        /// <summary>
        /// Get or Set Value For Field HD_ID
        /// </summary>
        public string HD_ID
        {
            get { return m_HD_ID; }
            set
            {
                // Assigning the value already held raises no notification; otherwise
                // SendPropertyChanging goes out before the store and SendPropertyChanged after it.
                if (m_HD_ID != value)
                {
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
        }
        /// <summary>
        /// Get or Set Value For Field TK_ID
        /// </summary>
        public decimal TK_ID
        {
            get { return m_TK_ID; }
            set
            {
                // Decimal comparison is by value, so changing 1.0 to 1.00 counts as equal and
                // raises no notification.
                if (m_TK_ID != value)
                {
                    SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    SendPropertyChanged("TK_ID");
                }
            }
        }
        /// <summary>
        /// Get or Set Value For Field MA_HANG
        /// </summary>
        public string MA_HANG
        {
            get { return m_MA_HANG; }
            set
            {
                // String inequality compares by value and case, so "abc" to "ABC" is a change, and
                // so is null to an empty string.
                if (m_MA_HANG != value)
                {
                    SendPropertyChanging("MA_HANG");
                    m_MA_HANG = value;
                    SendPropertyChanged("MA_HANG");
                }
            }
        }
        /// <summary>
        /// Get or Set Value For Field MA_PHU
        /// </summary>
        public decimal MA_PHU
        {
            get { return m_MA_PHU; }
            set
            {
                if (m_MA_PHU != value)
                {
                    SendPropertyChanging("MA_PHU");
                    m_MA_PHU = value;
                    SendPropertyChanged("MA_PHU");
                }
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// A null or empty WhereClause or OrderClause drops that clause entirely. Example: Fields
        /// "MA_HANG", WhereClause "TK_ID = 5", OrderClause "" gives SELECT MA_HANG FROM
        /// GC_DHANGMD_SP  WHERE TK_ID = 5, with two spaces before WHERE.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM GC_DHANGMD_SP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Selects all four columns in the same order as the INSERT column list.
            return SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU", WhereClause, OrderClause);
        }
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
        public override string SelectStatement()
        {
            // Selects the row whose four columns equal the object's current values, with no ORDER
            // BY.
            return SelectStatement(WhereById());
        }
        /// <summary>
        /// Each value is embedded as literal text by clsAll.IsDBNULL, with the second argument
        /// given per column as 3 for HD_ID, TK_ID and MA_PHU and 1 for MA_HANG.
        /// </summary>
        public override string InsertStatement()
        {
            return "INSERT INTO GC_DHANGMD_SP(HD_ID, TK_ID, MA_HANG, MA_PHU) " +
                   "VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(MA_HANG, 1) + ", " + clsAll.IsDBNULL(MA_PHU, 3) + ")";
        }
        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // With a null or empty WhereClause the UPDATE has no WHERE and applies to every row of
            // the table.
            return "UPDATE GC_DHANGMD_SP SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string UpdateStatement(string WhereClause)
        {
            // The SET list assigns all four columns from the current property values.
            return UpdateStatement("HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + ", TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + ", MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + ", MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3), WhereClause);
        }
        public override string UpdateStatement()
        {
            // Both the SET list and the WHERE come from the current values, so the row addressed
            // is the one whose four columns already equal them.
            return UpdateStatement(WhereById());
        }
        public override string DeleteStatement(string WhereClause)
        {
            // A null or empty WhereClause deletes every row of the table.
            return "DELETE * FROM GC_DHANGMD_SP" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }
        /// <summary>
        /// Joins all four columns with AND, so a row matches only when each column equals the
        /// object's value as rendered by clsAll.IsDBNULL.
        /// </summary>
        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + " AND MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + " AND MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3) + "";
        }
        #endregion
    }
    #endregion
}
