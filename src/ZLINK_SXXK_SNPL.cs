/*
 * Maps a database view of materials that has six string columns, and generates SELECT text against
 * that view. Each setter raises SendPropertyChanging, stores the value and then raises
 * SendPropertyChanged. It skips all three steps when the value is unchanged, so assigning the same
 * string twice fires no events. The three SelectStatement overloads chain down to the one that
 * takes explicit fields.
 */
namespace VELBEVIK
{
	public class ZLINK_SXXK_SNPL : ViewBase
    {
        #region Constructors

        public ZLINK_SXXK_SNPL()
        {
        }

        #endregion

        public override bool IsView
        {
            get
            {
                return true;
            }
        }

		#region Properties.

		public string MA_HQ
		{
			set
			{
				// Strings are compared by value and case-sensitively, so a change of case alone
				// counts as a change and raises both events.
				if(this.m_MA_HQ != value){
					this.SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
			get {return m_MA_HQ;}
		}
		private string m_MA_HQ;	

		public string MA_DV
		{
			set
			{
				if(this.m_MA_DV != value){
					this.SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
					this.SendPropertyChanged("MA_DV");
				}
			}
			get {return m_MA_DV;}
		}
		private string m_MA_DV;	

		public string MA_NPL
		{
			set
			{
				if(this.m_MA_NPL != value){
					this.SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					this.SendPropertyChanged("MA_NPL");
				}
			}
			get {return m_MA_NPL;}
		}
		private string m_MA_NPL;	

		public string TEN_NPL
		{
			set
			{
				if(this.m_TEN_NPL != value){
					this.SendPropertyChanging("TEN_NPL");
					this.m_TEN_NPL = value;
					this.SendPropertyChanged("TEN_NPL");
				}
			}
			get {return m_TEN_NPL;}
		}
		private string m_TEN_NPL;	

		public string MA_DVT
		{
			set
			{
				if(this.m_MA_DVT != value){
					this.SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					this.SendPropertyChanged("MA_DVT");
				}
			}
			get {return m_MA_DVT;}
		}
		private string m_MA_DVT;	

		public string TEN_DVT
		{
			set
			{
				if(this.m_TEN_DVT != value){
					this.SendPropertyChanging("TEN_DVT");
					this.m_TEN_DVT = value;
					this.SendPropertyChanged("TEN_DVT");
				}
			}
			get {return m_TEN_DVT;}
		}
		private string m_TEN_DVT;	

		#endregion

		#region Select statements.

		/// <summary>
		/// Clauses are appended verbatim after WHERE and ORDER BY, and null or empty clauses are
		/// dropped. For example, fields 'MA_NPL' with WhereClause "MA_DV = 'X'" and no order give
		/// SELECT MA_NPL FROM ZLINK_SXXK_SNPL  WHERE MA_DV = 'X', with a doubled space.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			string where = string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause;
			string order = string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause;
			return "SELECT " + Fields + " FROM ZLINK_SXXK_SNPL " + where + order;
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The default column list follows the property order; a new property is selected by
			// default only if its name is added here.
			return this.SelectStatement("MA_HQ, MA_DV, MA_NPL, TEN_NPL, MA_DVT, TEN_DVT", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}

		#endregion
	}
}
