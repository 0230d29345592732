/*
 * Holds one row of the ZSXXK_CHOTTON_NK table as typed properties and turns that row into SELECT,
 * INSERT, UPDATE and DELETE text. Every property setter writes its private field only when the
 * value changes, wrapping the write in SendPropertyChanging and SendPropertyChanged.
 * InsertStatement and the one-argument UpdateStatement read the current property values and format
 * each through clsAll.IsDBNULL before splicing it into SQL, so the statements reflect whatever was
 * set before they are called. The shorter SelectStatement and UpdateStatement overloads build
 * default field text and delegate to the longer ones, which append WHERE and ORDER BY only when
 * given.
 */
namespace VELBEVIK
{
    public class ZSXXK_CHOTTON_NK : TableBase
    {
		#region Private members.

		
		/// <summary>
		/// These identifier-like columns are kept as strings and start at "0" rather than null, so
		/// a new object already carries a value for TK_ID, HANG_ID and STT.
		/// </summary>
		private string m_TK_ID = "0";

		/// <summary>
		/// The remaining string fields have no initializer and start as null.
		/// </summary>
		private string m_SOTK;
		private string m_MA_LH;
		private string m_MA_HQ;
		private string m_NAMDK;
		private string m_LOAI_HANG;
		private string m_HANG_ID = "0";
		private string m_STT = "0";
		private string m_MA_HANG;
		private string m_TEN_HANG;
		private string m_MA_HS;
		private string m_NUOC_XX;
		/// <summary>
		/// Each numeric field starts at zero through Parse("0") instead of null, so unless changed,
		/// a new row's numeric columns read 0; the types stay nullable, so null can still be
		/// assigned.
		/// </summary>
		private decimal? m_LUONG = decimal.Parse("0");
		private string m_MA_DVT;
		private double? m_DGIA_KB = double.Parse("0");
		private double? m_DGIA_TT = double.Parse("0");
		private double? m_TRIGIA_KB = double.Parse("0");
		private double? m_TRIGIA_TT = double.Parse("0");
		private decimal? m_TS_XNK = decimal.Parse("0");
		private decimal? m_TS_TTDB = decimal.Parse("0");
		private decimal? m_TS_VAT = decimal.Parse("0");
		private double? m_THUE_XNK = double.Parse("0");
		private double? m_THUE_TTDB = double.Parse("0");
		private double? m_THUE_VAT = double.Parse("0");
		private double? m_THUE_TONG = double.Parse("0");

        #endregion Private members.
		
		#region Constructor.

		public ZSXXK_CHOTTON_NK()
        {
        }

		#endregion

        #region Public properties.
		
		/// <summary>
		/// Fixed at false, whereas the view class returns true; this class also overrides the
		/// insert, update and delete builders.
		/// </summary>
		public override bool IsView
        {
            get { return false; }
        }

		public string TK_ID
		{
			set
			{
				// This is value comparison on strings: setting TK_ID to "0" on a new object raises
				// no notification because the field already holds "0".
				if (m_TK_ID != value)
				{
					SendPropertyChanging("TK_ID");
					m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
			get {return m_TK_ID;}
		}

		public string SOTK
        {
            set
            {
                if (m_SOTK != value)
                {
					SendPropertyChanging("SOTK");
					m_SOTK = value;
					SendPropertyChanged("SOTK");
				}
            }
            get { return m_SOTK; }
        }

		public string MA_LH
        {
            set
            {
                if (m_MA_LH != value)
                {
					SendPropertyChanging("MA_LH");
					m_MA_LH = value;
					SendPropertyChanged("MA_LH");
				}
            }
            get { return m_MA_LH; }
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

		public string NAMDK
        {
            set
            {
                if (m_NAMDK != value)
                {
					SendPropertyChanging("NAMDK");
					m_NAMDK = value;
					SendPropertyChanged("NAMDK");
				}
            }
            get { return m_NAMDK; }
        }

		public string LOAI_HANG
        {
            set
            {
                if (m_LOAI_HANG != value)
                {
					SendPropertyChanging("LOAI_HANG");
					m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
            }
            get { return m_LOAI_HANG; }
        }

		public string HANG_ID
		{
			set
			{
				if (m_HANG_ID != value)
				{
					SendPropertyChanging("HANG_ID");
					m_HANG_ID = value;
					SendPropertyChanged("HANG_ID");
				}
			}
			get {return m_HANG_ID;}
		}

		public string STT
		{
			set
			{
				if (m_STT != value)
				{
					SendPropertyChanging("STT");
					m_STT = value;
					SendPropertyChanged("STT");
				}
			}
			get {return m_STT;}
		}

		public string MA_HANG
        {
            set
            {
                if (m_MA_HANG != value)
                {
					SendPropertyChanging("MA_HANG");
					m_MA_HANG = value;
					SendPropertyChanged("MA_HANG");
				}
            }
            get { return m_MA_HANG; }
        }

		public string TEN_HANG
        {
            set
            {
                if (m_TEN_HANG != value)
                {
					SendPropertyChanging("TEN_HANG");
					m_TEN_HANG = value;
					SendPropertyChanged("TEN_HANG");
				}
            }
            get { return m_TEN_HANG; }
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

		public string NUOC_XX
        {
            set
            {
                if (m_NUOC_XX != value)
                {
					SendPropertyChanging("NUOC_XX");
					m_NUOC_XX = value;
					SendPropertyChanged("NUOC_XX");
				}
            }
            get { return m_NUOC_XX; }
        }

		/// <summary>
		/// For nullable values != is lifted, so 0 against null counts as a change, and clearing
		/// LUONG from its default 0 to null raises both notifications.
		/// </summary>
		public decimal? LUONG
        {
            set
            {
                if (m_LUONG != value)
                {
					SendPropertyChanging("LUONG");
					m_LUONG = value;
					SendPropertyChanged("LUONG");
				}
            }
            get { return m_LUONG; }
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

		/// <summary>
		/// On double? a NaN never equals itself, so assigning double.NaN raises both notifications
		/// every time, even when NaN is already stored.
		/// </summary>
		public double? DGIA_KB
        {
            set
            {
                if (m_DGIA_KB != value)
                {
					SendPropertyChanging("DGIA_KB");
					m_DGIA_KB = value;
					SendPropertyChanged("DGIA_KB");
				}
            }
            get { return m_DGIA_KB; }
        }

		public double? DGIA_TT
        {
            set
            {
                if (m_DGIA_TT != value)
                {
					SendPropertyChanging("DGIA_TT");
					m_DGIA_TT = value;
					SendPropertyChanged("DGIA_TT");
				}
            }
            get { return m_DGIA_TT; }
        }

		public double? TRIGIA_KB
        {
            set
            {
                if (m_TRIGIA_KB != value)
                {
					SendPropertyChanging("TRIGIA_KB");
					m_TRIGIA_KB = value;
					SendPropertyChanged("TRIGIA_KB");
				}
            }
            get { return m_TRIGIA_KB; }
        }

		public double? TRIGIA_TT
        {
            set
            {
                if (m_TRIGIA_TT != value)
                {
					SendPropertyChanging("TRIGIA_TT");
					m_TRIGIA_TT = value;
					SendPropertyChanged("TRIGIA_TT");
				}
            }
            get { return m_TRIGIA_TT; }
        }

		/// <summary>
		/// Decimal equality ignores trailing zeros, so setting 5.0m while 5m is held counts as no
		/// change and the stored 5 is kept.
		/// </summary>
		public decimal? TS_XNK
        {
            set
            {
                if (m_TS_XNK != value)
                {
					SendPropertyChanging("TS_XNK");
					m_TS_XNK = value;
					SendPropertyChanged("TS_XNK");
				}
            }
            get { return m_TS_XNK; }
        }

		public decimal? TS_TTDB
        {
            set
            {
                if (m_TS_TTDB != value)
                {
					SendPropertyChanging("TS_TTDB");
					m_TS_TTDB = value;
					SendPropertyChanged("TS_TTDB");
				}
            }
            get { return m_TS_TTDB; }
        }

		public decimal? TS_VAT
        {
            set
            {
                if (m_TS_VAT != value)
                {
					SendPropertyChanging("TS_VAT");
					m_TS_VAT = value;
					SendPropertyChanged("TS_VAT");
				}
            }
            get { return m_TS_VAT; }
        }

		public double? THUE_XNK
        {
            set
            {
                if (m_THUE_XNK != value)
                {
					SendPropertyChanging("THUE_XNK");
					m_THUE_XNK = value;
					SendPropertyChanged("THUE_XNK");
				}
            }
            get { return m_THUE_XNK; }
        }

		public double? THUE_TTDB
        {
            set
            {
                if (m_THUE_TTDB != value)
                {
					SendPropertyChanging("THUE_TTDB");
					m_THUE_TTDB = value;
					SendPropertyChanged("THUE_TTDB");
				}
            }
            get { return m_THUE_TTDB; }
        }

		public double? THUE_VAT
        {
            set
            {
                if (m_THUE_VAT != value)
                {
					SendPropertyChanging("THUE_VAT");
					m_THUE_VAT = value;
					SendPropertyChanged("THUE_VAT");
				}
            }
            get { return m_THUE_VAT; }
        }

		/// <summary>
		/// Nothing in this class derives THUE_TONG from THUE_XNK, THUE_TTDB and THUE_VAT; it holds
		/// only what a caller assigns.
		/// </summary>
		public double? THUE_TONG
        {
            set
            {
                if (m_THUE_TONG != value)
                {
					SendPropertyChanging("THUE_TONG");
					m_THUE_TONG = value;
					SendPropertyChanged("THUE_TONG");
				}
            }
            get { return m_THUE_TONG; }
        }

        #endregion

        #region Select, Insert, Update, Delete and Load methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {			
			// An empty or null WhereClause or OrderClause drops that clause, and all three
			// arguments are spliced in unchanged.
			return "SELECT " + Fields + " FROM ZSXXK_CHOTTON_NK " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Lists all 25 columns in declaration order; this list, the INSERT column list and the
			// UPDATE pairs must be kept in step when a column is added.
			string fields = "TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, LOAI_HANG, HANG_ID, STT, MA_HANG, TEN_HANG, MA_HS, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG";
			return SelectStatement(fields, WhereClause, OrderClause);
        }		
		
		public override string SelectStatement(string WhereClause)
        {
			// Delegates with an empty order clause, so no ORDER BY is emitted.
			return this.SelectStatement(WhereClause, string.Empty);
            
        }

        /// <summary>
        /// The nth value lines up with the nth name in the column list, so reordering either side
        /// alone would put values in the wrong columns. Code 1 is passed for MA_LH, MA_HQ,
        /// LOAI_HANG, MA_HANG, TEN_HANG, MA_HS, NUOC_XX and MA_DVT, and code 3 for every other
        /// column, including the string-typed TK_ID, SOTK, NAMDK, HANG_ID and STT.
        /// </summary>
        public override string InsertStatement()
        {
			return "INSERT INTO ZSXXK_CHOTTON_NK(TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, LOAI_HANG, HANG_ID, STT, MA_HANG, TEN_HANG, MA_HS, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG) VALUES(" + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.SOTK, 3) + ", " + clsAll.IsDBNULL(this.MA_LH, 1) + ", " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", " + clsAll.IsDBNULL(this.NAMDK, 3) + ", " + clsAll.IsDBNULL(this.LOAI_HANG, 1) + ", " + clsAll.IsDBNULL(this.HANG_ID, 3) + ", " + clsAll.IsDBNULL(this.STT, 3) + ", " + clsAll.IsDBNULL(this.MA_HANG, 1) + ", " + clsAll.IsDBNULL(this.TEN_HANG, 1) + ", " + clsAll.IsDBNULL(this.MA_HS, 1) + ", " + clsAll.IsDBNULL(this.NUOC_XX, 1) + ", " + clsAll.IsDBNULL(this.LUONG, 3) + ", " + clsAll.IsDBNULL(this.MA_DVT, 1) + ", " + clsAll.IsDBNULL(this.DGIA_KB, 3) + ", " + clsAll.IsDBNULL(this.DGIA_TT, 3) + ", " + clsAll.IsDBNULL(this.TRIGIA_KB, 3) + ", " + clsAll.IsDBNULL(this.TRIGIA_TT, 3) + ", " + clsAll.IsDBNULL(this.TS_XNK, 3) + ", " + clsAll.IsDBNULL(this.TS_TTDB, 3) + ", " + clsAll.IsDBNULL(this.TS_VAT, 3) + ", " + clsAll.IsDBNULL(this.THUE_XNK, 3) + ", " + clsAll.IsDBNULL(this.THUE_TTDB, 3) + ", " + clsAll.IsDBNULL(this.THUE_VAT, 3) + ", " + clsAll.IsDBNULL(this.THUE_TONG, 3) + ")";
        }

        /// <summary>
        /// Fields is used as the whole SET list; with an empty or null WhereClause no WHERE is
        /// added and the UPDATE applies to every row of the table.
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {			
			return "UPDATE ZSXXK_CHOTTON_NK SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
			// Builds the SET list from the current property values with the same IsDBNULL codes as
			// InsertStatement, and includes TK_ID, HANG_ID and STT, so those columns are also
			// overwritten with whatever the object holds.
			string fields = "TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3) + ", SOTK = " + clsAll.IsDBNULL(this.SOTK, 3) + ", MA_LH = " + clsAll.IsDBNULL(this.MA_LH, 1) + ", MA_HQ = " + clsAll.IsDBNULL(this.MA_HQ, 1) + ", NAMDK = " + clsAll.IsDBNULL(this.NAMDK, 3) + ", LOAI_HANG = " + clsAll.IsDBNULL(this.LOAI_HANG, 1) + ", HANG_ID = " + clsAll.IsDBNULL(this.HANG_ID, 3) + ", STT = " + clsAll.IsDBNULL(this.STT, 3) + ", MA_HANG = " + clsAll.IsDBNULL(this.MA_HANG, 1) + ", TEN_HANG = " + clsAll.IsDBNULL(this.TEN_HANG, 1) + ", MA_HS = " + clsAll.IsDBNULL(this.MA_HS, 1) + ", NUOC_XX = " + clsAll.IsDBNULL(this.NUOC_XX, 1) + ", LUONG = " + clsAll.IsDBNULL(this.LUONG, 3) + ", MA_DVT = " + clsAll.IsDBNULL(this.MA_DVT, 1) + ", DGIA_KB = " + clsAll.IsDBNULL(this.DGIA_KB, 3) + ", DGIA_TT = " + clsAll.IsDBNULL(this.DGIA_TT, 3) + ", TRIGIA_KB = " + clsAll.IsDBNULL(this.TRIGIA_KB, 3) + ", TRIGIA_TT = " + clsAll.IsDBNULL(this.TRIGIA_TT, 3) + ", TS_XNK = " + clsAll.IsDBNULL(this.TS_XNK, 3) + ", TS_TTDB = " + clsAll.IsDBNULL(this.TS_TTDB, 3) + ", TS_VAT = " + clsAll.IsDBNULL(this.TS_VAT, 3) + ", THUE_XNK = " + clsAll.IsDBNULL(this.THUE_XNK, 3) + ", THUE_TTDB = " + clsAll.IsDBNULL(this.THUE_TTDB, 3) + ", THUE_VAT = " + clsAll.IsDBNULL(this.THUE_VAT, 3) + ", THUE_TONG = " + clsAll.IsDBNULL(this.THUE_TONG, 3);
			return this.UpdateStatement(fields, WhereClause);

        }

        /// <summary>
        /// As with UpdateStatement, an empty or null WhereClause leaves the statement without a
        /// WHERE, so it targets every row.
        /// </summary>
        public override string DeleteStatement(string WhereClause)
        {
			return "DELETE * FROM ZSXXK_CHOTTON_NK" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        #endregion
    }
}
