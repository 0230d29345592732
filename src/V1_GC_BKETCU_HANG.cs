/*
 * Maps rows of the V1_GC_BKETCU_HANG database view onto a ViewBase-derived object with thirteen
 * properties, one for each column in the default select list. A setter acts only when the new
 * value differs from the stored one. It then calls SendPropertyChanging, stores the value and
 * calls SendPropertyChanged, so listeners see both notifications around the write. The
 * SelectStatement overloads chain from one argument to three, adding an empty ORDER BY and then
 * the full column list before the SQL text is joined.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;

namespace VELBEVIK
{
	public class V1_GC_BKETCU_HANG : ViewBase
	{
		private string m_HD_ID;
		private System.Nullable<decimal> m_TK_ID;
		private string m_MA_SP;
		private System.Nullable<decimal> m_MA_PHU;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private System.Nullable<double> m_LUONG_SP;
		private System.Nullable<double> m_DM_CHUNG;
		private System.Nullable<double> m_LUONG_NPL;
		private System.Nullable<double> m_DGIA_CU;
		private System.Nullable<double> m_TRIGIA_CU;
		private string m_TU_CU;
		private string m_TEN_DVT;
		
		public V1_GC_BKETCU_HANG()
		{
		}
		
		/// <summary>
		/// Always true for this type; what callers do with the flag is decided outside this class.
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
				// String != compares by value and case-sensitively, so changing "abc" to "ABC"
				// notifies, while assigning an equal string does nothing. Null and the empty
				// string count as different.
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
				// A change is a difference in the value or in whether a value is present. Going
				// from null to 0 gives equal GetValueOrDefault results (0 and 0) but different
				// HasValue, so it still notifies. Decimal equality ignores scale, so replacing 1.0
				// with 1.00 raises nothing.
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
		
		public string MA_SP
		{
			set
			{
				if ((m_MA_SP != value))
				{
					SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
			get
			{
				return this.m_MA_SP;
			}
		}
		
		public System.Nullable<decimal> MA_PHU
		{
			set
			{
				if ((m_MA_PHU.GetValueOrDefault() != value.GetValueOrDefault() || (m_MA_PHU.HasValue == false && value.HasValue == true || m_MA_PHU.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("MA_PHU");
					this.m_MA_PHU = value;
					this.SendPropertyChanged("MA_PHU");
				}
			}
			get
			{
				return this.m_MA_PHU;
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
		
		public System.Nullable<double> LUONG_SP
		{
			set
			{
				// The same test for double: 0.0 and -0.0 compare equal and raise nothing, while
				// NaN never equals itself, so assigning NaN over a stored NaN notifies each time.
				if ((m_LUONG_SP.GetValueOrDefault() != value.GetValueOrDefault() || (m_LUONG_SP.HasValue == false && value.HasValue == true || m_LUONG_SP.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("LUONG_SP");
					this.m_LUONG_SP = value;
					this.SendPropertyChanged("LUONG_SP");
				}
			}
			get
			{
				return this.m_LUONG_SP;
			}
		}
		
		public System.Nullable<double> DM_CHUNG
		{
			set
			{
				if ((m_DM_CHUNG.GetValueOrDefault() != value.GetValueOrDefault() || (m_DM_CHUNG.HasValue == false && value.HasValue == true || m_DM_CHUNG.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("DM_CHUNG");
					this.m_DM_CHUNG = value;
					this.SendPropertyChanged("DM_CHUNG");
				}
			}
			get
			{
				return this.m_DM_CHUNG;
			}
		}
		
		public System.Nullable<double> LUONG_NPL
		{
			set
			{
				if ((m_LUONG_NPL.GetValueOrDefault() != value.GetValueOrDefault() || (m_LUONG_NPL.HasValue == false && value.HasValue == true || m_LUONG_NPL.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("LUONG_NPL");
					this.m_LUONG_NPL = value;
					this.SendPropertyChanged("LUONG_NPL");
				}
			}
			get
			{
				return this.m_LUONG_NPL;
			}
		}
		
		public System.Nullable<double> DGIA_CU
		{
			set
			{
				if ((m_DGIA_CU.GetValueOrDefault() != value.GetValueOrDefault() || (m_DGIA_CU.HasValue == false && value.HasValue == true || m_DGIA_CU.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("DGIA_CU");
					this.m_DGIA_CU = value;
					this.SendPropertyChanged("DGIA_CU");
				}
			}
			get
			{
				return this.m_DGIA_CU;
			}
		}
		
		public System.Nullable<double> TRIGIA_CU
		{
			set
			{
				if ((m_TRIGIA_CU.GetValueOrDefault() != value.GetValueOrDefault() || (m_TRIGIA_CU.HasValue == false && value.HasValue == true || m_TRIGIA_CU.HasValue == true && value.HasValue == false)))
				{
					this.SendPropertyChanging("TRIGIA_CU");
					this.m_TRIGIA_CU = value;
					this.SendPropertyChanged("TRIGIA_CU");
				}
			}
			get
			{
				return this.m_TRIGIA_CU;
			}
		}
		
		public string TU_CU
		{
			set
			{
				if ((m_TU_CU != value))
				{
					SendPropertyChanging("TU_CU");
					this.m_TU_CU = value;
					SendPropertyChanged("TU_CU");
				}
			}
			get
			{
				return this.m_TU_CU;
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

		/// <summary>
		/// Fields, WhereClause and OrderClause are inserted exactly as given. WHERE or ORDER BY is
		/// added only when its clause is neither null nor empty, and a clause of only spaces still
		/// counts as not empty.
		/// </summary>
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_BKETCU_HANG " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The column list follows the property order, so every selected column has a property
			// of the same name.
			return this.SelectStatement("HD_ID, TK_ID, MA_SP, MA_PHU, MA_NPL, TEN_NPL, LUONG_SP, DM_CHUNG, LUONG_NPL, DGIA_CU, TRIGIA_CU, TU_CU, TEN_DVT", WhereClause, OrderClause);
		}
		
		/// <summary>
		/// Example: "HD_ID = '5'" gives SELECT HD_ID, ..., TEN_DVT FROM V1_GC_BKETCU_HANG  WHERE
		/// HD_ID = '5'. The two spaces before WHERE come from the joined literals, and no ORDER BY
		/// is added.
		/// </summary>
		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}
	}
}
