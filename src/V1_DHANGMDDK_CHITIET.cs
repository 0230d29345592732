/*
 * Holds one row of the V1_DHANGMDDK_CHITIET view as nineteen settable properties and builds SELECT
 * text for reading that view. Each setter compares the new value with its backing field and, only
 * when they differ, calls SendPropertyChanging, stores the value, then calls SendPropertyChanged
 * with the column name. The three SelectStatement overloads chain downward: the one-argument form
 * passes an empty order clause to the two-argument form, which supplies the full column list to
 * the three-argument form that assembles the text. No statement is run here; callers receive only
 * the SQL string.
 */
using System;

namespace VELBEVIK
{
    /// <summary>
    /// Table : V1_DHANGMDDK_CHITIET
    /// </summary>
    public class V1_DHANGMDDK_CHITIET : ViewBase
    {
		#region Constructor
		/// <summary>
		/// Leaves every field at its default: strings and nullable numbers all start as null, so a
		/// fresh instance holds no column values until its properties are set.
		/// </summary>
		public V1_DHANGMDDK_CHITIET() { }
		#endregion
		
		#region Properties
        
        #region Table Schema
        
        /// <summary>Column : TK_ID</summary>
        private string m_TK_ID;
        /// <summary>Column : HANG_ID</summary>
        private string m_HANG_ID;
        /// <summary>Column : STT</summary>
        private string m_STT;
        /// <summary>Column : MA_HS</summary>
        private string m_MA_HS;
        /// <summary>Column : TEN_HANG</summary>
        private string m_TEN_HANG;
        /// <summary>Column : TEN_NUOC</summary>
        private string m_TEN_NUOC;
        /// <summary>Column : LUONG</summary>
        private System.Nullable<decimal> m_LUONG;
        /// <summary>Column : TEN_DVT</summary>
        private string m_TEN_DVT;
        /// <summary>Column : DGIA_KB</summary>
        private System.Nullable<double> m_DGIA_KB;
        /// <summary>Column : DGIA_TT</summary>
        private System.Nullable<double> m_DGIA_TT;
        /// <summary>Column : TRIGIA_KB</summary>
        private System.Nullable<double> m_TRIGIA_KB;
        /// <summary>Column : TRIGIA_TT</summary>
        private System.Nullable<double> m_TRIGIA_TT;
        /// <summary>Column : TS_XNK</summary>
        private System.Nullable<decimal> m_TS_XNK;
        /// <summary>Column : TS_TTDB</summary>
        private System.Nullable<decimal> m_TS_TTDB;
        /// <summary>Column : TS_VAT</summary>
        private System.Nullable<decimal> m_TS_VAT;
        /// <summary>Column : THUE_XNK</summary>
        private System.Nullable<double> m_THUE_XNK;
        /// <summary>Column : THUE_TTDB</summary>
        private System.Nullable<double> m_THUE_TTDB;
        /// <summary>Column : THUE_VAT</summary>
        private System.Nullable<double> m_THUE_VAT;
        /// <summary>Column : THUE_TONG</summary>
        private System.Nullable<double> m_THUE_TONG;
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Fixed at true for every instance; it reads no field and does not change with the row's
        /// values.
        /// </summary>
        public override bool IsView
        {
            get { return true; }
        }
        
        /// <summary>Column : TK_ID</summary>
        public string TK_ID
        {
            get { return m_TK_ID; }
            // Same pattern in every setter below: the guard skips both calls when the value is
            // unchanged, so assigning the current value again makes no SendPropertyChanging or
            // SendPropertyChanged call.
            set { 
				    // String inequality compares content, not reference: a different instance with
				    // the same text counts as unchanged, while null and the empty string count as
				    // different, so setting "" over null does trigger both calls.
				    if (m_TK_ID != value){
					    // Called before the assignment, so during this call the field still holds
					    // the old value.
					    SendPropertyChanging("TK_ID");
					    m_TK_ID = value;
					    // Called after the assignment, so the getter already returns the new value
					    // here.
					    SendPropertyChanged("TK_ID");
				    }
                }
        }
        /// <summary>Column : HANG_ID</summary>
        public string HANG_ID
        {
            get { return m_HANG_ID; }
            set { 
				    if (m_HANG_ID != value){
					    SendPropertyChanging("HANG_ID");
					    m_HANG_ID = value;
					    SendPropertyChanged("HANG_ID");
				    }
                }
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
        /// <summary>Column : MA_HS</summary>
        public string MA_HS
        {
            get { return m_MA_HS; }
            set { 
				    if (m_MA_HS != value){
					    SendPropertyChanging("MA_HS");
					    m_MA_HS = value;
					    SendPropertyChanged("MA_HS");
				    }
                }
        }
        /// <summary>Column : TEN_HANG</summary>
        public string TEN_HANG
        {
            get { return m_TEN_HANG; }
            set { 
				    if (m_TEN_HANG != value){
					    SendPropertyChanging("TEN_HANG");
					    m_TEN_HANG = value;
					    SendPropertyChanged("TEN_HANG");
				    }
                }
        }
        /// <summary>Column : TEN_NUOC</summary>
        public string TEN_NUOC
        {
            get { return m_TEN_NUOC; }
            set { 
				    if (m_TEN_NUOC != value){
					    SendPropertyChanging("TEN_NUOC");
					    m_TEN_NUOC = value;
					    SendPropertyChanged("TEN_NUOC");
				    }
                }
        }
        /// <summary>Column : LUONG</summary>
        public System.Nullable<decimal> LUONG
        {
            get { return m_LUONG; }
            set { 
				    // For nullable decimals the lifted comparison treats two nulls as equal and
				    // null against any number as different; 1.50m and 1.5m compare equal, so
				    // changing only the scale stores nothing and the field keeps 1.5m.
				    if (m_LUONG != value){
					    SendPropertyChanging("LUONG");
					    m_LUONG = value;
					    SendPropertyChanged("LUONG");
				    }
                }
        }
        /// <summary>Column : TEN_DVT</summary>
        public string TEN_DVT
        {
            get { return m_TEN_DVT; }
            set { 
				    if (m_TEN_DVT != value){
					    SendPropertyChanging("TEN_DVT");
					    m_TEN_DVT = value;
					    SendPropertyChanged("TEN_DVT");
				    }
                }
        }
        /// <summary>Column : DGIA_KB</summary>
        public System.Nullable<double> DGIA_KB
        {
            get { return m_DGIA_KB; }
            set { 
				    // For nullable doubles, NaN never equals itself, so assigning double.NaN when
				    // the field already holds NaN still passes the guard and repeats both calls;
				    // null over null is skipped.
				    if (m_DGIA_KB != value){
					    SendPropertyChanging("DGIA_KB");
					    m_DGIA_KB = value;
					    SendPropertyChanged("DGIA_KB");
				    }
                }
        }
        /// <summary>Column : DGIA_TT</summary>
        public System.Nullable<double> DGIA_TT
        {
            get { return m_DGIA_TT; }
            set { 
				    if (m_DGIA_TT != value){
					    SendPropertyChanging("DGIA_TT");
					    m_DGIA_TT = value;
					    SendPropertyChanged("DGIA_TT");
				    }
                }
        }
        /// <summary>Column : TRIGIA_KB</summary>
        public System.Nullable<double> TRIGIA_KB
        {
            get { return m_TRIGIA_KB; }
            set { 
				    if (m_TRIGIA_KB != value){
					    SendPropertyChanging("TRIGIA_KB");
					    m_TRIGIA_KB = value;
					    SendPropertyChanged("TRIGIA_KB");
				    }
                }
        }
        /// <summary>Column : TRIGIA_TT</summary>
        public System.Nullable<double> TRIGIA_TT
        {
            get { return m_TRIGIA_TT; }
            set { 
				    if (m_TRIGIA_TT != value){
					    SendPropertyChanging("TRIGIA_TT");
					    m_TRIGIA_TT = value;
					    SendPropertyChanged("TRIGIA_TT");
				    }
                }
        }
        /// <summary>Column : TS_XNK</summary>
        public System.Nullable<decimal> TS_XNK
        {
            get { return m_TS_XNK; }
            set { 
				    if (m_TS_XNK != value){
					    SendPropertyChanging("TS_XNK");
					    m_TS_XNK = value;
					    SendPropertyChanged("TS_XNK");
				    }
                }
        }
        /// <summary>Column : TS_TTDB</summary>
        public System.Nullable<decimal> TS_TTDB
        {
            get { return m_TS_TTDB; }
            set { 
				    if (m_TS_TTDB != value){
					    SendPropertyChanging("TS_TTDB");
					    m_TS_TTDB = value;
					    SendPropertyChanged("TS_TTDB");
				    }
                }
        }
        /// <summary>Column : TS_VAT</summary>
        public System.Nullable<decimal> TS_VAT
        {
            get { return m_TS_VAT; }
            set { 
				    if (m_TS_VAT != value){
					    SendPropertyChanging("TS_VAT");
					    m_TS_VAT = value;
					    SendPropertyChanged("TS_VAT");
				    }
                }
        }
        /// <summary>Column : THUE_XNK</summary>
        public System.Nullable<double> THUE_XNK
        {
            get { return m_THUE_XNK; }
            set { 
				    if (m_THUE_XNK != value){
					    SendPropertyChanging("THUE_XNK");
					    m_THUE_XNK = value;
					    SendPropertyChanged("THUE_XNK");
				    }
                }
        }
        /// <summary>Column : THUE_TTDB</summary>
        public System.Nullable<double> THUE_TTDB
        {
            get { return m_THUE_TTDB; }
            set { 
				    if (m_THUE_TTDB != value){
					    SendPropertyChanging("THUE_TTDB");
					    m_THUE_TTDB = value;
					    SendPropertyChanged("THUE_TTDB");
				    }
                }
        }
        /// <summary>Column : THUE_VAT</summary>
        public System.Nullable<double> THUE_VAT
        {
            get { return m_THUE_VAT; }
            set { 
				    if (m_THUE_VAT != value){
					    SendPropertyChanging("THUE_VAT");
					    m_THUE_VAT = value;
					    SendPropertyChanged("THUE_VAT");
				    }
                }
        }
        /// <summary>Column : THUE_TONG</summary>
        public System.Nullable<double> THUE_TONG
        {
            get { return m_THUE_TONG; }
            set { 
				    // Stored independently of the other THUE_ properties; no setter here
				    // recomputes it when those change.
				    if (m_THUE_TONG != value){
					    SendPropertyChanging("THUE_TONG");
					    m_THUE_TONG = value;
					    SendPropertyChanged("THUE_TONG");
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
			// Builds the text by plain concatenation: Fields goes in unchanged, a null or empty
			// WhereClause drops the WHERE part and a null or empty OrderClause drops ORDER BY.
			// Example: Fields "STT", WhereClause "TK_ID = 7", OrderClause "" gives "SELECT STT
			// FROM V1_DHANGMDDK_CHITIET  WHERE TK_ID = 7", with two spaces before WHERE because
			// the view name is followed by a space and the WHERE part begins with one. Clause text
			// is inserted exactly as passed, with no quoting or checking.
			return "SELECT " + Fields + " FROM V1_DHANGMDDK_CHITIET " + ((string.IsNullOrEmpty(WhereClause)) ? string.Empty : " WHERE " + WhereClause) + ((string.IsNullOrEmpty(OrderClause)) ? string.Empty : " ORDER BY " + OrderClause);
		}

        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <param name="OrderClause">OrderClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Supplies all nineteen columns in the same order as the fields above, with no format
			// expression applied, so each result column carries the name of the matching property.
			return SelectStatement("TK_ID, HANG_ID, STT, MA_HS, TEN_HANG, TEN_NUOC, LUONG, TEN_DVT, DGIA_KB, DGIA_TT, TRIGIA_KB, TRIGIA_TT, TS_XNK, TS_TTDB, TS_VAT, THUE_XNK, THUE_TTDB, THUE_VAT, THUE_TONG", WhereClause, OrderClause);
		}
		
        /// <summary>
        /// Select records from table.
        /// </summary>
        /// <param name="WhereClause">WhereClause</param>
        /// <returns>Sql statement</returns>
		public override string SelectStatement(string WhereClause)
		{
			// An empty order clause means the statement carries no ORDER BY, so row order is
			// whatever the database returns; passing null or "" as WhereClause selects every row
			// of the view.
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
        #endregion
    }
}
