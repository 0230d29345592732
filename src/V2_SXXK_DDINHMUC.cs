/*
 * Represents a row of the V2_SXXK_DDINHMUC view with six text columns, KB_ID among them, and two
 * nullable decimals, DM_SD and TL_HH. Setters notify only on a real change. SelectStatement builds
 * the query from the fixed eight-column list unless the caller supplies its own fields.
 */
namespace VELBEVIK
{
	public class V2_SXXK_DDINHMUC : ViewBase
	{
		#region Properties
 		
 		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_SP;
		private string m_TEN_SP;
		private string m_MA_NPL;
		private decimal? m_DM_SD;
		private decimal? m_TL_HH;
		private string m_KB_ID;
	
		public string MA_DV
		{
			set
			{
				if ( m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
			get{return m_MA_DV;}
		}
		
		public string MA_HQ
		{
			set
			{
				if ( m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
			get{return m_MA_HQ;}
		}
		
		public string MA_SP
		{
			set
			{
				if ( m_MA_SP != value)
				{
					SendPropertyChanging("MA_SP");
					m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
			get{return m_MA_SP;}
		}
		
		public string TEN_SP
		{
			set
			{
				if ( m_TEN_SP != value)
				{
					SendPropertyChanging("TEN_SP");
					m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
			get{return m_TEN_SP;}
		}
		
		public string MA_NPL
		{
			set
			{
				if ( m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get{return m_MA_NPL;}
		}
		
		public decimal? DM_SD
		{
			set
			{
				// decimal? comparison ignores trailing zeros, so 0.5m and 0.50m are equal and such
				// an assignment raises nothing. Going from null to 0 does notify.
				if ( m_DM_SD != value)
				{
					SendPropertyChanging("DM_SD");
					m_DM_SD = value;
					SendPropertyChanged("DM_SD");
				}
			}
			get{return m_DM_SD;}
		}
		
		public decimal? TL_HH
		{
			set
			{
				if ( m_TL_HH != value)
				{
					SendPropertyChanging("TL_HH");
					m_TL_HH = value;
					SendPropertyChanged("TL_HH");
				}
			}
			get{return m_TL_HH;}
		}
		
		/// <summary>
		/// KB_ID here is a string, unlike the decimal? KB_ID of V1_GC_SSPDINHMUC, so its setter
		/// compares text: "01" and "1" count as different.
		/// </summary>
		public string KB_ID
		{
			set
			{
				if ( m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
			get{return m_KB_ID;}
		}
		
	
		#endregion		
        #region Operator

        public override bool IsView
        {
            get
            {
                return true;
            }
        }
		#endregion
		#region Constructors
		
		public V2_SXXK_DDINHMUC()
		{
		
		}
		#endregion
        #region Select methods

        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + Fields + " FROM V2_SXXK_DDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? "" : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? "" : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // Selects all eight columns in declaration order. To select fewer, use the
            // three-argument overload, for example with Fields "MA_SP, MA_NPL".
            return SelectStatement("MA_DV, MA_HQ, MA_SP, TEN_SP, MA_NPL, DM_SD, TL_HH, KB_ID", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, "");
        }

		#endregion
	}
}
