/*
 * Reads rows of the V2_GC_BKETCU_HANG view into a ViewBase-derived object with eight properties
 * that match the eight columns of its default select. Each setter notifies through
 * SendPropertyChanging and SendPropertyChanged only when the value actually changes. The
 * SelectStatement overloads narrow down to one concatenating method that adds WHERE and ORDER BY
 * only for non-empty clauses.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace VELBEVIK
{
	public class V2_GC_BKETCU_HANG : ViewBase
	{
		private string m_HD_ID;
		private System.Nullable<decimal> m_TK_ID;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private System.Nullable<double> m_LUONG;
		private System.Nullable<double> m_DON_GIA;
		private System.Nullable<double> m_TRI_GIA;
		private string m_TEN_DVT;
		
		public V2_GC_BKETCU_HANG()
		{
		}
		
		public override bool IsView
		{
			get
			{
				// Always true for this mapping.
				return true;
			}
		}
		
		public string HD_ID
		{
			set
			{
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
		
		public System.Nullable<decimal> TK_ID
		{
			set
			{
				// Null versus 0 counts as a change through the HasValue checks. 2.50 versus 2.5
				// does not, since decimal comparison ignores trailing zeros.
				if ((m_TK_ID.GetValueOrDefault() != value.GetValueOrDefault() || (m_TK_ID.HasValue == false && value.HasValue == true || m_TK_ID.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("TK_ID");
					this.m_TK_ID = value;
					this.SendPropertyChanged("TK_ID");
				}
			}
			get
			{
				return this.m_TK_ID;
			}
		}
		
		public string MA_NPL
		{
			set
			{
				if ((m_MA_NPL != value))
				{
					SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get
			{
				return this.m_MA_NPL;
			}
		}
		
		public string TEN_NPL
		{
			set
			{
				if ((m_TEN_NPL != value))
				{
					SendPropertyChanging("TEN_NPL");
					this.m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
			get
			{
				return this.m_TEN_NPL;
			}
		}
		
		public System.Nullable<double> LUONG
		{
			set
			{
				// Floating-point equality applies: -0.0 replacing 0.0 is skipped, and NaN
				// replacing NaN notifies each time.
				if ((m_LUONG.GetValueOrDefault() != value.GetValueOrDefault() || (m_LUONG.HasValue == false && value.HasValue == true || m_LUONG.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("LUONG");
					this.m_LUONG = value;
					this.SendPropertyChanged("LUONG");
				}
			}
			get
			{
				return this.m_LUONG;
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
				// Stored as given. It is not calculated from LUONG and DON_GIA, so the three may
				// disagree if set separately.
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

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Clauses are inserted unchanged. With an empty WhereClause and OrderClause the result
			// is just SELECT fields FROM V2_GC_BKETCU_HANG followed by a trailing space.
			return "SELECT " + Fields + " FROM V2_GC_BKETCU_HANG " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// All eight columns, in the same order as the properties.
			return this.SelectStatement("HD_ID, TK_ID, MA_NPL, TEN_NPL, LUONG, DON_GIA, TRI_GIA, TEN_DVT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}		
	}
}
