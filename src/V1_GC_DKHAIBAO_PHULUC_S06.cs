/*
 * Holds one row of the V1_GC_DKHAIBAO_PHULUC_S06 view in seventeen properties and turns a caller's
 * filter and order text into a SELECT over that view. Every property setter stores a new value
 * only when it differs from the backing field, bracketing the store with SendPropertyChanging and
 * SendPropertyChanged calls named after the column. Building a query goes from the one-argument
 * SelectStatement through the two-argument form, which fixes the column list, to the
 * three-argument form that concatenates the final string.
 */
using System;

namespace VELBEVIK
{
    /// <summary>
    /// Table : V1_GC_DKHAIBAO_PHULUC_S06
    /// </summary>
    public class V1_GC_DKHAIBAO_PHULUC_S06 : ViewBase
    {
		#region Constructor
		/// <summary>
		/// All seventeen fields start null, including SO_LUONG, so an unfilled instance holds no
		/// value for any column.
		/// </summary>
		public V1_GC_DKHAIBAO_PHULUC_S06() { }
		#endregion
		
		#region Properties
        
        #region Table Schema
        
        /// <summary>Column : HD_ID</summary>
        private string m_HD_ID;
        /// <summary>Column : SO_PK</summary>
        private string m_SO_PK;
        /// <summary>Column : PK_ID</summary>
        private string m_PK_ID;
        /// <summary>Column : MA_PK</summary>
        private string m_MA_PK;
        /// <summary>Column : P_CODE</summary>
        private string m_P_CODE;
        /// <summary>Column : HS_CODE</summary>
        private string m_HS_CODE;
        /// <summary>Column : TEN_SP</summary>
        private string m_TEN_SP;
        /// <summary>Column : SO_LUONG</summary>
        private System.Nullable<double> m_SO_LUONG;
        /// <summary>Column : MA_DVT</summary>
        private string m_MA_DVT;
        /// <summary>Column : MA_SP</summary>
        private string m_MA_SP;
        /// <summary>Column : XUAT_XU</summary>
        private string m_XUAT_XU;
        /// <summary>Column : DONGIA</summary>
        private string m_DONGIA;
        /// <summary>Column : OLDINFO</summary>
        private string m_OLDINFO;
        /// <summary>Column : TINHTRANG</summary>
        private string m_TINHTRANG;
        /// <summary>Column : TRIGIA</summary>
        private string m_TRIGIA;
        /// <summary>Column : MA_LOAISP</summary>
        private string m_MA_LOAISP;
        /// <summary>Column : MA_NT</summary>
        private string m_MA_NT;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Returns true unconditionally, independent of the row values held by the instance.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        
        /// <summary>Column : HD_ID</summary>
        public string HD_ID
        {
            get { return m_HD_ID; }
            // The guard makes repeated assignment of an equal string a no-op; null and "" are
            // distinct, so assigning "" after null still makes both calls.
            set { 
				    if (m_HD_ID != value){
					    // Runs while m_HD_ID still holds the previous value; the matching
					    // SendPropertyChanged call runs only after the store.
					    SendPropertyChanging("HD_ID");
					    m_HD_ID = value;
					    SendPropertyChanged("HD_ID");
				    }
                }
        }
        /// <summary>Column : SO_PK</summary>
        public string SO_PK
        {
            get { return m_SO_PK; }
            set { 
				    if (m_SO_PK != value){
					    SendPropertyChanging("SO_PK");
					    m_SO_PK = value;
					    SendPropertyChanged("SO_PK");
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
        /// <summary>Column : MA_PK</summary>
        public string MA_PK
        {
            get { return m_MA_PK; }
            set { 
				    if (m_MA_PK != value){
					    SendPropertyChanging("MA_PK");
					    m_MA_PK = value;
					    SendPropertyChanged("MA_PK");
				    }
                }
        }
        /// <summary>Column : P_CODE</summary>
        public string P_CODE
        {
            get { return m_P_CODE; }
            set { 
				    if (m_P_CODE != value){
					    SendPropertyChanging("P_CODE");
					    m_P_CODE = value;
					    SendPropertyChanged("P_CODE");
				    }
                }
        }
        /// <summary>Column : HS_CODE</summary>
        public string HS_CODE
        {
            get { return m_HS_CODE; }
            set { 
				    if (m_HS_CODE != value){
					    SendPropertyChanging("HS_CODE");
					    m_HS_CODE = value;
					    SendPropertyChanged("HS_CODE");
				    }
                }
        }
        /// <summary>Column : TEN_SP</summary>
        public string TEN_SP
        {
            get { return m_TEN_SP; }
            set { 
				    if (m_TEN_SP != value){
					    SendPropertyChanging("TEN_SP");
					    m_TEN_SP = value;
					    SendPropertyChanged("TEN_SP");
				    }
                }
        }
        /// <summary>Column : SO_LUONG</summary>
        public System.Nullable<double> SO_LUONG
        {
            get { return m_SO_LUONG; }
            set { 
				    // SO_LUONG is the only numeric property here; the lifted != treats null versus
				    // 0.0 as a change, 2.0 versus 2 as no change, and NaN versus NaN as a change
				    // every time.
				    if (m_SO_LUONG != value){
					    SendPropertyChanging("SO_LUONG");
					    m_SO_LUONG = value;
					    SendPropertyChanged("SO_LUONG");
				    }
                }
        }
        /// <summary>Column : MA_DVT</summary>
        public string MA_DVT
        {
            get { return m_MA_DVT; }
            set { 
				    if (m_MA_DVT != value){
					    SendPropertyChanging("MA_DVT");
					    m_MA_DVT = value;
					    SendPropertyChanged("MA_DVT");
				    }
                }
        }
        /// <summary>Column : MA_SP</summary>
        public string MA_SP
        {
            get { return m_MA_SP; }
            set { 
				    if (m_MA_SP != value){
					    SendPropertyChanging("MA_SP");
					    m_MA_SP = value;
					    SendPropertyChanged("MA_SP");
				    }
                }
        }
        /// <summary>Column : XUAT_XU</summary>
        public string XUAT_XU
        {
            get { return m_XUAT_XU; }
            set { 
				    if (m_XUAT_XU != value){
					    SendPropertyChanging("XUAT_XU");
					    m_XUAT_XU = value;
					    SendPropertyChanged("XUAT_XU");
				    }
                }
        }
        /// <summary>Column : DONGIA</summary>
        public string DONGIA
        {
            get { return m_DONGIA; }
            set { 
				    // DONGIA is kept as text, so the guard compares characters, not numbers:
				    // replacing "1000" with "1000.0" counts as a change and both calls run.
				    if (m_DONGIA != value){
					    SendPropertyChanging("DONGIA");
					    m_DONGIA = value;
					    SendPropertyChanged("DONGIA");
				    }
                }
        }
        /// <summary>Column : OLDINFO</summary>
        public string OLDINFO
        {
            get { return m_OLDINFO; }
            set { 
				    if (m_OLDINFO != value){
					    SendPropertyChanging("OLDINFO");
					    m_OLDINFO = value;
					    SendPropertyChanged("OLDINFO");
				    }
                }
        }
        /// <summary>Column : TINHTRANG</summary>
        public string TINHTRANG
        {
            get { return m_TINHTRANG; }
            set { 
				    if (m_TINHTRANG != value){
					    SendPropertyChanging("TINHTRANG");
					    m_TINHTRANG = value;
					    SendPropertyChanged("TINHTRANG");
				    }
                }
        }
        /// <summary>Column : TRIGIA</summary>
        public string TRIGIA
        {
            get { return m_TRIGIA; }
            set { 
				    // TRIGIA is also held as a string; nothing here derives it from DONGIA or
				    // SO_LUONG, so each is set separately.
				    if (m_TRIGIA != value){
					    SendPropertyChanging("TRIGIA");
					    m_TRIGIA = value;
					    SendPropertyChanged("TRIGIA");
				    }
                }
        }
        /// <summary>Column : MA_LOAISP</summary>
        public string MA_LOAISP
        {
            get { return m_MA_LOAISP; }
            set { 
				    if (m_MA_LOAISP != value){
					    SendPropertyChanging("MA_LOAISP");
					    m_MA_LOAISP = value;
					    SendPropertyChanged("MA_LOAISP");
				    }
                }
        }
        /// <summary>Column : MA_NT</summary>
        public string MA_NT
        {
            get { return m_MA_NT; }
            set { 
				    if (m_MA_NT != value){
					    SendPropertyChanging("MA_NT");
					    m_MA_NT = value;
					    SendPropertyChanged("MA_NT");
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
			// Concatenates the pieces as given; WHERE is added only when WhereClause is non-empty
			// and ORDER BY only when OrderClause is non-empty. Example: Fields "HD_ID",
			// WhereClause "HD_ID = 3" and OrderClause "SO_PK" yield "SELECT HD_ID FROM
			// V1_GC_DKHAIBAO_PHULUC_S06  WHERE HD_ID = 3 ORDER BY SO_PK", the doubled space coming
			// from the trailing space after the view name. Clause text is placed verbatim, without
			// quoting.
			return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_S06 " + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause)) ? string.Empty : " ORDER BY " + OrderClause);
		}

        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <param name="OrderClause">OrderClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Lists all seventeen columns in field order and without any format expression, so
			// SO_LUONG comes back as a raw number and the rest as the view returns them.
			return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
		}
		
        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause)
		{
			// Passes an empty order clause, so this form never adds ORDER BY; an empty WhereClause
			// as well yields a select over the whole view.
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
        #endregion
    }
}
