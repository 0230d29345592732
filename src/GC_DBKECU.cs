/*
 * Maps one row of the GC_DBKECU table to an object whose setters raise change notifications, and
 * builds the SQL text to read, insert, update and delete that row. A row is identified by the pair
 * HD_ID and TK_ID through WhereById. The parameterless select, update and delete builders all use
 * WhereById, so both key values must be set before calling them. Date columns are written through
 * clsAll.DateVN2SQL and read back as dd/MM/yyyy text.
 */
using System;
using System.Windows.Forms;

namespace VELBEVIK
{
	public class GC_DBKECU : TableBase
	{
		private string m_HD_ID;
		private decimal m_TK_ID;
		private string m_NGAY_KB;
		private string m_HQ_REFERENCE;
		private string m_SO_TNDT;
		private string m_NAM_TNDT;
		private string m_NGAY_TNDT;
		/// <summary>
		/// A new row starts with TRANG_THAI "0" unless a caller sets it.
		/// </summary>
		private string m_TRANG_THAI = "0";
		/// <summary>
		/// This is set once, when the object is constructed, and includes the time of day. The
		/// default select formats NGAY_NHAP as dd/MM/yyyy, so a row that is read back has no time
		/// part.
		/// </summary>
		private string m_NGAY_NHAP = DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss");
		
		public GC_DBKECU() { }
		
		public override bool IsView
		{
			get
			{
				return false;
			}
		}
		
		public string HD_ID
		{
			get
			{
				return this.m_HD_ID;
			}
			set
			{
				// An equal value is skipped, so assigning the same HD_ID again raises no
				// notifications; null versus empty string counts as a change.
				if (this.m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}
		
		public decimal TK_ID
		{
			get
			{
				return this.m_TK_ID;
			}
			set
			{
				if (this.m_TK_ID != value)
				{
					SendPropertyChanging("TK_ID");
					this.m_TK_ID = value;
					SendPropertyChanged("TK_ID");
				}
			}
		}
		
		public string NGAY_KB
		{
			get
			{
				return this.m_NGAY_KB;
			}
			set
			{
				if (this.m_NGAY_KB != value)
				{
					SendPropertyChanging("NGAY_KB");
					this.m_NGAY_KB = value;
					SendPropertyChanged("NGAY_KB");
				}
			}
		}
		
		public string TRANG_THAI
		{
			get
			{
				return this.m_TRANG_THAI;
			}
			set
			{
				if (this.m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");
					this.m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
		}
		
		public string HQ_REFERENCE
		{
			get
			{
				return this.m_HQ_REFERENCE;
			}
			set
			{
				if (this.m_HQ_REFERENCE != value)
				{
					SendPropertyChanging("HQ_REFERENCE");
					this.m_HQ_REFERENCE = value;
					SendPropertyChanged("HQ_REFERENCE");
				}
			}
		}
		
		public string SO_TNDT
		{
			get
			{
				return this.m_SO_TNDT;
			}
			set
			{
				if (this.m_SO_TNDT != value)
				{
					SendPropertyChanging("SO_TNDT");
					this.m_SO_TNDT = value;
					SendPropertyChanged("SO_TNDT");
				}
			}
		}
		
		public string NAM_TNDT
		{
			get
			{
				return this.m_NAM_TNDT;
			}
			set
			{
				if (this.m_NAM_TNDT != value)
				{
					SendPropertyChanging("NAM_TNDT");
					this.m_NAM_TNDT = value;
					SendPropertyChanged("NAM_TNDT");
				}
			}
		}
		
		public string NGAY_TNDT
		{
			get
			{
				return this.m_NGAY_TNDT;
			}
			set
			{
				if (this.m_NGAY_TNDT != value)
				{
					SendPropertyChanging("NGAY_TNDT");
					this.m_NGAY_TNDT = value;
					SendPropertyChanged("NGAY_TNDT");
				}
			}
		}
		
		public string NGAY_NHAP
		{
			get
			{
				return this.m_NGAY_NHAP;
			}
			set
			{
				if (this.m_NGAY_NHAP != value)
				{
					SendPropertyChanging("NGAY_NHAP");
					this.m_NGAY_NHAP = value;
					SendPropertyChanged("NGAY_NHAP");
				}
			}
		}
		
		/// <summary>
		/// WHERE and ORDER BY are left out when their argument is null or empty. For example,
		/// ("HD_ID", "TK_ID = 5", null) gives SELECT HD_ID FROM GC_DBKECU WHERE TK_ID = 5, with no
		/// ORDER BY.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM GC_DBKECU " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Each of the three date columns is formatted with Format$ and aliased back to its own
			// name, so every result column keeps its property's name.
			return SelectStatement("HD_ID, TK_ID, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT, Format$(NGAY_NHAP,'dd/MM/yyyy') AS NGAY_NHAP", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		
		public override string SelectStatement()
		{
			return SelectStatement(this.WhereById());
		}
		
		public override string InsertStatement()
		{
			// The column list and the VALUES list must stay in the same order. HQ_REFERENCE passes
			// 1 to IsDBNULL where the other non-date values pass 3.
			return "INSERT INTO GC_DBKECU(HD_ID, TK_ID, NGAY_KB, TRANG_THAI, HQ_REFERENCE, SO_TNDT, NAM_TNDT, NGAY_TNDT, NGAY_NHAP) VALUES(" + clsAll.IsDBNULL(this.HD_ID, 3) + ", " + clsAll.IsDBNULL(this.TK_ID, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_KB) + ", " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", " + clsAll.DateVN2SQL(this.NGAY_NHAP) + ")";
		}
		
		public override string UpdateStatement(string Fields, string WhereClause)
		{
			return "UPDATE GC_DBKECU SET " + Fields + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string UpdateStatement(string WhereClause)
		{
			// HD_ID and TK_ID are not in SET because WhereById matches on them, so this builder
			// never changes a stored row's key.
			return this.UpdateStatement("NGAY_KB = " + clsAll.DateVN2SQL(this.NGAY_KB) + ", TRANG_THAI = " + clsAll.IsDBNULL(this.TRANG_THAI, 3) + ", HQ_REFERENCE = " + clsAll.IsDBNULL(this.HQ_REFERENCE, 1) + ", SO_TNDT = " + clsAll.IsDBNULL(this.SO_TNDT, 3) + ", NAM_TNDT = " + clsAll.IsDBNULL(this.NAM_TNDT, 3) + ", NGAY_TNDT = " + clsAll.DateVN2SQL(this.NGAY_TNDT) + ", NGAY_NHAP = " + clsAll.DateVN2SQL(this.NGAY_NHAP), WhereClause);
		}
		
		public override string UpdateStatement()
		{
			return UpdateStatement(this.WhereById());
		}
		
		public override string DeleteStatement(string WhereClause)
		{
			// An empty WhereClause produces a DELETE with no WHERE, which removes every row in the
			// table.
			return "DELETE * FROM GC_DBKECU" + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause);
		}
		
		public override string DeleteStatement()
		{
			return this.DeleteStatement(this.WhereById());
		}
		
		public override string WhereById()
		{
			// Both key parts use the same IsDBNULL argument, although TK_ID is a decimal and HD_ID
			// is a string.
			return "HD_ID = " + clsAll.IsDBNULL(this.HD_ID, 3) + " AND TK_ID = " + clsAll.IsDBNULL(this.TK_ID, 3);
		}
	}
}
