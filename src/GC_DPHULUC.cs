/*
 * Holds one GC_DPHULUC row as change-notifying string properties and turns them into Access-style
 * SQL text that reads, inserts, updates and deletes that row. Each setter calls
 * SendPropertyChanging before the field changes and SendPropertyChanged after it, and only when
 * the new value differs. The parameterless Select, Update and Delete overloads all narrow to the
 * row whose HD_ID and PK_ID match the current properties, through WhereById, so both must be set
 * first. Values enter the SQL through clsAll.IsDBNULL and clsAll.DateVN2SQL, and dates are read
 * back as dd/MM/yyyy text.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
namespace VELBEVIK
{
	public class GC_DPHULUC : TableBase
	{
		#region Constructors
			
		public GC_DPHULUC()
		{
		}
        /// <summary>
        /// Tells the base class that this type maps to a table rather than a view.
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
				// Comparing first means that assigning the same string again raises no
				// notifications; string != compares contents, not references.
				if(m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");    
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}
		
		private string m_PK_ID;
		
		public string PK_ID
		{
			get
			{
				return this.m_PK_ID;
			}
			set
			{
				if(m_PK_ID != value)
				{
					SendPropertyChanging("PK_ID");    
					this.m_PK_ID = value;
					SendPropertyChanged("PK_ID");
				}
			}
		}
		
		/// <summary>
		/// Set from the local clock when the object is built, in dd/MM/yyyy HH:mm:ss form, so an
		/// insert that never assigns NGAY_NHAP records the creation time.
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
		
		private string m_SO_PK;
		
		public string SO_PK
		{
			get
			{
				return this.m_SO_PK;
			}
			set
			{
				if(m_SO_PK != value)
				{
					SendPropertyChanging("SO_PK");    
					this.m_SO_PK = value;
					SendPropertyChanged("SO_PK");
				}
			}
		}
		
		private string m_NGAY_PK;
		
		public string NGAY_PK
		{
			get
			{
				return this.m_NGAY_PK;
			}
			set
			{
				if(m_NGAY_PK != value)
				{
					SendPropertyChanging("NGAY_PK");    
					this.m_NGAY_PK = value;
					SendPropertyChanged("NGAY_PK");
				}
			}
		}
		
		private string m_NGUOI_DUYET;
		
		public string NGUOI_DUYET
		{
			get
			{
				return this.m_NGUOI_DUYET;
			}
			set
			{
				if(m_NGUOI_DUYET != value)
				{
					SendPropertyChanging("NGUOI_DUYET");    
					this.m_NGUOI_DUYET = value;
					SendPropertyChanged("NGUOI_DUYET");
				}
			}
		}
		
		private string m_VB_CHOPHEP;
		
		public string VB_CHOPHEP
		{
			get
			{
				return this.m_VB_CHOPHEP;
			}
			set
			{
				if(m_VB_CHOPHEP != value)
				{
					SendPropertyChanging("VB_CHOPHEP");    
					this.m_VB_CHOPHEP = value;
					SendPropertyChanged("VB_CHOPHEP");
				}
			}
		}
		
		private string m_GHI_CHU;
		
		public string GHI_CHU
		{
			get
			{
				return this.m_GHI_CHU;
			}
			set
			{
				if(m_GHI_CHU != value)
				{
					SendPropertyChanging("GHI_CHU");    
					this.m_GHI_CHU = value;
					SendPropertyChanged("GHI_CHU");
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
		/// Starts as "0", so a new object carries that status into InsertStatement unless it is
		/// changed first.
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

		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Adds WHERE and ORDER BY only for non-empty clauses. For example, Fields "HD_ID", an
		/// empty WhereClause and OrderClause "PK_ID" give "SELECT HD_ID FROM GC_DPHULUC  ORDER BY
		/// PK_ID". Clause text goes in as written, so it must already be valid SQL.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM GC_DPHULUC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
	
		/// <summary>
		/// Each date column passes through Format$ to dd/MM/yyyy and is aliased back to its own
		/// name, so readers get day-month-year text, and the time part of NGAY_NHAP is not
		/// returned.
		/// </summary>
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			return SelectStatement("HD_ID, PK_ID, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP, SO_PK, Format$(NGAY_PK,'dd/MM/yyyy') AS NGAY_PK, NGUOI_DUYET, VB_CHOPHEP, GHI_CHU, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT", WhereClause, OrderClause);
		}
	 
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		
		/// <summary>
		/// Reads only the row identified by the current HD_ID and PK_ID.
		/// </summary>
		public override string SelectStatement()
		{
			return SelectStatement(WhereById());
		}
		
		/// <summary>
		/// The column list and the VALUES list run in the same order, so a new column must go in at
		/// the same position in both. The key, TRANG_THAI, SO_TNDT and NAM_TNDT use IsDBNULL mode
		/// 3, the other text columns use mode 1, and the four dates go through DateVN2SQL.
		/// </summary>
		public override string InsertStatement()
		{
            return "INSERT INTO GC_DPHULUC(HD_ID, PK_ID, NGAY_NHAP, SO_PK, NGAY_PK, NGUOI_DUYET, VB_CHOPHEP, GHI_CHU, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT) VALUES(" + clsAll.IsDBNULL(HD_ID, 3) + ", " + clsAll.IsDBNULL(PK_ID, 3) + ", " + clsAll.DateVN2SQL(NGAY_NHAP) + ", " + clsAll.IsDBNULL(SO_PK, 1) + ", " + clsAll.DateVN2SQL(NGAY_PK) + ", " + clsAll.IsDBNULL(NGUOI_DUYET, 1) + ", " + clsAll.IsDBNULL(VB_CHOPHEP, 1) + ", " + clsAll.IsDBNULL(GHI_CHU, 1) + ", " + clsAll.DateVN2SQL(NGAY_KB) + ", " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(SO_TNDT, 3) + ", " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(NGAY_TNDT) + ")";
        }	
		
		/// <summary>
		/// Fields must be a ready SET list such as "GHI_CHU = 'x'". With an empty WhereClause the
		/// statement has no WHERE and applies to every row.
		/// </summary>
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE GC_DPHULUC SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		/// <summary>
		/// HD_ID and PK_ID are left out of the SET list, so this overload never changes the key and
		/// only uses it to find the row through WhereClause.
		/// </summary>
		public override string UpdateStatement(string WhereClause)
		{
            return UpdateStatement("NGAY_NHAP = " + clsAll.DateVN2SQL(NGAY_NHAP) + ", SO_PK = " + clsAll.IsDBNULL(SO_PK, 1) + ", NGAY_PK = " + clsAll.DateVN2SQL(NGAY_PK) + ", NGUOI_DUYET = " + clsAll.IsDBNULL(NGUOI_DUYET, 1) + ", VB_CHOPHEP = " + clsAll.IsDBNULL(VB_CHOPHEP, 1) + ", GHI_CHU = " + clsAll.IsDBNULL(GHI_CHU, 1) + ", NGAY_KB = " + clsAll.DateVN2SQL(NGAY_KB) + ", TRANG_THAI = " + clsAll.IsDBNULL(TRANG_THAI, 3) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(NGAY_TNDT), WhereClause);
        }	
		
		public override string UpdateStatement()
		{
			return UpdateStatement(WhereById());
		}
		
		/// <summary>
		/// Uses the Access DELETE * form. As with updates, an empty WhereClause removes every row
		/// in the table.
		/// </summary>
		public override string DeleteStatement(string WhereClause)
		{
			return "DELETE * FROM GC_DPHULUC" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string DeleteStatement()
		{
			return DeleteStatement(WhereById());
		}
		
		/// <summary>
		/// Formats both key parts with IsDBNULL mode 3, the same way InsertStatement writes them,
		/// so a row inserted from this object is matched by the same text.
		/// </summary>
		public override string WhereById()
		{
            return "HD_ID = " + clsAll.IsDBNULL(HD_ID, 3) + " AND PK_ID = " + clsAll.IsDBNULL(PK_ID, 3);
        }
		#endregion Methods
	}
}
