/*
 * Maps one row of the DHANGMDDK table to an object and builds the SQL text that reads, inserts,
 * updates and deletes that row. Each column lives in a private field behind a property whose
 * setter raises SendPropertyChanging and SendPropertyChanged only when the value actually changes.
 * Every statement builder reads the current property values, passes each one through
 * clsAll.IsDBNULL and concatenates the results straight into the SQL string. The parameterless
 * overloads find the row through WhereById, which matches on TK_ID and HANG_ID. DBView<T> creates
 * instances with Activator.CreateInstance and asks them for SELECT text, and DBTable<T> calls
 * UpdateStatement(Fields, WhereClause) to queue updates.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	/// <summary>
	/// Must derive from TableBase. DBView&lt;T&gt;.NewRow casts each new instance to ViewBase, and
	/// DBTable&lt;T&gt;.UpdateOnSubmit casts it to TableBase, so a row type that is not both fails
	/// there with an InvalidCastException.
	/// </summary>
	public class DHANGMDDK: TableBase
	{
		/// <summary>
		/// Keep a public parameterless constructor, because DBView&lt;T&gt;.NewRow builds rows with
		/// Activator.CreateInstance(typeof(T)). With only parameterized constructors, that call
		/// throws at run time.
		/// </summary>
		public DHANGMDDK(){}
		#region Variables declaration
		/// <summary>
		/// TK_ID, HANG_ID and STT start as the string "0" rather than null. A new object therefore
		/// already has key and order values when WhereById or InsertStatement reads them.
		/// </summary>
		private string m_TK_ID = "0";
		private string m_HANG_ID = "0";
		private string m_STT = "0";
		private string m_MA_HS;
		private string m_TEN_HANG;
		private string m_NUOC_XX;
		/// <summary>
		/// Numeric fields start at zero through decimal.Parse("0") or double.Parse("0"). Because
		/// the types are nullable, they can later be set to null.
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
		/// <summary>
		/// The three flag fields are strings that start as "false". The statement builders render
		/// them with code 3, like the numeric columns, not with code 1 like the text columns.
		/// </summary>
		private string m_XOA = "false";
		private string m_MIENTHUEXNK = "false";
		private string m_MIENTHUEVAT = "false";
		private string m_LYDOMIENTHUE;
		/// <summary>
		/// TL_PHU_THU and PHU_THU have no initializer, so unlike the other numeric fields they
		/// start as null.
		/// </summary>
		private double? m_TL_PHU_THU;
		private double? m_PHU_THU;
		#endregion
		public override bool IsView
		{
			get{return false;}
		}
		#region Properties
		
		public string TK_ID
		{
			// The setter first compares against the stored value. Assigning an equal string raises
			// no events. When the value differs, SendPropertyChanging fires while the old value is
			// still stored, and SendPropertyChanged fires after the new one is in place.
			set{
				if (m_TK_ID!= value){
					SendPropertyChanging("TK_ID");
					m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
			get{return m_TK_ID;}
		}
		public string HANG_ID
		{
			set{
				if (m_HANG_ID!= value){
					SendPropertyChanging("HANG_ID");
					m_HANG_ID = value;
					SendPropertyChanged("HANG_ID");
				}
			}
			get{return m_HANG_ID;}
		}
		public string STT
		{
			set{
				if (m_STT!= value){
					SendPropertyChanging("STT");
					m_STT = value;
					SendPropertyChanged("STT");
				}
			}
			get{return m_STT;}
		}
		public string MA_HS
		{
			set{
				if (m_MA_HS!= value){
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
			get{return m_MA_HS;}
		}
		public string TEN_HANG
		{
			set{
				if (m_TEN_HANG!= value){
					SendPropertyChanging("TEN_HANG");
					m_TEN_HANG = value;
					SendPropertyChanged("TEN_HANG");
				}
			}
			get{return m_TEN_HANG;}
		}
		public string NUOC_XX
		{
			set{
				if (m_NUOC_XX!= value){
					SendPropertyChanging("NUOC_XX");
					m_NUOC_XX = value;
					SendPropertyChanged("NUOC_XX");
				}
			}
			get{return m_NUOC_XX;}
		}
		public decimal? LUONG
		{
			set{
				// For nullable numbers, != is lifted: null against 0 counts as different and null
				// against null as equal. For example, clearing LUONG from its initial 0 to null
				// raises both events.
				if (m_LUONG != value){
					SendPropertyChanging("LUONG");
					m_LUONG = value;
					SendPropertyChanged("LUONG");
				}
			}
			get{return m_LUONG;}
		}
		public string MA_DVT
		{
			set{
				if (m_MA_DVT!= value){
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get{return m_MA_DVT;}
		}
		public double? DGIA_KB
		{
			set{
				if (m_DGIA_KB != value){
					SendPropertyChanging("DGIA_KB");
					m_DGIA_KB = value;
					SendPropertyChanged("DGIA_KB");
				}
			}
			get{return m_DGIA_KB;}
		}
		public double? DGIA_TT
		{
			set{
				if (m_DGIA_TT != value){
					SendPropertyChanging("DGIA_TT");
					m_DGIA_TT = value;
					SendPropertyChanged("DGIA_TT");
				}
			}
			get{return m_DGIA_TT;}
		}
		public double? TRIGIA_KB
		{
			set{
				if (m_TRIGIA_KB != value){
					SendPropertyChanging("TRIGIA_KB");
					m_TRIGIA_KB = value;
					SendPropertyChanged("TRIGIA_KB");
				}
			}
			get{return m_TRIGIA_KB;}
		}
		public double? TRIGIA_TT
		{
			set{
				if (m_TRIGIA_TT != value){
					SendPropertyChanging("TRIGIA_TT");
					m_TRIGIA_TT = value;
					SendPropertyChanged("TRIGIA_TT");
				}
			}
			get{return m_TRIGIA_TT;}
		}
		public decimal? TS_XNK
		{
			set{
				if (m_TS_XNK != value){
					SendPropertyChanging("TS_XNK");
					m_TS_XNK = value;
					SendPropertyChanged("TS_XNK");
				}
			}
			get{return m_TS_XNK;}
		}
		public decimal? TS_TTDB
		{
			set{
				if (m_TS_TTDB != value){
					SendPropertyChanging("TS_TTDB");
					m_TS_TTDB = value;
					SendPropertyChanged("TS_TTDB");
				}
			}
			get{return m_TS_TTDB;}
		}
		public decimal? TS_VAT
		{
			set{
				if (m_TS_VAT != value){
					SendPropertyChanging("TS_VAT");
					m_TS_VAT = value;
					SendPropertyChanged("TS_VAT");
				}
			}
			get{return m_TS_VAT;}
		}
		public double? THUE_XNK
		{
			set{
				if (m_THUE_XNK != value){
					SendPropertyChanging("THUE_XNK");
					m_THUE_XNK = value;
					SendPropertyChanged("THUE_XNK");
				}
			}
			get{return m_THUE_XNK;}
		}
		public double? THUE_TTDB
		{
			set{
				if (m_THUE_TTDB != value){
					SendPropertyChanging("THUE_TTDB");
					m_THUE_TTDB = value;
					SendPropertyChanged("THUE_TTDB");
				}
			}
			get{return m_THUE_TTDB;}
		}
		public double? THUE_VAT
		{
			set{
				if (m_THUE_VAT != value){
					SendPropertyChanging("THUE_VAT");
					m_THUE_VAT = value;
					SendPropertyChanged("THUE_VAT");
				}
			}
			get{return m_THUE_VAT;}
		}
		public double? THUE_TONG
		{
			set{
				if (m_THUE_TONG != value){
					SendPropertyChanging("THUE_TONG");
					m_THUE_TONG = value;
					SendPropertyChanged("THUE_TONG");
				}
			}
			get{return m_THUE_TONG;}
		}
		public string XOA
		{
			set{
				if (m_XOA!= value){
					SendPropertyChanging("XOA");
					m_XOA = value;
					SendPropertyChanged("XOA");
				}
			}
			get{return m_XOA;}
		}
		public string MIENTHUEXNK
		{
			set{
				if (m_MIENTHUEXNK!= value){
					SendPropertyChanging("MIENTHUEXNK");
					m_MIENTHUEXNK = value;
					SendPropertyChanged("MIENTHUEXNK");
				}
			}
			get{return m_MIENTHUEXNK;}
		}
		public string MIENTHUEVAT
		{
			set{
				if (m_MIENTHUEVAT!= value){
					SendPropertyChanging("MIENTHUEVAT");
					m_MIENTHUEVAT = value;
					SendPropertyChanged("MIENTHUEVAT");
				}
			}
			get{return m_MIENTHUEVAT;}
		}
		public string LYDOMIENTHUE
		{
			set{
				if (m_LYDOMIENTHUE!= value){
					SendPropertyChanging("LYDOMIENTHUE");
					m_LYDOMIENTHUE = value;
					SendPropertyChanged("LYDOMIENTHUE");
				}
			}
			get{return m_LYDOMIENTHUE;}
		}
		public double? TL_PHU_THU
		{
			set{
				if (m_TL_PHU_THU != value){
					SendPropertyChanging("TL_PHU_THU");
					m_TL_PHU_THU = value;
					SendPropertyChanged("TL_PHU_THU");
				}
			}
			get{return m_TL_PHU_THU;}
		}
		public double? PHU_THU
		{
			set{
				if (m_PHU_THU != value){
					SendPropertyChanging("PHU_THU");
					m_PHU_THU = value;
					SendPropertyChanged("PHU_THU");
				}
			}
			get{return m_PHU_THU;}
		}
		#endregion
		#region Methods
		/// <summary>
		/// An empty or null WhereClause or OrderClause drops its keyword entirely. Example: Fields
		/// "TK_ID", WhereClause "STT = 1" and an empty OrderClause give "SELECT TK_ID FROM
		/// DHANGMDDK  WHERE STT = 1", with two spaces, because the table name is already followed
		/// by one.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM DHANGMDDK " + ((string.IsNullOrEmpty(WhereClause))?(string.Empty):(" WHERE " + WhereClause)) + ((string.IsNullOrEmpty(OrderClause))?(string.Empty):(" ORDER BY " + OrderClause));
		}
		/// <summary>
		/// This default column list follows field order. DBView&lt;T&gt;.GetList uses this overload
		/// when its Fields argument is null or empty, so a column added to the class only shows up
		/// in those lists once it is added here.
		/// </summary>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("TK_ID, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG, XOA, MIENTHUEXNK, MIENTHUEVAT, LYDOMIENTHUE, TL_PHU_THU, PHU_THU",WhereClause,OrderClause);
		}

		/// <summary>
		/// Passes an empty order, so no ORDER BY is written.
		/// </summary>
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, "");
		}
		/// <summary>
		/// Selects the one row named by the current TK_ID and HANG_ID values.
		/// </summary>
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}
		/// <summary>
		/// Writes all 25 columns in declaration order, keys included. MA_HS, TEN_HANG, NUOC_XX,
		/// MA_DVT and LYDOMIENTHUE are rendered with code 1, and every other value with code 3. The
		/// column list and the value list must stay aligned position by position.
		/// </summary>
		public override string InsertStatement()
		{
			return "INSERT INTO DHANGMDDK(TK_ID, HANG_ID, STT, MA_HS, TEN_HANG, NUOC_XX, LUONG, MA_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG, XOA, MIENTHUEXNK, MIENTHUEVAT, LYDOMIENTHUE, TL_PHU_THU, PHU_THU) VALUES(" + clsAll.IsDBNULL(TK_ID,3) + ", " + clsAll.IsDBNULL(HANG_ID,3) + ", " + clsAll.IsDBNULL(STT,3) + ", " + clsAll.IsDBNULL(MA_HS,1) + ", " + clsAll.IsDBNULL(TEN_HANG,1) + ", " + clsAll.IsDBNULL(NUOC_XX,1) + ", " + clsAll.IsDBNULL(LUONG,3) + ", " + clsAll.IsDBNULL(MA_DVT,1) + ", " + clsAll.IsDBNULL(DGIA_KB,3) + ", " + clsAll.IsDBNULL(DGIA_TT,3) + ", " + clsAll.IsDBNULL(TRIGIA_KB,3) + ", " + clsAll.IsDBNULL(TRIGIA_TT,3) + ", " + clsAll.IsDBNULL(TS_XNK,3) + ", " + clsAll.IsDBNULL(TS_TTDB,3) + ", " + clsAll.IsDBNULL(TS_VAT,3) + ", " + clsAll.IsDBNULL(THUE_XNK,3) + ", " + clsAll.IsDBNULL(THUE_TTDB,3) + ", " + clsAll.IsDBNULL(THUE_VAT,3) + ", " + clsAll.IsDBNULL(THUE_TONG,3) + ", " + clsAll.IsDBNULL(XOA,3) + ", " + clsAll.IsDBNULL(MIENTHUEXNK,3) + ", " + clsAll.IsDBNULL(MIENTHUEVAT,3) + ", " + clsAll.IsDBNULL(LYDOMIENTHUE,1) + ", " + clsAll.IsDBNULL(TL_PHU_THU,3) + ", " + clsAll.IsDBNULL(PHU_THU,3) + ")";
		}
		/// <summary>
		/// Fields is inserted verbatim as the SET list, and DBTable&lt;T&gt;.UpdateOnSubmit passes
		/// caller text straight through to here. With an empty WhereClause no WHERE is written, so
		/// the statement covers every row of DHANGMDDK.
		/// </summary>
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE DHANGMDDK SET " + Fields + ((string.IsNullOrEmpty(WhereClause))?(string.Empty):(" WHERE " + WhereClause));
		}
		/// <summary>
		/// Sets every column except TK_ID and HANG_ID, the two columns WhereById matches on, so
		/// this overload never rewrites a row's identity. STT is included and can change.
		/// </summary>
		public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement("STT = " + clsAll.IsDBNULL(STT,3) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS,1) + ", TEN_HANG = " + clsAll.IsDBNULL(TEN_HANG,1) + ", NUOC_XX = " + clsAll.IsDBNULL(NUOC_XX,1) + ", LUONG = " + clsAll.IsDBNULL(LUONG,3) + ", MA_DVT = " + clsAll.IsDBNULL(MA_DVT,1) + ", DGIA_KB = " + clsAll.IsDBNULL(DGIA_KB,3) + ", DGIA_TT = " + clsAll.IsDBNULL(DGIA_TT,3) + ", TRIGIA_KB = " + clsAll.IsDBNULL(TRIGIA_KB,3) + ", TRIGIA_TT = " + clsAll.IsDBNULL(TRIGIA_TT,3) + ", TS_XNK = " + clsAll.IsDBNULL(TS_XNK,3) + ", TS_TTDB = " + clsAll.IsDBNULL(TS_TTDB,3) + ", TS_VAT = " + clsAll.IsDBNULL(TS_VAT,3) + ", THUE_XNK = " + clsAll.IsDBNULL(THUE_XNK,3) + ", THUE_TTDB = " + clsAll.IsDBNULL(THUE_TTDB,3) + ", THUE_VAT = " + clsAll.IsDBNULL(THUE_VAT,3) + ", THUE_TONG = " + clsAll.IsDBNULL(THUE_TONG,3) + ", XOA = " + clsAll.IsDBNULL(XOA,3) + ", MIENTHUEXNK = " + clsAll.IsDBNULL(MIENTHUEXNK,3) + ", MIENTHUEVAT = " + clsAll.IsDBNULL(MIENTHUEVAT,3) + ", LYDOMIENTHUE = " + clsAll.IsDBNULL(LYDOMIENTHUE,1) + ", TL_PHU_THU = " + clsAll.IsDBNULL(TL_PHU_THU,3) + ", PHU_THU = " + clsAll.IsDBNULL(PHU_THU,3),WhereClause);
		}
		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		/// <summary>
		/// Uses the same optional WHERE rule as the other builders: with an empty WhereClause the
		/// text has no condition and applies to the whole table.
		/// </summary>
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM DHANGMDDK" + ((string.IsNullOrEmpty(WhereClause))?(string.Empty):(" WHERE " + WhereClause));
		}
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
		/// <summary>
		/// The key is TK_ID plus HANG_ID; STT is not part of it. Both key values are rendered with
		/// code 3 and joined with AND.
		/// </summary>
		public override string WhereById() 
		{
			return "TK_ID = " + clsAll.IsDBNULL(TK_ID,3) + " AND HANG_ID = " + clsAll.IsDBNULL(HANG_ID,3);
		}
		#endregion
	}
}
