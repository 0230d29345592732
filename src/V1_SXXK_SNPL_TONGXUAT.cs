/*
 * Maps one row of V1_SXXK_SNPL_TONGXUAT, which has three text columns and a nullable decimal
 * TONGXUAT, and builds SELECT text for it. Setters notify through SendPropertyChanging and
 * SendPropertyChanged only when the value changes. Unlike the table classes here, it has no
 * key-based overloads or insert, update and delete builders, so any filter has to come from the
 * caller's WhereClause.
 */
using System;

namespace VELBEVIK
{
	public class V1_SXXK_SNPL_TONGXUAT : ViewBase
	{
		#region - Fields -
        
		private string m_MA_DV;
		private string m_MA_HQ;
		private string m_MA_NPL;
		private Decimal? m_TONGXUAT;
        
		#endregion
	
		#region - Constructors -

		public V1_SXXK_SNPL_TONGXUAT()
		{
		}

		/// <summary>
		/// Returns true, which sets this apart from the TableBase classes that return false.
		/// </summary>
		public override bool IsView
		{
			get { return true; }
		}

		#endregion
	
		#region - Properties - 

        
		public string MA_DV
		{
			set { if (m_MA_DV != value) { SendPropertyChanging("MA_DV"); m_MA_DV = value; SendPropertyChanged("MA_DV"); } }
			get { return m_MA_DV; }
		}

		public string MA_HQ
		{
			set { if (m_MA_HQ != value) { SendPropertyChanging("MA_HQ"); m_MA_HQ = value; SendPropertyChanged("MA_HQ"); } }
			get { return m_MA_HQ; }
		}

		public string MA_NPL
		{
			set { if (m_MA_NPL != value) { SendPropertyChanging("MA_NPL"); m_MA_NPL = value; SendPropertyChanged("MA_NPL"); } }
			get { return m_MA_NPL; }
		}

		public Decimal? TONGXUAT
		{
			// The comparison is lifted to decimal?, so null against 0 counts as a change and
			// raises both notifications, while null against null does not.
			set { if (m_TONGXUAT != value) { SendPropertyChanging("TONGXUAT"); m_TONGXUAT = value; SendPropertyChanged("TONGXUAT"); } }
			get { return m_TONGXUAT; }
		}
        
		#endregion


        #region - Hiển thị danh sách bản ghi - SelectStatement -
        public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            return "SELECT " + @Fields + " FROM V1_SXXK_SNPL_TONGXUAT " + (string.IsNullOrEmpty(WhereClause) ? String.Empty : (" WHERE " + @WhereClause)) + (string.IsNullOrEmpty(OrderClause) ? String.Empty : (" ORDER BY " + OrderClause));
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // The four columns match the four properties. An empty WhereClause selects every row
            // of the view.
            return this.SelectStatement(@"MA_DV, MA_HQ, MA_NPL, TONGXUAT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            return this.SelectStatement(WhereClause, String.Empty);
        }
        #endregion
        
	}
}
