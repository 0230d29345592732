/*
 * Maps one row of the V1_SXXK_SNPL_TONGNHAP view, which shares the MA_DV, MA_HQ and MA_NPL columns
 * with SXXK_SNPL and adds a decimal? TONGNHAP, and builds SELECT text against that view. Setters
 * notify before and after a change only when the value differs.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
	public class V1_SXXK_SNPL_TONGNHAP : ViewBase
	{
		#region Constructors
		public V1_SXXK_SNPL_TONGNHAP()
		{
		}
		#endregion

		#region Properties
        public override bool IsView { get { return true; } }

		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_NPL;
		private decimal? m_TONGNHAP;
		public string MA_DV
		{
			set{
				if(m_MA_DV != value)
				{
					SendPropertyChanging("MA_DV");
					m_MA_DV = value;
					SendPropertyChanged("MA_DV");
				}
			}
			get{return m_MA_DV;}
		}
		public string MA_HQ
		{
			set{
				if(m_MA_HQ != value)
				{
					SendPropertyChanging("MA_HQ");
					m_MA_HQ = value;
					SendPropertyChanged("MA_HQ");
				}
			}
			get{return m_MA_HQ;}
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
		public decimal? TONGNHAP
		{
			set{
				// Null against null counts as unchanged here, so no notification is raised.
				if(m_TONGNHAP != value)
				{
					SendPropertyChanging("TONGNHAP");
					m_TONGNHAP = value;
					SendPropertyChanged("TONGNHAP");
				}
			}
			get{return m_TONGNHAP;}
		}
		#endregion

		
		#region Methods
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_SXXK_SNPL_TONGNHAP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Example: a where clause of "MA_NPL = 'N1'" alone yields "SELECT MA_DV, MA_HQ,
			// MA_NPL, TONGNHAP FROM V1_SXXK_SNPL_TONGNHAP  WHERE MA_NPL = 'N1'".
			return this.SelectStatement("MA_DV, MA_HQ, MA_NPL, TONGNHAP", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			return this.SelectStatement(WhereClause, string.Empty);
		}


		#endregion
	}
}
