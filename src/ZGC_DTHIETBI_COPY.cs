/*
 * Represents one ZGC_DTHIETBI_COPY row of text, quantity and price columns, each a
 * change-notifying property, and builds SQL text from them. HD_ID and PK_IDBS are held as strings
 * but written as numbers: InsertStatement, UpdateStatement and WhereById first pass them through
 * ToNumber, then through clsAll.IsDBNULL with code 3 like the other decimals. WhereById keys rows
 * on HD_ID and MA_TB. The parameterless select, update and delete overloads use it to address the
 * row matching the current values.
 */
using System;
using System.Globalization;

namespace VELBEVIK
{
	public class ZGC_DTHIETBI_COPY : TableBase
	{
		private string m_HD_ID;
		private string m_MA_TB;
		private string m_TEN_TB;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_MA_NUOC;
		private string m_MA_NT;
		/// <summary>
		/// Nullable but starting at zero, so a new instance inserts 0 for the four amounts unless
		/// they are set; assigning null to one of them counts as a change and notifies.
		/// </summary>
		private decimal? m_SL_DK = decimal.Parse("0");
		private decimal? m_SL_DC = decimal.Parse("0");
		private decimal? m_DON_GIA = decimal.Parse("0");
		private decimal? m_TRI_GIA = decimal.Parse("0");
		private string m_TINH_TRANG;
		private string m_PK_IDBS;
		private string m_MA_LPKBS;
		
		public ZGC_DTHIETBI_COPY()
		{
		}
		
		public override bool IsView
		{
			get { return false; }
		}
		
		public string HD_ID
		{
			get { return m_HD_ID; }
			set 
			{
				// Only a real change notifies, with the changing notice before the write and the
				// changed notice after it. The comparison is ordinal string equality, so a change
				// of letter case counts.
				if (m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}
		
		public string MA_TB
		{
			get { return m_MA_TB; }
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
			get { return m_TEN_TB; }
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
		
		public string MA_HS
		{
			get { return m_MA_HS; }
			set 
			{
				if (m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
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
		
		public string MA_NUOC
		{
			get { return m_MA_NUOC; }
			set 
			{
				if (m_MA_NUOC != value)
				{
					SendPropertyChanging("MA_NUOC");
					m_MA_NUOC = value;
					SendPropertyChanged("MA_NUOC");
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
		
		public decimal? SL_DK
		{
			get { return m_SL_DK; }
			set 
			{
				if (m_SL_DK != value)
				{
					SendPropertyChanging("SL_DK");
					m_SL_DK = value;
					SendPropertyChanged("SL_DK");
				}
			}
		}
		
		public decimal? SL_DC
		{
			get { return m_SL_DC; }
			set 
			{
				if (m_SL_DC != value)
				{
					SendPropertyChanging("SL_DC");
					m_SL_DC = value;
					SendPropertyChanged("SL_DC");
				}
			}
		}
		
		public decimal? DON_GIA
		{
			get { return m_DON_GIA; }
			set 
			{
				if (m_DON_GIA != value)
				{
					SendPropertyChanging("DON_GIA");
					m_DON_GIA = value;
					SendPropertyChanged("DON_GIA");
				}
			}
		}
		
		public decimal? TRI_GIA
		{
			get { return m_TRI_GIA; }
			set 
			{
				if (m_TRI_GIA != value)
				{
					SendPropertyChanging("TRI_GIA");
					m_TRI_GIA = value;
					SendPropertyChanged("TRI_GIA");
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
		
		public string PK_IDBS
		{
			get { return m_PK_IDBS; }
			set 
			{
				if (m_PK_IDBS != value)
				{
					SendPropertyChanging("PK_IDBS");
					m_PK_IDBS = value;
					SendPropertyChanged("PK_IDBS");
				}
			}
		}
		
		public string MA_LPKBS
		{
			get { return m_MA_LPKBS; }
			set 
			{
				if (m_MA_LPKBS != value)
				{
					SendPropertyChanging("MA_LPKBS");
					m_MA_LPKBS = value;
					SendPropertyChanged("MA_LPKBS");
				}
			}
		}

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM ZGC_DTHIETBI_COPY " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		/// <summary>
		/// Lists all fourteen columns in the order that InsertStatement writes them.
		/// </summary>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, MA_TB, TEN_TB, MA_HS, MA_DVT, MA_NUOC, MA_NT, SL_DK, SL_DC, DON_GIA, TRI_GIA, TINH_TRANG, PK_IDBS, MA_LPKBS", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, String.Empty);
		}
		
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}

		public override string InsertStatement()
		{
			// The column list and the value list run in the same order. HD_ID and PK_IDBS go
			// through ToNumber, so a key such as "42" is written as the decimal 42, and text that
			// does not parse becomes null before clsAll.IsDBNULL sees it.
			return "INSERT INTO ZGC_DTHIETBI_COPY(HD_ID, MA_TB, TEN_TB, MA_HS, MA_DVT, MA_NUOC, MA_NT, SL_DK, SL_DC, DON_GIA, TRI_GIA, TINH_TRANG, PK_IDBS, MA_LPKBS) VALUES(" + clsAll.IsDBNULL(ToNumber(HD_ID), 3) + ", " + clsAll.IsDBNULL(MA_TB, 1) + ", " + clsAll.IsDBNULL(TEN_TB, 1) + ", " + clsAll.IsDBNULL(MA_HS, 1) + ", " + clsAll.IsDBNULL(MA_DVT, 1) + ", " + clsAll.IsDBNULL(MA_NUOC, 1) + ", " + clsAll.IsDBNULL(MA_NT, 1) + ", " + clsAll.IsDBNULL(SL_DK, 3) + ", " + clsAll.IsDBNULL(SL_DC, 3) + ", " + clsAll.IsDBNULL(DON_GIA, 3) + ", " + clsAll.IsDBNULL(TRI_GIA, 3) + ", " + clsAll.IsDBNULL(TINH_TRANG, 1) + ", " + clsAll.IsDBNULL(ToNumber(PK_IDBS), 3) + ", " + clsAll.IsDBNULL(MA_LPKBS, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE ZGC_DTHIETBI_COPY SET " + Fields + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// HD_ID and MA_TB are left out of SET because WhereById uses them; setting them before
			// UpdateStatement() changes which row is targeted, not that row's keys. PK_IDBS is
			// converted as in InsertStatement.
			return UpdateStatement("TEN_TB = " + clsAll.IsDBNULL(TEN_TB, 1) + ", MA_HS = " + clsAll.IsDBNULL(MA_HS, 1) + ", MA_DVT = " + clsAll.IsDBNULL(MA_DVT, 1) + ", MA_NUOC = " + clsAll.IsDBNULL(MA_NUOC, 1) + ", MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", SL_DK = " + clsAll.IsDBNULL(SL_DK, 3) + ", SL_DC = " + clsAll.IsDBNULL(SL_DC, 3) + ", DON_GIA = " + clsAll.IsDBNULL(DON_GIA, 3) + ", TRI_GIA = " + clsAll.IsDBNULL(TRI_GIA, 3) + ", TINH_TRANG = " + clsAll.IsDBNULL(TINH_TRANG, 1) + ", PK_IDBS = " + clsAll.IsDBNULL(ToNumber(PK_IDBS), 3) + ", MA_LPKBS = " + clsAll.IsDBNULL(MA_LPKBS, 1), WhereClause);
		}

		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause)
		{
			// Without a WhereClause, every row of ZGC_DTHIETBI_COPY is targeted.
			return "DELETE * FROM ZGC_DTHIETBI_COPY" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
        
		public override string WhereById()
		{
			// Uses the same ToNumber conversion as InsertStatement so the key takes the same form;
			// if HD_ID does not parse, clsAll.IsDBNULL receives null here.
			return "HD_ID = " + clsAll.IsDBNULL(ToNumber(HD_ID), 3) + " AND MA_TB = " + clsAll.IsDBNULL(MA_TB, 1);
		}

		/// <summary>
		/// Returns null instead of throwing when value is null or not a number. NumberStyles.Number
		/// with the invariant culture accepts surrounding spaces, a sign, comma thousands
		/// separators and a dot decimal point: " 1,234.50 " gives 1234.50, while "1.234,5" or "12a"
		/// give null.
		/// </summary>
		private static decimal? ToNumber(string value)
		{
			decimal result;
			return decimal.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out result) ? result : (decimal?)null;
		}
	}
}
