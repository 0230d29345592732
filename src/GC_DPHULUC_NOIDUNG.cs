
namespace VELBEVIK
{
    /// <summary>
    /// Table : GC_DPHULUC_NOIDUNG
    /// </summary>
    public class GC_DPHULUC_NOIDUNG : TableBase
    {
		#region Constructor
		public GC_DPHULUC_NOIDUNG() { }
		#endregion
		
		#region Properties
        
        #region Table Schema
        
        /// <summary>Column : HD_ID</summary>
        private string m_HD_ID;
        /// <summary>Column : PK_ID</summary>
        private string m_PK_ID;
        /// <summary>Column : MA_LPK</summary>
        private string m_MA_LPK;
        /// <summary>Column : DOI_TUONG</summary>
        private string m_DOI_TUONG;
        /// <summary>Column : KIEU_DC</summary>
        private string m_KIEU_DC="BS";
        /// <summary>Column : NGAY_TRUOCGH</summary>
        private string m_NGAY_TRUOCGH;
        /// <summary>Column : NGAY_SAUGH</summary>
        private string m_NGAY_SAUGH;
        #endregion
        
        #region Public Properties
        
        public override bool IsView
        {
            get { return false; }
        }  
        
        /// <summary>Column : HD_ID</summary>
        public string HD_ID
        {
            get { return m_HD_ID; }
            set { 
				    if (m_HD_ID != value){
					    SendPropertyChanging("HD_ID");
					    m_HD_ID = value;
					    SendPropertyChanged("HD_ID");
				    }
                }
        }
        /// <summary>Column : PK_ID</summary>
        public string PK_ID
        {
            get { return m_PK_ID; }
            set { 
				    if (m_PK_ID != value){
					    SendPropertyChanging("PK_ID");
					    m_PK_ID = value;
					    SendPropertyChanged("PK_ID");
				    }
                }
        }
        /// <summary>Column : MA_LPK</summary>
        public string MA_LPK
        {
            get { return m_MA_LPK; }
            set { 
				    if (m_MA_LPK != value){
					    SendPropertyChanging("MA_LPK");
					    m_MA_LPK = value;
					    SendPropertyChanged("MA_LPK");
				    }
                }
        }
        /// <summary>Column : DOI_TUONG</summary>
        public string DOI_TUONG
        {
            get { return m_DOI_TUONG; }
            set { 
				    if (m_DOI_TUONG != value){
					    SendPropertyChanging("DOI_TUONG");
					    m_DOI_TUONG = value;
					    SendPropertyChanged("DOI_TUONG");
				    }
                }
        }
        /// <summary>Column : KIEU_DC</summary>
        public string KIEU_DC
        {
            get { return m_KIEU_DC; }
            set { 
				    if (m_KIEU_DC != value){
					    SendPropertyChanging("KIEU_DC");
					    m_KIEU_DC = value;
					    SendPropertyChanged("KIEU_DC");
				    }
                }
        }
        /// <summary>Column : NGAY_TRUOCGH</summary>
        public string NGAY_TRUOCGH
        {
            get { return m_NGAY_TRUOCGH; }
            set { 
				    if (m_NGAY_TRUOCGH != value){
					    SendPropertyChanging("NGAY_TRUOCGH");
					    m_NGAY_TRUOCGH = value;
					    SendPropertyChanged("NGAY_TRUOCGH");
				    }
                }
        }
        /// <summary>Column : NGAY_SAUGH</summary>
        public string NGAY_SAUGH
        {
            get { return m_NGAY_SAUGH; }
            set { 
				    if (m_NGAY_SAUGH != value){
					    SendPropertyChanging("NGAY_SAUGH");
					    m_NGAY_SAUGH = value;
					    SendPropertyChanged("NGAY_SAUGH");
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
			return "SELECT " + Fields + " FROM GC_DPHULUC_NOIDUNG " + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause)) ? string.Empty : " ORDER BY " + OrderClause);
		}

        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <param name="OrderClause">OrderClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, PK_ID, MA_LPK, DOI_TUONG, KIEU_DC, Format$(NGAY_TRUOCGH,'dd/MM/yyyy') AS NGAY_TRUOCGH, Format$(NGAY_SAUGH,'dd/MM/yyyy') AS NGAY_SAUGH", WhereClause, OrderClause);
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
			return "INSERT INTO GC_DPHULUC_NOIDUNG(HD_ID, PK_ID, MA_LPK, DOI_TUONG, KIEU_DC, NGAY_TRUOCGH, NGAY_SAUGH) VALUES(" + clsAll.IsDBNULL(HD_ID,3) + ", " + clsAll.IsDBNULL(PK_ID,3) + ", " + clsAll.IsDBNULL(MA_LPK,1) + ", " + clsAll.IsDBNULL(DOI_TUONG,1) + ", " + clsAll.IsDBNULL(KIEU_DC,1) + ", " + clsAll.DateVN2SQL(NGAY_TRUOCGH) + ", " + clsAll.DateVN2SQL(NGAY_SAUGH) + ")";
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
			return "UPDATE GC_DPHULUC_NOIDUNG SET " + Fields + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
		}

        /// <summary>
        /// Update records in table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string UpdateStatement(string WhereClause)
		{
			return UpdateStatement("DOI_TUONG = " + clsAll.IsDBNULL(DOI_TUONG,1) + ", KIEU_DC = " + clsAll.IsDBNULL(KIEU_DC,1) + ", NGAY_TRUOCGH = " + clsAll.DateVN2SQL(NGAY_TRUOCGH) + ", NGAY_SAUGH = " + clsAll.DateVN2SQL(NGAY_SAUGH), WhereClause);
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
			return "DELETE * FROM GC_DPHULUC_NOIDUNG" + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause);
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
			return "HD_ID = " + clsAll.IsDBNULL(HD_ID,3) + " AND PK_ID = " + clsAll.IsDBNULL(PK_ID,3) + " AND MA_LPK = " + clsAll.IsDBNULL(MA_LPK,1);
        }
        #endregion
		#endregion
    }
}
