/*
 * Represents one SXXK_DDINHMUC row as four string key columns and two decimal quantities, each a
 * change-notifying property, and builds SQL text from them. WhereById joins the four key values
 * with AND. The parameterless select, update and delete overloads pass it down, so they address
 * the row whose keys match the current property values. Insert writes all six columns, while
 * update writes only DM_SD and TL_HH.
 */
using System;

namespace VELBEVIK
{
	public class SXXK_DDINHMUC : TableBase
	{
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_SP;
		private string m_MA_NPL;
		/// <summary>
		/// Starts at zero, the same value a decimal field holds by default, so a new instance
		/// inserts 0 for both quantities unless they are set.
		/// </summary>
		private decimal m_DM_SD = decimal.Parse("0");
		private decimal m_TL_HH = decimal.Parse("0");
		
		public SXXK_DDINHMUC()
		{
		}
		
		public override bool IsView
		{
			get { return false; }
		}
		
		public string MA_DV
		{
			get { return m_MA_DV; }
			set 
			{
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
		
		public decimal DM_SD
		{
			get { return m_DM_SD; }
			set 
			{
				if (m_DM_SD != value)
				{
					SendPropertyChanging("DM_SD");
					m_DM_SD = value;
					SendPropertyChanged("DM_SD");
				}
			}
		}
		
		public decimal TL_HH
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
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM SXXK_DDINHMUC " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Lists all six columns in the same order that InsertStatement writes them.
			return SelectStatement("MA_DV, MA_HQ, MA_SP, MA_NPL, DM_SD, TL_HH", WhereClause, OrderClause);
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
			return "INSERT INTO SXXK_DDINHMUC(MA_DV, MA_HQ, MA_SP, MA_NPL, DM_SD, TL_HH) VALUES(" + clsAll.IsDBNULL(MA_DV, 1) + ", " + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(MA_SP, 1) + ", " + clsAll.IsDBNULL(MA_NPL, 1) + ", " + clsAll.IsDBNULL(DM_SD, 3) + ", " + clsAll.IsDBNULL(TL_HH, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE SXXK_DDINHMUC SET " + Fields + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// Key columns are left out of SET. Changing MA_DV, MA_HQ, MA_SP or MA_NPL before
			// calling UpdateStatement() therefore does not rename the row; it points the WHERE at
			// the row holding the new keys.
			return UpdateStatement("DM_SD = " + clsAll.IsDBNULL(DM_SD, 3) + ", TL_HH = " + clsAll.IsDBNULL(TL_HH, 3), WhereClause);
		}

		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM SXXK_DDINHMUC" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
        
		public override string WhereById()
		{
			// Yields MA_DV = … AND MA_HQ = … AND MA_SP = … AND MA_NPL = …, with each value
			// formatted by clsAll.IsDBNULL with code 1, the same form InsertStatement writes for
			// these columns.
			return "MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + " AND MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + " AND MA_SP = " + clsAll.IsDBNULL(MA_SP, 1) + " AND MA_NPL = " + clsAll.IsDBNULL(MA_NPL, 1);
		}
	}
}
