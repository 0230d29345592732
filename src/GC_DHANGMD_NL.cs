/*
 * Maps one row of the GC_DHANGMD_NL table to four properties and turns their current values into
 * SQL text for select, insert, update and delete. Each setter raises the changing and changed
 * notifications only when the new value differs from the stored one. The parameterless select,
 * update and delete take their condition from WhereById, which matches on all four columns, so all
 * four should be set before those are called. Every value goes through clsAll.IsDBNULL, and each
 * column uses the same second argument in every statement.
 */
namespace VELBEVIK
{
	///<summary>
	/// Class GC_DHANGMD_NL.
	///</summary>
	public class GC_DHANGMD_NL : TableBase
	{
		#region Members.
		
		private string m_HD_ID;
		private decimal m_TK_ID;
		private string m_MA_HANG;
		private decimal m_MA_PHU;
		#endregion
		#region Constructors.

		public GC_DHANGMD_NL()
		{

		}
		#endregion
		#region Properties.

        public override bool IsView
        {
            get {return false;}
        }

		public string HD_ID
		{
			// The changing notification fires before the field is written and the changed one
			// after it; strings compare by value, so assigning an equal string does nothing.
			set { if(m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value;SendPropertyChanged("HD_ID");} }
			get { return m_HD_ID; }
		}

		public decimal TK_ID
		{
			set { if(m_TK_ID != value) { SendPropertyChanging("TK_ID"); m_TK_ID = value;SendPropertyChanged("TK_ID");} }
			get { return m_TK_ID; }
		}

		public string MA_HANG
		{
			set { if(m_MA_HANG != value) { SendPropertyChanging("MA_HANG"); m_MA_HANG = value;SendPropertyChanged("MA_HANG");} }
			get { return m_MA_HANG; }
		}

		public decimal MA_PHU
		{
			set { if(m_MA_PHU != value) { SendPropertyChanging("MA_PHU"); m_MA_PHU = value;SendPropertyChanged("MA_PHU");} }
			get { return m_MA_PHU; }
		}
		#endregion
		#region Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // With WhereClause "TK_ID = 5" and OrderClause "MA_HANG" this yields "SELECT HD_ID,
            // TK_ID, MA_HANG, MA_PHU FROM GC_DHANGMD_NL  WHERE TK_ID = 5 ORDER BY MA_HANG"; a null
            // or empty part drops its keyword.
            return "SELECT " + Fields + " FROM GC_DHANGMD_NL " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, TK_ID, MA_HANG, MA_PHU",WhereClause, OrderClause);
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
            return "INSERT INTO GC_DHANGMD_NL(" + "HD_ID" + ", " + "TK_ID" + ", " + "MA_HANG" + ", " + "MA_PHU" + ") VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.IsDBNULL(this.MA_HANG, 1) + ", " + clsAll.IsDBNULL(this.MA_PHU, 3) + ")";
        }

        public override string UpdateStatement(string Fields, string WhereClause)
        {
            // Fields is inserted as given; a null or empty WhereClause leaves out WHERE, so the
            // statement then covers every row of the table.
            return "UPDATE GC_DHANGMD_NL SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string UpdateStatement(string WhereClause)
        {
            // Sets all four columns, including those WhereById matches on, so the parameterless
            // overload writes each match column back with the same value it is matched on.
            return UpdateStatement("HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + ", TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + ", MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + ", MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3), WhereClause);
        }

        public override string UpdateStatement()
        {
            return UpdateStatement(WhereById());
        }

        public override string DeleteStatement(string WhereClause)
        {
            return "DELETE * FROM " + "GC_DHANGMD_NL" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }

        public override string DeleteStatement()
        {
            return DeleteStatement(WhereById());
        }

        public override string WhereById()
        {
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND " + "TK_ID = " + clsAll.IsDBNULL(TK_ID, 3) + " AND " + "MA_HANG = " + clsAll.IsDBNULL(MA_HANG, 1) + " AND " + "MA_PHU = " + clsAll.IsDBNULL(MA_PHU, 3);
        }
		#endregion
	}

}
