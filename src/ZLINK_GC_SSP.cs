/*
 * Carries one row of the ZLINK_GC_SSP view as seven observable string columns and builds SELECT
 * text for it. IsView is true and only the select overloads are overridden, so the class produces
 * no write statements. Each setter calls SendPropertyChanging and SendPropertyChanged around the
 * store, and only when the new string differs from the stored one.
 */
namespace VELBEVIK
{
	public class ZLINK_GC_SSP : ViewBase
	{
#region "Fields"	
		private string m_MA_DV;

		private string m_MA_HQ;

		private string m_SO_HD;

		private string m_MA_SP;

		private string m_TEN_SP;

		private string m_MA_DVT;

		private string m_TEN_DVT;

		
		
#endregion

#region "Constructor"
		
		public ZLINK_GC_SSP()
		{

		}

		public override bool IsView
		{
			get
			{
				return true;
			}
		}
#endregion

#region "Properties"		

		public string MA_DV
		{
			get
			{
				return this.m_MA_DV;
			}
			set
			{

				// Equal strings, including two nulls, skip both notifications; null and the empty
				// string count as different.
				if (this.m_MA_DV != value)
				{

					SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
					SendPropertyChanged("MA_DV");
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

		public string SO_HD
		{
			get
			{
				return this.m_SO_HD;
			}
			set
			{

				if (this.m_SO_HD != value)
				{

					SendPropertyChanging("SO_HD");
					this.m_SO_HD = value;
					SendPropertyChanged("SO_HD");
				}
			}
		}

		public string MA_SP
		{
			get
			{
				return this.m_MA_SP;
			}
			set
			{

				if (this.m_MA_SP != value)
				{

					SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
		}

		public string TEN_SP
		{
			get
			{
				return this.m_TEN_SP;
			}
			set
			{

				if (this.m_TEN_SP != value)
				{

					SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
		}

		public string MA_DVT
		{
			get
			{
				return this.m_MA_DVT;
			}
			set
			{

				if (this.m_MA_DVT != value)
				{

					SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
		}

		public string TEN_DVT
		{
			get
			{
				return this.m_TEN_DVT;
			}
			set
			{

				if (this.m_TEN_DVT != value)
				{

					SendPropertyChanging("TEN_DVT");
					this.m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
		}		

#endregion

#region "Public Methods"

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// The WHERE and ORDER BY text is inserted exactly as given, so callers must supply
			// valid SQL for both.
			return "SELECT " + Fields + " FROM ZLINK_GC_SSP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// For example SelectStatement("", "MA_SP") gives "SELECT MA_DV, MA_HQ, SO_HD, MA_SP,
			// TEN_SP, MA_DVT, TEN_DVT FROM ZLINK_GC_SSP  ORDER BY MA_SP", with the empty WHERE
			// left out.
			return SelectStatement("MA_DV, MA_HQ, SO_HD, MA_SP, TEN_SP, MA_DVT, TEN_DVT", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Without an OrderClause, row order is whatever the database returns.
			return SelectStatement(WhereClause, string.Empty);
		}		

#endregion

#region "Private Methods"


#endregion

	}
}
