/*
 * Represents one row of the V1_DTOKHAIMD view and produces the SELECT text that reads it. Each
 * column has a backing field and a property that sends change notifications, and three
 * SelectStatement overloads chain from fewest arguments to most. The default query formats three
 * date columns as dd/MM/yyyy text inside the SQL itself, and the properties that receive them are
 * strings.
 */
namespace VELBEVIK
{
    //--------------------------------------------------------------------------
    public class V1_DTOKHAIMD : ViewBase
    {
        //--------------------------------------------------------------------------
        private string m_MA_DV;
        /// <summary>
        /// Eleven of the twelve columns are held as strings, including the identifiers, which are
        /// kept as text and not converted to numbers.
        /// </summary>
        private string m_TK_ID;
        private string m_SOTK;
        /// <summary>
        /// NGAY_DK, NGAY_TNDT and NGAY_NHAP hold the day-first text that the default query
        /// produces. Comparing or sorting these strings in code orders them by day before month,
        /// not by calendar order.
        /// </summary>
        private string m_NGAY_DK;
        private string m_MA_HQ;
        private string m_MA_LH;
        private string m_SO_TNDT;
        private string m_NGAY_TNDT;
        private string m_TRANG_THAI;
        private string m_NGAY_NHAP;
        /// <summary>
        /// TONG_TGKB is the only numeric column. Null stands for a missing value and compares as
        /// different from 0 in its setter.
        /// </summary>
        private double? m_TONG_TGKB;
        private string m_MA_NT;

        //--------------------------------------------------------------------------
        public V1_DTOKHAIMD()
            : base()
        {
        }

        //--------------------------------------------------------------------------
        public override bool IsView
        {
            // The getter is a constant true and does not depend on the row's values.
            get
            {
                return true;
            }
        }

        //--------------------------------------------------------------------------
        public string MA_DV
        {
            get
            {
                return this.m_MA_DV;
            }
            // The != guard uses string value equality: an equal string sends nothing, while null
            // against empty text counts as a change.
            set
            {
                if (this.m_MA_DV != value)
                {
                    // Changing goes out while the old value is still stored and Changed after the
                    // write, so listeners can observe the transition in order.
                    SendPropertyChanging("MA_DV");
                    this.m_MA_DV = value;
                    SendPropertyChanged("MA_DV");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string TK_ID
        {
            get
            {
                return this.m_TK_ID;
            }
            set
            {
                if (this.m_TK_ID != value)
                {
                    SendPropertyChanging("TK_ID");
                    this.m_TK_ID = value;
                    SendPropertyChanged("TK_ID");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string SOTK
        {
            get
            {
                return this.m_SOTK;
            }
            set
            {
                if (this.m_SOTK != value)
                {
                    SendPropertyChanging("SOTK");
                    this.m_SOTK = value;
                    SendPropertyChanged("SOTK");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string NGAY_DK
        {
            get
            {
                return this.m_NGAY_DK;
            }
            set
            {
                // Because the property is a string, assigning the same date in a different text
                // layout counts as a change and is notified.
                if (this.m_NGAY_DK != value)
                {
                    SendPropertyChanging("NGAY_DK");
                    this.m_NGAY_DK = value;
                    SendPropertyChanged("NGAY_DK");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string MA_HQ
        {
            get
            {
                return this.m_MA_HQ;
            }
            set
            {
                if (this.m_MA_HQ != value)
                {
                    SendPropertyChanging("MA_HQ");
                    this.m_MA_HQ = value;
                    SendPropertyChanged("MA_HQ");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string MA_LH
        {
            get
            {
                return this.m_MA_LH;
            }
            set
            {
                if (this.m_MA_LH != value)
                {
                    SendPropertyChanging("MA_LH");
                    this.m_MA_LH = value;
                    SendPropertyChanged("MA_LH");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string SO_TNDT
        {
            get
            {
                return this.m_SO_TNDT;
            }
            set
            {
                if (this.m_SO_TNDT != value)
                {
                    SendPropertyChanging("SO_TNDT");
                    this.m_SO_TNDT = value;
                    SendPropertyChanged("SO_TNDT");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string NGAY_TNDT
        {
            get
            {
                return this.m_NGAY_TNDT;
            }
            set
            {
                if (this.m_NGAY_TNDT != value)
                {
                    SendPropertyChanging("NGAY_TNDT");
                    this.m_NGAY_TNDT = value;
                    SendPropertyChanged("NGAY_TNDT");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string TRANG_THAI
        {
            get
            {
                return this.m_TRANG_THAI;
            }
            set
            {
                if (this.m_TRANG_THAI != value)
                {
                    SendPropertyChanging("TRANG_THAI");
                    this.m_TRANG_THAI = value;
                    SendPropertyChanged("TRANG_THAI");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string NGAY_NHAP
        {
            get
            {
                return this.m_NGAY_NHAP;
            }
            set
            {
                if (this.m_NGAY_NHAP != value)
                {
                    SendPropertyChanging("NGAY_NHAP");
                    this.m_NGAY_NHAP = value;
                    SendPropertyChanged("NGAY_NHAP");
                }
            }
        }
        //--------------------------------------------------------------------------
        public double? TONG_TGKB
        {
            get
            {
                return this.m_TONG_TGKB;
            }
            // Lifted double? comparison: null to null sends nothing, null to 0 sends both
            // notifications, and NaN assigned over NaN notifies every time.
            set
            {
                if (this.m_TONG_TGKB != value)
                {
                    SendPropertyChanging("TONG_TGKB");
                    this.m_TONG_TGKB = value;
                    SendPropertyChanged("TONG_TGKB");
                }
            }
        }
        //--------------------------------------------------------------------------
        public string MA_NT
        {
            get
            {
                return this.m_MA_NT;
            }
            set
            {
                if (this.m_MA_NT != value)
                {
                    SendPropertyChanging("MA_NT");
                    this.m_MA_NT = value;
                    SendPropertyChanged("MA_NT");
                }
            }
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Fields and both clauses are concatenated verbatim. WHERE and ORDER BY appear only
            // for non-null, non-empty arguments. Example: WhereClause "MA_DV = 'X'" with an empty
            // OrderClause gives "SELECT <fields> FROM V1_DTOKHAIMD  WHERE MA_DV = 'X'".
            return "SELECT " + Fields + " FROM V1_DTOKHAIMD " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Each date column is wrapped in Format$(...,'dd/MM/yyyy') and aliased back to its own
            // name, so the result columns keep the property names while their values arrive as
            // text. This SQL only runs on a database that understands Format$.
            return SelectStatement("MA_DV, TK_ID, SOTK, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, MA_HQ, MA_LH, SO_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, TRANG_THAI, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP, TONG_TGKB, MA_NT", WhereClause, OrderClause);
        }
        //--------------------------------------------------------------------------
        public override string SelectStatement(string WhereClause)
        {
            // The one-argument form adds no ordering. Passing null or "" for the filter reads
            // every row of the view with the formatted column list.
            return SelectStatement(WhereClause, string.Empty);
        }
        //--------------------------------------------------------------------------
    }
}
