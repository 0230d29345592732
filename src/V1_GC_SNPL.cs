/*
 * Models one row of V1_GC_SNPL with sixteen change-notifying properties and produces SELECT
 * statements against that source. Each setter guards on inequality, then wraps the field
 * assignment between SendPropertyChanging and SendPropertyChanged, so assigning the current value
 * again is silent. Queries go from the one-argument SelectStatement to the two-argument form,
 * which adds the default column list, and then to the three-argument form. That form concatenates
 * SELECT, the field list, FROM, and the optional WHERE and ORDER BY parts.
 */
using System;
using System.Data.SqlClient;

namespace VELBEVIK
{
	public class V1_GC_SNPL : ViewBase
	{
		#region Private members.
		
		private string m_HD_ID;
		private string m_MA_NPL;
		private string m_TEN_NPL;
		private string m_MA_HS;
		private string m_MA_DVT;
		private string m_TEN_DVT;
		/// <summary>
		/// The four numeric fields here, SL_DK, DON_GIA, DON_GIAVN and TONBD, are all nullable
		/// double, so a null value stays distinct from zero.
		/// </summary>
		private System.Nullable<double> m_SL_DK;
		private System.Nullable<double> m_DON_GIA;
		private string m_VAT_TU;
		private string m_PHU_LIEU;
		private string m_TU_CU;
		private System.Nullable<double> m_DON_GIAVN;
		private string m_NGUON_CC;
		private string m_PK_IDBS;
		private string m_TRANG_THAI;
		private System.Nullable<double> m_TONBD;
		#endregion
    
		#region Constructors.

		/// <summary>
		/// Every field starts null, so each property reads null until it is set.
		/// </summary>
		public V1_GC_SNPL()
		{
		}
		#endregion

        #region Properties.
		
		public override bool IsView
		{
			get { return true; }
		}
		public string HD_ID
		{
			set
			{
				// Events fire only on a real change. Both calls pass the property name as a
				// literal, so renaming a property means updating these strings too.
				if (m_HD_ID != value)
				{
					SendPropertyChanging("HD_ID");
					m_HD_ID = value;
					SendPropertyChanged("HD_ID");
				}
			}
			get { return m_HD_ID; }
		}
		
		public string MA_NPL
		{
			set
			{
				if (m_MA_NPL != value)
				{
					SendPropertyChanging("MA_NPL");
					m_MA_NPL = value;
					SendPropertyChanged("MA_NPL");
				}
			}
			get { return m_MA_NPL; }
		}
		
		public string TEN_NPL
		{
			set
			{
				if (m_TEN_NPL != value)
				{
					SendPropertyChanging("TEN_NPL");
					m_TEN_NPL = value;
					SendPropertyChanged("TEN_NPL");
				}
			}
			get { return m_TEN_NPL; }
		}
		
		public string MA_HS
		{
			set
			{
				if (m_MA_HS != value)
				{
					SendPropertyChanging("MA_HS");
					m_MA_HS = value;
					SendPropertyChanged("MA_HS");
				}
			}
			get { return m_MA_HS; }
		}
		
		public string MA_DVT
		{
			set
			{
				if (m_MA_DVT != value)
				{
					SendPropertyChanging("MA_DVT");
					m_MA_DVT = value;
					SendPropertyChanged("MA_DVT");
				}
			}
			get { return m_MA_DVT; }
		}
		
		public string TEN_DVT
		{
			set
			{
				if (m_TEN_DVT != value)
				{
					SendPropertyChanging("TEN_DVT");
					m_TEN_DVT = value;
					SendPropertyChanged("TEN_DVT");
				}
			}
			get { return m_TEN_DVT; }
		}
		
		public System.Nullable<double> SL_DK
		{
			set
			{
				// Setting null over 0 or 0 over null raises both events. Setting the same number
				// again does not, except for NaN, which never equals itself.
				if (m_SL_DK != value)
				{
					SendPropertyChanging("SL_DK");
					m_SL_DK = value;
					SendPropertyChanged("SL_DK");
				}
			}
			get { return m_SL_DK; }
		}
		
		public System.Nullable<double> DON_GIA
		{
			set
			{
				if (m_DON_GIA != value)
				{
					SendPropertyChanging("DON_GIA");
					m_DON_GIA = value;
					SendPropertyChanged("DON_GIA");
				}
			}
			get { return m_DON_GIA; }
		}
		
		public string VAT_TU
		{
			set
			{
				if (m_VAT_TU != value)
				{
					SendPropertyChanging("VAT_TU");
					m_VAT_TU = value;
					SendPropertyChanged("VAT_TU");
				}
			}
			get { return m_VAT_TU; }
		}
		
		public string PHU_LIEU
		{
			set
			{
				if (m_PHU_LIEU != value)
				{
					SendPropertyChanging("PHU_LIEU");
					m_PHU_LIEU = value;
					SendPropertyChanged("PHU_LIEU");
				}
			}
			get { return m_PHU_LIEU; }
		}
		
		public string TU_CU
		{
			set
			{
				if (m_TU_CU != value)
				{
					SendPropertyChanging("TU_CU");
					m_TU_CU = value;
					SendPropertyChanged("TU_CU");
				}
			}
			get { return m_TU_CU; }
		}
		
		public System.Nullable<double> DON_GIAVN
		{
			set
			{
				if (m_DON_GIAVN != value)
				{
					SendPropertyChanging("DON_GIAVN");
					m_DON_GIAVN = value;
					SendPropertyChanged("DON_GIAVN");
				}
			}
			get { return m_DON_GIAVN; }
		}
		
		public string NGUON_CC
		{
			set
			{
				if (m_NGUON_CC != value)
				{
					SendPropertyChanging("NGUON_CC");
					m_NGUON_CC = value;
					SendPropertyChanged("NGUON_CC");
				}
			}
			get { return m_NGUON_CC; }
		}
		
		public string PK_IDBS
		{
			set
			{
				if (m_PK_IDBS != value)
				{
					SendPropertyChanging("PK_IDBS");
					m_PK_IDBS = value;
					SendPropertyChanged("PK_IDBS");
				}
			}
			get { return m_PK_IDBS; }
		}
		
		public string TRANG_THAI
		{
			set
			{
				if (m_TRANG_THAI != value)
				{
					SendPropertyChanging("TRANG_THAI");
					m_TRANG_THAI = value;
					SendPropertyChanged("TRANG_THAI");
				}
			}
			get { return m_TRANG_THAI; }
		}
		
		public System.Nullable<double> TONBD
		{
			set
			{
				if (m_TONBD != value)
				{
					SendPropertyChanging("TONBD");
					m_TONBD = value;
					SendPropertyChanged("TONBD");
				}
			}
			get { return m_TONBD; }
		}
		#endregion
        #region SelectStatement.

		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
			// With WhereClause "MA_NPL = 'A'" and OrderClause "TEN_NPL", the result ends "FROM
			// V1_GC_SNPL  WHERE MA_NPL = 'A' ORDER BY TEN_NPL". An empty WhereClause skips
			// straight to the " ORDER BY" part.
			return "SELECT " + Fields + " FROM V1_GC_SNPL " + 
					(string.IsNullOrEmpty(WhereClause) == true ? string.Empty : " WHERE " + WhereClause) + 
					(string.IsNullOrEmpty(OrderClause) == true ? string.Empty : " ORDER BY " +  OrderClause);
		}

		public override string SelectStatement(string WhereClause, string OrderClause)
        {
			// Lists all sixteen columns in field order; keep it in step with the properties when
			// the source's columns change.
			return SelectStatement("HD_ID, MA_NPL, TEN_NPL, MA_HS, MA_DVT, TEN_DVT, SL_DK, DON_GIA, VAT_TU, PHU_LIEU, TU_CU, DON_GIAVN, NGUON_CC, PK_IDBS, TRANG_THAI, TONBD", WhereClause, OrderClause);
		}

		public override string SelectStatement(string WhereClause)
		{
			// Empty order text means the result carries no ORDER BY.
			return SelectStatement(WhereClause, string.Empty);
		}

		#endregion
	}	
}	
