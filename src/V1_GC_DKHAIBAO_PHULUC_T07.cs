/*
 * Holds one row read from the V1_GC_DKHAIBAO_PHULUC_T07 view in seventeen properties that raise
 * change notifications: fourteen strings and three nullable doubles. It also builds the SQL text
 * that queries that view. Apart from IsView, which reports true, only three SelectStatement
 * overloads are overridden, so the class produces read queries and no insert, update or delete
 * text of its own. SelectStatement(where) passes an empty order clause to the two-argument form.
 * That form supplies the full column list to the three-argument form, which assembles the final
 * text.
 */
using System.Data.OleDb;
namespace VELBEVIK
{
    public class V1_GC_DKHAIBAO_PHULUC_T07 : ViewBase
    {
        private string m_HD_ID;
        private string m_SO_PK;
        private string m_PK_ID;
        private string m_MA_PK;
        private string m_P_CODE;
        private string m_HS_CODE;
        private string m_TEN_SP;
        /// <summary>
        /// Nullable so that a missing value is held as null, distinct from 0.
        /// </summary>
        private double? m_SO_LUONG;
        private string m_MA_DVT;
        private string m_MA_SP;
        private string m_XUAT_XU;
        private double? m_DON_GIA;
        private string m_OLDINFO;
        private string m_TINH_TRANG;
        private double? m_TRIGIA;
        private string m_MA_LOAISP;
        private string m_MA_NT;
        public V1_GC_DKHAIBAO_PHULUC_T07()
        {
        }
        /// <summary>
        /// Returns true, where SUSERINFO returns false.
        /// </summary>
        public override bool IsView
        { 
            get
            {
                return true;    
            }
        }
        public string HD_ID
        {
            get { return m_HD_ID; }
            set
            {
                // Every property here follows the same guard-and-notify pattern. The handlers run
                // only when the value actually changes, with SendPropertyChanging seeing the old
                // value and SendPropertyChanged the new one.
                if (m_HD_ID != value)
                {
                    SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    SendPropertyChanged("HD_ID");
                }
            }
        }
        public string SO_PK
        {
            get { return m_SO_PK; }
            set
            {
                if (m_SO_PK != value)
                {
                    SendPropertyChanging("SO_PK");
                    m_SO_PK = value;
                    SendPropertyChanged("SO_PK");
                }
            }
        }
        public string PK_ID
        {
            get { return m_PK_ID; }
            set
            {
                if (m_PK_ID != value)
                {
                    SendPropertyChanging("PK_ID");
                    m_PK_ID = value;
                    SendPropertyChanged("PK_ID");
                }
            }
        }
        public string MA_PK
        {
            get { return m_MA_PK; }
            set
            {
                if (m_MA_PK != value)
                {
                    SendPropertyChanging("MA_PK");
                    m_MA_PK = value;
                    SendPropertyChanged("MA_PK");
                }
            }
        }
        public string P_CODE
        {
            get { return m_P_CODE; }
            set
            {
                if (m_P_CODE != value)
                {
                    SendPropertyChanging("P_CODE");
                    m_P_CODE = value;
                    SendPropertyChanged("P_CODE");
                }
            }
        }
        public string HS_CODE
        {
            get { return m_HS_CODE; }
            set
            {
                if (m_HS_CODE != value)
                {
                    SendPropertyChanging("HS_CODE");
                    m_HS_CODE = value;
                    SendPropertyChanged("HS_CODE");
                }
            }
        }
        public string TEN_SP
        {
            get { return m_TEN_SP; }
            set
            {
                if (m_TEN_SP != value)
                {
                    SendPropertyChanging("TEN_SP");
                    m_TEN_SP = value;
                    SendPropertyChanged("TEN_SP");
                }
            }
        }
        public double? SO_LUONG
        {
            get { return m_SO_LUONG; }
            set
            {
                // With double? the != operator is lifted: null != null is false, null != 5 is true
                // and 5 != 5 is false. Moving to or from null therefore raises both notifications,
                // while reassigning null raises neither.
                if (m_SO_LUONG != value)
                {
                    SendPropertyChanging("SO_LUONG");
                    m_SO_LUONG = value;
                    SendPropertyChanged("SO_LUONG");
                }
            }
        }
        public string MA_DVT
        {
            get { return m_MA_DVT; }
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
        public string MA_SP
        {
            get { return m_MA_SP; }
            set
            {
                if (m_MA_SP != value)
                {
                    SendPropertyChanging("MA_SP");
                    m_MA_SP = value;
                    SendPropertyChanged("MA_SP");
                }
            }
        }
        public string XUAT_XU
        {
            get { return m_XUAT_XU; }
            set
            {
                if (m_XUAT_XU != value)
                {
                    SendPropertyChanging("XUAT_XU");
                    m_XUAT_XU = value;
                    SendPropertyChanged("XUAT_XU");
                }
            }
        }
        public double? DON_GIA
        {
            get { return m_DON_GIA; }
            set
            {
                // The comparison uses the exact double value, so 2.5 and 2.4999999 count as
                // different and notify.
                if (m_DON_GIA != value)
                {
                    SendPropertyChanging("DON_GIA");
                    m_DON_GIA = value;
                    SendPropertyChanged("DON_GIA");
                }
            }
        }
        public string OLDINFO
        {
            get { return m_OLDINFO; }
            set
            {
                if (m_OLDINFO != value)
                {
                    SendPropertyChanging("OLDINFO");
                    m_OLDINFO = value;
                    SendPropertyChanged("OLDINFO");
                }
            }
        }
        public string TINH_TRANG
        {
            get { return m_TINH_TRANG; }
            set
            {
                if (m_TINH_TRANG != value)
                {
                    SendPropertyChanging("TINH_TRANG");
                    m_TINH_TRANG = value;
                    SendPropertyChanged("TINH_TRANG");
                }
            }
        }
        public double? TRIGIA
        {
            get { return m_TRIGIA; }
            set
            {
                // Held as a separate nullable value as read from the view; nothing in this class
                // computes it from SO_LUONG or DON_GIA.
                if (m_TRIGIA != value)
                {
                    SendPropertyChanging("TRIGIA");
                    m_TRIGIA = value;
                    SendPropertyChanged("TRIGIA");
                }
            }
        }
        public string MA_LOAISP
        {
            get { return m_MA_LOAISP; }
            set
            {
                if (m_MA_LOAISP != value)
                {
                    SendPropertyChanging("MA_LOAISP");
                    m_MA_LOAISP = value;
                    SendPropertyChanged("MA_LOAISP");
                }
            }
        }
        public string MA_NT
        {
            get { return m_MA_NT; }
            set
            {
                if (m_MA_NT != value)
                {
                    SendPropertyChanging("MA_NT");
                    m_MA_NT = value;
                    SendPropertyChanged("MA_NT");
                }
            }
        }
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Clauses are inserted verbatim and only when non-empty. For example, ("HD_ID", "HD_ID
            // = '7'", "SO_PK") yields "SELECT HD_ID FROM V1_GC_DKHAIBAO_PHULUC_T07  WHERE HD_ID =
            // '7' ORDER BY SO_PK". Callers must pass valid SQL with values already quoted.
            return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_T07 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // The column list mirrors the seventeen properties one for one. A property added to
            // the class needs its column added here as well to appear in queries built by this
            // overload.
            return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DON_GIA, OLDINFO, TINH_TRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // With an empty order clause no ORDER BY is emitted, so rows come back in whatever
            // order the database returns them.
            return SelectStatement(WhereClause, string.Empty);
        }

    }
}
