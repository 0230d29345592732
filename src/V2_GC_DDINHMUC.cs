/*
 * Maps a database view with seven columns: four strings, DM_SD and TL_HH as nullable doubles, and
 * KB_ID as a nullable decimal. Setters raise SendPropertyChanging before storing a new value and
 * SendPropertyChanged after it, and do nothing when the value is equal. The SelectStatement
 * overloads chain from the one-argument form to the two-argument form, which supplies the default
 * columns, and then to the three-argument form that writes the SQL text.
 */
namespace VELBEVIK
{
	public class V2_GC_DDINHMUC : ViewBase
    {

        #region Constructors

        public V2_GC_DDINHMUC()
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

		public string HD_ID
		{
			set
			{
				if(this.m_HD_ID != value){
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
			get {return m_HD_ID;}
		}
		private string m_HD_ID;	

		public string MA_SP
		{
			set
			{
				if(this.m_MA_SP != value){
					this.SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					this.SendPropertyChanged("MA_SP");
				}
			}
			get {return m_MA_SP;}
		}
		private string m_MA_SP;	

		public string TEN_SP
		{
			set
			{
				if(this.m_TEN_SP != value){
					this.SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					this.SendPropertyChanged("TEN_SP");
				}
			}
			get {return m_TEN_SP;}
		}
		private string m_TEN_SP;	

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

		public double? DM_SD
		{
			set
			{
				// The nullable comparison is lifted: null against null counts as equal and raises
				// no events, while null against 0 counts as a change.
				if(this.m_DM_SD != value){
					this.SendPropertyChanging("DM_SD");
					this.m_DM_SD = value;
					this.SendPropertyChanged("DM_SD");
				}
			}
			get {return m_DM_SD;}
		}
		private double? m_DM_SD;	

		public double? TL_HH
		{
			set
			{
				if(this.m_TL_HH != value){
					this.SendPropertyChanging("TL_HH");
					this.m_TL_HH = value;
					this.SendPropertyChanged("TL_HH");
				}
			}
			get {return m_TL_HH;}
		}
		private double? m_TL_HH;	

		public decimal? KB_ID
		{
			set
			{
				// The decimal? comparison ignores scale, so 1.0 replacing 1 is treated as equal
				// and fires no events.
				if(this.m_KB_ID != value){
					this.SendPropertyChanging("KB_ID");
					this.m_KB_ID = value;
					this.SendPropertyChanged("KB_ID");
				}
			}
			get {return m_KB_ID;}
		}
		private decimal? m_KB_ID;	

		#endregion

		#region Select statements.

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			string where = string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause;
			string order = string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause;
			// With an empty WhereClause and OrderClause, the result is SELECT, the fields and FROM
			// V2_GC_DDINHMUC followed by a trailing space and nothing else.
			return "SELECT " + Fields + " FROM V2_GC_DDINHMUC " + where + order;
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Any caller relying on the default list gets exactly these seven columns in this
			// order.
			return this.SelectStatement("HD_ID, MA_SP, TEN_SP, MA_NPL, DM_SD, TL_HH, KB_ID", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}

		#endregion
	}
}
