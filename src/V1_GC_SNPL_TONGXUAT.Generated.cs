/*
 * Maps a row of the V1_GC_SNPL_TONGXUAT view onto three properties: HD_ID and MA_NPL as text, and
 * TONGXUAT as double?. Each property raises change notifications only when a new value differs
 * from the stored one. SelectStatement(where) adds an empty order, the two-argument overload fills
 * in those three columns, and the three-argument overload joins SELECT, FROM and the optional
 * WHERE and ORDER BY parts.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace VELBEVIK {
	public class V1_GC_SNPL_TONGXUAT : ViewBase
	{
		#region Private members.
		
		string m_HD_ID;
		string m_MA_NPL;
		double? m_TONGXUAT;
		
		#endregion
		
		#region Constructors.
		
		public V1_GC_SNPL_TONGXUAT() { }
		#endregion
		
		#region Properties.
		public override bool IsView { get { return true; } }
		
		public string HD_ID
		{
			set
			{
				if(this.m_HD_ID != value){
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
			get { return this.m_HD_ID; }
		}
		
		public string MA_NPL
		{
			set
			{
				if(this.m_MA_NPL != value){
					this.SendPropertyChanging("MA_NPL");
					this.m_MA_NPL = value;
					this.SendPropertyChanged("MA_NPL");
				}
			}
			get { return this.m_MA_NPL; }
		}
		
		public double? TONGXUAT
		{
			set
			{
				if(this.m_TONGXUAT != value){
					this.SendPropertyChanging("TONGXUAT");
					this.m_TONGXUAT = value;
					this.SendPropertyChanged("TONGXUAT");
				}
			}
			get { return this.m_TONGXUAT; }
		}
		#endregion
		
		#region Methods.
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V1_GC_SNPL_TONGXUAT " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Example: SelectStatement("MA_NPL = 'A'", "HD_ID") yields SELECT HD_ID, MA_NPL,
			// TONGXUAT FROM V1_GC_SNPL_TONGXUAT  WHERE MA_NPL = 'A' ORDER BY HD_ID.
			return SelectStatement("HD_ID, MA_NPL, TONGXUAT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
	}
}
