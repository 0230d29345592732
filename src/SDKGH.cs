/*
 * Holds one SDKGH row as two observable string columns and turns the current values into SQL text
 * for select, insert, update and delete. The parameterless statement methods all narrow to the
 * current row through WhereById, which keys on MA_GH alone, so MA_GH must be set before calling
 * them. The property setters notify through the base class only when a value actually changes.
 */
namespace VELBEVIK
{
	public class SDKGH : TableBase
	{
#region "Fields"	
		private string m_MA_GH;

		/// <summary>
		/// HIEN_THI starts as "1", so a new instance inserts that value unless the caller replaces
		/// it.
		/// </summary>
		private string m_HIEN_THI = "1";
		
#endregion

#region "Constructor"
		
		public SDKGH()
		{

		}

		public override bool IsView
		{
			get
			{
				return false;
			}
		}
#endregion

#region "Properties"		

		public string MA_GH
		{
			get
			{
				return this.m_MA_GH;
			}
			set
			{

				// Equal strings, including two nulls, skip both notifications.
				if (this.m_MA_GH != value)
				{

					SendPropertyChanging("MA_GH");
					this.m_MA_GH = value;
					SendPropertyChanged("MA_GH");
				}
			}
		}

		public string HIEN_THI
		{
			get
			{
				return this.m_HIEN_THI;
			}
			set
			{

				if (this.m_HIEN_THI != value)
				{

					SendPropertyChanging("HIEN_THI");
					this.m_HIEN_THI = value;
					SendPropertyChanged("HIEN_THI");
				}
			}
		}		

#endregion

#region "Public Methods"

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// A null or empty clause is dropped along with its keyword; for example
			// SelectStatement(null, "MA_GH") yields "SELECT MA_GH, HIEN_THI FROM SDKGH  ORDER BY
			// MA_GH".
			return "SELECT " + Fields + " FROM SDKGH " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("MA_GH, HIEN_THI", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}

		public override string InsertStatement()
		{
			// MA_GH goes through IsDBNULL with code 1, the same code WhereById uses, so the key
			// renders identically on insert and on lookup.
			return "INSERT INTO SDKGH(MA_GH, HIEN_THI) VALUES(" + clsAll.IsDBNULL(MA_GH, 1) + ", " + clsAll.IsDBNULL(HIEN_THI, 3) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{	
			return "UPDATE SDKGH SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// Only HIEN_THI is written, so the key MA_GH never changes here; an empty WhereClause
			// leaves no WHERE and the update reaches every row.
			return UpdateStatement("HIEN_THI = " + clsAll.IsDBNULL(HIEN_THI, 3), WhereClause);
		}

		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}

		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM SDKGH" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}


		public override string WhereById()
		{
			return "MA_GH = " + clsAll.IsDBNULL(MA_GH, 1);
		}




#endregion

#region "Private Methods"


#endregion

	}
}
