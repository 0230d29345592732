
namespace VELBEVIK
{
    /// <summary>
    /// Table : SAIQUESTION
    /// </summary>
    public class SAIQUESTION : TableBase
    {
		#region Constructor
		public SAIQUESTION() { }
		#endregion
		
		#region Properties
        
        #region Table Schema
        /// <summary>Column : STT</summary>
        private string m_STT="0";
        /// <summary>Column : MA_DV</summary>
        private string m_MA_DV;
        /// <summary>Column : LINH_VUC</summary>
        private string m_LINH_VUC;
        /// <summary>Column : QUESTION</summary>
        private string m_QUESTION;
        /// <summary>Column : ANSWER</summary>
        private string m_ANSWER;
        #endregion
        
        #region Public Properties
        
        public override bool IsView
        {
            get { return false; }
        }
        /// <summary>Column : STT</summary>
        public string STT
        {
            get { return m_STT; }
            set { 
				    if (m_STT != value){
					    SendPropertyChanging("STT");
					    m_STT = value;
					    SendPropertyChanged("STT");
				    }
                }
        }
        /// <summary>Column : MA_DV</summary>
        public string MA_DV
        {
            get { return m_MA_DV; }
            set { 
				    if (m_MA_DV != value){
					    SendPropertyChanging("MA_DV");
					    m_MA_DV = value;
					    SendPropertyChanged("MA_DV");
				    }
                }
        }
        /// <summary>Column : LINH_VUC</summary>
        public string LINH_VUC
        {
            get { return m_LINH_VUC; }
            set { 
				    if (m_LINH_VUC != value){
					    SendPropertyChanging("LINH_VUC");
					    m_LINH_VUC = value;
					    SendPropertyChanged("LINH_VUC");
				    }
                }
        }
        /// <summary>Column : QUESTION</summary>
        public string QUESTION
        {
            get { return m_QUESTION; }
            set { 
				    if (m_QUESTION != value){
					    SendPropertyChanging("QUESTION");
					    m_QUESTION = value;
					    SendPropertyChanged("QUESTION");
				    }
                }
        }
        /// <summary>Column : ANSWER</summary>
        public string ANSWER
        {
            get { return m_ANSWER; }
            set { 
				    if (m_ANSWER != value){
					    SendPropertyChanging("ANSWER");
					    m_ANSWER = value;
					    SendPropertyChanged("ANSWER");
				    }
                }
        }
        #endregion
        
		#endregion
		
		#region SQL Support Functions

		#region SelectStatement()		
        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="Fields">Fields selected</param>
        /// <param name="WhereClause">WhereClause</param>
        /// <param name="OrderClause">OrderClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM SAIQUESTION " + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause)) ? string.Empty : " ORDER BY " + OrderClause);
		}

        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <param name="OrderClause">OrderClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("STT, MA_DV, LINH_VUC, QUESTION, ANSWER", WhereClause, OrderClause);
		}
		
        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}

		/// <summary>
        /// Select record from table by primary key.
        /// </summary>
        /// <returns>Sql statement</returns>
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}
		#endregion
		
		#region InsertStatement()
		/// <summary>
        /// Insert records from table.
        /// </summary>
        /// <returns>Sql statement</returns>
		public override string InsertStatement()
		{
			return "INSERT INTO SAIQUESTION(STT, MA_DV, LINH_VUC, QUESTION, ANSWER) VALUES(" + clsAll.IsDBNULL(STT,3) + ", " + clsAll.IsDBNULL(MA_DV,1) + ", " + clsAll.IsDBNULL(LINH_VUC,1) + ", " + clsAll.IsDBNULL(QUESTION,1) + ", " + clsAll.IsDBNULL(ANSWER,1) + ")";
		}
		#endregion
		
		#region UpdateStatement()
		/// <summary>
        /// Update records in table.
        /// </summary>
        /// <param name="Fields">Fields updated</param>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE SAIQUESTION SET " + Fields + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
		}

        /// <summary>
        /// Update records in table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement("MA_DV = " + clsAll.IsDBNULL(MA_DV,1) + ", LINH_VUC = " + clsAll.IsDBNULL(LINH_VUC,1) + ", QUESTION = " + clsAll.IsDBNULL(QUESTION,1) + ", ANSWER = " + clsAll.IsDBNULL(ANSWER,1), WhereClause);
		}

		/// <summary>
        /// Update records in table by primary key.
        /// </summary>
        /// <returns>Sql statement</returns>
		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}
		#endregion
		
		#region DeleteStatement()
		/// <summary>
        /// Delete records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM SAIQUESTION" + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
		}

        /// <summary>
        /// Delete record from table by primary key.
        /// </summary>
        /// <returns>Sql statement</returns>
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
		#endregion
		
		#region WhereClause()
        /// <summary>
        /// WhereById() creates where clause by primary key.
        /// </summary>
		public override string WhereById()
		{
			return "STT = " + clsAll.IsDBNULL(STT,3);
        }
        #endregion
		#endregion
    }
}
