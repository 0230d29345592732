/*
 * Maps one row of the V1_GC_DDINHMUC view to a change-notifying object with sixteen properties and
 * builds SELECT text against that view. When a setter receives a value that differs from the
 * stored one, it calls SendPropertyChanging, assigns the field, then calls SendPropertyChanged.
 * Only the three SELECT overloads are defined here. They chain from one argument to two to three,
 * and along the way the two-argument overload adds the fixed column list and the one-argument
 * overload an empty order clause. This class builds no insert, update, delete or key condition.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
	public class V1_GC_DDINHMUC : ViewBase
	{
		#region Constructors
		public V1_GC_DDINHMUC()
		{
		}
		#endregion

		#region Properties
        /// <summary>
        /// Returns true to mark the class as view-backed, unlike SXXK_SNPL, which returns false.
        /// </summary>
        public override bool IsView { get { return true; } }

		private string m_HD_ID;
		private string m_MA_SP;
		private string m_TEN_SP;
		private string m_MA_HSSP;
		private string m_MA_NPL;
		private string m_MA_HSNL;
		private string m_TEN_NPL;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		/// <summary>
		/// The three measures are double?, while KB_ID below is decimal?, whereas SXXK_SNPL and
		/// V2_SXXK_SSPCODM hold KB_ID as a string, so copying between them needs a conversion.
		/// </summary>
		private double? m_DM_SD;
		private double? m_TL_HH;
		private double? m_DM_CHUNG;
		private string m_TU_CU;
		private string m_NGUON_CC;
		private decimal? m_KB_ID;
		private string m_VAT_TU;
		public string HD_ID
		{
			set{
				if(m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
			get{return m_HD_ID;}
		}
		public string MA_SP
		{
			set{
				if(m_MA_SP != value)
				{
					SendPropertyChanging("MA_SP");
					m_MA_SP = value;
					SendPropertyChanged("MA_SP");
				}
			}
			get{return m_MA_SP;}
		}
		public string TEN_SP
		{
			set{
				if(m_TEN_SP != value)
				{
					SendPropertyChanging("TEN_SP");
					m_TEN_SP = value;
					SendPropertyChanged("TEN_SP");
				}
			}
			get{return m_TEN_SP;}
		}
		public string MA_HSSP
		{
			set{
				if(m_MA_HSSP != value)
				{
					SendPropertyChanging("MA_HSSP");
					m_MA_HSSP = value;
					SendPropertyChanged("MA_HSSP");
				}
			}
			get{return m_MA_HSSP;}
		}
		public string MA_NPL
		{
			set{
				if(m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get{return m_MA_NPL;}
		}
		public string MA_HSNL
		{
			set{
				if(m_MA_HSNL != value)
				{
					SendPropertyChanging("MA_HSNL");
					m_MA_HSNL = value;
					SendPropertyChanged("MA_HSNL");
				}
			}
			get{return m_MA_HSNL;}
		}
		public string TEN_NPL
		{
			set{
				if(m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
			get{return m_TEN_NPL;}
		}
		public string MA_DVT
		{
			set{
				if(m_MA_DVT != value)
				{
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get{return m_MA_DVT;}
		}
		public string TEN_DVT
		{
			set{
				if(m_TEN_DVT != value)
				{
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
			get{return m_TEN_DVT;}
		}
		public double? DM_SD
		{
			set{
				if(m_DM_SD != value)
				{
					SendPropertyChanging("DM_SD");
					m_DM_SD = value;
					SendPropertyChanged("DM_SD");
				}
			}
			get{return m_DM_SD;}
		}
		public double? TL_HH
		{
			set{
				if(m_TL_HH != value)
				{
					SendPropertyChanging("TL_HH");
					m_TL_HH = value;
					SendPropertyChanged("TL_HH");
				}
			}
			get{return m_TL_HH;}
		}
		public double? DM_CHUNG
		{
			set{
				if(m_DM_CHUNG != value)
				{
					SendPropertyChanging("DM_CHUNG");
					m_DM_CHUNG = value;
					SendPropertyChanged("DM_CHUNG");
				}
			}
			get{return m_DM_CHUNG;}
		}
		public string TU_CU
		{
			set{
				if(m_TU_CU != value)
				{
					SendPropertyChanging("TU_CU");
					m_TU_CU = value;
					SendPropertyChanged("TU_CU");
				}
			}
			get{return m_TU_CU;}
		}
		public string NGUON_CC
		{
			set{
				if(m_NGUON_CC != value)
				{
					SendPropertyChanging("NGUON_CC");
					m_NGUON_CC = value;
					SendPropertyChanged("NGUON_CC");
				}
			}
			get{return m_NGUON_CC;}
		}
		public decimal? KB_ID
		{
			set{
				// The lifted != on decimal? treats two nulls as equal and null against any number
				// as a change, so clearing a set value to null still raises notifications.
				if(m_KB_ID != value)
				{
					SendPropertyChanging("KB_ID");
					m_KB_ID = value;
					SendPropertyChanged("KB_ID");
				}
			}
			get{return m_KB_ID;}
		}
		public string VAT_TU
		{
			set{
				if(m_VAT_TU != value)
				{
					SendPropertyChanging("VAT_TU");
					m_VAT_TU = value;
					SendPropertyChanged("VAT_TU");
				}
			}
			get{return m_VAT_TU;}
		}
		#endregion

		
		#region Methods
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// Fields and both clauses are concatenated as given; a null or empty WhereClause or
			// OrderClause omits its WHERE or ORDER BY keyword.
			return "SELECT " + Fields + " FROM V1_GC_DDINHMUC " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The list names all sixteen properties in declaration order, so a property added to
			// the class must also be added here to appear in a full select.
			return this.SelectStatement("HD_ID, MA_SP, TEN_SP, MA_HSSP, MA_NPL, MA_HSNL, TEN_NPL, MA_DVT, TEN_DVT, DM_SD, TL_HH, DM_CHUNG, TU_CU, NGUON_CC, KB_ID, VAT_TU", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Example: "HD_ID = 'H1'" yields "SELECT HD_ID, ..., VAT_TU FROM V1_GC_DDINHMUC  WHERE
			// HD_ID = 'H1'" with no ORDER BY, since the order clause passed on is empty.
			return this.SelectStatement(WhereClause, string.Empty);
		}


		#endregion
	}
}
