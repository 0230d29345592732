/*
 * Maps one row of the V1_GC_DKHAIBAO_PHULUC_S10 view onto a ViewBase object with seventeen
 * properties, and builds the SELECT text that reads that view. Each setter compares the new value
 * with its backing field. Only when they differ does it raise SendPropertyChanging before the
 * store and SendPropertyChanged after it, so listeners see the old value first and the new one
 * second. The three SelectStatement overloads chain downward: the one-argument form adds an empty
 * ORDER BY, the two-argument form supplies the full column list, and the three-argument form
 * assembles the final string.
 */
using System.Data.Sql;
using System.Data.SqlClient;

namespace VELBEVIK {
	public class V1_GC_DKHAIBAO_PHULUC_S10 : ViewBase
	{
		#region Private members.
		
		/// <summary>
		/// Backing fields for the properties below, all null at construction. Only SO_LUONG is
		/// numeric; every other column, DONGIA and TRIGIA included, is held as text.
		/// </summary>
		string m_HD_ID;
		string m_SO_PK;
		string m_PK_ID;
		string m_MA_PK;
		string m_P_CODE;
		string m_HS_CODE;
		string m_TEN_SP;
		double? m_SO_LUONG;
		string m_MA_DVT;
		string m_MA_SP;
		string m_XUAT_XU;
		string m_DONGIA;
		string m_OLDINFO;
		string m_TINHTRANG;
		string m_TRIGIA;
		string m_MA_LOAISP;
		string m_MA_NT;
		
		#endregion
		
		#region Constructors.
		
		/// <summary>
		/// Assigns nothing, so every property reads null until it is set.
		/// </summary>
		public V1_GC_DKHAIBAO_PHULUC_S10() { }
		#endregion
		
		#region Properties.
		public override bool IsView { get { return true; } }
		
		public string HD_ID
		{
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if(this.m_HD_ID != value){
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
			get { return this.m_HD_ID; }
		}
		
		public string SO_PK
		{
			set
			{
				if(this.m_SO_PK != value){
					this.SendPropertyChanging("SO_PK");
					this.m_SO_PK = value;
					this.SendPropertyChanged("SO_PK");
				}
			}
			get { return this.m_SO_PK; }
		}
		
		public string PK_ID
		{
			set
			{
				if(this.m_PK_ID != value){
					this.SendPropertyChanging("PK_ID");
					this.m_PK_ID = value;
					this.SendPropertyChanged("PK_ID");
				}
			}
			get { return this.m_PK_ID; }
		}
		
		public string MA_PK
		{
			set
			{
				if(this.m_MA_PK != value){
					this.SendPropertyChanging("MA_PK");
					this.m_MA_PK = value;
					this.SendPropertyChanged("MA_PK");
				}
			}
			get { return this.m_MA_PK; }
		}
		
		public string P_CODE
		{
			set
			{
				if(this.m_P_CODE != value){
					this.SendPropertyChanging("P_CODE");
					this.m_P_CODE = value;
					this.SendPropertyChanged("P_CODE");
				}
			}
			get { return this.m_P_CODE; }
		}
		
		public string HS_CODE
		{
			set
			{
				if(this.m_HS_CODE != value){
					this.SendPropertyChanging("HS_CODE");
					this.m_HS_CODE = value;
					this.SendPropertyChanged("HS_CODE");
				}
			}
			get { return this.m_HS_CODE; }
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
		
		public double? SO_LUONG
		{
			set
			{
				// This is a lifted comparison on double?: null over null counts as unchanged, and
				// 5.0 over null counts as changed. NaN never equals itself, so assigning NaN when
				// NaN is already stored still raises both events.
				if(this.m_SO_LUONG != value){
					this.SendPropertyChanging("SO_LUONG");
					this.m_SO_LUONG = value;
					this.SendPropertyChanged("SO_LUONG");
				}
			}
			get { return this.m_SO_LUONG; }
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
		
		public string XUAT_XU
		{
			set
			{
				if(this.m_XUAT_XU != value){
					this.SendPropertyChanging("XUAT_XU");
					this.m_XUAT_XU = value;
					this.SendPropertyChanged("XUAT_XU");
				}
			}
			get { return this.m_XUAT_XU; }
		}
		
		public string DONGIA
		{
			set
			{
				if(this.m_DONGIA != value){
					this.SendPropertyChanging("DONGIA");
					this.m_DONGIA = value;
					this.SendPropertyChanged("DONGIA");
				}
			}
			get { return this.m_DONGIA; }
		}
		
		public string OLDINFO
		{
			set
			{
				if(this.m_OLDINFO != value){
					this.SendPropertyChanging("OLDINFO");
					this.m_OLDINFO = value;
					this.SendPropertyChanged("OLDINFO");
				}
			}
			get { return this.m_OLDINFO; }
		}
		
		public string TINHTRANG
		{
			set
			{
				if(this.m_TINHTRANG != value){
					this.SendPropertyChanging("TINHTRANG");
					this.m_TINHTRANG = value;
					this.SendPropertyChanged("TINHTRANG");
				}
			}
			get { return this.m_TINHTRANG; }
		}
		
		public string TRIGIA
		{
			set
			{
				if(this.m_TRIGIA != value){
					this.SendPropertyChanging("TRIGIA");
					this.m_TRIGIA = value;
					this.SendPropertyChanged("TRIGIA");
				}
			}
			get { return this.m_TRIGIA; }
		}
		
		public string MA_LOAISP
		{
			set
			{
				if(this.m_MA_LOAISP != value){
					this.SendPropertyChanging("MA_LOAISP");
					this.m_MA_LOAISP = value;
					this.SendPropertyChanged("MA_LOAISP");
				}
			}
			get { return this.m_MA_LOAISP; }
		}
		
		public string MA_NT
		{
			set
			{
				if(this.m_MA_NT != value){
					this.SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					this.SendPropertyChanged("MA_NT");
				}
			}
			get { return this.m_MA_NT; }
		}
		#endregion
		
		#region Methods.
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
		{
			// A null or empty WhereClause or OrderClause drops its keyword entirely, and Fields
			// goes in as given. Example: Fields "HD_ID", where "SO_PK = '1'" and an empty order
			// give "SELECT HD_ID FROM V1_GC_DKHAIBAO_PHULUC_S10  WHERE SO_PK = '1'". There are two
			// spaces before WHERE because the table name already ends in one.
			return "SELECT " + Fields + " FROM V1_GC_DKHAIBAO_PHULUC_S10 " + (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) + (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
		}
		
		public override string SelectStatement(string WhereClause, string OrderClause)
		{
			// Lists the seventeen columns in property order. Adding a column to the view means
			// adding both a property and an entry here, or the column is left out of the query.
			return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
		}
		
		public override string SelectStatement(string WhereClause)
		{
			// Passes string.Empty as the order clause, so rows come back in whatever order the
			// view yields them.
			return SelectStatement(WhereClause, string.Empty);
		}
		#endregion
	}
}
