/*
 * Represents one row read from V1_SXXK_DDINHMUC, marked as a view by IsView returning true, and
 * overrides only the SELECT builders. It carries the four key columns of SXXK_DDINHMUC plus name
 * and unit text and three nullable decimals, each a change-notifying property. The two-argument
 * select fills in all ten columns, and the one-argument form leaves out the ordering.
 */
using System;

namespace VELBEVIK
{
	public class V1_SXXK_DDINHMUC : ViewBase
	{
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_SP;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		/// <summary>
		/// Nullable, unlike DM_SD in SXXK_DDINHMUC, so the property can hold null as a value
		/// distinct from zero.
		/// </summary>
		private decimal? m_DM_SD;
		private decimal? m_TL_HH;
		private decimal? m_DM_CHUNG;
		
		public V1_SXXK_DDINHMUC()
		{
		}
		
		
		public override bool IsView
		{
			get { return true; }
		}
		
		public string MA_DV
		{
			get { return m_MA_DV; }
			set 
			{
				// Notices go out only on an actual change: the changing notice before the write
				// and the changed notice after it.
				if (m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
		}
		public string MA_HQ
		{
			get { return m_MA_HQ; }
			set 
			{
				if (m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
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
		public string MA_NPL
		{
			get { return m_MA_NPL; }
			set 
			{
				if (m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
		}
		public string TEN_NPL
		{
			get { return m_TEN_NPL; }
			set 
			{
				if (m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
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
		public string TEN_DVT
		{
			get { return m_TEN_DVT; }
			set 
			{
				if (m_TEN_DVT != value)
				{
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
		}
		public decimal? DM_SD
		{
			get { return m_DM_SD; }
			set 
			{
				// The comparison is lifted, so going from null to 0 counts as a change and
				// notifies, while null to null does not.
				if (m_DM_SD != value)
				{
					SendPropertyChanging("DM_SD");
					m_DM_SD = value;
					SendPropertyChanged("DM_SD");
				}
			}
		}
		public decimal? TL_HH
		{
			get { return m_TL_HH; }
			set 
			{
				if (m_TL_HH != value)
				{
					SendPropertyChanging("TL_HH");
					m_TL_HH = value;
					SendPropertyChanged("TL_HH");
				}
			}
		}
		public decimal? DM_CHUNG
		{
			get { return m_DM_CHUNG; }
			set 
			{
				if (m_DM_CHUNG != value)
				{
					SendPropertyChanging("DM_CHUNG");
					m_DM_CHUNG = value;
					SendPropertyChanged("DM_CHUNG");
				}
			}
		}
		
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// An empty WhereClause or OrderClause drops that clause. SelectStatement("MA_SP =
			// 'x'") yields SELECT with the ten columns, FROM V1_SXXK_DDINHMUC and WHERE MA_SP =
			// 'x', with no ORDER BY.
			return "SELECT " + Fields + " FROM V1_SXXK_DDINHMUC " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("MA_DV, MA_HQ, MA_SP, MA_NPL, TEN_NPL, MA_DVT, TEN_DVT, DM_SD, TL_HH, DM_CHUNG", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, String.Empty);
		}
	}
}
