/*
 * Holds one row of the SNULL table as two change-notifying properties and turns them into SQL
 * text. The shorter select overloads funnel into the three-argument version, and insert and update
 * embed the current X and Y values through clsAll.IsDBNULL, with code 1 for the string and 3 for
 * the decimal.
 */
using System;

namespace VELBEVIK
{
	public class SNULL : TableBase
	{
		private string m_X;
		private decimal m_Y;
		
		public SNULL()
		{
		}
		
		public override bool IsView
		{
			get { return false; }
		}
		
		public string X
		{
			get { return m_X; }
			set 
			{
				// A notice goes out only when the value actually changes: the changing notice is
				// sent before the field is written and the changed notice after it.
				if (m_X != value)
				{
					SendPropertyChanging("X");
					m_X = value;
					SendPropertyChanged("X");
				}
			}
		}
		
		public decimal Y
		{
			get { return m_Y; }
			set 
			{
				if (m_Y != value)
				{
					SendPropertyChanging("Y");
					m_Y = value;
					SendPropertyChanged("Y");
				}
			}
		}
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Each clause is appended only when it is non-empty; SelectStatement("X, Y", "X =
			// 'a'", "") yields SELECT X, Y FROM SNULL  WHERE X = 'a' with no ORDER BY.
			return "SELECT " + Fields + " FROM SNULL " + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("X, Y", WhereClause, OrderClause);
		}
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, String.Empty);
		}

		public override string InsertStatement()
		{
			return "INSERT INTO SNULL(X, Y) VALUES(" + clsAll.IsDBNULL(X, 1) + ", " + clsAll.IsDBNULL(Y, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE SNULL SET " + Fields + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement("X = " + clsAll.IsDBNULL(X, 1) + ", Y = " + clsAll.IsDBNULL(Y, 3), WhereClause);
		}

		public override string DeleteStatement(string WhereClause)
		{
			// With a null or empty WhereClause no WHERE is appended, so the statement covers every
			// row of SNULL.
			return "DELETE * FROM SNULL" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
	}
}
