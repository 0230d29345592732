/*
 * Holds one row of the ZLINK_SXXK_SSP view as six string properties and builds SELECT text against
 * it. Setters call SendPropertyChanging before the assignment and SendPropertyChanged after it,
 * and skip both when the value is unchanged. The SelectStatement overloads chain from one argument
 * to two to three. The last one adds the view name and any non-empty WHERE or ORDER BY clause.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	/// <summary>
	/// ZLINK_SXXK_SSP - View BASE
	/// </summary>
	public class ZLINK_SXXK_SSP : ViewBase
	{
		public ZLINK_SXXK_SSP()
		{
		}

    	public override bool IsView 
    	{ 
    		get { return true;} 
    	}

        #region Properties
               
        private string m_MA_HQ;
        
        public string MA_HQ
        {
            set 
			{ 
				// The != on strings is an ordinal comparison, so a change of letter case alone
				// still counts as a change and raises both notifications.
				if(m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
            get { return m_MA_HQ; }
        }
        
               
        private string m_MA_DV;
        
        public string MA_DV
        {
            set 
			{ 
				if(m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
            get { return m_MA_DV; }
        }
        
               
        private string m_MA_SP;
        
        public string MA_SP
        {
            set 
			{ 
				if(m_MA_SP != value)
				{
					SendPropertyChanging("MA_SP");
					m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
            get { return m_MA_SP; }
        }
        
               
        private string m_TEN_SP;
        
        public string TEN_SP
        {
            set 
			{ 
				if(m_TEN_SP != value)
				{
					SendPropertyChanging("TEN_SP");
					m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
            get { return m_TEN_SP; }
        }
        
               
        private string m_MA_DVT;
        
        public string MA_DVT
        {
            set 
			{ 
				if(m_MA_DVT != value)
				{
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
            get { return m_MA_DVT; }
        }
        
               
        private string m_TEN_DVT;
        
        public string TEN_DVT
        {
            set 
			{ 
				if(m_TEN_DVT != value)
				{
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
            get { return m_TEN_DVT; }
        }
        
        #endregion	
		#region Select Statments

        /// <summary>
        /// WhereClause and OrderClause are inserted as given, and a null or empty one drops its
        /// keyword. Example: ("MA_SP", "MA_DV = 'A'", "MA_SP") gives "SELECT MA_SP FROM
        /// ZLINK_SXXK_SSP  WHERE MA_DV = 'A' ORDER BY MA_SP".
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			return "SELECT " + Fields + " FROM ZLINK_SXXK_SSP " +
			 (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
			+ (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Unlike ZLINK_GC_SNPL, MA_HQ comes before MA_DV here, following this class's property
			// order, and there is no SO_HD column.
			return SelectStatement("MA_HQ, MA_DV, MA_SP, TEN_SP, MA_DVT, TEN_DVT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // Passes an empty OrderClause, so no ORDER BY is added.
            return SelectStatement(WhereClause, string.Empty);
        }
        #endregion
	}
}
