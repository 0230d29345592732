/*
 * Holds one row of the V1_SCUAKHAU view in five string properties that raise change notifications,
 * and builds its SELECT text. Setters notify only on a real change. The select overloads chain
 * down to the three-argument form, which appends WHERE and ORDER BY only when they are given.
 */
using System.Windows.Forms;

namespace VELBEVIK
{
	public class V1_SCUAKHAU : ViewBase
	{
		private string m_MA_CK;
		private string m_TEN_CK;
		private string m_MA_CUC;
		private string m_TEN_CUC;
		private string m_HIEN_THI;
		
		public V1_SCUAKHAU() { }
		
		/// <summary>
		/// True marks this class as mapped to a view; only the select builders are overridden.
		/// </summary>
		public override bool IsView
		{
			get
			{
				return true;
			}
		}
		
		public string MA_CK
		{
			get
			{
				return this.m_MA_CK;
			}
			set
			{
				if (this.m_MA_CK != value)
				{
					SendPropertyChanging("MA_CK");
					this.m_MA_CK = value;
					SendPropertyChanged("MA_CK");
				}
			}
		}
		
		public string TEN_CK
		{
			get
			{
				return this.m_TEN_CK;
			}
			set
			{
				if (this.m_TEN_CK != value)
				{
					SendPropertyChanging("TEN_CK");
					this.m_TEN_CK = value;
					SendPropertyChanged("TEN_CK");
				}
			}
		}
		
		public string MA_CUC
		{
			get
			{
				return this.m_MA_CUC;
			}
			set
			{
				if (this.m_MA_CUC != value)
				{
					SendPropertyChanging("MA_CUC");
					this.m_MA_CUC = value;
					SendPropertyChanged("MA_CUC");
				}
			}
		}
		
		public string TEN_CUC
		{
			get
			{
				return this.m_TEN_CUC;
			}
			set
			{
				if (this.m_TEN_CUC != value)
				{
					SendPropertyChanging("TEN_CUC");
					this.m_TEN_CUC = value;
					SendPropertyChanged("TEN_CUC");
				}
			}
		}
		
		public string HIEN_THI
		{
			get
			{
				return this.m_HIEN_THI;
			}
			set
			{
				// The comparison runs before any notification, so assigning the current value
				// again does nothing.
				if (this.m_HIEN_THI != value)
				{
					SendPropertyChanging("HIEN_THI");
					this.m_HIEN_THI = value;
					SendPropertyChanged("HIEN_THI");
				}
			}
		}
		
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_SCUAKHAU " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// There are no date columns here, so all five fields are selected as stored, with no
			// Format$ conversion.
			return SelectStatement("MA_CK, TEN_CK, MA_CUC, TEN_CUC, HIEN_THI", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			// An empty order adds no ORDER BY, and an empty where adds no WHERE, which selects the
			// whole view.
			return SelectStatement(WhereClause, string.Empty);
		}
	}
}
