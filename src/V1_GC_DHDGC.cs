/*
 * Holds one row of the V1_GC_DHDGC view as string properties that raise change notifications, and
 * builds the SELECT text used to read that row. Each setter compares the new value with the stored
 * one first. It raises SendPropertyChanging and then SendPropertyChanged only when the value
 * differs, so assigning unchanged values stays silent. The three SelectStatement overloads chain
 * in turn: from a where clause, to the default column list with an empty order, to the method that
 * assembles the final text. Unlike the table class, nothing here builds insert, update or delete
 * statements and there is no WhereById.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
	public class V1_GC_DHDGC : ViewBase
	{
		/// <summary>
		/// HD_ID is the only identifier kept here. Because this class has no key-based builder,
		/// callers must supply their own WHERE text to select a single contract row.
		/// </summary>
		private string m_HD_ID;
		private string m_SO_HD;
		private string m_MA_NUOC;
		private string m_TEN_NUOC;
		private string m_MA_NT;
		private string m_MA_HQ;
		private string m_TEN_HQ;
		private string m_MA_DV;
		private string m_TEN_DV;
		private string m_DIACHI_DV;
		/// <summary>
		/// The six date fields are NGAY_KY, NGAY_HH, NGAY_GH, NGAY_DK, NGAY_GP and NGAY_TNDT. They
		/// are strings that receive the dd/MM/yyyy text produced by the default select, not date
		/// values.
		/// </summary>
		private string m_NGAY_KY;
		private string m_NGAY_HH;
		private string m_NGAY_GH;
		private string m_NGAY_DK;
		private string m_SO_GP;
		private string m_NGAY_GP;
		private string m_BEN_THUE;
		private string m_DIA_CHI;
		private string m_THANH_KHOAN;
		/// <summary>
		/// TRANG_THAI has no default here, unlike in the table class, so it stays null until a
		/// value is assigned.
		/// </summary>
		private string m_TRANG_THAI;
		private string m_SO_TNDT;
		private string m_NGAY_TNDT;
		
		public V1_GC_DHDGC() { }
		
		/// <summary>
		/// True marks this class as mapped to a view. It overrides only the select builders.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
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
				// The comparison is a string inequality, so going from null to an empty string
				// counts as a change and raises both notifications.
				if (this.m_HD_ID != value)
				{
					// Changing is raised before the field is written, so a handler of that
					// notification can still read the old value.
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
		}
		
		public string SO_HD
		{
			get
			{
				return this.m_SO_HD;
			}
			set
			{
				if (this.m_SO_HD != value)
				{
					SendPropertyChanging("SO_HD");
					this.m_SO_HD = value;
					SendPropertyChanged("SO_HD");
				}
			}
		}
		
		public string MA_NUOC
		{
			get
			{
				return this.m_MA_NUOC;
			}
			set
			{
				if (this.m_MA_NUOC != value)
				{
					SendPropertyChanging("MA_NUOC");
					this.m_MA_NUOC = value;
					SendPropertyChanged("MA_NUOC");
				}
			}
		}
		
		public string TEN_NUOC
		{
			get
			{
				return this.m_TEN_NUOC;
			}
			set
			{
				if (this.m_TEN_NUOC != value)
				{
					SendPropertyChanging("TEN_NUOC");
					this.m_TEN_NUOC = value;
					SendPropertyChanged("TEN_NUOC");
				}
			}
		}
		
		public string MA_NT
		{
			get
			{
				return this.m_MA_NT;
			}
			set
			{
				if (this.m_MA_NT != value)
				{
					SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					SendPropertyChanged("MA_NT");
				}
			}
		}
		
		public string MA_HQ
		{
			get
			{
				return this.m_MA_HQ;
			}
			set
			{
				if (this.m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
		}
		
		public string TEN_HQ
		{
			get
			{
				return this.m_TEN_HQ;
			}
			set
			{
				if (this.m_TEN_HQ != value)
				{
					SendPropertyChanging("TEN_HQ");
					this.m_TEN_HQ = value;
					SendPropertyChanged("TEN_HQ");
				}
			}
		}
		
		public string MA_DV
		{
			get
			{
				return this.m_MA_DV;
			}
			set
			{
				if (this.m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
		}
		
		public string TEN_DV
		{
			get
			{
				return this.m_TEN_DV;
			}
			set
			{
				if (this.m_TEN_DV != value)
				{
					SendPropertyChanging("TEN_DV");
					this.m_TEN_DV = value;
					SendPropertyChanged("TEN_DV");
				}
			}
		}
		
		public string DIACHI_DV
		{
			get
			{
				return this.m_DIACHI_DV;
			}
			set
			{
				if (this.m_DIACHI_DV != value)
				{
					SendPropertyChanging("DIACHI_DV");
					this.m_DIACHI_DV = value;
					SendPropertyChanged("DIACHI_DV");
				}
			}
		}
		
		public string NGAY_KY
		{
			get
			{
				return this.m_NGAY_KY;
			}
			set
			{
				// The text is stored as given, with no date parsing or format check, so any string
				// is accepted.
				if (this.m_NGAY_KY != value)
				{
					SendPropertyChanging("NGAY_KY");
					this.m_NGAY_KY = value;
					SendPropertyChanged("NGAY_KY");
				}
			}
		}
		
		public string NGAY_HH
		{
			get
			{
				return this.m_NGAY_HH;
			}
			set
			{
				if (this.m_NGAY_HH != value)
				{
					SendPropertyChanging("NGAY_HH");
					this.m_NGAY_HH = value;
					SendPropertyChanged("NGAY_HH");
				}
			}
		}
		
		public string NGAY_GH
		{
			get
			{
				return this.m_NGAY_GH;
			}
			set
			{
				if (this.m_NGAY_GH != value)
				{
					SendPropertyChanging("NGAY_GH");
					this.m_NGAY_GH = value;
					SendPropertyChanged("NGAY_GH");
				}
			}
		}
		
		public string NGAY_DK
		{
			get
			{
				return this.m_NGAY_DK;
			}
			set
			{
				if (this.m_NGAY_DK != value)
				{
					SendPropertyChanging("NGAY_DK");
					this.m_NGAY_DK = value;
					SendPropertyChanged("NGAY_DK");
				}
			}
		}
		
		public string SO_GP
		{
			get
			{
				return this.m_SO_GP;
			}
			set
			{
				if (this.m_SO_GP != value)
				{
					SendPropertyChanging("SO_GP");
					this.m_SO_GP = value;
					SendPropertyChanged("SO_GP");
				}
			}
		}
		
		public string NGAY_GP
		{
			get
			{
				return this.m_NGAY_GP;
			}
			set
			{
				if (this.m_NGAY_GP != value)
				{
					SendPropertyChanging("NGAY_GP");
					this.m_NGAY_GP = value;
					SendPropertyChanged("NGAY_GP");
				}
			}
		}
		
		public string BEN_THUE
		{
			get
			{
				return this.m_BEN_THUE;
			}
			set
			{
				if (this.m_BEN_THUE != value)
				{
					SendPropertyChanging("BEN_THUE");
					this.m_BEN_THUE = value;
					SendPropertyChanged("BEN_THUE");
				}
			}
		}
		
		public string DIA_CHI
		{
			get
			{
				return this.m_DIA_CHI;
			}
			set
			{
				if (this.m_DIA_CHI != value)
				{
					SendPropertyChanging("DIA_CHI");
					this.m_DIA_CHI = value;
					SendPropertyChanged("DIA_CHI");
				}
			}
		}
		
		public string THANH_KHOAN
		{
			get
			{
				return this.m_THANH_KHOAN;
			}
			set
			{
				if (this.m_THANH_KHOAN != value)
				{
					SendPropertyChanging("THANH_KHOAN");
					this.m_THANH_KHOAN = value;
					SendPropertyChanged("THANH_KHOAN");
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
		
		/// <summary>
		/// Fields is inserted verbatim, so any expression list works. For example, ("SO_HD", "",
		/// "SO_HD") gives SELECT SO_HD FROM V1_GC_DHDGC ORDER BY SO_HD, with no WHERE.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_DHDGC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// All 22 columns are listed in the same order as the properties. Each date is
			// formatted with Format$ as dd/MM/yyyy and aliased to its own name, so every result
			// column keeps the matching property's name.
			return SelectStatement("HD_ID, SO_HD, MA_NUOC, TEN_NUOC, MA_NT, MA_HQ, TEN_HQ, MA_DV, TEN_DV, DIACHI_DV, Format$(NGAY_KY,'dd/MM/yyyy') AS NGAY_KY, Format$(NGAY_HH,'dd/MM/yyyy') AS NGAY_HH, Format$(NGAY_GH,'dd/MM/yyyy') AS NGAY_GH, Format$(NGAY_DK,'dd/MM/yyyy') AS NGAY_DK, SO_GP, Format$(NGAY_GP,'dd/MM/yyyy') AS NGAY_GP, BEN_THUE, DIA_CHI, THANH_KHOAN, TRANG_THAI, SO_TNDT, Format$(NGAY_TNDT,'dd/MM/yyyy') AS NGAY_TNDT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			// An empty order means no ORDER BY is appended, so row order is left to the database.
			return SelectStatement(WhereClause, string.Empty);
		}
	}
}
