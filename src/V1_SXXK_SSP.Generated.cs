/*
 * Maps a row of the V1_SXXK_SSP view onto nine text properties and builds the query that reads it.
 * Setters store a value and raise SendPropertyChanging then SendPropertyChanged, but only when the
 * new string differs by content from the old one. The SelectStatement overloads narrow in one
 * direction: where-only adds an empty order, where-and-order supplies the nine column names, and
 * the full form writes the SQL.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace VELBEVIK {
	public class V1_SXXK_SSP : ViewBase
	{
		#region Private members.
		
		string m_MA_DV;
		string m_MA_HQ;
		string m_MA_SP;
		string m_TEN_SP;
		string m_MA_HS;
		string m_MA_DVT;
		string m_TEN_DVT;
		/// <summary>
		/// KB_ID is text here, while V2_GC_SSPCODM holds a property of the same name as decimal?,
		/// so values moved between the two types need converting.
		/// </summary>
		string m_KB_ID;
		string m_TRANG_THAI;
		
		#endregion
		
		#region Constructors.
		
		public V1_SXXK_SSP() { }
		#endregion
		
		#region Properties.
		public override bool IsView { get { return true; } }
		
		public string MA_DV
		{
			set
			{
				// Assigning null over null, or an equal string, leaves the field untouched and
				// raises no events.
				if(this.m_MA_DV != value){
					this.SendPropertyChanging("MA_DV");
					this.m_MA_DV = value;
					this.SendPropertyChanged("MA_DV");
				}
			}
			get { return this.m_MA_DV; }
		}
		
		public string MA_HQ
		{
			set
			{
				if(this.m_MA_HQ != value){
					this.SendPropertyChanging("MA_HQ");
					this.m_MA_HQ = value;
					this.SendPropertyChanged("MA_HQ");
				}
			}
			get { return this.m_MA_HQ; }
		}
		
		public string MA_SP
		{
			set
			{
				if(this.m_MA_SP != value){
					this.SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					this.SendPropertyChanged("MA_SP");
				}
			}
			get { return this.m_MA_SP; }
		}
		
		public string TEN_SP
		{
			set
			{
				if(this.m_TEN_SP != value){
					this.SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					this.SendPropertyChanged("TEN_SP");
				}
			}
			get { return this.m_TEN_SP; }
		}
		
		public string MA_HS
		{
			set
			{
				if(this.m_MA_HS != value){
					this.SendPropertyChanging("MA_HS");
					this.m_MA_HS = value;
					this.SendPropertyChanged("MA_HS");
				}
			}
			get { return this.m_MA_HS; }
		}
		
		public string MA_DVT
		{
			set
			{
				if(this.m_MA_DVT != value){
					this.SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					this.SendPropertyChanged("MA_DVT");
				}
			}
			get { return this.m_MA_DVT; }
		}
		
		public string TEN_DVT
		{
			set
			{
				if(this.m_TEN_DVT != value){
					this.SendPropertyChanging("TEN_DVT");
					this.m_TEN_DVT = value;
					this.SendPropertyChanged("TEN_DVT");
				}
			}
			get { return this.m_TEN_DVT; }
		}
		
		public string KB_ID
		{
			set
			{
				if(this.m_KB_ID != value){
					this.SendPropertyChanging("KB_ID");
					this.m_KB_ID = value;
					this.SendPropertyChanged("KB_ID");
				}
			}
			get { return this.m_KB_ID; }
		}
		
		public string TRANG_THAI
		{
			set
			{
				if(this.m_TRANG_THAI != value){
					this.SendPropertyChanging("TRANG_THAI");
					this.m_TRANG_THAI = value;
					this.SendPropertyChanged("TRANG_THAI");
				}
			}
			get { return this.m_TRANG_THAI; }
		}
		#endregion
		
		#region Methods.
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// An empty WhereClause with an OrderClause of "MA_SP" gives SELECT ... FROM
			// V1_SXXK_SSP  ORDER BY MA_SP. With both clauses empty, only the SELECT and FROM parts
			// remain.
			return "SELECT " + Fields + " FROM V1_SXXK_SSP " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// These nine names match the properties in declaration order; keep the two in step
			// when the view changes.
			return SelectStatement("MA_DV, MA_HQ, MA_SP, TEN_SP, MA_HS, MA_DVT, TEN_DVT, KB_ID, TRANG_THAI", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
	}
}
