/*
 * Holds one row of the ZLINK_GC_SNPL view as seven string properties and builds SELECT text
 * against it. Each setter calls SendPropertyChanging before the assignment and SendPropertyChanged
 * after it, and only when the value differs. The one- and two-argument SelectStatement overloads
 * supply the seven-column list and an empty ORDER BY, then defer to the three-argument form. That
 * form adds the view name, plus WHERE or ORDER BY only when given a non-empty clause.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	/// <summary>
	/// ZLINK_GC_SNPL - View BASE
	/// </summary>
	public class ZLINK_GC_SNPL : ViewBase
	{
		public ZLINK_GC_SNPL()
		{
		}

    	/// <summary>
    	/// Returns true, which marks this class as view-backed.
    	/// </summary>
    	public override bool IsView 
    	{ 
    		get { return true;} 
    	}

        #region Properties
               
        private string m_MA_DV;
        
        public string MA_DV
        {
            set 
			{ 
				// Equal strings, including null to null, skip both notifications; the field still
				// holds the old value when SendPropertyChanging runs.
				if(m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
            get { return m_MA_DV; }
        }
        
               
        private string m_MA_HQ;
        
        public string MA_HQ
        {
            set 
			{ 
				if(m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
            get { return m_MA_HQ; }
        }
        
               
        private string m_SO_HD;
        
        public string SO_HD
        {
            set 
			{ 
				if(m_SO_HD != value)
				{
					SendPropertyChanging("SO_HD");
					m_SO_HD = value;
					SendPropertyChanged("SO_HD");
				}
			}
            get { return m_SO_HD; }
        }
        
               
        private string m_MA_NPL;
        
        public string MA_NPL
        {
            set 
			{ 
				if(m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
            get { return m_MA_NPL; }
        }
        
               
        private string m_TEN_NPL;
        
        public string TEN_NPL
        {
            set 
			{ 
				if(m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
            get { return m_TEN_NPL; }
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
        /// Example: ("MA_NPL", "", "") gives "SELECT MA_NPL FROM ZLINK_GC_SNPL " with a trailing
        /// space and no WHERE, so the whole view is read.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			return "SELECT " + Fields + " FROM ZLINK_GC_SNPL " +
			 (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
			+ (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// The column order matches the property order, from MA_DV first to TEN_DVT last.
			return SelectStatement("MA_DV, MA_HQ, SO_HD, MA_NPL, TEN_NPL, MA_DVT, TEN_DVT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // Leaves OrderClause empty, so no ORDER BY is added.
            return SelectStatement(WhereClause, string.Empty);
        }
        #endregion
	}
}
