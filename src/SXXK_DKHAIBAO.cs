/*
 * Maps one row of the SXXK_DKHAIBAO table to string properties and turns those values into SQL
 * text. Each setter calls SendPropertyChanging, assigns the field and calls SendPropertyChanged,
 * but only when the value differs. The shorter SelectStatement, UpdateStatement and
 * DeleteStatement overloads fill in the default column list or the WhereById condition, then pass
 * on to the general overload, which adds the table name and the optional WHERE and ORDER BY.
 * Values are written into the text through clsAll.IsDBNULL and clsAll.DateVN2SQL, and date columns
 * are read back as dd/MM/yyyy text.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	/// <summary>
	/// SXXK_DKHAIBAO - Table BASE
	/// </summary>
	public class SXXK_DKHAIBAO : TableBase
	{
		public SXXK_DKHAIBAO()
		{
		}
    	
    	/// <summary>
    	/// Returns false, which marks this class as backed by a table; the view classes in this
    	/// document return true.
    	/// </summary>
    	public override bool IsView 
    	{ 
    		get { return false;} 
    	}

    	#region Properties
               
        /// <summary>
        /// Starts at "0" rather than null, so on a new object WhereById already has a key value to
        /// render.
        /// </summary>
        private string m_KB_ID = "0";
        
        public string KB_ID
        {
            set 
			{ 
				// When the new string equals the current one, both notifications are skipped.
				// SendPropertyChanging runs while the field still holds the old value, and
				// SendPropertyChanged runs after it holds the new one. Every other setter in this
				// class follows the same order.
				if(m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
            get { return m_KB_ID; }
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
        
               
        private string m_NGAY_KB;
        
        public string NGAY_KB
        {
            set 
			{ 
				if(m_NGAY_KB != value)
				{
					SendPropertyChanging("NGAY_KB");
					m_NGAY_KB = value;
					SendPropertyChanged("NGAY_KB");
				}
			}
            get { return m_NGAY_KB; }
        }    
        
               
        /// <summary>
        /// Like KB_ID, starts at "0" rather than null, and is written with the same second
        /// argument, 3.
        /// </summary>
        private string m_TRANG_THAI = "0";
        
        public string TRANG_THAI
        {
            set 
			{ 
				if(m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");
					m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
            get { return m_TRANG_THAI; }
        }    
        
               
        private string m_HQ_REFERENCE;
        
        public string HQ_REFERENCE
        {
            set 
			{ 
				if(m_HQ_REFERENCE != value)
				{
					SendPropertyChanging("HQ_REFERENCE");
					m_HQ_REFERENCE = value;
					SendPropertyChanged("HQ_REFERENCE");
				}
			}
            get { return m_HQ_REFERENCE; }
        }    
        
               
        private string m_SO_TNDT;
        
        public string SO_TNDT
        {
            set 
			{ 
				if(m_SO_TNDT != value)
				{
					SendPropertyChanging("SO_TNDT");
					m_SO_TNDT = value;
					SendPropertyChanged("SO_TNDT");
				}
			}
            get { return m_SO_TNDT; }
        }    
        
               
        private string m_NAM_TNDT;
        
        public string NAM_TNDT
        {
            set 
			{ 
				if(m_NAM_TNDT != value)
				{
					SendPropertyChanging("NAM_TNDT");
					m_NAM_TNDT = value;
					SendPropertyChanged("NAM_TNDT");
				}
			}
            get { return m_NAM_TNDT; }
        }    
        
               
        private string m_NGAY_TNDT;
        
        public string NGAY_TNDT
        {
            set 
			{ 
				if(m_NGAY_TNDT != value)
				{
					SendPropertyChanging("NGAY_TNDT");
					m_NGAY_TNDT = value;
					SendPropertyChanged("NGAY_TNDT");
				}
			}
            get { return m_NGAY_TNDT; }
        }    
        
               
        /// <summary>
        /// Set once, when the object is constructed, from the local clock as day/month/year with
        /// hours, minutes and seconds. In a .NET custom format, '/' and ':' are replaced by the
        /// current culture's separators. SelectStatement reads this column back through Format$
        /// with 'dd/MM/yyyy', so a loaded row carries no time part.
        /// </summary>
        private string m_NGAY_NHAP = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
        
        public string NGAY_NHAP
        {
            set 
			{ 
				if(m_NGAY_NHAP != value)
				{
					SendPropertyChanging("NGAY_NHAP");
					m_NGAY_NHAP = value;
					SendPropertyChanged("NGAY_NHAP");
				}
			}
            get { return m_NGAY_NHAP; }
        }    
        
               
        /// <summary>
        /// Defaults to "N". It is written through IsDBNULL with second argument 1, as MA_DV and
        /// MA_HQ are.
        /// </summary>
        private string m_LOAI_HANG = "N";
        
        public string LOAI_HANG
        {
            set 
			{ 
				if(m_LOAI_HANG != value)
				{
					SendPropertyChanging("LOAI_HANG");
					m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
            get { return m_LOAI_HANG; }
        }
        #endregion
		
		#region Select, Insert, Update, Delete Statements

        /// <summary>
        /// Fields, WhereClause and OrderClause go into the text unchanged, and a null or empty
        /// clause drops its keyword entirely. Example: Fields "KB_ID", WhereClause "TRANG_THAI = 1"
        /// and OrderClause "" give "SELECT KB_ID FROM SXXK_DKHAIBAO  WHERE TRANG_THAI = 1". There
        /// are two spaces before WHERE because both pieces carry one.
        /// </summary>
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			return "SELECT " + Fields + " FROM SXXK_DKHAIBAO " +
			 (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause)
			+ (String.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// The three date columns go through Format$ to dd/MM/yyyy text and are aliased back to
			// their own names, so the result columns line up with the string properties of this
			// class.
			return SelectStatement("KB_ID, MA_DV, MA_HQ, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP, LOAI_HANG", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return SelectStatement(WhereClause, string.Empty);
        }
        
        /// <summary>
        /// Selects every default column of the row whose key matches this object's current KB_ID,
        /// using WhereById.
        /// </summary>
        public override string SelectStatement()
        {
            return SelectStatement(WhereById());
        }

        public override string InsertStatement()
        {
        	// The column list and the value list are in the same order, so adding or moving a
        	// column means changing both. KB_ID is included, so the key comes from this object.
        	// The three date strings go through DateVN2SQL and every other value goes through
        	// IsDBNULL.
        	return "INSERT INTO SXXK_DKHAIBAO(" +
        		"KB_ID, MA_DV, MA_HQ, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP, LOAI_HANG" +
        		") VALUES(" + clsAll.IsDBNULL(KB_ID, 3) + 
			   ", " + clsAll.IsDBNULL(MA_DV, 1) + 
			   ", " + clsAll.IsDBNULL(MA_HQ, 1) + 
			   ", " + clsAll.DateVN2SQL(NGAY_KB) + 
			   ", " + clsAll.IsDBNULL(TRANG_THAI, 3) + 
			   ", " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + 
			   ", " + clsAll.IsDBNULL(SO_TNDT, 3) + 
			   ", " + clsAll.IsDBNULL(NAM_TNDT, 3) + 
			   ", " + clsAll.DateVN2SQL(NGAY_TNDT) + 
			   ", " + clsAll.DateVN2SQL(NGAY_NHAP) + 
			   ", " + clsAll.IsDBNULL(LOAI_HANG, 1) +
				")";
        }

        /// <summary>
        /// With a null or empty WhereClause no WHERE is added, and the statement covers every row
        /// of the table. The same holds for DeleteStatement(string).
        /// </summary>
        public override string UpdateStatement(string Fields, string WhereClause)
        {
			return "UPDATE SXXK_DKHAIBAO SET " + Fields  + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        
        public override string UpdateStatement(string WhereClause)
        {
        	// Sets every column except KB_ID, so the key used in the WHERE clause is never
        	// rewritten. Each column uses the same helper and second argument as in
        	// InsertStatement.
        	return UpdateStatement("MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + 
			   ", MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + 
			   ", NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + 
			   ", TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + 
			   ", HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + 
			   ", SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + 
			   ", NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + 
			   ", NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT) + 
			   ", NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP) + 
			   ", LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1), WhereClause);
        }
        
        /// <summary>
        /// Limits the update to the row matching this object's KB_ID.
        /// </summary>
        public override string UpdateStatement()
        {
        	return UpdateStatement(WhereById());
        }
        
        public override string DeleteStatement(string WhereClause)
        {
			// Uses the DELETE * FROM form and appends the condition exactly as given.
			return "DELETE * FROM SXXK_DKHAIBAO" + (String.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
        }
        
        public override string DeleteStatement()
        {
        	// Limits the delete to the row matching this object's KB_ID.
        	return DeleteStatement(WhereById());
        }
        
        public override string WhereById()
        {
            // Renders the key with the same helper and second argument, 3, that InsertStatement
            // uses for KB_ID, so the condition matches the value that was written.
            return "KB_ID = " + clsAll.IsDBNULL(KB_ID, 3);
        }
        #endregion
	}
}
