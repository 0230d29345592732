/*
 * Maps rows of V1_SXXK_SSPDINHMUC into nine string properties and builds the SELECT text that
 * reads them. Each property keeps its value in a matching private field and makes the
 * change-notification calls only around an actual change. IsView returns true and only
 * SelectStatement is overridden here, so this type produces no insert, update or delete text of
 * its own. The one- and two-argument overloads fill in defaults and pass through to the
 * three-argument one, which assembles the whole statement.
 */
namespace VELBEVIK
{	
	public class V1_SXXK_SSPDINHMUC : ViewBase
    {
		#region Private members.

		
		/// <summary>
		/// None of the nine fields has an initializer, so every property reads null until it is
		/// set.
		/// </summary>
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_SP;
		private string m_TEN_SP;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		private string m_KB_ID;
		private string m_TRANG_THAI;

        #endregion Private members.
		
		#region Constructor.

		public V1_SXXK_SSPDINHMUC()
        {
        }

		#endregion

        #region Public properties.
		
		public override bool IsView
        {
            get { return true; }
        }

		public string MA_DV
        {
            set
            {
                // String != compares by value, so assigning an equal string raises neither
                // notification; on a real change SendPropertyChanging runs before the field is
                // written and SendPropertyChanged after, and every property below keeps that same
                // order.
                if (m_MA_DV != value)
                {
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
            }
            get { return m_MA_DV; }
        }

		public string MA_HQ
        {
            set
            {
                if (m_MA_HQ != value)
                {
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
            }
            get { return m_MA_HQ; }
        }

		public string MA_SP
        {
            set
            {
                if (m_MA_SP != value)
                {
					SendPropertyChanging("MA_SP");
					m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
            }
            get { return m_MA_SP; }
        }

		public string TEN_SP
        {
            set
            {
                if (m_TEN_SP != value)
                {
					SendPropertyChanging("TEN_SP");
					m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
            }
            get { return m_TEN_SP; }
        }

		public string MA_HS
        {
            set
            {
                if (m_MA_HS != value)
                {
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
            }
            get { return m_MA_HS; }
        }

		public string MA_DVT
        {
            set
            {
                if (m_MA_DVT != value)
                {
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
            }
            get { return m_MA_DVT; }
        }

		public string TEN_DVT
        {
            set
            {
                if (m_TEN_DVT != value)
                {
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
            }
            get { return m_TEN_DVT; }
        }

		public string KB_ID
        {
            set
            {
                if (m_KB_ID != value)
                {
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
            }
            get { return m_KB_ID; }
        }

		public string TRANG_THAI
        {
            set
            {
                if (m_TRANG_THAI != value)
                {
					SendPropertyChanging("TRANG_THAI");
					m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
            }
            get { return m_TRANG_THAI; }
        }

        #endregion

        #region Select, Insert, Update, Delete and Load methods.

        /// <summary>
        /// A clause is appended only when it is non-empty, so null and "" behave alike, and Fields
        /// and both clauses go in unchanged. Example: Fields "MA_SP", WhereClause "KB_ID = 1",
        /// OrderClause "" give "SELECT MA_SP FROM V1_SXXK_SSPDINHMUC  WHERE KB_ID = 1".
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {			
			return "SELECT " + Fields + " FROM V1_SXXK_SSPDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// The column list follows the property order; a column added to the class must also be
			// added here to be selected by default.
			string fields = "MA_DV, MA_HQ, MA_SP, TEN_SP, MA_HS, MA_DVT, TEN_DVT, KB_ID, TRANG_THAI";
			return SelectStatement(fields, WhereClause, OrderClause);
        }		
		
		public override string SelectStatement(string WhereClause)
        {
			// Passing string.Empty as the order clause leaves ORDER BY out entirely.
			return this.SelectStatement(WhereClause, string.Empty);
            
        }

        #endregion
    }
}
