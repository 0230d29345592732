/*
 * Maps one table, ZGC_SSP_COPY, and three views to classes whose properties each hold one column
 * of a row and whose methods build SQL text from those properties. Every setter raises
 * SendPropertyChanging, stores the value, then raises SendPropertyChanged, and does nothing when
 * the new value equals the old one. The SELECT overloads chain from fewer arguments to more, each
 * filling in a default, and all finish in the three-argument form that assembles the text. Only
 * the table class overrides the insert, update, delete and key-filter builders; the view classes
 * return true from IsView and override only the SELECT overloads.
 */
namespace VELBEVIK
{
	/// <summary>
	/// Row of ZGC_SSP_COPY keyed by the pair HD_ID and MA_SP, as WhereById shows; every statement
	/// builder reads the property values at the moment it is called, so values must be assigned
	/// before the text is built.
	/// </summary>
	public class ZGC_SSP_COPY : TableBase
	{
		private	string	m_HD_ID;
		
		private	string	m_MA_LOAISP;
		
		private	string	m_MA_SP;
		
		private	string	m_TEN_SP;
		
		private	string	m_MA_HS;
		
		private	string	m_MA_DVT;
		
		/// <summary>
		/// Starts at zero rather than null, so an instance that never assigns SL_DK hands zero, not
		/// null, to the statement builders; DON_GIA below does the same, while DMKB_ID and all the
		/// string fields start null.
		/// </summary>
		private	System.Nullable<decimal>	m_SL_DK = decimal.Parse("0");
		
		private	System.Nullable<decimal>	m_DON_GIA = decimal.Parse("0");
		
		private	string	m_PK_IDBS;
		
		private	string	m_MA_LPKBS;
		
		private	System.Nullable<decimal>	m_DMKB_ID;
		
		public ZGC_SSP_COPY()
		{
		}

		/// <summary>
		/// Returning false marks this class as a table, which sets it apart from the three view
		/// classes in this namespace, whose IsView returns true.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return false;
			}
		}

		public string HD_ID
		{
			get
			{
				return m_HD_ID;
			}
			set
			{
				// The inequality guard keeps a repeated assignment of the same value silent, so no
				// changing or changed notice is raised; the same guard appears on every property
				// in this namespace.
				if (m_HD_ID != value)
				{
					// Changing is raised while the field still holds the old value and Changed
					// after the store, so a listener on the first sees the old state and a
					// listener on the second sees the new one.
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}

		public string MA_LOAISP
		{
			get
			{
				return m_MA_LOAISP;
			}
			set
			{
				if (m_MA_LOAISP != value)
				{
					SendPropertyChanging("MA_LOAISP");
					this.m_MA_LOAISP = value;
					SendPropertyChanged("MA_LOAISP");
				}
			}
		}

		public string MA_SP
		{
			get
			{
				return m_MA_SP;
			}
			set
			{
				if (m_MA_SP != value)
				{
					SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
		}

		public string TEN_SP
		{
			get
			{
				return m_TEN_SP;
			}
			set
			{
				if (m_TEN_SP != value)
				{
					SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
		}

		public string MA_HS
		{
			get
			{
				return m_MA_HS;
			}
			set
			{
				if (m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					SendPropertyChanged("MA_HS");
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
					this.m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
		}

		public System.Nullable<decimal> SL_DK
		{
			get
			{
				return m_SL_DK;
			}
			set
			{
				// For this Nullable<decimal> the lifted != treats two nulls as equal but null and
				// 0 as different, so setting null over the initial zero raises both notices.
				if (m_SL_DK != value)
				{
					SendPropertyChanging("SL_DK");
					this.m_SL_DK = value;
					SendPropertyChanged("SL_DK");
				}
			}
		}

		public System.Nullable<decimal> DON_GIA
		{
			get
			{
				return m_DON_GIA;
			}
			set
			{
				if (m_DON_GIA != value)
				{
					SendPropertyChanging("DON_GIA");
					this.m_DON_GIA = value;
					SendPropertyChanged("DON_GIA");
				}
			}
		}

		public string PK_IDBS
		{
			get
			{
				return m_PK_IDBS;
			}
			set
			{
				if (m_PK_IDBS != value)
				{
					SendPropertyChanging("PK_IDBS");
					this.m_PK_IDBS = value;
					SendPropertyChanged("PK_IDBS");
				}
			}
		}

		public string MA_LPKBS
		{
			get
			{
				return m_MA_LPKBS;
			}
			set
			{
				if (m_MA_LPKBS != value)
				{
					SendPropertyChanging("MA_LPKBS");
					this.m_MA_LPKBS = value;
					SendPropertyChanged("MA_LPKBS");
				}
			}
		}

		public System.Nullable<decimal> DMKB_ID
		{
			get
			{
				return m_DMKB_ID;
			}
			set
			{
				if (m_DMKB_ID != value)
				{
					SendPropertyChanging("DMKB_ID");
					this.m_DMKB_ID = value;
					SendPropertyChanged("DMKB_ID");
				}
			}
		}

		/// <summary>
		/// Builds the statement by plain concatenation, and a null or empty WhereClause or
		/// OrderClause drops that clause entirely. For example Fields "MA_SP", WhereClause "HD_ID =
		/// 5" and an empty OrderClause yield "SELECT MA_SP FROM ZGC_SSP_COPY  WHERE HD_ID = 5",
		/// with two spaces before WHERE because both the table fragment and the clause fragment
		/// carry one.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM ZGC_SSP_COPY " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : (" ORDER BY " + OrderClause));
		}

		/// <summary>
		/// Supplies all eleven columns in declaration order, so a caller reading results by
		/// position sees the same order as the properties.
		/// </summary>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, MA_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, SL_DK, DON_GIA, PK_IDBS, MA_LPKBS, DMKB_ID", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}

		/// <summary>
		/// Selects the row whose key matches the current HD_ID and MA_SP: WhereById gives the
		/// filter, the one-argument overload adds an empty ordering, and the two-argument overload
		/// adds the column list.
		/// </summary>
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}

		/// <summary>
		/// The column list and the VALUES list must stay in the same order, eleven entries each.
		/// Every value goes through clsAll.IsDBNULL with a per-column code, 1 for MA_LOAISP, MA_SP,
		/// TEN_SP, MA_HS, MA_DVT and MA_LPKBS and 3 for HD_ID, SL_DK, DON_GIA, PK_IDBS and DMKB_ID,
		/// and the returned text is spliced in as the value. Adding a column means extending both
		/// lists and using the same code for it in UpdateStatement and WhereById.
		/// </summary>
		public override string InsertStatement()
		{
			return 	"INSERT INTO ZGC_SSP_COPY(HD_ID, MA_LOAISP, MA_SP, TEN_SP, MA_HS, MA_DVT, SL_DK, DON_GIA, PK_IDBS, MA_LPKBS, DMKB_ID) "
			+ "VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(MA_LOAISP, 1) + ", " + clsAll.IsDBNULL(MA_SP, 1) + ", " + clsAll.IsDBNULL(TEN_SP, 1) + ", " + clsAll.IsDBNULL(MA_HS, 1) + ", " + clsAll.IsDBNULL(MA_DVT, 1) + ", " + clsAll.IsDBNULL(SL_DK, 3) + ", " + clsAll.IsDBNULL(DON_GIA, 3) + ", " + clsAll.IsDBNULL(PK_IDBS, 3) + ", " + clsAll.IsDBNULL(MA_LPKBS, 1) + ", " + clsAll.IsDBNULL(DMKB_ID, 3) + ")";
		}

		/// <summary>
		/// With an empty WhereClause no WHERE is emitted, and the SET then applies to every row of
		/// the table.
		/// </summary>
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE ZGC_SSP_COPY SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause));
		}

		/// <summary>
		/// Sets the nine non-key columns; HD_ID and MA_SP stay out of SET because they form the
		/// filter in WhereById. Each value uses the same IsDBNULL code as in InsertStatement.
		/// </summary>
		public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement("MA_LOAISP = " + clsAll.IsDBNULL(MA_LOAISP, 1) + ", TEN_SP = " + clsAll.IsDBNULL(TEN_SP, 1) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS, 1) + ", MA_DVT = " + clsAll.IsDBNULL(MA_DVT, 1) + ", SL_DK = " + clsAll.IsDBNULL(SL_DK, 3) + ", DON_GIA = " + clsAll.IsDBNULL(DON_GIA, 3) + ", PK_IDBS = " + clsAll.IsDBNULL(PK_IDBS, 3) + ", MA_LPKBS = " + clsAll.IsDBNULL(MA_LPKBS, 1) + ", DMKB_ID = " + clsAll.IsDBNULL(DMKB_ID, 3), WhereClause);
		}

		/// <summary>
		/// The filter is built from the key values at call time, so if HD_ID or MA_SP is reassigned
		/// before this call, the statement targets the new key values rather than earlier ones.
		/// </summary>
		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		/// <summary>
		/// As with updates, an empty WhereClause removes the filter, so the statement applies to
		/// the whole table.
		/// </summary>
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM ZGC_SSP_COPY" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause));
		}

		/// <summary>
		/// Targets the row matching the current HD_ID and MA_SP, read at call time just as in
		/// UpdateStatement().
		/// </summary>
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}

		/// <summary>
		/// Builds the two-part key filter joined by AND, rendering HD_ID with code 3 and MA_SP with
		/// code 1, the same codes those columns use in InsertStatement.
		/// </summary>
		public override string WhereById()
		{
			return 	"HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND MA_SP = " + clsAll.IsDBNULL(MA_SP, 1);
		}
	}
	
	/// <summary>
	/// Row of the V2_SXXK_SNPL_TON view: IsView is true and this class overrides no write builders,
	/// so assigning properties changes the object and raises notices but yields only SELECT text
	/// here.
	/// </summary>
	public class V2_SXXK_SNPL_TON : ViewBase
	{
		private	string	m_MA_DV;
		
		private	string	m_MA_HQ;
		
		private	string	m_MA_NPL;
		
		private	string	m_TEN_NPL;
		
		private	string	m_MA_HS;
		
		private	string	m_MA_DVT;
		
		private	string	m_TEN_DVT;
		
		private	string	m_KB_ID;
		
		private	string	m_TRANG_THAI;
		
		private	System.Nullable<double>	m_TONBD;
		
		private	System.Nullable<double>	m_TONGDANHAP;
		
		private	System.Nullable<double>	m_TONGDAXUAT;
		
		private	System.Nullable<double>	m_TON;
		
		public V2_SXXK_SNPL_TON()
		{
		}

		/// <summary>
		/// Returning true marks this class as a view, in contrast to ZGC_SSP_COPY.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public string MA_DV
		{
			get
			{
				return m_MA_DV;
			}
			set
			{
				if (m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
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
					this.m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
		}

		public string MA_NPL
		{
			get
			{
				return m_MA_NPL;
			}
			set
			{
				if (m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
		}

		public string TEN_NPL
		{
			get
			{
				return m_TEN_NPL;
			}
			set
			{
				if (m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					this.m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
		}

		public string MA_HS
		{
			get
			{
				return m_MA_HS;
			}
			set
			{
				if (m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					SendPropertyChanged("MA_HS");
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
					this.m_MA_DVT = value;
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
					this.m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
		}

		public string KB_ID
		{
			get
			{
				return m_KB_ID;
			}
			set
			{
				if (m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					this.m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
		}

		public string TRANG_THAI
		{
			get
			{
				return m_TRANG_THAI;
			}
			set
			{
				if (m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");
					this.m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
		}

		public System.Nullable<double> TONBD
		{
			get
			{
				return m_TONBD;
			}
			set
			{
				if (m_TONBD != value)
				{
					SendPropertyChanging("TONBD");
					this.m_TONBD = value;
					SendPropertyChanged("TONBD");
				}
			}
		}

		public System.Nullable<double> TONGDANHAP
		{
			get
			{
				return m_TONGDANHAP;
			}
			set
			{
				if (m_TONGDANHAP != value)
				{
					SendPropertyChanging("TONGDANHAP");
					this.m_TONGDANHAP = value;
					SendPropertyChanged("TONGDANHAP");
				}
			}
		}

		public System.Nullable<double> TONGDAXUAT
		{
			get
			{
				return m_TONGDAXUAT;
			}
			set
			{
				if (m_TONGDAXUAT != value)
				{
					SendPropertyChanging("TONGDAXUAT");
					this.m_TONGDAXUAT = value;
					SendPropertyChanged("TONGDAXUAT");
				}
			}
		}

		public System.Nullable<double> TON
		{
			get
			{
				return m_TON;
			}
			set
			{
				if (m_TON != value)
				{
					SendPropertyChanging("TON");
					this.m_TON = value;
					SendPropertyChanged("TON");
				}
			}
		}

		/// <summary>
		/// Same assembly as the table's three-argument SelectStatement, with V2_SXXK_SNPL_TON as
		/// the source; a null or empty clause is left out.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V2_SXXK_SNPL_TON " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : (" ORDER BY " + OrderClause));
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Thirteen columns in property order; calling the three-argument overload directly
			// with a shorter Fields list narrows the result.
			return SelectStatement("MA_DV, MA_HQ, MA_NPL, TEN_NPL, MA_HS, MA_DVT, TEN_DVT, KB_ID, TRANG_THAI, TONBD, TONGDANHAP, TONGDAXUAT, TON", WhereClause, OrderClause);
		}

		/// <summary>
		/// Passes an empty ordering, so no ORDER BY is emitted and the row order is whatever the
		/// database returns for the view.
		/// </summary>
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
	}
	
	/// <summary>
	/// Row of the V1_SXXK_DHANGMDDK_CHITIET view with twenty columns, built like the other views:
	/// setters notify, and the SQL built here is SELECT only.
	/// </summary>
	public class V1_SXXK_DHANGMDDK_CHITIET : ViewBase
	{
		private	string	m_TK_ID;
		
		private	string	m_HANG_ID;
		
		/// <summary>
		/// STT is a string, so its setter compares by string equality; "01" and "1" count as
		/// different values and each assignment between them raises both notices.
		/// </summary>
		private	string	m_STT;
		
		private	string	m_MA_HS;
		
		private	string	m_MA_HANG;
		
		private	string	m_TEN_HANG;
		
		private	string	m_TEN_NUOC;
		
		/// <summary>
		/// LUONG and the three TS_ fields are Nullable&lt;decimal&gt;, while the price, value and
		/// THUE_ fields are Nullable&lt;double&gt;; a caller combining them must convert
		/// explicitly, since C# has no implicit conversion between decimal and double.
		/// </summary>
		private	System.Nullable<decimal>	m_LUONG;
		
		private	string	m_TEN_DVT;
		
		private	System.Nullable<double>	m_DGIA_KB;
		
		private	System.Nullable<double>	m_DGIA_TT;
		
		private	System.Nullable<double>	m_TRIGIA_KB;
		
		private	System.Nullable<double>	m_TRIGIA_TT;
		
		private	System.Nullable<decimal>	m_TS_XNK;
		
		private	System.Nullable<decimal>	m_TS_TTDB;
		
		private	System.Nullable<decimal>	m_TS_VAT;
		
		private	System.Nullable<double>	m_THUE_XNK;
		
		private	System.Nullable<double>	m_THUE_TTDB;
		
		private	System.Nullable<double>	m_THUE_VAT;
		
		private	System.Nullable<double>	m_THUE_TONG;
		
		public V1_SXXK_DHANGMDDK_CHITIET()
		{
		}

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public string TK_ID
		{
			get
			{
				return m_TK_ID;
			}
			set
			{
				if (m_TK_ID != value)
				{
					SendPropertyChanging("TK_ID");
					this.m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
		}

		public string HANG_ID
		{
			get
			{
				return m_HANG_ID;
			}
			set
			{
				if (m_HANG_ID != value)
				{
					SendPropertyChanging("HANG_ID");
					this.m_HANG_ID = value;
					SendPropertyChanged("HANG_ID");
				}
			}
		}

		public string STT
		{
			get
			{
				return m_STT;
			}
			set
			{
				if (m_STT != value)
				{
					SendPropertyChanging("STT");
					this.m_STT = value;
					SendPropertyChanged("STT");
				}
			}
		}

		public string MA_HS
		{
			get
			{
				return m_MA_HS;
			}
			set
			{
				if (m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
		}

		public string MA_HANG
		{
			get
			{
				return m_MA_HANG;
			}
			set
			{
				if (m_MA_HANG != value)
				{
					SendPropertyChanging("MA_HANG");
					this.m_MA_HANG = value;
					SendPropertyChanged("MA_HANG");
				}
			}
		}

		public string TEN_HANG
		{
			get
			{
				return m_TEN_HANG;
			}
			set
			{
				if (m_TEN_HANG != value)
				{
					SendPropertyChanging("TEN_HANG");
					this.m_TEN_HANG = value;
					SendPropertyChanged("TEN_HANG");
				}
			}
		}

		public string TEN_NUOC
		{
			get
			{
				return m_TEN_NUOC;
			}
			set
			{
				if (m_TEN_NUOC != value)
				{
					SendPropertyChanging("TEN_NUOC");
					this.m_TEN_NUOC = value;
					SendPropertyChanged("TEN_NUOC");
				}
			}
		}

		public System.Nullable<decimal> LUONG
		{
			get
			{
				return m_LUONG;
			}
			set
			{
				if (m_LUONG != value)
				{
					SendPropertyChanging("LUONG");
					this.m_LUONG = value;
					SendPropertyChanged("LUONG");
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
					this.m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
		}

		public System.Nullable<double> DGIA_KB
		{
			get
			{
				return m_DGIA_KB;
			}
			set
			{
				if (m_DGIA_KB != value)
				{
					SendPropertyChanging("DGIA_KB");
					this.m_DGIA_KB = value;
					SendPropertyChanged("DGIA_KB");
				}
			}
		}

		public System.Nullable<double> DGIA_TT
		{
			get
			{
				return m_DGIA_TT;
			}
			set
			{
				if (m_DGIA_TT != value)
				{
					SendPropertyChanging("DGIA_TT");
					this.m_DGIA_TT = value;
					SendPropertyChanged("DGIA_TT");
				}
			}
		}

		public System.Nullable<double> TRIGIA_KB
		{
			get
			{
				return m_TRIGIA_KB;
			}
			set
			{
				if (m_TRIGIA_KB != value)
				{
					SendPropertyChanging("TRIGIA_KB");
					this.m_TRIGIA_KB = value;
					SendPropertyChanged("TRIGIA_KB");
				}
			}
		}

		public System.Nullable<double> TRIGIA_TT
		{
			get
			{
				return m_TRIGIA_TT;
			}
			set
			{
				if (m_TRIGIA_TT != value)
				{
					SendPropertyChanging("TRIGIA_TT");
					this.m_TRIGIA_TT = value;
					SendPropertyChanged("TRIGIA_TT");
				}
			}
		}

		public System.Nullable<decimal> TS_XNK
		{
			get
			{
				return m_TS_XNK;
			}
			set
			{
				if (m_TS_XNK != value)
				{
					SendPropertyChanging("TS_XNK");
					this.m_TS_XNK = value;
					SendPropertyChanged("TS_XNK");
				}
			}
		}

		public System.Nullable<decimal> TS_TTDB
		{
			get
			{
				return m_TS_TTDB;
			}
			set
			{
				if (m_TS_TTDB != value)
				{
					SendPropertyChanging("TS_TTDB");
					this.m_TS_TTDB = value;
					SendPropertyChanged("TS_TTDB");
				}
			}
		}

		public System.Nullable<decimal> TS_VAT
		{
			get
			{
				return m_TS_VAT;
			}
			set
			{
				if (m_TS_VAT != value)
				{
					SendPropertyChanging("TS_VAT");
					this.m_TS_VAT = value;
					SendPropertyChanged("TS_VAT");
				}
			}
		}

		public System.Nullable<double> THUE_XNK
		{
			get
			{
				return m_THUE_XNK;
			}
			set
			{
				if (m_THUE_XNK != value)
				{
					SendPropertyChanging("THUE_XNK");
					this.m_THUE_XNK = value;
					SendPropertyChanged("THUE_XNK");
				}
			}
		}

		public System.Nullable<double> THUE_TTDB
		{
			get
			{
				return m_THUE_TTDB;
			}
			set
			{
				if (m_THUE_TTDB != value)
				{
					SendPropertyChanging("THUE_TTDB");
					this.m_THUE_TTDB = value;
					SendPropertyChanged("THUE_TTDB");
				}
			}
		}

		public System.Nullable<double> THUE_VAT
		{
			get
			{
				return m_THUE_VAT;
			}
			set
			{
				if (m_THUE_VAT != value)
				{
					SendPropertyChanging("THUE_VAT");
					this.m_THUE_VAT = value;
					SendPropertyChanged("THUE_VAT");
				}
			}
		}

		public System.Nullable<double> THUE_TONG
		{
			get
			{
				return m_THUE_TONG;
			}
			set
			{
				if (m_THUE_TONG != value)
				{
					SendPropertyChanging("THUE_TONG");
					this.m_THUE_TONG = value;
					SendPropertyChanged("THUE_TONG");
				}
			}
		}

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_SXXK_DHANGMDDK_CHITIET " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : (" ORDER BY " + OrderClause));
		}

		/// <summary>
		/// Lists all twenty columns in property order; the text is not derived from the properties,
		/// so renaming or adding a property means editing this list too.
		/// </summary>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("TK_ID, HANG_ID, STT, MA_HS, MA_HANG, TEN_HANG, TEN_NUOC, LUONG, TEN_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
	}
	
	/// <summary>
	/// Smallest of the view rows, holding HD_ID, MA_NPL and TONGNHAP, with statements built through
	/// the same SELECT chain as the other views.
	/// </summary>
	public class V1_GC_SNPL_TONGNHAP : ViewBase
	{
		private	string	m_HD_ID;
		
		private	string	m_MA_NPL;
		
		private	System.Nullable<double>	m_TONGNHAP;
		
		public V1_GC_SNPL_TONGNHAP()
		{
		}

		public override bool IsView
		{
			get
			{
				return true;
			}
		}

		public string HD_ID
		{
			get
			{
				return m_HD_ID;
			}
			set
			{
				if (m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}

		public string MA_NPL
		{
			get
			{
				return m_MA_NPL;
			}
			set
			{
				if (m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
		}

		public System.Nullable<double> TONGNHAP
		{
			get
			{
				return m_TONGNHAP;
			}
			set
			{
				if (m_TONGNHAP != value)
				{
					SendPropertyChanging("TONGNHAP");
					this.m_TONGNHAP = value;
					SendPropertyChanged("TONGNHAP");
				}
			}
		}

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// A null or empty WhereClause yields the whole view; for instance WhereClause "HD_ID =
			// 'X'" through the one-argument overload gives "SELECT HD_ID, MA_NPL, TONGNHAP FROM
			// V1_GC_SNPL_TONGNHAP  WHERE HD_ID = 'X'".
			return "SELECT " + Fields + " FROM V1_GC_SNPL_TONGNHAP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : (" WHERE " + WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : (" ORDER BY " + OrderClause));
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, MA_NPL, TONGNHAP", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Passes an empty ordering, so with an empty WhereClause as well the call returns the
			// whole view with no ORDER BY.
			return SelectStatement(WhereClause, string.Empty);
		}
	}
}
