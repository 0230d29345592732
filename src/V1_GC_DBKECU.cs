/*
 * Holds one row of the V1_GC_DBKECU source as fifteen properties and builds the SQL SELECT text
 * that reads it. Each setter writes its private field only when the new value differs, and calls
 * SendPropertyChanging before the write and SendPropertyChanged after it. The three
 * SelectStatement overloads chain from fewest to most arguments. The one-argument form drops
 * ordering, the two-argument form supplies the fixed column list, and the three-argument form
 * joins the final text. No call order is required, and each backing field is touched only by its
 * own property.
 */
namespace VELBEVIK
{
    public class V1_GC_DBKECU : ViewBase
    {
        #region Members

        private string m_HD_ID;
        private decimal? m_TK_ID;
        private string m_SO_HD;
        private string m_MA_HQ;
        private string m_MA_DV;
        private string m_NGAY_KY;
        private string m_MA_LH;
        private string m_SO_TNTK;
        private string m_NGAY_KB;
        private string m_TRANG_THAI;
        private string m_HQ_REFERENCE;
        private string m_SO_TNDT;
        private string m_NAM_TNDT;
        private string m_NGAY_TNDT;
        private string m_NGAY_NHAP;
		#endregion

		#region Constructors

		public V1_GC_DBKECU() { 
		}
		#endregion

		#region Properties

		/// <summary>
		/// Returns true for every instance, whatever the field values.
		/// </summary>
		public override bool IsView
        {
			get { return true ; }
        }

        public string HD_ID
        {
            set
            {
                // String != compares by ordinal value, so a case-only change such as "ab" to "AB"
                // raises both notifications. Assigning an equal string leaves the field untouched
                // and raises nothing. Null to empty string also counts as a change.
                if (m_HD_ID != value)
                {
                    // Runs before the assignment, so anything it triggers still sees the old
                    // m_HD_ID; moving it below the write would expose the new value instead.
                    this.SendPropertyChanging("HD_ID");
                    m_HD_ID = value;
                    this.SendPropertyChanged("HD_ID");
                }
            }
            get{ return m_HD_ID;}
        }

        public decimal? TK_ID
        {
            set
            {
                // Lifted decimal? comparison: null to null is no change, and null to 5 is a
                // change. 1.0m and 1.00m compare equal, so a value that differs only in scale is
                // not stored and the old scale stays.
                if (m_TK_ID != value)
                {
                    this.SendPropertyChanging("TK_ID");
                    m_TK_ID = value;
                    this.SendPropertyChanged("TK_ID");
                }
            }
            get{ return m_TK_ID;}
        }

        public string SO_HD
        {
            set
            {
                if (m_SO_HD != value)
                {
                    this.SendPropertyChanging("SO_HD");
                    m_SO_HD = value;
                    this.SendPropertyChanged("SO_HD");
                }
            }
            get{ return m_SO_HD;}
        }

        public string MA_HQ
        {
            set
            {
                if (m_MA_HQ != value)
                {
                    this.SendPropertyChanging("MA_HQ");
                    m_MA_HQ = value;
                    this.SendPropertyChanged("MA_HQ");
                }
            }
            get{ return m_MA_HQ;}
        }

        public string MA_DV
        {
            set
            {
                if (m_MA_DV != value)
                {
                    this.SendPropertyChanging("MA_DV");
                    m_MA_DV = value;
                    this.SendPropertyChanged("MA_DV");
                }
            }
            get{ return m_MA_DV;}
        }

        /// <summary>
        /// A string because the default select returns NGAY_KY already passed through Format$ as
        /// dd/MM/yyyy text. The setter compares that text, not a date, so the same day written in
        /// another format counts as a change.
        /// </summary>
        public string NGAY_KY
        {
            set
            {
                if (m_NGAY_KY != value)
                {
                    this.SendPropertyChanging("NGAY_KY");
                    m_NGAY_KY = value;
                    this.SendPropertyChanged("NGAY_KY");
                }
            }
            get{ return m_NGAY_KY;}
        }

        public string MA_LH
        {
            set
            {
                if (m_MA_LH != value)
                {
                    this.SendPropertyChanging("MA_LH");
                    m_MA_LH = value;
                    this.SendPropertyChanged("MA_LH");
                }
            }
            get{ return m_MA_LH;}
        }

        public string SO_TNTK
        {
            set
            {
                if (m_SO_TNTK != value)
                {
                    this.SendPropertyChanging("SO_TNTK");
                    m_SO_TNTK = value;
                    this.SendPropertyChanged("SO_TNTK");
                }
            }
            get{ return m_SO_TNTK;}
        }

        public string NGAY_KB
        {
            set
            {
                if (m_NGAY_KB != value)
                {
                    this.SendPropertyChanging("NGAY_KB");
                    m_NGAY_KB = value;
                    this.SendPropertyChanged("NGAY_KB");
                }
            }
            get{ return m_NGAY_KB;}
        }

        public string TRANG_THAI
        {
            set
            {
                if (m_TRANG_THAI != value)
                {
                    this.SendPropertyChanging("TRANG_THAI");
                    m_TRANG_THAI = value;
                    this.SendPropertyChanged("TRANG_THAI");
                }
            }
            get{ return m_TRANG_THAI;}
        }

        public string HQ_REFERENCE
        {
            set
            {
                if (m_HQ_REFERENCE != value)
                {
                    this.SendPropertyChanging("HQ_REFERENCE");
                    m_HQ_REFERENCE = value;
                    this.SendPropertyChanged("HQ_REFERENCE");
                }
            }
            get{ return m_HQ_REFERENCE;}
        }

        public string SO_TNDT
        {
            set
            {
                if (m_SO_TNDT != value)
                {
                    this.SendPropertyChanging("SO_TNDT");
                    m_SO_TNDT = value;
                    this.SendPropertyChanged("SO_TNDT");
                }
            }
            get{ return m_SO_TNDT;}
        }

        public string NAM_TNDT
        {
            set
            {
                if (m_NAM_TNDT != value)
                {
                    this.SendPropertyChanging("NAM_TNDT");
                    m_NAM_TNDT = value;
                    this.SendPropertyChanged("NAM_TNDT");
                }
            }
            get{ return m_NAM_TNDT;}
        }

        public string NGAY_TNDT
        {
            set
            {
                if (m_NGAY_TNDT != value)
                {
                    this.SendPropertyChanging("NGAY_TNDT");
                    m_NGAY_TNDT = value;
                    this.SendPropertyChanged("NGAY_TNDT");
                }
            }
            get{ return m_NGAY_TNDT;}
        }

        public string NGAY_NHAP
        {
            set
            {
                if (m_NGAY_NHAP != value)
                {
                    this.SendPropertyChanging("NGAY_NHAP");
                    m_NGAY_NHAP = value;
                    this.SendPropertyChanged("NGAY_NHAP");
                }
            }
            get{ return m_NGAY_NHAP;}
        }
		#endregion
		#region Methods

        /// <summary>
        /// Joins the pieces without quoting or checking, so each argument must already be a
        /// finished SQL fragment. A null or empty WhereClause or OrderClause drops its keyword, and
        /// a null Fields concatenates as empty text. Example: ("HD_ID", "TK_ID = 1", "SO_HD") gives
        /// "SELECT HD_ID FROM V1_GC_DBKECU  WHERE TK_ID = 1 ORDER BY SO_HD", with two spaces before
        /// WHERE because statement ends with a space.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            string statement = "SELECT " + Fields + " FROM V1_GC_DBKECU ";
            return statement + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        /// <summary>
        /// Lists the fifteen columns in field order. NGAY_KY, NGAY_KB, NGAY_TNDT and NGAY_NHAP are
        /// wrapped in Format$ and aliased back to their own names, so each result column keeps its
        /// property's name but arrives as day/month/year text. A new property is not returned by
        /// this default query unless it is added to this list.
        /// </summary>
        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, TK_ID, SO_HD, MA_HQ, MA_DV, Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY, MA_LH, SO_TNTK, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
        }

        /// <summary>
        /// Passes string.Empty as the order, so the result never ends in ORDER BY; a null or empty
        /// WhereClause selects every row of the source.
        /// </summary>
        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }

        #endregion
    }
}
