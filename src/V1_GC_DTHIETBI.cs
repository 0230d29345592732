/*
 * Holds one row of the V1_GC_DTHIETBI view in a ViewBase-derived object. Its seventeen properties
 * line up with the columns of the default query. Text properties change on any ordinal string
 * difference. Nullable double properties change when the value differs or when it gains or loses a
 * value. Either kind of change raises SendPropertyChanging before the field is written and
 * SendPropertyChanged after. SelectStatement builds the view's query by string concatenation, with
 * the one- and two-argument forms supplying an empty ORDER BY and the full column list.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace VELBEVIK
{
	public class V1_GC_DTHIETBI : ViewBase
	{
		private string m_HD_ID;
		private string m_MA_TB;
		private string m_TEN_TB;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		private string m_MA_NUOC;
		private string m_TEN_NUOC;
		private string m_MA_NT;
		private string m_TEN_NT;
		private System.Nullable<double> m_SL_DK;
		private System.Nullable<double> m_SL_DC;
		private System.Nullable<double> m_DON_GIA;
		private System.Nullable<double> m_TRI_GIA;
		private string m_TINH_TRANG;
		private string m_PK_IDBS;
		private string m_TRANG_THAI;
		
		public V1_GC_DTHIETBI()
		{
		}
		
		/// <summary>
		/// Fixed true for this type.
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
			set
			{
				// The setter does nothing when the value is equal, so the change callbacks run
				// only on a real difference. Because the comparison is case-sensitive, "VN" and
				// "vn" are different.
				if ((m_HD_ID != value))
				{
					SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
			get
			{
				return this.m_HD_ID;
			}
		}
		
		public string MA_TB
		{
			set
			{
				if ((m_MA_TB != value))
				{
					SendPropertyChanging("MA_TB");
					this.m_MA_TB = value;
					SendPropertyChanged("MA_TB");
				}
			}
			get
			{
				return this.m_MA_TB;
			}
		}
		
		public string TEN_TB
		{
			set
			{
				if ((m_TEN_TB != value))
				{
					SendPropertyChanging("TEN_TB");
					this.m_TEN_TB = value;
					SendPropertyChanged("TEN_TB");
				}
			}
			get
			{
				return this.m_TEN_TB;
			}
		}
		
		public string MA_HS
		{
			set
			{
				if ((m_MA_HS != value))
				{
					SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
			get
			{
				return this.m_MA_HS;
			}
		}
		
		public string MA_DVT
		{
			set
			{
				if ((m_MA_DVT != value))
				{
					SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get
			{
				return this.m_MA_DVT;
			}
		}
		
		public string TEN_DVT
		{
			set
			{
				if ((m_TEN_DVT != value))
				{
					SendPropertyChanging("TEN_DVT");
					this.m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
			get
			{
				return this.m_TEN_DVT;
			}
		}
		
		public string MA_NUOC
		{
			set
			{
				if ((m_MA_NUOC != value))
				{
					SendPropertyChanging("MA_NUOC");
					this.m_MA_NUOC = value;
					SendPropertyChanged("MA_NUOC");
				}
			}
			get
			{
				return this.m_MA_NUOC;
			}
		}
		
		public string TEN_NUOC
		{
			set
			{
				if ((m_TEN_NUOC != value))
				{
					SendPropertyChanging("TEN_NUOC");
					this.m_TEN_NUOC = value;
					SendPropertyChanged("TEN_NUOC");
				}
			}
			get
			{
				return this.m_TEN_NUOC;
			}
		}
		
		public string MA_NT
		{
			set
			{
				if ((m_MA_NT != value))
				{
					SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					SendPropertyChanged("MA_NT");
				}
			}
			get
			{
				return this.m_MA_NT;
			}
		}
		
		public string TEN_NT
		{
			set
			{
				if ((m_TEN_NT != value))
				{
					SendPropertyChanging("TEN_NT");
					this.m_TEN_NT = value;
					SendPropertyChanged("TEN_NT");
				}
			}
			get
			{
				return this.m_TEN_NT;
			}
		}
		
		public System.Nullable<double> SL_DK
		{
			set
			{
				// Nulls are handled explicitly: null versus 0 differs by HasValue and notifies,
				// while 5 versus 5 matches on both tests and is skipped.
				if ((m_SL_DK.GetValueOrDefault() != value.GetValueOrDefault() || (m_SL_DK.HasValue == false && value.HasValue == true || m_SL_DK.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("SL_DK");
					this.m_SL_DK = value;
					this.SendPropertyChanged("SL_DK");
				}
			}
			get
			{
				return this.m_SL_DK;
			}
		}
		
		public System.Nullable<double> SL_DC
		{
			set
			{
				if ((m_SL_DC.GetValueOrDefault() != value.GetValueOrDefault() || (m_SL_DC.HasValue == false && value.HasValue == true || m_SL_DC.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("SL_DC");
					this.m_SL_DC = value;
					this.SendPropertyChanged("SL_DC");
				}
			}
			get
			{
				return this.m_SL_DC;
			}
		}
		
		public System.Nullable<double> DON_GIA
		{
			set
			{
				if ((m_DON_GIA.GetValueOrDefault() != value.GetValueOrDefault() || (m_DON_GIA.HasValue == false && value.HasValue == true || m_DON_GIA.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("DON_GIA");
					this.m_DON_GIA = value;
					this.SendPropertyChanged("DON_GIA");
				}
			}
			get
			{
				return this.m_DON_GIA;
			}
		}
		
		public System.Nullable<double> TRI_GIA
		{
			set
			{
				// TRI_GIA is stored only as assigned. Setting SL_DK, SL_DC or DON_GIA never
				// recalculates it, so keeping it consistent with them is up to the row source or
				// the caller.
				if ((m_TRI_GIA.GetValueOrDefault() != value.GetValueOrDefault() || (m_TRI_GIA.HasValue == false && value.HasValue == true || m_TRI_GIA.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("TRI_GIA");
					this.m_TRI_GIA = value;
					this.SendPropertyChanged("TRI_GIA");
				}
			}
			get
			{
				return this.m_TRI_GIA;
			}
		}
		
		public string TINH_TRANG
		{
			set
			{
				// The same ordinal check as the other text properties. A whitespace-only value is
				// different from both null and "".
				if ((m_TINH_TRANG != value))
				{
					SendPropertyChanging("TINH_TRANG");
					this.m_TINH_TRANG = value;
					SendPropertyChanged("TINH_TRANG");
				}
			}
			get
			{
				return this.m_TINH_TRANG;
			}
		}
		
		public string PK_IDBS
		{
			set
			{
				if ((m_PK_IDBS != value))
				{
					SendPropertyChanging("PK_IDBS");
					this.m_PK_IDBS = value;
					SendPropertyChanged("PK_IDBS");
				}
			}
			get
			{
				return this.m_PK_IDBS;
			}
		}
		
		public string TRANG_THAI
		{
			set
			{
				if ((m_TRANG_THAI != value))
				{
					SendPropertyChanging("TRANG_THAI");
					this.m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
			get
			{
				return this.m_TRANG_THAI;
			}
		}

		/// <summary>
		/// FROM names the view directly. Example: WhereClause "MA_TB = 'X'" and OrderClause
		/// "TEN_TB" give ... FROM V1_GC_DTHIETBI  WHERE MA_TB = 'X' ORDER BY TEN_TB.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_DTHIETBI " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The column list matches the property names one for one, so a new property needs its
			// column added here.
			return this.SelectStatement("HD_ID, MA_TB, TEN_TB, MA_HS, MA_DVT, TEN_DVT, MA_NUOC, TEN_NUOC, MA_NT, TEN_NT, SL_DK, SL_DC, DON_GIA, TRI_GIA, TINH_TRANG, PK_IDBS, TRANG_THAI", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			// An empty order string makes the three-argument form leave out ORDER BY.
			return this.SelectStatement(WhereClause, string.Empty);
		}		
	}
}
