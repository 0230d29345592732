/*
 * Read-only mapping of the ZLINK_GC_DTHIETBI view: seven string properties that raise change
 * notifications, plus select builders that produce SQL over the view. Unlike DTKTG_PP1, it derives
 * from ViewBase, reports IsView as true, and defines no insert, update, delete or key condition,
 * so its rows are only read. Callers pass their own WHERE text, because there is no id-based
 * overload.
 */
using VELBEVIK;

namespace VELBEVIK
{
    public class ZLINK_GC_DTHIETBI : ViewBase
    {
        #region "Private variables"             
            /// <summary>
            /// None of the fields has a default, so properties a query does not fill remain null.
            /// </summary>
            private string m_MA_DV;
            private string m_MA_HQ;
            private string m_SO_HD;
            private string m_MA_TB;
            private string m_TEN_TB;
            private string m_MA_DVT; 
            private string m_TEN_DVT;
        #endregion
        public ZLINK_GC_DTHIETBI()
        {
        }

        #region "Base implementation"
        public override bool IsView
        {
            get
            {
                // True marks this type as a view, in contrast to DTKTG_PP1's false.
                return true;
            }
        }
        #endregion

        #region "Properties accessor and mutator"
        public string MA_DV
        {
            get
            {
                return m_MA_DV;
            }
            set
            {
                // Same pattern as the table class: notify only when the value differs, with
                // Changing sent before the write and Changed after it.
                if (m_MA_DV != value)
                {
                    SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    SendPropertyChanged("MA_DV");
                }
            }
        }

        public string MA_HQ
        {
            get
            {
                return m_MA_HQ;
            }
            set
            {
                if (m_MA_HQ != value)
                {
                    SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    SendPropertyChanged("MA_HQ");
                }
            }
        }

        public string SO_HD
        {
            get
            {
                return m_SO_HD;
            }
            set
            {
                if (m_SO_HD != value)
                {
                    SendPropertyChanging("SO_HD");
                    m_SO_HD = value;
                    SendPropertyChanged("SO_HD");
                }
            }
        }

        public string MA_TB
        {
            get
            {
                return m_MA_TB;
            }
            set
            {
                if (m_MA_TB != value)
                {
                    SendPropertyChanging("MA_TB");
                    m_MA_TB = value;
                    SendPropertyChanged("MA_TB");
                }
            }
        }

        public string TEN_TB
        {
            get
            {
                return m_TEN_TB;
            }
            set
            {
                if (m_TEN_TB != value)
                {
                    SendPropertyChanging("TEN_TB");
                    m_TEN_TB = value;
                    SendPropertyChanged("TEN_TB");
                }
            }
        }

        public string MA_DVT
        {
            get
            {
                return m_MA_DVT;
            }
            set
            {
                if (m_MA_DVT != value)
                {
                    SendPropertyChanging("MA_DVT");
                    m_MA_DVT = value;
                    SendPropertyChanged("MA_DVT");
                }
            }
        }

        public string TEN_DVT
        {
            get
            {
                return m_TEN_DVT;
            }
            set
            {
                if (m_TEN_DVT != value)
                {
                    SendPropertyChanging("TEN_DVT");
                    m_TEN_DVT = value;
                    SendPropertyChanged("TEN_DVT");
                }
            }
        }
        #endregion

        #region "Public methods"
        public override string  SelectStatement(string Fields,
                                        string WhereClause, 
                                        string OrderClause)
        {
            // Fields and clauses are inserted as given, and WHERE or ORDER BY appears only for a
            // non-empty clause. For example, ("MA_TB", "MA_DV = 'X'", "") gives SELECT MA_TB FROM
            // ZLINK_GC_DTHIETBI  WHERE MA_DV = 'X'.
            return "SELECT " + Fields + " FROM ZLINK_GC_DTHIETBI "
            +  (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
            +  (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
    }
                 

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Default list of all seven columns in property order, with no formatting because none
            // of them is a date.
            return SelectStatement("MA_DV, MA_HQ, SO_HD, MA_TB, TEN_TB, MA_DVT, TEN_DVT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // An empty order clause adds no ORDER BY, so rows come back in whatever order the
            // database returns them.
            return SelectStatement(WhereClause, string.Empty);
        }
        #endregion
    }
}
