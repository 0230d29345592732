/*
 * Carries one row of V1_SXXK_SNPL in ten properties and writes the SELECT text for that source.
 * Setters store a new value only when it differs from the old one, calling SendPropertyChanging
 * before the store and SendPropertyChanged after it. The three SelectStatement overloads fill in
 * defaults in turn, first an empty order clause and then the ten column names, before the full
 * form builds the query.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	public class V1_SXXK_SNPL : ViewBase
	{
		#region Private members.
		
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		private string m_KB_ID;
		private string m_TRANG_THAI;
		/// <summary>
		/// TONBD is the only numeric field. Because it is nullable double, null and 0 stay
		/// distinct, and switching between them raises both events.
		/// </summary>
		private System.Nullable<double> m_TONBD;
		#endregion
    
		#region Constructors.

		public V1_SXXK_SNPL()
		{
		}
		#endregion

        #region Properties.
		
		public override bool IsView
		{
			get { return true; }
		}
		public string MA_DV
		{
			set
			{
				// Ordinal string inequality decides, so equal text, even from a different string
				// instance, triggers nothing.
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
		
		public string MA_NPL
		{
			set
			{
				if (m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get { return m_MA_NPL; }
		}
		
		public string TEN_NPL
		{
			set
			{
				if (m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
			get { return m_TEN_NPL; }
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
		
		public string TEN_DVT
		{
			set
			{
				if (m_TEN_DVT != value)
				{
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
			get { return m_TEN_DVT; }
		}
		
		public string KB_ID
		{
			set
			{
				if (m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
			get { return m_KB_ID; }
		}
		
		public string TRANG_THAI
		{
			set
			{
				if (m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");
					m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
			get { return m_TRANG_THAI; }
		}
		
		public System.Nullable<double> TONBD
		{
			set
			{
				if (m_TONBD != value)
				{
					SendPropertyChanging("TONBD");
					m_TONBD = value;
					SendPropertyChanged("TONBD");
				}
			}
			get { return m_TONBD; }
		}
		#endregion
        #region SelectStatement.

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			// Null and empty clause text are treated alike and add no keyword. For example, Fields
			// "MA_DV" with both clauses empty gives "SELECT MA_DV FROM V1_SXXK_SNPL " with a
			// trailing space.
			return "SELECT " + Fields + " FROM V1_SXXK_SNPL " + 
					(string.IsNullOrEmpty(WhereClause) == true ? string.Empty : " WHERE " + WhereClause) + 
					(string.IsNullOrEmpty(OrderClause) == true ? string.Empty : " ORDER BY " +  OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// The default list holds the ten columns in field order.
			return SelectStatement("MA_DV, MA_HQ, MA_NPL, TEN_NPL, MA_HS, MA_DVT, TEN_DVT, KB_ID, TRANG_THAI, TONBD", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Passes an empty order clause, so no ORDER BY is appended.
			return SelectStatement(WhereClause, string.Empty);
		}

		#endregion
	}	
}	
