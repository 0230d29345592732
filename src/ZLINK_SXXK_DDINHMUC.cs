/*
 * Maps one row of ZLINK_SXXK_DDINHMUC, which IsView reports as a view, onto change-notifying
 * properties and builds SELECT text for it. The three SelectStatement overloads chain downward.
 * The where-only overload adds an empty order clause, the two-argument overload adds the fixed
 * list of seven columns, and the three-argument overload assembles the final SQL string.
 */
using System;

namespace VELBEVIK
{
	public class ZLINK_SXXK_DDINHMUC : ViewBase
	{
		#region Private members.
		
		string m_MA_HQ;
		string m_MA_DV;
		string m_MA_SP;
		string m_TEN_SP;
		string m_MA_NPL;
		/// <summary>
		/// DM_SD and TL_HH have no initializer, so they start null, unlike the zero-initialised
		/// amounts of ZGC_SNPL_COPY.
		/// </summary>
		decimal? m_DM_SD;
		decimal? m_TL_HH;
		#endregion
	
		//---------------------------------------------------------------------------------------------
		
		#region Constructors

		public ZLINK_SXXK_DDINHMUC()
		{
		}
		#endregion

        /// <summary>
        /// Returns true, while the table class ZGC_SNPL_COPY returns false.
        /// </summary>
        public override bool IsView
        {
            get
            {
                return true;
            }
        }

		#region Public properties.
		
		public string MA_HQ
		{
			set
			{
				// Events fire only when the value actually changes, with SendPropertyChanging
				// before the store and SendPropertyChanged after it. Every setter in this class
				// repeats this pattern.
				if (this.m_MA_HQ != value)
				{
					this.SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
			get {return this.m_MA_HQ;}
		}
		public string MA_DV
		{
			set
			{
				if (this.m_MA_DV != value)
				{
					this.SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
					this.SendPropertyChanged("MA_DV");
				}
			}
			get {return this.m_MA_DV;}
		}
		public string MA_SP
		{
			set
			{
				if (this.m_MA_SP != value)
				{
					this.SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					this.SendPropertyChanged("MA_SP");
				}
			}
			get {return this.m_MA_SP;}
		}
		public string TEN_SP
		{
			set
			{
				if (this.m_TEN_SP != value)
				{
					this.SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					this.SendPropertyChanged("TEN_SP");
				}
			}
			get {return this.m_TEN_SP;}
		}
		public string MA_NPL
		{
			set
			{
				if (this.m_MA_NPL != value)
				{
					this.SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					this.SendPropertyChanged("MA_NPL");
				}
			}
			get {return this.m_MA_NPL;}
		}
		public decimal? DM_SD
		{
			set
			{
				if (this.m_DM_SD != value)
				{
					this.SendPropertyChanging("DM_SD");
					this.m_DM_SD = value;
					this.SendPropertyChanged("DM_SD");
				}
			}
			get {return this.m_DM_SD;}
		}
		public decimal? TL_HH
		{
			set
			{
				if (this.m_TL_HH != value)
				{
					this.SendPropertyChanging("TL_HH");
					this.m_TL_HH = value;
					this.SendPropertyChanged("TL_HH");
				}
			}
			get {return this.m_TL_HH;}
		}
        #endregion
        
		#region Methods.
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // For example, WhereClause "MA_SP = 'X'" with an empty OrderClause gives "SELECT
            // <fields> FROM ZLINK_SXXK_DDINHMUC  WHERE MA_SP = 'X'", with no ORDER BY part.
            return "SELECT " + Fields + " FROM ZLINK_SXXK_DDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // The column list follows the order in which the properties are declared.
            return this.SelectStatement("MA_HQ, MA_DV, MA_SP, TEN_SP, MA_NPL, DM_SD, TL_HH", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, String.Empty) ;
		}
		#endregion

	}	
}
