/*
 * Maps a row of the ZLINK_GC_BKETCU_HANG view onto thirteen properties: eight text columns and
 * five double? quantities and values. Each setter compares against its backing field, then raises
 * SendPropertyChanging, stores the value and raises SendPropertyChanged, skipping all three steps
 * when nothing changes. Queries come from the SelectStatement chain: the where-only form passes an
 * empty order, the middle form names the thirteen columns, and the three-argument form
 * concatenates the final SQL string.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace VELBEVIK {
	public class ZLINK_GC_BKETCU_HANG : ViewBase
	{
		#region Private members.
		
		string m_MA_DV;
		string m_MA_HQ;
		string m_SO_HD;
		string m_SOTK;
		string m_MA_LH;
		/// <summary>
		/// NAMDK is held as text, so the setter compares it by characters: "5" and "05" count as
		/// different values.
		/// </summary>
		string m_NAMDK;
		string m_MA_SP;
		string m_MA_NPL;
		/// <summary>
		/// The five numeric fields are double?, so each can hold null as distinct from 0, and the
		/// setter treats a change from null to 0 as a real change.
		/// </summary>
		double? m_LUONG_SP;
		double? m_DM_CHUNG;
		double? m_LUONG_NPL;
		double? m_DGIA_KB;
		double? m_TRIGIA_KB;
		
		#endregion
		
		#region Constructors.
		
		public ZLINK_GC_BKETCU_HANG() { }
		#endregion
		
		#region Properties.
		public override bool IsView { get { return true; } }
		
		public string MA_DV
		{
			set
			{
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
		
		public string SO_HD
		{
			set
			{
				if(this.m_SO_HD != value){
					this.SendPropertyChanging("SO_HD");
					this.m_SO_HD = value;
					this.SendPropertyChanged("SO_HD");
				}
			}
			get { return this.m_SO_HD; }
		}
		
		public string SOTK
		{
			set
			{
				if(this.m_SOTK != value){
					this.SendPropertyChanging("SOTK");
					this.m_SOTK = value;
					this.SendPropertyChanged("SOTK");
				}
			}
			get { return this.m_SOTK; }
		}
		
		public string MA_LH
		{
			set
			{
				if(this.m_MA_LH != value){
					this.SendPropertyChanging("MA_LH");
					this.m_MA_LH = value;
					this.SendPropertyChanged("MA_LH");
				}
			}
			get { return this.m_MA_LH; }
		}
		
		public string NAMDK
		{
			set
			{
				if(this.m_NAMDK != value){
					this.SendPropertyChanging("NAMDK");
					this.m_NAMDK = value;
					this.SendPropertyChanged("NAMDK");
				}
			}
			get { return this.m_NAMDK; }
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
		
		public double? LUONG_SP
		{
			set
			{
				// Double comparison is exact. Storing 0.1 + 0.2 over 0.3 counts as a change and
				// fires both events, because the two values differ in the last bit.
				if(this.m_LUONG_SP != value){
					this.SendPropertyChanging("LUONG_SP");
					this.m_LUONG_SP = value;
					this.SendPropertyChanged("LUONG_SP");
				}
			}
			get { return this.m_LUONG_SP; }
		}
		
		public double? DM_CHUNG
		{
			set
			{
				if(this.m_DM_CHUNG != value){
					this.SendPropertyChanging("DM_CHUNG");
					this.m_DM_CHUNG = value;
					this.SendPropertyChanged("DM_CHUNG");
				}
			}
			get { return this.m_DM_CHUNG; }
		}
		
		public double? LUONG_NPL
		{
			set
			{
				if(this.m_LUONG_NPL != value){
					this.SendPropertyChanging("LUONG_NPL");
					this.m_LUONG_NPL = value;
					this.SendPropertyChanged("LUONG_NPL");
				}
			}
			get { return this.m_LUONG_NPL; }
		}
		
		public double? DGIA_KB
		{
			set
			{
				if(this.m_DGIA_KB != value){
					this.SendPropertyChanging("DGIA_KB");
					this.m_DGIA_KB = value;
					this.SendPropertyChanged("DGIA_KB");
				}
			}
			get { return this.m_DGIA_KB; }
		}
		
		public double? TRIGIA_KB
		{
			set
			{
				if(this.m_TRIGIA_KB != value){
					this.SendPropertyChanging("TRIGIA_KB");
					this.m_TRIGIA_KB = value;
					this.SendPropertyChanged("TRIGIA_KB");
				}
			}
			get { return this.m_TRIGIA_KB; }
		}
		#endregion
		
		#region Methods.
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// string.IsNullOrEmpty treats a null clause the same as an empty one, so callers may
			// pass either. Whitespace-only text is not empty, so it still adds the WHERE or ORDER
			// BY keyword.
			return "SELECT " + Fields + " FROM ZLINK_GC_BKETCU_HANG " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// The order here matches the property declarations; a column added to the view needs
			// both a property and a name in this list.
			return SelectStatement("MA_DV, MA_HQ, SO_HD, SOTK, MA_LH, NAMDK, MA_SP, MA_NPL, LUONG_SP, DM_CHUNG, LUONG_NPL, DGIA_KB, TRIGIA_KB", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
	}
}
