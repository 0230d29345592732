/*
 * Maps a ZSXXK_CHOTTON_XK row of six string columns to observable properties and builds SQL text
 * from them. No key-based filter is built here, so select, update and delete all take their WHERE
 * text from the caller. Insert and update pass each value through clsAll.IsDBNULL, using code 3
 * for TK_ID, SOTK and NAMDK and code 1 for the other three.
 */
namespace VELBEVIK
{
	public class ZSXXK_CHOTTON_XK : TableBase
	{
#region "Fields"	
		private string m_SOTK;

		private string m_MA_LH;

		private string m_MA_HQ;

		private string m_NAMDK;

		private string m_LOAI_HANG;

		/// <summary>
		/// TK_ID starts as the string "0", while the other five columns start as null.
		/// </summary>
		private string m_TK_ID = "0";

		
		
#endregion

#region "Constructor"
		
		public ZSXXK_CHOTTON_XK()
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

		/// <summary>
		/// TK_ID is declared first among the properties and leads every column list below, although
		/// its field is declared last.
		/// </summary>
		public string TK_ID
		{
			get
			{
				return this.m_TK_ID;
			}
			set
			{

				if (this.m_TK_ID != value)
				{

					SendPropertyChanging("TK_ID");
					this.m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
		}

		public string SOTK
		{
			get
			{
				return this.m_SOTK;
			}
			set
			{

				if (this.m_SOTK != value)
				{

					SendPropertyChanging("SOTK");
					this.m_SOTK = value;
					SendPropertyChanged("SOTK");
				}
			}
		}

		public string MA_LH
		{
			get
			{
				return this.m_MA_LH;
			}
			set
			{

				if (this.m_MA_LH != value)
				{

					SendPropertyChanging("MA_LH");
					this.m_MA_LH = value;
					SendPropertyChanged("MA_LH");
				}
			}
		}		

		public string MA_HQ
		{
			get
			{
				return this.m_MA_HQ;
			}
			set
			{

				if (this.m_MA_HQ != value)
				{

					SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
		}

		public string NAMDK
		{
			get
			{
				return this.m_NAMDK;
			}
			set
			{

				if (this.m_NAMDK != value)
				{

					SendPropertyChanging("NAMDK");
					this.m_NAMDK = value;
					SendPropertyChanged("NAMDK");
				}
			}
		}

		public string LOAI_HANG
		{
			get
			{
				return this.m_LOAI_HANG;
			}
			set
			{

				if (this.m_LOAI_HANG != value)
				{

					SendPropertyChanging("LOAI_HANG");
					this.m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
		}

#endregion

#region "Public Methods"

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM ZSXXK_CHOTTON_XK " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The column order here matches the insert list, with TK_ID first.
			return SelectStatement("TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, LOAI_HANG", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}

		public override string InsertStatement()
		{
			// Six columns and six values appear in the same order; with no properties set,
			// IsDBNULL receives "0" for TK_ID and null for each of the rest.
			return "INSERT INTO ZSXXK_CHOTTON_XK(TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, LOAI_HANG) VALUES(" + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(SOTK, 3) + ", " + clsAll.IsDBNULL(MA_LH, 1) + ", " + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(NAMDK, 3) + ", " + clsAll.IsDBNULL(LOAI_HANG, 1) + ")";
		}

		public override string UpdateStatement(string Fields, string WhereClause)
		{	
			return "UPDATE ZSXXK_CHOTTON_XK SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}

		public override string UpdateStatement(string WhereClause)
		{
			// All six columns, including TK_ID, are rewritten, so the WhereClause alone decides
			// which rows change; an empty one changes every row.
			return UpdateStatement("TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + ", SOTK = " + clsAll.IsDBNULL(SOTK, 3) + ", MA_LH = " + clsAll.IsDBNULL(MA_LH, 1) + ", MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + ", NAMDK = " + clsAll.IsDBNULL(NAMDK, 3) + ", LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1), WhereClause);
		}
		

		public override string DeleteStatement(string WhereClause)
		{
			// An empty WhereClause yields "DELETE * FROM ZSXXK_CHOTTON_XK" with no filter.
			return "DELETE * FROM ZSXXK_CHOTTON_XK" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		




#endregion

#region "Private Methods"


#endregion

	}
}
