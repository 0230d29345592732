/*
 * Maps each row of the database view V1_GC_DKHAIBAO_PHULUC_N05 onto an object for LINQ to SQL, and
 * builds SELECT text against that view. Each mapped property has a private backing field named in
 * its ColumnAttribute Storage. Its setter raises SendPropertyChanging and SendPropertyChanged
 * around the write, and only when the new value differs. The three SelectStatement overloads chain
 * downward: the one-argument form adds an empty ORDER BY, the two-argument form supplies the full
 * column list, and the three-argument form assembles the statement.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace VELBEVIK
{
    /// <summary>
    /// Inherits ViewBase and overrides IsView and all three SelectStatement overloads; no column in
    /// this mapping is marked IsPrimaryKey.
    /// </summary>
    public class V1_GC_DKHAIBAO_PHULUC_N05 : ViewBase
    {
        /// <summary>
        /// Every field starts null; values arrive either through LINQ to SQL materialization or
        /// through the property setters.
        /// </summary>
        public V1_GC_DKHAIBAO_PHULUC_N05()
        {
        }

        public override bool IsView
        {
            get
            {
                return true; 
            }
        }
		
		/// <summary>
		/// Because Storage names this field, LINQ to SQL writes loaded column values straight into
		/// it, so materializing a row neither goes through the setter nor raises change
		/// notifications.
		/// </summary>
		private string m_HD_ID;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_HD_ID", DbType="NChar(12)")]
		public string HD_ID
		{
			get
			{
				return this.m_HD_ID;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string raises
				// nothing; Changing fires before the field is overwritten and Changed after, so a
				// listener on Changing still sees the old value.
				if ((this.m_HD_ID != value))
				{
					this.SendPropertyChanging("HD_ID");
					this.m_HD_ID = value;
					this.SendPropertyChanged("HD_ID");
				}
			}
		}
		
		private string m_SO_PK;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_SO_PK", DbType="NChar(10)")]
		public string SO_PK
		{
			get
			{
				return this.m_SO_PK;
			}
			set
			{
				if ((this.m_SO_PK != value))
				{
					this.SendPropertyChanging("SO_PK");
					this.m_SO_PK = value;
					this.SendPropertyChanged("SO_PK");
				}
			}
		}
		
		private string m_PK_ID;
		/// <summary>
		/// PK_ID is the only column of this view declared NOT NULL, and Name pins the SQL column
		/// name to PK_ID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PK_ID", Storage="m_PK_ID", DbType="NChar(12) NOT NULL")]
		public string PK_ID
		{
			get
			{
				return this.m_PK_ID;
			}
			set
			{
				if ((this.m_PK_ID != value))
				{
					this.SendPropertyChanging("PK_ID");
					this.m_PK_ID = value;
					this.SendPropertyChanged("PK_ID");
				}
			}
		}
		
		private string m_MA_PK;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_MA_PK", DbType="NVarChar(50)")]
		public string MA_PK
		{
			get
			{
				return this.m_MA_PK;
			}
			set
			{
				if ((this.m_MA_PK != value))
				{
					this.SendPropertyChanging("MA_PK");
					this.m_MA_PK = value;
					this.SendPropertyChanged("MA_PK");
				}
			}
		}
		
		private string m_P_CODE;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_P_CODE", DbType="NVarChar(30)")]
		public string P_CODE
		{
			get
			{
				return this.m_P_CODE;
			}
			set
			{
				if ((this.m_P_CODE != value))
				{
					this.SendPropertyChanging("P_CODE");
					this.m_P_CODE = value;
					this.SendPropertyChanged("P_CODE");
				}
			}
		}
		
		private string m_HS_CODE;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_HS_CODE", DbType="NVarChar(30)")]
		public string HS_CODE
		{
			get
			{
				return this.m_HS_CODE;
			}
			set
			{
				if ((this.m_HS_CODE != value))
				{
					this.SendPropertyChanging("HS_CODE");
					this.m_HS_CODE = value;
					this.SendPropertyChanged("HS_CODE");
				}
			}
		}
		
		private string m_TEN_SP;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_TEN_SP", DbType="NVarChar(125)")]
		public string TEN_SP
		{
			get
			{
				return this.m_TEN_SP;
			}
			set
			{
				if ((this.m_TEN_SP != value))
				{
					this.SendPropertyChanging("TEN_SP");
					this.m_TEN_SP = value;
					this.SendPropertyChanged("TEN_SP");
				}
			}
		}
		
		/// <summary>
		/// Nullable double mapped to Float(53); a database NULL loads as null rather than 0.
		/// </summary>
		private System.Nullable<double> m_SO_LUONG;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_SO_LUONG", DbType="Float(53)")]
		public System.Nullable<double> SO_LUONG
		{
			get
			{
				return this.m_SO_LUONG;
			}
			set
			{
				// Lifted != on Nullable<double> treats null to null as equal and raises nothing,
				// while null to a number, or one number to another, raises both events.
				if ((this.m_SO_LUONG != value))
				{
					this.SendPropertyChanging("SO_LUONG");
					this.m_SO_LUONG = value;
					this.SendPropertyChanged("SO_LUONG");
				}
			}
		}
		
		private string m_MA_DVT;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="MA_DVT", Storage="m_MA_DVT", DbType="NChar(10)")]
		public string MA_DVT
		{
			get
			{
				return this.m_MA_DVT;
			}
			set
			{
				if ((this.m_MA_DVT != value))
				{
					this.SendPropertyChanging("MA_DVT");
					this.m_MA_DVT = value;
					this.SendPropertyChanged("MA_DVT");
				}
			}
		}
		
		private string m_MA_SP;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_MA_SP", DbType="NVarChar(30)")]
		public string MA_SP
		{
			get
			{
				return this.m_MA_SP;
			}
			set
			{
				if ((this.m_MA_SP != value))
				{
					this.SendPropertyChanging("MA_SP");
					this.m_MA_SP = value;
					this.SendPropertyChanged("MA_SP");
				}
			}
		}
		
		private string m_XUAT_XU;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_XUAT_XU", DbType="NChar(2)")]
		public string XUAT_XU
		{
			get
			{
				return this.m_XUAT_XU;
			}
			set
			{
				if ((this.m_XUAT_XU != value))
				{
					this.SendPropertyChanging("XUAT_XU");
					this.m_XUAT_XU = value;
					this.SendPropertyChanged("XUAT_XU");
				}
			}
		}
		
		/// <summary>
		/// DONGIA, like TRIGIA, is mapped to NVarChar(25) and held as a string, so any numeric use
		/// requires parsing by the caller.
		/// </summary>
		private string m_DONGIA;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_DONGIA", DbType="NVarChar(25)")]
		public string DONGIA
		{
			get
			{
				return this.m_DONGIA;
			}
			set
			{
				if ((this.m_DONGIA != value))
				{
					this.SendPropertyChanging("DONGIA");
					this.m_DONGIA = value;
					this.SendPropertyChanged("DONGIA");
				}
			}
		}
		
		private string m_OLDINFO;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="OLDINFO", Storage="m_OLDINFO", DbType="NChar(1)")]
		public string OLDINFO
		{
			get
			{
				return this.m_OLDINFO;
			}
			set
			{
				if ((this.m_OLDINFO != value))
				{
					this.SendPropertyChanging("OLDINFO");
					this.m_OLDINFO = value;
					this.SendPropertyChanged("OLDINFO");
				}
			}
		}
		
		private string m_TINHTRANG;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_TINHTRANG", DbType="NChar(1)")]
		public string TINHTRANG
		{
			get
			{
				return this.m_TINHTRANG;
			}
			set
			{
				if ((this.m_TINHTRANG != value))
				{
					this.SendPropertyChanging("TINHTRANG");
					this.m_TINHTRANG = value;
					this.SendPropertyChanged("TINHTRANG");
				}
			}
		}
		
		private string m_TRIGIA;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_TRIGIA", DbType="NVarChar(25)")]
		public string TRIGIA
		{
			get
			{
				return this.m_TRIGIA;
			}
			set
			{
				if ((this.m_TRIGIA != value))
				{
					this.SendPropertyChanging("TRIGIA");
					this.m_TRIGIA = value;
					this.SendPropertyChanged("TRIGIA");
				}
			}
		}
		
		private string m_MA_LOAISP;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_MA_LOAISP", DbType="NChar(2)")]
		public string MA_LOAISP
		{
			get
			{
				return this.m_MA_LOAISP;
			}
			set
			{
				if ((this.m_MA_LOAISP != value))
				{
					this.SendPropertyChanging("MA_LOAISP");
					this.m_MA_LOAISP = value;
					this.SendPropertyChanged("MA_LOAISP");
				}
			}
		}
		
		private string m_MA_NT;
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="m_MA_NT", DbType="NChar(3)")]
		public string MA_NT
		{
			get
			{
				return this.m_MA_NT;
			}
			set
			{
				if ((this.m_MA_NT != value))
				{
					this.SendPropertyChanging("MA_NT");
					this.m_MA_NT = value;
					this.SendPropertyChanged("MA_NT");
				}
			}
		}
		
		public override string SelectStatement(string Fields, string WhereClause, string OrderClause)
        {
            // Fields, WhereClause and OrderClause are inserted verbatim, and a null or empty
            // clause drops its keyword entirely. Example: Fields "HD_ID", WhereClause "PK_ID='A'"
            // and OrderClause "" give "SELECT HD_ID FROM V1_GC_DKHAIBAO_PHULUC_N05  WHERE
            // PK_ID='A'". There are two spaces before WHERE because the table name carries a
            // trailing space.
            return "SELECT " + Fields + " FROM " + "V1_GC_DKHAIBAO_PHULUC_N05 " +
                (string.IsNullOrEmpty(WhereClause) ? string.Empty : " WHERE " + WhereClause) +
                (string.IsNullOrEmpty(OrderClause) ? string.Empty : " ORDER BY " + OrderClause);
        }

        public override string SelectStatement(string WhereClause, string OrderClause)
        {
            // The list names all seventeen mapped columns in property declaration order; when a
            // column property is added or removed, this list has to change with it.
            return SelectStatement("HD_ID, SO_PK, PK_ID, MA_PK, P_CODE, HS_CODE, TEN_SP, SO_LUONG, MA_DVT, MA_SP, XUAT_XU, DONGIA, OLDINFO, TINHTRANG, TRIGIA, MA_LOAISP, MA_NT", WhereClause, OrderClause);
        }

        public override string SelectStatement(string WhereClause)
        {
            // Passing string.Empty for the order clause means this form never emits ORDER BY; a
            // null or empty WhereClause yields a statement with neither WHERE nor ORDER BY.
            return SelectStatement(WhereClause, string.Empty);
        }

    }
}
