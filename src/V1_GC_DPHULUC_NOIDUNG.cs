/*
 * Holds one row of the V1_GC_DPHULUC_NOIDUNG view as six string properties and builds the SQL text
 * that reads that view. Every setter stores a new value only when it differs from the current one,
 * calling SendPropertyChanging before the store and SendPropertyChanged after it. The
 * SelectStatement overloads chain downward: the one-argument form adds an empty order clause, the
 * two-argument form adds the fixed column list, and the three-argument form assembles the final
 * text.
 */
namespace VELBEVIK
{
    public class V1_GC_DPHULUC_NOIDUNG : ViewBase
    {
        #region Properties

        private string m_HD_ID;
        private string m_PK_ID;
        private string m_MA_LPK;
        private string m_TEN_LPK;
        private string m_NGAY_TRUOCGH;
        private string m_NGAY_SAUGH;

        public string HD_ID
        {
            set
            {
                // The inequality check means that assigning the text already held raises no
                // notification. String != compares content, so a null and an empty string count as
                // different and switching between them notifies.
                if (m_HD_ID != value)
                {
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
            get { return m_HD_ID; }
        }

        public string PK_ID
        {
            set
            {
                if (m_PK_ID != value)
                {
                    SendPropertyChanging("PK_ID");
                    m_PK_ID = value;
                    SendPropertyChanged("PK_ID");
                }
            }
            get { return m_PK_ID; }
        }

        public string MA_LPK
        {
            set
            {
                if (m_MA_LPK != value)
                {
                    SendPropertyChanging("MA_LPK");
                    m_MA_LPK = value;
                    SendPropertyChanged("MA_LPK");
                }
            }
            get { return m_MA_LPK; }
        }

        public string TEN_LPK
        {
            set
            {
                if (m_TEN_LPK != value)
                {
                    SendPropertyChanging("TEN_LPK");
                    m_TEN_LPK = value;
                    SendPropertyChanged("TEN_LPK");
                }
            }
            get { return m_TEN_LPK; }
        }

        public string NGAY_TRUOCGH
        {
            set
            {
                if (m_NGAY_TRUOCGH != value)
                {
                    SendPropertyChanging("NGAY_TRUOCGH");
                    m_NGAY_TRUOCGH = value;
                    SendPropertyChanged("NGAY_TRUOCGH");
                }
            }
            get { return m_NGAY_TRUOCGH; }
        }

        public string NGAY_SAUGH
        {
            set
            {
                if (m_NGAY_SAUGH != value)
                {
                    SendPropertyChanging("NGAY_SAUGH");
                    m_NGAY_SAUGH = value;
                    SendPropertyChanged("NGAY_SAUGH");
                }
            }
            get { return m_NGAY_SAUGH; }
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

        public V1_GC_DPHULUC_NOIDUNG()
        {

        }
        #endregion
        #region Select methods

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // A null or empty WhereClause or OrderClause drops its keyword entirely, and both
            // clauses are inserted exactly as given. For example, Fields "HD_ID", WhereClause
            // "PK_ID = 'A'" and OrderClause "" give SELECT HD_ID FROM V1_GC_DPHULUC_NOIDUNG  WHERE
            // PK_ID = 'A', with a double space before WHERE.
            return "SELECT " + Fields + " FROM V1_GC_DPHULUC_NOIDUNG " + (string.IsNullOrEmpty(WhereClause) ? "" : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? "" : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Format$ turns both date columns into dd/MM/yyyy text, which matches the string type
            // of the NGAY_ properties. The AS aliases keep the formatted columns under their
            // source names. The list names every property in declaration order.
            return SelectStatement("HD_ID, PK_ID, MA_LPK, TEN_LPK, Format$(NGAY_TRUOCGH,'dd/MM/yyyy') AS NGAY_TRUOCGH, Format$(NGAY_SAUGH,'dd/MM/yyyy') AS NGAY_SAUGH", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, "");
        }

        #endregion
    }
}
