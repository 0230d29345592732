/*
 * Represents one GC_DTOKHAI row as change-notifying properties and builds the Access-style SQL
 * text that reads, inserts, updates and deletes it. Every property is a string except TK_ID, which
 * is a decimal. Each setter calls SendPropertyChanging and SendPropertyChanged around the
 * assignment only when the value actually changes. The row is identified by HD_ID together with
 * TK_ID; WhereById supplies that condition to the parameterless Select, Update and Delete
 * overloads, so both must be set first. Values enter the SQL through clsAll.IsDBNULL and
 * clsAll.DateVN2SQL.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace VELBEVIK
{
	public class GC_DTOKHAI : TableBase
	{
		#region Constructors
			
		public GC_DTOKHAI()
		{
		}
        /// <summary>
        /// Reports to the base class that GC_DTOKHAI is a table, not a view.
        /// </summary>
        public override bool IsView { get { return false; }}
		#endregion Constructors
		
		#region Properties
		private string m_HD_ID;
		
		public string HD_ID
		{
			get
			{
				return this.m_HD_ID;
			}
			set
			{
				if(m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");    
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}
		
		/// <summary>
		/// A decimal field starts at 0, so TK_ID is 0 in WhereById and InsertStatement until a
		/// value is assigned.
		/// </summary>
		private decimal m_TK_ID;
		
		public decimal TK_ID
		{
			get
			{
				return this.m_TK_ID;
			}
			set
			{
				// Decimal equality compares values, so setting 1.00m over 1.0m counts as no change
				// and raises no notifications.
				if(m_TK_ID != value)
				{
					SendPropertyChanging("TK_ID");    
					this.m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
		}
		
		private string m_SOTK;
		
		public string SOTK
		{
			get
			{
				return this.m_SOTK;
			}
			set
			{
				if(m_SOTK != value)
				{
					SendPropertyChanging("SOTK");    
					this.m_SOTK = value;
					SendPropertyChanged("SOTK");
				}
			}
		}
		
		private string m_MA_LH;
		
		public string MA_LH
		{
			get
			{
				return this.m_MA_LH;
			}
			set
			{
				if(m_MA_LH != value)
				{
					SendPropertyChanging("MA_LH");    
					this.m_MA_LH = value;
					SendPropertyChanged("MA_LH");
				}
			}
		}
		
		private string m_MA_HQ;
		
		public string MA_HQ
		{
			get
			{
				return this.m_MA_HQ;
			}
			set
			{
				if(m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");    
					this.m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
		}
		
		private string m_NAMDK;
		
		public string NAMDK
		{
			get
			{
				return this.m_NAMDK;
			}
			set
			{
				if(m_NAMDK != value)
				{
					SendPropertyChanging("NAMDK");    
					this.m_NAMDK = value;
					SendPropertyChanged("NAMDK");
				}
			}
		}
		
		private string m_MA_DV;
		
		public string MA_DV
		{
			get
			{
				return this.m_MA_DV;
			}
			set
			{
				if(m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");    
					this.m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
		}
		
		private string m_LOAI_HANG;
		
		public string LOAI_HANG
		{
			get
			{
				return this.m_LOAI_HANG;
			}
			set
			{
				if(m_LOAI_HANG != value)
				{
					SendPropertyChanging("LOAI_HANG");    
					this.m_LOAI_HANG = value;
					SendPropertyChanged("LOAI_HANG");
				}
			}
		}
		
		private string m_NGAY_DK;
		
		public string NGAY_DK
		{
			get
			{
				return this.m_NGAY_DK;
			}
			set
			{
				if(m_NGAY_DK != value)
				{
					SendPropertyChanging("NGAY_DK");    
					this.m_NGAY_DK = value;
					SendPropertyChanged("NGAY_DK");
				}
			}
		}
		
		private string m_NGAY_KB;
		
		public string NGAY_KB
		{
			get
			{
				return this.m_NGAY_KB;
			}
			set
			{
				if(m_NGAY_KB != value)
				{
					SendPropertyChanging("NGAY_KB");    
					this.m_NGAY_KB = value;
					SendPropertyChanged("NGAY_KB");
				}
			}
		}
		
		/// <summary>
		/// Defaults to "0", so a fresh instance inserts that status unless it is set.
		/// </summary>
		private string m_TRANG_THAI="0";
		
		public string TRANG_THAI
		{
			get
			{
				return this.m_TRANG_THAI;
			}
			set
			{
				if(m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");    
					this.m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
		}
		
		private string m_HQ_REFERENCE;
		
		public string HQ_REFERENCE
		{
			get
			{
				return this.m_HQ_REFERENCE;
			}
			set
			{
				if(m_HQ_REFERENCE != value)
				{
					SendPropertyChanging("HQ_REFERENCE");    
					this.m_HQ_REFERENCE = value;
					SendPropertyChanged("HQ_REFERENCE");
				}
			}
		}
		
		private string m_SO_TNDT;
		
		public string SO_TNDT
		{
			get
			{
				return this.m_SO_TNDT;
			}
			set
			{
				if(m_SO_TNDT != value)
				{
					SendPropertyChanging("SO_TNDT");    
					this.m_SO_TNDT = value;
					SendPropertyChanged("SO_TNDT");
				}
			}
		}
		
		private string m_NAM_TNDT;
		
		public string NAM_TNDT
		{
			get
			{
				return this.m_NAM_TNDT;
			}
			set
			{
				if(m_NAM_TNDT != value)
				{
					SendPropertyChanging("NAM_TNDT");    
					this.m_NAM_TNDT = value;
					SendPropertyChanged("NAM_TNDT");
				}
			}
		}
		
		private string m_NGAY_TNDT;
		
		public string NGAY_TNDT
		{
			get
			{
				return this.m_NGAY_TNDT;
			}
			set
			{
				if(m_NGAY_TNDT != value)
				{
					SendPropertyChanging("NGAY_TNDT");    
					this.m_NGAY_TNDT = value;
					SendPropertyChanged("NGAY_TNDT");
				}
			}
		}
		
		/// <summary>
		/// Filled with the current local time at construction, in dd/MM/yyyy HH:mm:ss form, so an
		/// insert carries the creation moment when the caller leaves this property alone.
		/// </summary>
		private string m_NGAY_NHAP=System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
		
		public string NGAY_NHAP
		{
			get
			{
				return this.m_NGAY_NHAP;
			}
			set
			{
				if(m_NGAY_NHAP != value)
				{
					SendPropertyChanging("NGAY_NHAP");    
					this.m_NGAY_NHAP = value;
					SendPropertyChanged("NGAY_NHAP");
				}
			}
		}

		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Builds the SELECT from raw clause text and adds WHERE and ORDER BY only when they are
		/// non-empty. For example, Fields "*" with WhereClause "HD_ID = 1" and no order yields
		/// "SELECT * FROM GC_DTOKHAI  WHERE HD_ID = 1".
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM GC_DTOKHAI " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
	
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// NGAY_DK, NGAY_KB, NGAY_TNDT and NGAY_NHAP come back as dd/MM/yyyy text under their
			// own names. A loaded NGAY_NHAP therefore lacks the time that the default field value
			// holds.
			return SelectStatement("HD_ID, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, MA_DV, LOAI_HANG, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
		}
	 
		public override string SelectStatement(string WhereClause)
		{
			// No ORDER BY is added here, so rows come back in whatever order the database chooses.
			return SelectStatement(WhereClause, string.Empty);
		}
		
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}
		
		public override string InsertStatement()
		{
            // Columns and values are listed in matching order. HD_ID, TK_ID, SOTK, NAMDK,
            // TRANG_THAI, SO_TNDT and NAM_TNDT use IsDBNULL mode 3; MA_LH, MA_HQ, MA_DV, LOAI_HANG
            // and HQ_REFERENCE use mode 1; the four dates go through DateVN2SQL.
            return "INSERT INTO GC_DTOKHAI(HD_ID, TK_ID, SOTK, MA_LH, MA_HQ, NAMDK, MA_DV, LOAI_HANG, NGAY_DK, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(TK_ID, 3) + ", " + clsAll.IsDBNULL(SOTK, 3) + ", " + clsAll.IsDBNULL(MA_LH, 1) + ", " + clsAll.IsDBNULL(MA_HQ, 1) + ", " + clsAll.IsDBNULL(NAMDK, 3) + ", " + clsAll.IsDBNULL(MA_DV, 1) + ", " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", " + clsAll.DateVN2SQL(NGAY_DK) + ", " + clsAll.DateVN2SQL(NGAY_KB) + ", " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(SO_TNDT, 3) + ", " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(NGAY_TNDT) + ", " + clsAll.DateVN2SQL(NGAY_NHAP) + ")";
        }	
		
		/// <summary>
		/// An empty WhereClause leaves out WHERE, so the SET list is applied to the whole table.
		/// </summary>
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE GC_DTOKHAI SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string UpdateStatement(string WhereClause)
		{
            // Rewrites every non-key column from the current properties, NGAY_NHAP included. HD_ID
            // and TK_ID stay out of SET and only pick the row through WhereClause.
            return UpdateStatement("SOTK = " + clsAll.IsDBNULL(SOTK, 3) + ", MA_LH = " + clsAll.IsDBNULL(MA_LH, 1) + ", MA_HQ = " + clsAll.IsDBNULL(MA_HQ, 1) + ", NAMDK = " + clsAll.IsDBNULL(NAMDK, 3) + ", MA_DV = " + clsAll.IsDBNULL(MA_DV, 1) + ", LOAI_HANG = " + clsAll.IsDBNULL(LOAI_HANG, 1) + ", NGAY_DK = " + clsAll.DateVN2SQL(NGAY_DK) + ", NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + ", TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT) + ", NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP), WhereClause);
        }	
		
		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}
		
		public override string DeleteStatement(string WhereClause)
		{
			// Uses the Access DELETE * syntax; without a WhereClause every row is deleted.
			return "DELETE * FROM GC_DTOKHAI" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
		
		/// <summary>
		/// Joins HD_ID and TK_ID with AND and formats both with IsDBNULL mode 3, as InsertStatement
		/// does, so a row written from this object is found by the same text.
		/// </summary>
		public override string WhereById()
		{
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(TK_ID, 3);
        }
		#endregion Methods
	}
}
