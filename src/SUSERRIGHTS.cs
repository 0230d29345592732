/*
 * Maps a two-column SUSERRIGHTS row, GID and MID, to observable properties and builds SQL text
 * from them. Each statement here takes its filter from the caller, so the caller decides which
 * rows a select, update or delete reaches. A setter raises notifications only when the new value
 * differs from the stored one.
 */
namespace VELBEVIK
{
	public class SUSERRIGHTS : TableBase
	{
#region "Fields"	
		private string m_GID;

		private string m_MID;

		
		
#endregion

#region "Constructor"
		
		public SUSERRIGHTS()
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

		public string GID
		{
			get
			{
				return this.m_GID;
			}
			set
			{

				if (this.m_GID != value)
				{

					SendPropertyChanging("GID");
					this.m_GID = value;
					SendPropertyChanged("GID");
				}
			}
		}

		public string MID
		{
			get
			{
				return this.m_MID;
			}
			set
			{

				if (this.m_MID != value)
				{

					SendPropertyChanging("MID");
					this.m_MID = value;
					SendPropertyChanged("MID");
				}
			}
		}		

#endregion

#region "Public Methods"

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM SUSERRIGHTS " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("GID, MID", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string InsertStatement()
		{
			// GID is passed to clsAll.IsDBNULL with code 3 and MID with code 1, the same pairing
			// used in UpdateStatement, so both statements render each column alike.
			return "INSERT INTO SUSERRIGHTS(GID, MID) VALUES(" + clsAll.IsDBNULL(GID, 3) + ", " + clsAll.IsDBNULL(MID, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{	
			return "UPDATE SUSERRIGHTS SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// Both columns are rewritten, so an update can move a row to a new GID and MID pair;
			// with an empty WhereClause it applies to every row.
			return UpdateStatement("GID = " + clsAll.IsDBNULL(GID, 3) + ", MID = " + clsAll.IsDBNULL(MID, 1), WhereClause);
		}
		

		public override string DeleteStatement(string WhereClause)
		{
			// A null or empty WhereClause yields the bare statement with no filter.
			return "DELETE * FROM SUSERRIGHTS" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		




#endregion

#region "Private Methods"


#endregion

	}
}
