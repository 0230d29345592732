/*
 * Maps one row of the GC_DTOKHAICT table onto an object and turns its current values into SQL
 * text. Each property setter stores a new value only when it differs, and wraps the store in
 * SendPropertyChanging and SendPropertyChanged calls inherited from TableBase. The statement
 * builders read the properties at call time, so the SQL reflects whatever the object holds then.
 * The parameterless Select, Update and Delete overloads go through WhereById, which keys a row by
 * HD_ID together with TK_ID, and then fall through to the overloads that take explicit clauses.
 */
using System;
using System.Data;


namespace VELBEVIK
{
    	/// <summary>
    	/// The row key is the HD_ID and TK_ID pair; every other column is plain data written by
    	/// InsertStatement and UpdateStatement.
    	/// </summary>
    	public class GC_DTOKHAICT : TableBase
	    {        
	        #region members
        /// <summary>
        /// HD_ID is a string, yet it is passed to clsAll.IsDBNULL with mode 3, the mode used for
        /// TK_ID and TYGIA_VND, rather than mode 1, which the text columns use.
        /// </summary>
        private string m_HD_ID;
        /// <summary>
        /// Being a decimal, TK_ID is 0 until it is set, so WhereById on a fresh object filters on
        /// whatever IsDBNULL renders for 0.
        /// </summary>
        private decimal m_TK_ID;
        private string m_SO_HDKIA;
        /// <summary>
        /// The three NGAY_ fields hold dates as strings. Inserts and updates pass them through
        /// clsAll.DateVN2SQL, and the default select reads them back as dd/MM/yyyy text.
        /// </summary>
        private string m_NGAY_KYHDKIA;
        private string m_NGAY_HHHDKIA;
        private string m_MA_GIAO;
        private string m_TEN_GIAO;
        private string m_MA_NHAN;
        private string m_TEN_NHAN;
        private string m_TEN_DLY;
        private string m_DIA_DIEM;
        private string m_MA_HQKIA;
        private string m_NGUOI_CDGIAO;
        private string m_NGUOI_CDNHAN;
        private string m_NGAY_GIAONHAN;
        private string m_MA_NT;
        /// <summary>
        /// Starts at 0 rather than null, so a row whose rate was never set still carries a value
        /// into INSERT and UPDATE.
        /// </summary>
        private System.Nullable<double> m_TYGIA_VND = new System.Nullable<double>(double.Parse("0"));
	#endregion
		//---------------------------------------------------------------------------------------------
		public GC_DTOKHAICT()
		{
		}
        /// <summary>
        /// Returns false for every instance, whatever state the object is in.
        /// </summary>
        public override bool IsView 
        {
           get
            {
                return false;
            }
        }
        	#region Properties
			public string HD_ID
			{
				// The inequality guard stops an assignment of the current value from raising any
				// change calls; every setter below follows the same pattern.
				set{ if (m_HD_ID != value) { SendPropertyChanging("HD_ID"); m_HD_ID=value; SendPropertyChanged("HD_ID"); } }
				get{ return m_HD_ID; }
			}
			public decimal TK_ID
			{
				set{ if (m_TK_ID != value) { SendPropertyChanging("TK_ID"); m_TK_ID=value; SendPropertyChanged("TK_ID"); } }
				get{ return m_TK_ID; }
			}
			public string SO_HDKIA
			{
				set{ if (m_SO_HDKIA != value) { SendPropertyChanging("SO_HDKIA"); m_SO_HDKIA=value; SendPropertyChanged("SO_HDKIA"); } }
				get{ return m_SO_HDKIA; }
			}
			public string NGAY_KYHDKIA
			{
				set{ if (m_NGAY_KYHDKIA != value) { SendPropertyChanging("NGAY_KYHDKIA"); m_NGAY_KYHDKIA=value; SendPropertyChanged("NGAY_KYHDKIA"); } }
				get{ return m_NGAY_KYHDKIA; }
			}
			public string NGAY_HHHDKIA
			{
				set{ if (m_NGAY_HHHDKIA != value) { SendPropertyChanging("NGAY_HHHDKIA"); m_NGAY_HHHDKIA=value; SendPropertyChanged("NGAY_HHHDKIA"); } }
				get{ return m_NGAY_HHHDKIA; }
			}
			public string MA_GIAO
			{
				set{ if (m_MA_GIAO != value) { SendPropertyChanging("MA_GIAO"); m_MA_GIAO=value; SendPropertyChanged("MA_GIAO"); } }
				get{ return m_MA_GIAO; }
			}
			public string TEN_GIAO
			{
				set{ if (m_TEN_GIAO != value) { SendPropertyChanging("TEN_GIAO"); m_TEN_GIAO=value; SendPropertyChanged("TEN_GIAO"); } }
				get{ return m_TEN_GIAO; }
			}
			public string MA_NHAN
			{
				set{ if (m_MA_NHAN != value) { SendPropertyChanging("MA_NHAN"); m_MA_NHAN=value; SendPropertyChanged("MA_NHAN"); } }
				get{ return m_MA_NHAN; }
			}
			public string TEN_NHAN
			{
				set{ if (m_TEN_NHAN != value) { SendPropertyChanging("TEN_NHAN"); m_TEN_NHAN=value; SendPropertyChanged("TEN_NHAN"); } }
				get{ return m_TEN_NHAN; }
			}
			public string TEN_DLY
			{
				set{ if (m_TEN_DLY != value) { SendPropertyChanging("TEN_DLY"); m_TEN_DLY=value; SendPropertyChanged("TEN_DLY"); } }
				get{ return m_TEN_DLY; }
			}
			public string DIA_DIEM
			{
				set{ if (m_DIA_DIEM != value) { SendPropertyChanging("DIA_DIEM"); m_DIA_DIEM=value; SendPropertyChanged("DIA_DIEM"); } }
				get{ return m_DIA_DIEM; }
			}
			public string MA_HQKIA
			{
				set{ if (m_MA_HQKIA != value) { SendPropertyChanging("MA_HQKIA"); m_MA_HQKIA=value; SendPropertyChanged("MA_HQKIA"); } }
				get{ return m_MA_HQKIA; }
			}
			public string NGUOI_CDGIAO
			{
				set{ if (m_NGUOI_CDGIAO != value) { SendPropertyChanging("NGUOI_CDGIAO"); m_NGUOI_CDGIAO=value; SendPropertyChanged("NGUOI_CDGIAO"); } }
				get{ return m_NGUOI_CDGIAO; }
			}
			public string NGUOI_CDNHAN
			{
				set{ if (m_NGUOI_CDNHAN != value) { SendPropertyChanging("NGUOI_CDNHAN"); m_NGUOI_CDNHAN=value; SendPropertyChanged("NGUOI_CDNHAN"); } }
				get{ return m_NGUOI_CDNHAN; }
			}
			public string NGAY_GIAONHAN
			{
				set{ if (m_NGAY_GIAONHAN != value) { SendPropertyChanging("NGAY_GIAONHAN"); m_NGAY_GIAONHAN=value; SendPropertyChanged("NGAY_GIAONHAN"); } }
				get{ return m_NGAY_GIAONHAN; }
			}
			public string MA_NT
			{
				set{ if (m_MA_NT != value) { SendPropertyChanging("MA_NT"); m_MA_NT=value; SendPropertyChanged("MA_NT"); } }
				get{ return m_MA_NT; }
			}
			public System.Nullable<double> TYGIA_VND
			{
				// Under nullable comparison, null to 0 or 0 to null counts as a change and fires
				// both calls, while null to null does not.
				set{ if (m_TYGIA_VND != value) { SendPropertyChanging("TYGIA_VND"); m_TYGIA_VND=value; SendPropertyChanged("TYGIA_VND"); } }
				get{ return m_TYGIA_VND; }
			}
			#endregion
		//---------------------------------------------------------------------------------------------
		
	    public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Base of the select chain; the other overloads fill in Fields and the clauses. A null
			// or empty WhereClause or OrderClause drops that keyword entirely. Example: Fields
			// "HD_ID", WhereClause "TK_ID = 5" and an empty OrderClause give "SELECT HD_ID FROM
			// GC_DTOKHAICT  WHERE TK_ID = 5", with two spaces before WHERE. Fields and clauses are
			// inserted exactly as given.
			return "SELECT " + Fields + " FROM GC_DTOKHAICT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		//---------------------------------------------------------------------------------------------
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Reads every column, but the three date columns come back through Format$ as
			// dd/MM/yyyy text under their own names, which matches the string properties they load
			// into.
			return SelectStatement("HD_ID, TK_ID, SO_HDKIA, Format$(NGAY_KYHDKIA,'dd/MM/yyyy') AS NGAY_KYHDKIA, Format$(NGAY_HHHDKIA,'dd/MM/yyyy') AS NGAY_HHHDKIA, MA_GIAO, TEN_GIAO, MA_NHAN, TEN_NHAN, TEN_DLY, DIA_DIEM, MA_HQKIA, NGUOI_CDGIAO, NGUOI_CDNHAN, Format$(NGAY_GIAONHAN,'dd/MM/yyyy') AS NGAY_GIAONHAN, MA_NT, TYGIA_VND", WhereClause, OrderClause);
		}
		//---------------------------------------------------------------------------------------------
		public override string SelectStatement(string WhereClause)
		{
            // Passes an empty OrderClause, so the result has no ORDER BY.
            return SelectStatement(WhereClause, string.Empty);   
		}
	    //---------------------------------------------------------------------------------------------
		public override string SelectStatement()
		{
            // Selects the row that matches this object's current HD_ID and TK_ID.
            return SelectStatement(this.WhereById());
		}
		//---------------------------------------------------------------------------------------------
		public override string InsertStatement()
		{
            // The column list and the VALUES list run in the same order, so a new column must go
            // at the same position in both. Text columns use IsDBNULL mode 1, HD_ID, TK_ID and
            // TYGIA_VND use mode 3, and the three date strings go through DateVN2SQL.
            return "INSERT INTO GC_DTOKHAICT(HD_ID, TK_ID, SO_HDKIA, NGAY_KYHDKIA, NGAY_HHHDKIA, MA_GIAO, TEN_GIAO, MA_NHAN, TEN_NHAN, TEN_DLY, DIA_DIEM, MA_HQKIA, NGUOI_CDGIAO, NGUOI_CDNHAN, NGAY_GIAONHAN, MA_NT, TYGIA_VND) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(SO_HDKIA, 1) + ", " + clsAll.DateVN2SQL(NGAY_KYHDKIA) + ", " + clsAll.DateVN2SQL(NGAY_HHHDKIA) + ", " + clsAll.IsDBNULL(MA_GIAO, 1) + ", " + clsAll.IsDBNULL(TEN_GIAO, 1) + ", " + clsAll.IsDBNULL(MA_NHAN, 1) + ", " + clsAll.IsDBNULL(TEN_NHAN, 1) + ", " + clsAll.IsDBNULL(TEN_DLY, 1) + ", " + clsAll.IsDBNULL(DIA_DIEM, 1) + ", " + clsAll.IsDBNULL(MA_HQKIA, 1) + ", " + clsAll.IsDBNULL(NGUOI_CDGIAO, 1) + ", " + clsAll.IsDBNULL(NGUOI_CDNHAN, 1) + ", " + clsAll.DateVN2SQL(NGAY_GIAONHAN) + ", " + clsAll.IsDBNULL(MA_NT, 1) + ", " + clsAll.IsDBNULL(TYGIA_VND, 3) + ")";
		}
		//---------------------------------------------------------------------------------------------
		
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			// With a null or empty WhereClause no WHERE is appended, and the UPDATE applies to
			// every row of the table.
			return "UPDATE GC_DTOKHAICT SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
        //---------------------------------------------------------------------------------------------

		public override string UpdateStatement(string WhereClause)
		{
            // Sets every column except HD_ID and TK_ID, which stay as the row key. If a key
            // property is changed before UpdateStatement() is called, the statement targets the
            // row with the new key values.
            return UpdateStatement("SO_HDKIA = " + clsAll.IsDBNULL(SO_HDKIA, 1) + ", NGAY_KYHDKIA = " + clsAll.DateVN2SQL(NGAY_KYHDKIA) + ", NGAY_HHHDKIA = " + clsAll.DateVN2SQL(NGAY_HHHDKIA) + ", MA_GIAO = " + clsAll.IsDBNULL(MA_GIAO, 1) + ", TEN_GIAO = " + clsAll.IsDBNULL(TEN_GIAO, 1) + ", MA_NHAN = " + clsAll.IsDBNULL(MA_NHAN, 1) + ", TEN_NHAN = " + clsAll.IsDBNULL(TEN_NHAN, 1) + ", TEN_DLY = " + clsAll.IsDBNULL(TEN_DLY, 1) + ", DIA_DIEM = " + clsAll.IsDBNULL(DIA_DIEM, 1) + ", MA_HQKIA = " + clsAll.IsDBNULL(MA_HQKIA, 1) + ", NGUOI_CDGIAO = " + clsAll.IsDBNULL(NGUOI_CDGIAO, 1) + ", NGUOI_CDNHAN = " + clsAll.IsDBNULL(NGUOI_CDNHAN, 1) + ", NGAY_GIAONHAN = " + clsAll.DateVN2SQL(NGAY_GIAONHAN) + ", MA_NT = " + clsAll.IsDBNULL(MA_NT, 1) + ", TYGIA_VND = " + clsAll.IsDBNULL(TYGIA_VND, 3), WhereClause);
		}
        //---------------------------------------------------------------------------------------------
		public override string UpdateStatement()
		{
            // Updates only the row whose key matches the object's current HD_ID and TK_ID.
            return UpdateStatement(this.WhereById());
		}
		//---------------------------------------------------------------------------------------------
		public override string DeleteStatement(string WhereClause)
		{
			// Uses the DELETE * FROM form. As with UpdateStatement, an empty WhereClause yields an
			// unfiltered statement over the whole table.
			return "DELETE * FROM GC_DTOKHAICT" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		//---------------------------------------------------------------------------------------------
		public override string DeleteStatement()
		{
			return this.DeleteStatement(this.WhereById());
		}
//---------------------------------------WhereById
        public override string WhereById()
        {
            // Builds the key filter that the parameterless Select, Update and Delete share. Both
            // parts are rendered with IsDBNULL mode 3 and joined by AND, so a row must match on
            // both columns.
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3)+ " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3);
        }	
		//---------------------------------------------------------------------------------------------
    }
}
