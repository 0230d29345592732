/*
 * Maps a row of the V2_GC_SSPCODM view onto nine properties: KB_ID as decimal?, SL_DK as double?
 * and the rest as text, each setter notifying listeners only on a real change. The two-argument
 * SelectStatement differs from its siblings in other views because it reformats NGAY_KB inside the
 * query, so the date reaches the object already as day/month/year text. The one-argument overload
 * delegates with no ordering, and the three-argument overload assembles the clauses.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace VELBEVIK {
	public class V2_GC_SSPCODM : ViewBase
	{
		#region Private members.
		
		string m_HD_ID;
		string m_MA_SP;
		string m_TEN_SP;
		string m_CO_DM;
		decimal? m_KB_ID;
		/// <summary>
		/// Held as a string rather than a date, since the default column list returns NGAY_KB
		/// already formatted as text.
		/// </summary>
		string m_NGAY_KB;
		string m_TRANG_THAI;
		double? m_SL_DK;
		string m_TEN_DVT;
		
		#endregion
		
		#region Constructors.
		
		public V2_GC_SSPCODM() { }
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
		
		public string CO_DM
		{
			set
			{
				if(this.m_CO_DM != value){
					this.SendPropertyChanging("CO_DM");
					this.m_CO_DM = value;
					this.SendPropertyChanged("CO_DM");
				}
			}
			get { return this.m_CO_DM; }
		}
		
		public decimal? KB_ID
		{
			set
			{
				// For decimal? the comparison is by value, so 1.0m over 1.00m counts as equal and
				// raises no events. Any number over null counts as a change.
				if(this.m_KB_ID != value){
					this.SendPropertyChanging("KB_ID");
					this.m_KB_ID = value;
					this.SendPropertyChanged("KB_ID");
				}
			}
			get { return this.m_KB_ID; }
		}
		
		public string NGAY_KB
		{
			set
			{
				if(this.m_NGAY_KB != value){
					this.SendPropertyChanging("NGAY_KB");
					this.m_NGAY_KB = value;
					this.SendPropertyChanged("NGAY_KB");
				}
			}
			get { return this.m_NGAY_KB; }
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
		
		public double? SL_DK
		{
			set
			{
				if(this.m_SL_DK != value){
					this.SendPropertyChanging("SL_DK");
					this.m_SL_DK = value;
					this.SendPropertyChanged("SL_DK");
				}
			}
			get { return this.m_SL_DK; }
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
		#endregion
		
		#region Methods.
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			return "SELECT " + Fields + " FROM V2_GC_SSPCODM " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Only NGAY_KB goes through a function, and the alias AS NGAY_KB keeps the result
			// under the property's own name. Passing a custom Fields list to the three-argument
			// overload skips that formatting, so NGAY_KB then arrives in whatever form the view
			// holds it.
			return SelectStatement("HD_ID, MA_SP, TEN_SP, CO_DM, KB_ID, Format$(NGAY_KB,'dd/MM/yyyy') AS NGAY_KB, TRANG_THAI, SL_DK, TEN_DVT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
	}
}
