/*
 * Maps the V1_GC_DDINHMUC_DISTINCT view to two string columns and reports IsView as true. Only
 * select text is built: the one- and two-argument overloads fill in an empty order clause and the
 * column list HD_ID, MA_SP, then defer to the three-argument form. That form leaves out WHERE or
 * ORDER BY when the matching part is null or empty.
 */
namespace VELBEVIK
{
	///<summary>
	/// Class V1_GC_DDINHMUC_DISTINCT.
	///</summary>
	public class V1_GC_DDINHMUC_DISTINCT : ViewBase
	{
		#region Members.
		
		private string m_HD_ID;
		private string m_MA_SP;
		#endregion
		#region Constructors.

		public V1_GC_DDINHMUC_DISTINCT()
		{

		}
		#endregion
		#region Properties.

        public override bool IsView
        {
            get {return true;}
        }

		public string HD_ID
		{
			set { if(m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID = value;SendPropertyChanged("HD_ID");} }
			get { return m_HD_ID; }
		}

		public string MA_SP
		{
			set { if(m_MA_SP != value) { SendPropertyChanging("MA_SP"); m_MA_SP = value;SendPropertyChanged("MA_SP");} }
			get { return m_MA_SP; }
		}
		#endregion
		#region Methods.

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM V1_GC_DDINHMUC_DISTINCT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            return SelectStatement("HD_ID, MA_SP", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // For example "HD_ID = 'A'" gives "SELECT HD_ID, MA_SP FROM V1_GC_DDINHMUC_DISTINCT
            // WHERE HD_ID = 'A'".
            return SelectStatement(WhereClause, string.Empty);
        }
		#endregion
	}

}
