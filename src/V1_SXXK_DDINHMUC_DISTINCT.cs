/*
 * Models one row of V1_SXXK_DDINHMUC_DISTINCT, whose three string columns MA_DV, MA_HQ and MA_SP
 * sit behind setters that notify only on a real change. SelectStatement builds the query text,
 * defaulting to all three columns and no ordering.
 */
namespace VELBEVIK
{
    public class V1_SXXK_DDINHMUC_DISTINCT : ViewBase
    {
        #region Properties

        private string m_MA_DV;
        private string m_MA_HQ;
        private string m_MA_SP;

        public string MA_DV
        {
            set
            {
                // Null and empty string differ under !=, so switching between them raises both
                // notifications.
                if (m_MA_DV != value)
                {
                    SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    SendPropertyChanged("MA_DV");
                }
            }
            get { return m_MA_DV; }
        }

        public string MA_HQ
        {
            set
            {
                if (m_MA_HQ != value)
                {
                    SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    SendPropertyChanged("MA_HQ");
                }
            }
            get { return m_MA_HQ; }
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

        public V1_SXXK_DDINHMUC_DISTINCT()
        {

        }
        #endregion
        #region Select methods

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // The caller's WhereClause is pasted after WHERE as given. For example, "MA_DV = 'X'"
            // yields SELECT MA_DV, MA_HQ, MA_SP FROM V1_SXXK_DDINHMUC_DISTINCT  WHERE MA_DV = 'X'
            // through the two-argument overload.
            return "SELECT " + Fields + " FROM V1_SXXK_DDINHMUC_DISTINCT " + (string.IsNullOrEmpty(WhereClause) ? "" : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? "" : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Only these three columns are selected. A caller needing fewer passes its own list to
            // the three-argument overload.
            return SelectStatement("MA_DV, MA_HQ, MA_SP", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, "");
        }

        #endregion
    }
}
