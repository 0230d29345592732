/*
 * Represents a row of the V1_GC_SSPDINHMUC view: seven text columns plus a nullable decimal KB_ID.
 * Each value sits behind a setter that raises SendPropertyChanging and SendPropertyChanged around
 * the store only when the value really changes. The SelectStatement overloads delegate downward
 * until the three-argument one concatenates SELECT, the column list, the view name and the
 * optional WHERE and ORDER BY parts. IsView is constant true.
 */
namespace VELBEVIK
{
    public class V1_GC_SSPDINHMUC : ViewBase
    {
        #region Properties

        private string m_HD_ID;
        private string m_MA_SP;
        private string m_TEN_SP;
        private string m_MA_HS;
        private string m_MA_DVT;
        private string m_TEN_DVT;
        /// <summary>
        /// Because KB_ID is nullable, null and 0 are distinct values, and the setter treats a
        /// change between them as a real change.
        /// </summary>
        private decimal? m_KB_ID;
        private string m_TRANG_THAI;

        public string HD_ID
        {
            set
            {
                if (m_HD_ID != value)
                {
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
            get { return m_HD_ID; }
        }

        public string MA_SP
        {
            set
            {
                if (m_MA_SP != value)
                {
                    SendPropertyChanging("MA_SP");
                    m_MA_SP = value;
                    SendPropertyChanged("MA_SP");
                }
            }
            get { return m_MA_SP; }
        }

        public string TEN_SP
        {
            set
            {
                if (m_TEN_SP != value)
                {
                    SendPropertyChanging("TEN_SP");
                    m_TEN_SP = value;
                    SendPropertyChanged("TEN_SP");
                }
            }
            get { return m_TEN_SP; }
        }

        public string MA_HS
        {
            set
            {
                if (m_MA_HS != value)
                {
                    SendPropertyChanging("MA_HS");
                    m_MA_HS = value;
                    SendPropertyChanged("MA_HS");
                }
            }
            get { return m_MA_HS; }
        }

        public string MA_DVT
        {
            set
            {
                if (m_MA_DVT != value)
                {
                    SendPropertyChanging("MA_DVT");
                    m_MA_DVT = value;
                    SendPropertyChanged("MA_DVT");
                }
            }
            get { return m_MA_DVT; }
        }

        public string TEN_DVT
        {
            set
            {
                if (m_TEN_DVT != value)
                {
                    SendPropertyChanging("TEN_DVT");
                    m_TEN_DVT = value;
                    SendPropertyChanged("TEN_DVT");
                }
            }
            get { return m_TEN_DVT; }
        }

        public decimal? KB_ID
        {
            set
            {
                // This uses the lifted != on decimal?. Null against null is equal, so nothing is
                // raised, while null against any number is unequal. Values 1.0m and 1.00m compare
                // equal, so changing only the scale raises no notification.
                if (m_KB_ID != value)
                {
                    SendPropertyChanging("KB_ID");
                    m_KB_ID = value;
                    SendPropertyChanged("KB_ID");
                }
            }
            get { return m_KB_ID; }
        }

        public string TRANG_THAI
        {
            set
            {
                if (m_TRANG_THAI != value)
                {
                    SendPropertyChanging("TRANG_THAI");
                    m_TRANG_THAI = value;
                    SendPropertyChanged("TRANG_THAI");
                }
            }
            get { return m_TRANG_THAI; }
        }

        #endregion
        #region Operator

        public override bool IsView
        {
            get
            {
                return true;
            }
        }
        #endregion
        #region Constructors

        public V1_GC_SSPDINHMUC()
        {

        }
        #endregion
        #region Select methods

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // With Fields "MA_SP", an empty WhereClause and OrderClause "MA_SP", the result is
            // SELECT MA_SP FROM V1_GC_SSPDINHMUC  ORDER BY MA_SP. The WHERE part is skipped, and
            // the trailing space after the view name plus the leading space of ORDER BY leave two
            // spaces.
            return "SELECT " + Fields + " FROM V1_GC_SSPDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? "" : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? "" : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Columns are selected unformatted, in the same order as the properties are declared.
            // A column added to the view is only part of this query once it is named here.
            return SelectStatement("HD_ID, MA_SP, TEN_SP, MA_HS, MA_DVT, TEN_DVT, KB_ID, TRANG_THAI", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // Passing an empty order clause means the query has no ORDER BY, so row order is
            // whatever the database returns.
            return SelectStatement(WhereClause, "");
        }

        #endregion
    }
}
